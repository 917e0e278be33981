/*
 * Runs a sale on a card terminal through the Kiccc PcPos library and returns the JSON reply as an
 * IranKishModel with a nested IranKishResultModel. Sale starts the service with the terminal's
 * serial, acceptor and terminal numbers and its address, then sends the amount and deserializes
 * the reply. For known failure codes it then replaces Description with a Persian message.
 */
using Newtonsoft.Json;

namespace BelbeTec.Models.IranKish
{
    public class IranKishModel
    {
        #region JsonProperty
        public string ActionResult { get; set; }
        public string Description { get; set; }
        public IranKishResultModel Result { get; set; }
        #endregion
        /// <summary>
        /// RespCode "00", and any code without its own case, keep the Description that came in the
        /// reply. For example, "204" overwrites it with the user-cancel text while "05" leaves it
        /// unchanged. The reply must contain a Result object, because RespCode is read from it
        /// without a null check.
        /// </summary>
        public static IranKishModel Sale(string amount, string serialNo, string acceptorNo, string terminalId, string ipAddress, int port)
        {
            Kiccc.Ing.PcPos.TotalPOS.Total objectTotalPOS = new Kiccc.Ing.PcPos.TotalPOS.Total();
            objectTotalPOS.InitiateService(serialNo, acceptorNo, terminalId, ipAddress, port, 200);
            string resultString = ((Kiccc.Ing.PcPos.Core.IntractingCore)objectTotalPOS).Sale(amount);
            IranKishModel resultModel = new IranKishModel();
            resultModel = JsonConvert.DeserializeObject<IranKishModel>(resultString);
            switch (resultModel.Result.RespCode)
            {
                case "00":
                    break;

                case "100":
                    resultModel.Description = "مبلغ نامعتبر است";
                    break;

                case "200":
                    resultModel.Description = "معامله نامعتبر است";
                    break;

                case "201":
                    resultModel.Description = "سریال دستگاه در تعریف کارتخوان درست وارد نشده است";
                    break;

                case "202":
                    resultModel.Description = "شماره پایانه در تعریف کارتخوان درست وارد نشده است";
                    break;

                case "203":
                    resultModel.Description = "شماره پذیرنده در تعریف کارتخوان درست وارد نشده است";
                    break;

                case "204":
                    resultModel.Description = "لغو تراکنش توسط کاربر";
                    break;

                case "999":
                    resultModel.Description = "خطای ناشناخته";
                    break;

                case "998":
                    resultModel.Description = "زمان تراکنش به پایان رسیده است";
                    break;

                default:
                    break;
            }
            return resultModel;
        }
    }
    /// <summary>
    /// Filled from the reply's Result object, with Json.NET matching each JSON key to the property
    /// of the same name. A property with no matching key stays null.
    /// </summary>
    public class IranKishResultModel
    {
        #region JsonProperty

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

        #endregion
    }
}
