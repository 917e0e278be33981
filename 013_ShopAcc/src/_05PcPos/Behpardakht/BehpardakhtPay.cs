/*
 * Sends a sale amount to a card terminal in one of two ways and returns the outcome. Payment opens
 * a raw TCP connection, writes a hand-built JSON request, reads the JSON reply and turns its
 * string fields into a BehpardakhtPay through ParseJson. SendAmountWithDll instead configures a
 * Transaction from the POS_PC_v3 library and returns its Result only when the sale succeeds. For
 * the failures they check, both show a MessageBox and return null or an empty object rather than
 * throwing.
 */
using Newtonsoft.Json;
using POS_PC_v3;
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace ShopAcc._05PcPos.Behpardakht
{
    /// <summary>
    /// Holds the fields of one terminal reply as strings, exactly as received; any key missing from
    /// the reply leaves its property null.
    /// </summary>
    public class BehpardakhtPay
    {

        public string AccountNo { get; set; }
        public string CardNo { get; set; }
        public string TransSerialNo { get; set; }
        public string RRN { get; set; }
        public string TeminalNo { get; set; }
        public string PayDate { get; set; }
        public string PayTime { get; set; }
        public string ResponseCode { get; set; }
        public string ResultCode { get; set; }


        /// <summary>
        /// Maps reply keys to properties by exact, case-sensitive name, and unknown keys are
        /// ignored. PAN is copied only when non-empty, so an empty PAN leaves CardNo null.
        /// ReturnCode is tested by its own if, outside the else-if chain, which gives the same
        /// result because each dictionary key can match one branch only. A null dictionary throws
        /// in the foreach, and Payment catches that.
        /// </summary>
        private static BehpardakhtPay ParseJson(Dictionary<string, string> values)
        {
            BehpardakhtPay behpardakht = new BehpardakhtPay();
            
            foreach (KeyValuePair<string, string> value in values)
            {
                if ((value.Key == "AccountNo") )
                        behpardakht.AccountNo =  value.Value;
                else if ((value.Key == "PAN") && (value.Value.Length > 0))
                    behpardakht.CardNo = value.Value;
                else if ((value.Key == "SerialTransaction") )
                    behpardakht.TransSerialNo = value.Value;
                else if ((value.Key == "TraceNumber") )
                    behpardakht.RRN = value.Value;
                else if ((value.Key == "TerminalNo") )
                    behpardakht.TeminalNo = value.Value;
                else if ((value.Key == "TransactionDate") )
                    behpardakht.PayDate = value.Value;
                else if ((value.Key == "TransactionTime") )
                    behpardakht.PayTime = value.Value;
                else if ((value.Key == "ReasonCode") )
                        behpardakht.ResponseCode = value.Value;
                if ((value.Key == "ReturnCode") )
                        behpardakht.ResultCode = value.Value;
            }
            return behpardakht;



        }




        /// <summary>
        /// Returns one of three kinds of result. An empty object comes back when the amount is
        /// rejected or an exception occurs, null when the socket reports it is not connected, and a
        /// filled object otherwise. TimeOut is the read timeout in milliseconds, and PortNo must
        /// parse as a number from 0 to 65535.
        /// </summary>
        public static BehpardakhtPay Payment(string debitAmount, string IPAddress, string PortNo, string payerID, string MerchantMsg, string PcID, string TimeOut)
        {

            BehpardakhtPay PayBehpardakht  = new BehpardakhtPay();

            int amountInt;


            bool amountParse = Int32.TryParse(debitAmount, out amountInt);


            // Amounts need at least four characters and must fit Int32: "999" is rejected, "1000"
            // passes, and "3000000000" fails TryParse. A null debitAmount throws here, before the
            // try block.
            if ((debitAmount.Length < 4) || (!amountParse))
            {
                MessageBox.Show(" مبلغ خرید کالا نامعتبر است");
                return PayBehpardakht;
            }

            TcpClient client = null;

            try
            {
                System.Net.ServicePointManager.Expect100Continue = false;
                Byte[] data = new Byte[10025];

                string responseData = String.Empty;

                client = new TcpClient(IPAddress, UInt16.Parse(PortNo));

                if (!client.Connected)
                {
                    MessageBox.Show("pleas check Service Port");
                    return null;
                }

                var stream = client.GetStream();

                // The JSON is built by concatenation. Each optional field first closes the
                // previous value's quote, and the final append closes the last one. With amount
                // "15000" and the other strings empty, the request is {"ServiceCode"
                // :"1","Amount":"15000"}.
                string serializeString = "{\"ServiceCode\" :\"1";

             
                
                if (debitAmount.Length > 0)
                    serializeString = serializeString + "\",\"Amount\":\"" + debitAmount;
              
                if (payerID.Length > 0)
                    serializeString = serializeString + "\",\"PayerId\":\"" + payerID;

                
                if (MerchantMsg.Length > 0)
                    serializeString = serializeString + "\",\"MerchantMsg\":\"" + MerchantMsg;

                
                if (PcID.Length > 0)
                    serializeString = serializeString + "\",\"PcID\":\"" + PcID;

                serializeString = serializeString + "\"}";

                Byte[] serializeData = System.Text.Encoding.ASCII.GetBytes(serializeString);
                stream.Write(serializeData, 0, serializeData.Length);

                // When the read timeout expires, Read throws an IOException, which ends in the
                // catch block below.
                stream.ReadTimeout = int.Parse(TimeOut);


                // Reads are repeated until the reply's closing brace arrives, so a reply split over
                // several TCP packets is gathered; the reply must fit in 10025 bytes.
                Int32 receiveByteLenght = stream.Read(data, 0, data.Length);
                int totalLength = receiveByteLenght;
                while (receiveByteLenght > 0 && totalLength < data.Length &&
                    !System.Text.Encoding.UTF8.GetString(data, 0, totalLength).TrimEnd().EndsWith("}"))
                {
                    receiveByteLenght = stream.Read(data, totalLength, data.Length - totalLength);
                    totalLength += receiveByteLenght;
                }

                // Only the bytes received are decoded.
                responseData = System.Text.Encoding.UTF8.GetString(data, 0, totalLength);
                // The reply must be a flat JSON object. Json.NET turns number values into strings,
                // but a nested object or array throws.
                Dictionary<string, string> values = JsonConvert.DeserializeObject<Dictionary<string, string>>(responseData);

                PayBehpardakht = ParseJson(values);
                client.Close();
            }
            catch (Exception ex)
            {
                // Close sits in its own try because client is still null when UInt16.Parse or the
                // TcpClient constructor throws; the empty catch swallows that second error.
                try
                {
                    MessageBox.Show(ex.Message.ToString());
                    client.Close();
                }
                catch
                {

                }
            }

            return PayBehpardakht;







        }
     

        public static Result SendAmountWithDll(string IPAddress, string PortNo, string factorId, string amount)
        {
            // POS_IP and POS_PORTtcp select the terminal, and the communication type is fixed to
            // tcp/ip.
            var connection = new Transaction.Connection();
            var result = new Result();
            
            connection.CommunicationType = "tcp/ip";
            connection.POSPC_TCPCOMMU_SocketRecTimeout = 60000;
            // Convert.ToInt16 throws for non-numeric text or for a port above 32767, and nothing
            // in this method catches it.
            connection.POS_PORTtcp = Convert.ToInt16(PortNo);
            connection.POS_IP = IPAddress;

            var transaction = new Transaction(connection);

            // Only factorId and amount come from the caller; the other arguments are fixed empty
            // strings and true.
            result = transaction.Debits_Goods_And_Service("", factorId, amount, "", "", "", true);


            // Only Sale_Success returns the Result; every other code shows a message and returns
            // null, so callers see null for any failure. Code 178 is matched by its raw integer
            // value. The last branch shows the enum's name, or the plain number when the code has
            // no named member.
            var returnCode = (Result.return_codes)result.ReturnCode;
            if (returnCode == Result.return_codes.Sale_Success)
            {
                return result;
            }
            else if (returnCode == Result.return_codes.Amount_is_wrong)
            {
                string strAmount = "مبلغ ورودی نادرست است";
                MessageBox.Show(strAmount);
                return null;

            }

            else if (returnCode == Result.return_codes.trans_cancel)
            {
                string strcancel = "لغو تراکنش توسط کاربر";
                MessageBox.Show(strcancel);
                return null;

            }

            else if ((int)returnCode == 178)
            {
                string strcancel = "تراکنش دیگری در حال انجام است";
                MessageBox.Show(strcancel);
                return null;

            }


            else if (returnCode == Result.return_codes.No_line_connected)
            {
                string strConnect = "خط وصل نیست";
                MessageBox.Show(strConnect);
                return null;

            }
            else if (returnCode == Result.return_codes.No_connection_is_available)
            {
                string strConnect = "ارتباط برقرار نیست";
                MessageBox.Show(strConnect);
                return null;

            }
            else
            {
                string str = returnCode.ToString();
                MessageBox.Show(str);
                return null;
            }
        }


    }
}
