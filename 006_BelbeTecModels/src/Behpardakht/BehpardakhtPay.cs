/*
 * Sends a purchase amount to a card terminal over TCP and turns the terminal's reply into a
 * BehpardakhtPay object. Payment checks the amount and writes a JSON request built by hand to the
 * socket. It reads until the reply text ends with a closing brace, then deserializes it into a
 * string map that ParseJson copies onto the properties. SendAmountWithDll passes the amount to the
 * POS_PC_v3 library instead and returns that library's Result only on success. Both methods report
 * problems to the user through message boxes.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace BelbeTec.Models.Behpardakht
{
    /// <summary>
    /// Holds one terminal reply as strings, and each property stays null when its key was missing
    /// from the reply.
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
        /// Keys are matched case-sensitively and unknown keys are ignored. PAN is copied only when
        /// it is non-empty, so an empty PAN leaves CardNo null. ReturnCode is tested outside the
        /// else-if chain, which gives the same result because each key matches at most one branch.
        /// </summary>
        private static BehpardakhtPay ParseJson(Dictionary<string ,string> values)
        {
            BehpardakhtPay behpardakhtPay = new BehpardakhtPay();
            
            foreach (var item in values)
            {

                if (item.Key == "AccountNo")
                    behpardakhtPay.AccountNo = item.Value;
                
                else if (item.Key == "PAN" &&
                    item.Value.Length > 0) { behpardakhtPay.CardNo = item.Value; }
                
                
                else if (item.Key == "SerialTransaction")
                    behpardakhtPay.TransSerialNo = item.Value;
                
                else if (item.Key == "TraceNumber")
                    behpardakhtPay.RRN = item.Value;
                
                else if (item.Key == "TerminalNo")
                    behpardakhtPay.TeminalNo = item.Value;
                
                else if (item.Key == "TransactionDate")
                    behpardakhtPay.PayDate = item.Value;
                
                else if (item.Key == "TransactionTime")
                    behpardakhtPay.PayTime = item.Value;

                else if (item.Key == "ReasonCode")
                    behpardakhtPay.ResponseCode = item.Value;

                if (item.Key == "ReturnCode")
                    behpardakhtPay.ResultCode = item.Value;
            }
            return behpardakhtPay;
        }

        /// <summary>
        /// Returns an empty object when the amount is rejected, null when the socket reports no
        /// connection, and the parsed reply otherwise. After any exception it shows the message and
        /// returns whatever object had been built by then.
        /// </summary>
        public static BehpardakhtPay Payment(string debitAmount, string IPAddress, string PortNo, string payerID, string MerchantMsg, string PcID, string TimeOut)
        {
            BehpardakhtPay behpardakhtPay = new BehpardakhtPay();
            int amount;
            bool isDebitAmount = int.TryParse(debitAmount, out amount);
            // The amount must parse as an int and be at least four characters long, so "999" is
            // refused and "1000" passes. Values above int.MaxValue fail TryParse.
            if (debitAmount.Length < 4 || !isDebitAmount)
            {
                MessageBox.Show(" مبلغ خرید کالا نامعتبر است");
                return behpardakhtPay;
            }
            else
            {
                TcpClient nClient = null;
                try
                {
                    ServicePointManager.Expect100Continue = false;
                    // Receive buffer of 10025 bytes; a reply longer than the buffer is cut off.
                    Byte[] bData = new Byte[10024 + 1];

                    // ushort.Parse throws for non-numeric text or a port outside 0 to 65535, and
                    // control then goes to the catch below.
                    nClient = new TcpClient(IPAddress, ushort.Parse(PortNo));
                    if (!nClient.Connected)
                    {
                        MessageBox.Show("pleas check Service Port");
                        return null;
                    }
                    NetworkStream tcpStream = nClient.GetStream();

                    //format jsonString
                    string jsonString = "{\"ServiceCode\" :\"1"; //مقدار شماره خدمت 1
                    if (debitAmount.Length > 0)
                        jsonString += "\",\"Amount\":\"" + debitAmount; //مقدار مبلغ قابل پرداخت
                    if (payerID.Length > 0)
                        jsonString += "\",\"PayerId\":\"" + payerID; //مقدار شماره پرداخت کننده
                    if (MerchantMsg.Length > 0)

                        jsonString += "\",\"MerchantMsg\":\"" + MerchantMsg; //مقدار پیام پرداخت کننده یا شماره فاکتور
                    if (PcID.Length > 0)

                        jsonString += "\",\"PcID\":\"" + PcID;                                   //گذرواژه پرداخت
                   
                    jsonString += "\"}";

                    //Send jsonString
                    Byte[] sendBytes = Encoding.ASCII.GetBytes(jsonString);
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                   
                    // ReadTimeout is in milliseconds, and a read that waits longer throws an
                    // exception that ends in the catch.
                    tcpStream.ReadTimeout = int.Parse(TimeOut);
                    int bytesTo = 0;
                    int bytesRead;
                    // Reading stops when the buffer is full, when the peer closes the stream, or
                    // when the text so far ends with '}' after trimming trailing whitespace. A
                    // reply that arrives in several chunks keeps the loop going until its closing
                    // brace arrives.
                    while (bytesTo < bData.Length &&
                        (bytesRead = tcpStream.Read(bData, bytesTo, bData.Length - bytesTo)) > 0)
                    {
                        bytesTo += bytesRead;
                        if (Encoding.UTF8.GetString(bData, 0, bytesTo).TrimEnd().EndsWith("}"))
                            break;
                    }
                    // Only the bytesTo bytes received are decoded.
                    string returnData = Encoding.UTF8.GetString(bData, 0, bytesTo);

                    // The reply is read as a flat map from string keys to string values, which is
                    // the shape ParseJson expects.
                    var values = JsonConvert.DeserializeObject<Dictionary<string, string>>(returnData);
  
                    behpardakhtPay = ParseJson(values);

                    nClient.Close();
                }

                catch (Exception ex)
                {
                    // The empty inner catch absorbs a Close that fails, including the case where
                    // the TcpClient constructor threw and nClient is still null.
                    try
                    {
                        MessageBox.Show(ex.Message.ToString());
                        nClient.Close();
                    }
                    catch
                    {
                    }
                }
            }
            return behpardakhtPay;
        }
        /// <summary>
        /// Only the Succeed code returns the library's Result. Every other code shows a message and
        /// returns null, and the default case shows the code's enum name.
        /// </summary>
        public static POS_PC_v3.Result SendAmountWithDll(string IPAddress, string PortNo, string factorId, string amount)
        {
            POS_PC_v3.Transaction.Connection connection = new POS_PC_v3.Transaction.Connection();
            POS_PC_v3.Result posResult = new POS_PC_v3.Result();
            connection.CommunicationType = "tcp/ip";
            connection.POSPC_TCPCOMMU_SocketRecTimeout = 60000;
            // Convert.ToInt16 limits PortNo to 32767, and a larger value throws an
            // OverflowException that this method does not catch.
            connection.POS_PORTtcp = Convert.ToInt16(PortNo);
            connection.POS_IP = IPAddress;
            POS_PC_v3.Transaction transaction = new POS_PC_v3.Transaction(connection);
            posResult = transaction.Debits_Goods_And_Service("", factorId, amount, "", "", "", true);
            
            POS_PC_v3.Result.return_codes resultCode = (POS_PC_v3.Result.return_codes)posResult.ReturnCode;
            switch (resultCode)
            {
                case POS_PC_v3.Result.return_codes.Succeed:
                    return posResult;

                case POS_PC_v3.Result.return_codes.WRONG_AMOUNT:
                    string msgWrongAmount = "مبلغ ورودی نادرست است";
                    MessageBox.Show(msgWrongAmount);
                    return null;

                case POS_PC_v3.Result.return_codes.USER_CANCEL:
                    string msgUserCancel = "لغو تراکنش توسط کاربر";
                    MessageBox.Show(msgUserCancel);
                    return null;

                case POS_PC_v3.Result.return_codes.TRANSACTION_WORKING:
                    string msgWorking = "تراکنش دیگری در حال انجام است";
                    MessageBox.Show(msgWorking);
                    return null;

                case POS_PC_v3.Result.return_codes.COMMUNICATION_TIMEOUT:
                    string msgTimeOut = "خط وصل نیست";
                    MessageBox.Show(msgTimeOut);
                    return null;

                case POS_PC_v3.Result.return_codes.COMMUNICATION_ERROR:
                    string msgConnectionError = "ارتباط برقرار نیست";
                    MessageBox.Show(msgConnectionError);
                    return null;

                default:
                    string msgFailed = resultCode.ToString();
                    MessageBox.Show(msgFailed);
                    return null;
            }
        }
    }
}
