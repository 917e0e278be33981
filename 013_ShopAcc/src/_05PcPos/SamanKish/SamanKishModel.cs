/*
 * Starts a purchase on a Saman Kish terminal over LAN with the SSP1126 PcPosFactory and converts
 * an approved result into a SamanKishModel. All library state sits in static fields, so every call
 * shares one factory, which InitializeSaman creates and subscribes to PosResultReceived. SendPrice
 * must call InitializeSaman before the media setup, because the setup methods use _PcPosFactory
 * directly. The factory is initialised in Sync mode, so the purchase result is read from the
 * return value of PcStarterPurchase.
 */
using System;
using System.Collections.Generic;
using SSP1126.PcPos.Infrastructure;
using SSP1126.PcPos.BaseClasses;
using System.Windows.Forms;
using System.Threading;

namespace ShopAcc._05PcPos.SamanKish
{
    public class SamanKishModel
    {
        #region Field
        /// <summary>
        /// These fields are shared by every call in the process, and the factory is created once
        /// and then reused.
        /// </summary>
        static PosResult posResult;
        static PcPosFactory _PcPosFactory;
        static MediaType _mediaType;
        static AccountType _accountType;
        static ResponseLanguage _responseLanguage;
        static AsyncType _asyncType;
        static ReportAction _reportAction;
        static ReportFilterType _reportFilterType;
        static Dictionary<string, string> PrintList;
        static TransactionType _tracsactionType;
        static MultiPurchaseID _PurchaseID;
        #endregion


        #region Object
        public  string ResponseCode { get; set; }

        public  string ResponseDescription { get; set; }

        public  string CardNumberMask { get; set; }

        public  string CardNumberHash_Sha1 { get; set; }

        public  string TraceNumber { get; set; }

        public  string TxnDate { get; set; }

        public  string RRN { get; set; }

        public  string TerminalId { get; set; }

        public  string SerialId { get; set; }

        public  string ReqAmount { get; set; }

        public  string AffectiveAmount { get; set; }

        public  string SettleAmount { get; set; }


        #endregion


        /// <summary>
        /// The null check means the event handler is attached only once, however many purchases are
        /// started.
        /// </summary>
        private static void InitializeSaman()
        {
            if (_PcPosFactory == null)
            {
                _PcPosFactory = new PcPosFactory();
                _PcPosFactory.PosResultReceived += new SSPPosResultReceivedDelegate(_PosClient_PosResultReceived);
            }
        }


        /// <summary>
        /// Filters events raised by the factory: only purchase, canceled purchase, completed
        /// multi-purchase and reverse types go on to PurchaseResultReceived. The type is read from
        /// the factory, not from the event. The parameter hides the static posResult field.
        /// </summary>
        private static void _PosClient_PosResultReceived(PosResult posResult)
        {

            _tracsactionType = _PcPosFactory.GetTransactionType();

            if ((_tracsactionType == TransactionType.CanceledPurchase) ||
                (_tracsactionType == TransactionType.Purchase) ||
                (_tracsactionType == TransactionType.CompletedMutliPurchase) ||
                (_tracsactionType == TransactionType.Reverse))
            {
                PurchaseResultReceived(posResult);
            }
        }

        /// <summary>
        /// Returns null for a missing result or for any response code other than "00". Only the
        /// trace number, card mask and hash, date, RRN, terminal, serial and requested amount are
        /// copied, so ResponseCode, ResponseDescription, AffectiveAmount and SettleAmount stay
        /// null.
        /// </summary>
        private static SamanKishModel PurchaseResultReceived(PosResult posResult)
        {
            if (posResult == null)
                return null;
            else if (posResult.ResponseCode == "00")
            {

                SamanKishModel samanKish = new SamanKishModel();


                samanKish.TraceNumber = posResult.TraceNumber;
                samanKish.CardNumberMask = posResult.CardNumberMask;
                samanKish.CardNumberHash_Sha1 = posResult.CardNumberHash_Sha1;
                samanKish.TxnDate = posResult.TxnDate;
                samanKish.RRN = posResult.RRN;
                samanKish.TerminalId = posResult.TerminalId;
                samanKish.SerialId = posResult.SerialId;
                samanKish.ReqAmount = posResult.ReqAmount;

                return samanKish;

            }
            else
            {
              
                return null;
            }

        }

        /// <summary>
        /// Returns true when the IP is empty, after showing an error and before touching the
        /// factory. Otherwise it sets the LAN address, initialises the factory in Sync mode and
        /// returns false.
        /// </summary>
        private static bool TransactionMediaInitialization(string Ip)
        {
            _mediaType = MediaType.LAN;

            if (_mediaType == MediaType.LAN)
            {
                if (string.IsNullOrEmpty(Ip))
                {
                    MessageBox.Show("There is no value for Pos IP in configurations.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                }

                _PcPosFactory.SetLan(Ip);
            }
            _PcPosFactory.Initialization(_responseLanguage, 8, AsyncType.Sync);
            return false;
        }

        private static bool PurchaseInitialization(string Ip)
        {

            _tracsactionType = TransactionType.Purchase;

            if (TransactionMediaInitialization(Ip))
                return false;

            _PcPosFactory.Initialization(_responseLanguage, 8, AsyncType.Sync);

            return false;
        }

        /// <summary>
        /// There are three outcomes: an empty SamanKishModel when the terminal gives no result,
        /// null when it declines with a code other than "00", and a filled model on approval. Price
        /// goes to the terminal as given, with no check.
        /// </summary>
        public static SamanKishModel SendPrice(string Ip, string Price)
        {
            var t = new SamanKishModel();

            InitializeSaman();

            if (PurchaseInitialization(Ip))
                return null;

            posResult = new PosResult();

            Thread.Sleep(500);


            // Only Price comes from the caller; the remaining arguments are fixed empty or default
            // values.
            posResult = _PcPosFactory.PcStarterPurchase(Price, string.Empty, "", "", "", null, null, 0, null, -1L);

            if ((_asyncType == default(AsyncType)) && (posResult != null))
                t = PurchaseResultReceived(posResult);

          

            return t;





        }
    }
}
