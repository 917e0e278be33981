/*
 * Runs one sale on an Iran Kish terminal through the Kiccc Total client and returns the JSON reply
 * as an IranKishModel, whose Result holds the transaction details. Known failure codes get a
 * Persian Description that replaces the one in the reply.
 */
using Kiccc.Ing.PcPos.Core;
using Kiccc.Ing.PcPos.TotalPOS;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace ShopAcc._05PcPos.IranKish
{
    public class IranKishModel
    {

        public string ActionResult { get; set; }
        public string Description { get; set; }
        public IranKishResultModel Result { get; set; }


        /// <summary>
        /// The Total service is initialised on every sale with the given serial, acceptor,
        /// terminal, address and port. Sale returns a JSON string that Json.NET maps onto this
        /// class and IranKishResultModel by property name. An empty reply, or one without a Result
        /// object, makes the switch throw a NullReferenceException, which is not caught here.
        /// </summary>
        public static IranKishModel Sale(string amount, string serialNo, string acceptorNo, string terminalId, string ipAddress, int port)
        {
        
            var total = new Total();
            
            total.InitiateService(serialNo, acceptorNo, terminalId, ipAddress, port, 200);

            string res =  total.Sale(amount);
            
            IranKishModel Model = new IranKishModel();
            
            // The object created just above is replaced by the deserialized one.
            Model = JsonConvert.DeserializeObject<IranKishModel>(res);
            
            // Code "00" and any code not listed keep the Description from the reply; a null
            // RespCode matches no case and leaves it unchanged too.
            switch (Model.Result.RespCode)
            {
                case "00":
                    break;
                case "204":
                    Model.Description = "لغو تراکنش توسط کاربر";
                    break;

                case "100":
                    Model.Description = "مبلغ نامعتبر است";
                    break;


                case "200":
                    Model.Description = "معامله نامعتبر است";
                    break;

                case "201":
                    Model.Description = "سریال دستگاه در تعریف کارتخوان درست وارد نشده است";
                    break;

                case "202":
                    Model.Description = "شماره پایانه در تعریف کارتخوان درست وارد نشده است";
                    break;

                case "203":
                    Model.Description = "شماره پذیرنده در تعریف کارتخوان درست وارد نشده است";
                    break;

                case "999":
                    Model.Description = "خطای ناشناخته";
                    break;

                case "998":
                    Model.Description = "زمان تراکنش به پایان رسیده است";
                    break;
            }
         

            return Model;
        }
    }

    /// <summary>
    /// Transaction details nested under Result in the Sale reply, all kept as strings.
    /// </summary>
    public class IranKishResultModel
    {

        public string RRN { get; set; }

        public string RespCode { get; set; }

        public string SerialNo { get; set; }

        public string TransactionDate { get; set; }

        public string TransactionTime { get; set; }

        public string Amount { get; set; }

        public string TerminalId { get; set; }

        public string TraceNo { get; set; }

        public string Pan { get; set; }

        public string PaymentlId { get; set; }

        public string CRCResponse { get; set; }
    }
}
