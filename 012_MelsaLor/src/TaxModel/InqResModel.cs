/*
 * Stores tax-service inquiry results for each document as a JSON list in a CalsatoTax folder under
 * the application base directory. Set overwrites the whole file with the given list and creates
 * the folder first if it is missing. Get reads the list back and returns null when the file does
 * not exist, so callers must treat null as an empty store. Each InqResModel holds one inquiry
 * outcome plus InqResDataModel entries built from the service's data payload, each with error and
 * warning lists.
 */
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using System.Diagnostics;

namespace MelsaLor.TaxModel
{
    public class InqResDataModel
    {
        public List<InqResErrorModel> error { get; set; }
        public List<InqResWarningModel> warning { get; set; }
        public bool success { get; set; }
    }

    public class InqResErrorModel
    {

        public string code { get; set; }
        public string message { get; set; }
    }
    public class InqResModel
    {
        public long DocRefId { get; set; }
        public string ReferenceNumber { get; set; }
        public string Uid { get; set; }
        public string Status { get; set; }
        public List<InqResDataModel> Data { get; set; }
        public string PacketType { get; set; }
        public string FiscalId { get; set; }
        /// <summary>
        /// Replaces the file instead of appending, so callers load the list with Get, change it and
        /// pass the whole list back; any record left out of the list is lost.
        /// </summary>
        public static void Set(List<InqResModel> model)
        {
            string MyRoot = System.AppDomain.CurrentDomain.BaseDirectory;
            if (!Directory.Exists(MyRoot + "\\CalsatoTax"))
            {
                Directory.CreateDirectory(MyRoot + "\\CalsatoTax");
            }
            string a = JsonConvert.SerializeObject(model);
            File.WriteAllText(MyRoot + "\\CalsatoTax\\TaxResult.json", a);
        }

        public static List<InqResModel> Get()
        {
            string MyRoot = System.AppDomain.CurrentDomain.BaseDirectory;
            List<InqResModel> model = new List<InqResModel>();
            if (File.Exists(MyRoot + "/CalsatoTax/TaxResult.json"))
            {
                string json = File.ReadAllText(MyRoot + "/CalsatoTax/TaxResult.json");
                model = JsonConvert.DeserializeObject<List<InqResModel>>(json);
                return model;
            }
            else
            {
                // Null here means nothing has been saved yet, not an empty list.
                return null;
            }
        }
    }
    public class InqResWarningModel
    {

        public string code { get; set; }
        public string message { get; set; }
    }
}
