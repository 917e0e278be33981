using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace BelbeTec.Models.SamanKish
{
    public class SamanKishModel
    {
        #region Definitions

        //Posresult for save transaction result...
        private static SSP1126.PcPos.Infrastructure.PosResult posResult;

        //Object for calling plugin function related to transaction...
        private static SSP1126.PcPos.BaseClasses.PcPosFactory _PcPosFactory;

        // Pos Media Type (Com Or Lan)
        private static SSP1126.PcPos.Infrastructure.MediaType _mediaType;

        // Account Type (Default)
        private static SSP1126.PcPos.Infrastructure.AccountType _accountType;

        // Pos Response Language (English or Persian)
        private static SSP1126.PcPos.Infrastructure.ResponseLanguage _responseLanguage;

        // Pos Operation Type (Async or Sync)
        private static SSP1126.PcPos.Infrastructure.AsyncType _asyncType;

        // Reports Actions Type
        private static SSP1126.PcPos.Infrastructure.ReportAction _reportAction;

        //Report Filter Type
        private static SSP1126.PcPos.Infrastructure.ReportFilterType _reportFilterType;

        // Returns a List Of PosResult Objects As Dictionary Parameter
        private static Dictionary<string, string> PrintList;

        // Defult Transaction Type (Purchase)
        private static SSP1126.PcPos.Infrastructure.TransactionType _tracsactionType;

        // For Save Purchase Transaction Type (Cash, Check) While TransactionType Is Purchase

        private static SSP1126.PcPos.Infrastructure.MultiPurchaseID _PurchaseID;

        public string ResponseCode { get; set; }
        public string ResponseDescription { get; set; }
        public string CardNumberMask { get; set; }
        public string CardNumberHash_Sha1 { get; set; }
        public string TraceNumber { get; set; }
        public string TxnDate { get; set; }
        public string RRN { get; set; }
        public string TerminalId { get; set; }
        public string SerialId { get; set; }
        public string ReqAmount { get; set; }
        public string AffectiveAmount { get; set; }
        public string SettleAmount { get; set; }
        #endregion

        //Initilize Saman Pos , Need For get Response Transaction Result on _PcPosFactory_PosResultReceived method
        private static void InitializeSaman()
        {
            // The factory and its event handler are created once per process; later calls reuse
            // them, so the handler is never attached twice.
            if (_PcPosFactory == null)
            {
                _PcPosFactory = new SSP1126.PcPos.BaseClasses.PcPosFactory();

                // Subscribe to the PosResultReceived event
                _PcPosFactory.PosResultReceived += _PosClient_PosResultReceived;
            }
        }

        /// <summary>
        //این متد جهت پیگیری نتیجه تراکنش های آسنکرون فرخوانی می شود
        /// </summary>
        /// <param name="posResult"></param>
        private static void _PosClient_PosResultReceived(SSP1126.PcPos.Infrastructure.PosResult posResult)
        {
            // The transaction type is read back from the factory rather than trusting the static
            // field, because the event can fire after another call has changed it.
            _tracsactionType = _PcPosFactory.GetTransactionType();
            if (_tracsactionType == SSP1126.PcPos.Infrastructure.TransactionType.Purchase || _tracsactionType == SSP1126.PcPos.Infrastructure.TransactionType.MultiPurchase || _tracsactionType == SSP1126.PcPos.Infrastructure.TransactionType.TimeOutDebitReverseSettleMulti || _tracsactionType == SSP1126.PcPos.Infrastructure.TransactionType.TimeOutDebitSettleMulti)
            {
                // The model built here is discarded, so an async result only reaches callers if
                // they read it some other way.
                PurchaseResultReceived(posResult);
            }
        }
        /// <summary>
        /// Only response code "00" yields a model; any other code or a null result gives null, so
        /// callers must treat null as declined or failed.
        /// </summary>
        private static SamanKishModel PurchaseResultReceived(SSP1126.PcPos.Infrastructure.PosResult posResult)
        {
            if (posResult == null)
                return null;
            if (posResult.ResponseCode == "00")
            {
                SamanKishModel transaction = new SamanKishModel();
                transaction.TraceNumber = posResult.TraceNumber;
                transaction.CardNumberMask = posResult.CardNumberMask;
                transaction.CardNumberHash_Sha1 = posResult.CardNumberHash_Sha1;
                transaction.TxnDate = posResult.TxnDate;
                transaction.RRN = posResult.RRN;
                transaction.TerminalId = posResult.TerminalId;
                transaction.SerialId = posResult.SerialId;
                // AffectiveAmount, SettleAmount, ResponseCode and ResponseDescription stay null
                // because they are never copied here.
                transaction.ReqAmount = posResult.ReqAmount;
                
                return transaction;
            }
            else
            {
              return null;
            }  
        }

        /// <summary>
        /// Set Media Type For Running Transaction With It 
        /// _mediaType : is always Lan 
        /// </summary>
        /// <param name="Ip">if MediaType is UDP/TCP You Should Set Pos Ip Payments Message On Txt</param>
        /// <returns>If Returns True Means There Is A Error , Or If Returns False Means Everything Is Going Well </returns>
        private static bool TransactionMediaInitialization(string Ip)
        {
            // The media type is forced to Lan on every call, so the branch below always runs and
            // an IP is always required.
            _mediaType = SSP1126.PcPos.Infrastructure.MediaType.Lan;
            // You Should Set Lan Address For UPD/TCP Media
            if (_mediaType == SSP1126.PcPos.Infrastructure.MediaType.Lan)
            {
               
                if (string.IsNullOrEmpty(Ip))
                {
                    // Returning true means failure, so callers stop before any purchase is sent.
                    MessageBox.Show("There is no value for Pos IP in configurations.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                }
                _PcPosFactory.SetLan(Ip);
            }
            _PcPosFactory.Initialization(_responseLanguage, 8, SSP1126.PcPos.Infrastructure.AsyncType.Async);
            return false;
        }

        /// <summary>
        /// Instance Transaction Media Type & Set Transaction Type For Couting... 
        /// Returns If transaction Initiliazition Is Successfull Or Not. 
        /// </summary>
        /// <param name="Ip">if MediaType is UDP/TCP You Should Set Pos Ip Payments Message On Txt</param>
        /// <returns>If Returns True Means There Is A Error , Or If Returns False Means Everything Is Going Well </returns>
        private static bool PurchaseInitialization(string Ip)
        {
            _tracsactionType = SSP1126.PcPos.Infrastructure.TransactionType.Purchase;

            if (TransactionMediaInitialization(Ip))
                return true;

            // Initialization runs a second time here with the same arguments already used inside
            // TransactionMediaInitialization.
            _PcPosFactory.Initialization(_responseLanguage, 8, SSP1126.PcPos.Infrastructure.AsyncType.Async);
            return false;
        }


        /// <summary>
        /// Send Price to Saman and reseive responce
        /// </summary>
        /// <param name="Price">Price  (For Example , 1000)</param>
        ///
        /// <returns>Returns the transaction result, or null if it failed</returns>
        public static SamanKishModel SendPrice(string Ip, string Price)
        {
            // A blank model, not null, is returned when the async path is taken, so a non-null
            // result does not prove approval.
            SamanKishModel resultModel = new SamanKishModel();
            InitializeSaman();

            //Set Transaction Type To Purchase And Set Ip Pay Pos For Communication Via TCP/UDP
            if (PurchaseInitialization(Ip))
                return null;

            posResult = new SSP1126.PcPos.Infrastructure.PosResult(); 

            // This short pause before starting the purchase is kept so the terminal is not
            // addressed immediately after initialization.
            Thread.Sleep(500);
            posResult = _PcPosFactory.PcStarterPurchase(Price, string.Empty, "", "", "", null, null, 0, null, -1);

            // _asyncType is never assigned, so it keeps its default enum value; whether this
            // branch runs depends on that value matching Sync.
            if (_asyncType == SSP1126.PcPos.Infrastructure.AsyncType.Sync)
                if (posResult != null )
                resultModel = PurchaseResultReceived(posResult);

            return resultModel;
        }

       
    }
}
