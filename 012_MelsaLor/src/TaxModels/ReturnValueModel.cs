/*
 * Holds one document's tax-service results as strings, plus its UId and reference number, and
 * saves a single instance as Tax.json in the CalsatoTax folder under the application base
 * directory.
 */
using System.Diagnostics;
using MelsaLor.TaxModel;
using Newtonsoft.Json;
using System.IO;

namespace MelsaLor.TaxModels
{
    public class ReturnValueModel
    {
        public long DocRefId { get; set; }
        public string ServerInformation { get; set; }
        public string LoginInformation { get; set; }
        public string SendInvoiceResult { get; set; }
        public string InquiryByUidResult { get; set; }
        public string InquiryByReferenceIdResult { get; set; }
        public string fiscalInformationResult { get; set; }
        public string EconomicCodeInformation { get; set; }
        public string UId { get; set; }
        public string ReferenceNumber { get; set; }
        /// <summary>
        /// Each call overwrites Tax.json whatever the DocRefId, so only the last saved model
        /// survives; the folder is created first when it is missing.
        /// </summary>
        public static void Set(ReturnValueModel model)
        {
            string MyRoot = System.AppDomain.CurrentDomain.BaseDirectory;
            if (!Directory.Exists(MyRoot + "\\CalsatoTax"))
            {
                Directory.CreateDirectory(MyRoot + "\\CalsatoTax");
            }
            string a = JsonConvert.SerializeObject(model);
            File.WriteAllText(MyRoot + "\\CalsatoTax\\Tax.json", a);
        }

        public static ReturnValueModel Get()
        {
            string MyRoot = System.AppDomain.CurrentDomain.BaseDirectory;
            ReturnValueModel model = new ReturnValueModel();
            if (File.Exists(MyRoot + "/CalsatoTax/Tax.json"))
            {
                string json = File.ReadAllText(MyRoot + "/CalsatoTax/Tax.json");
                model = JsonConvert.DeserializeObject<ReturnValueModel>(json);
                return model;
            }
            else
            {
                // When Tax.json does not exist yet, null is returned instead of the empty model
                // created above, so callers must check for null before reading any field.
                return null;
            }
        }
    }
}
