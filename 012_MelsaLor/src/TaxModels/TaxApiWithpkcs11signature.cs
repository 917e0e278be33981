/*
 * Sends one invoice to the tax service, signing through a PKCS#11 token, and records the outcome
 * for each document. The constructor reads the memory id, token PIN and token serial from the
 * first TaxInfoBLL row, then initializes the shared TaxApiService singleton and keeps its API
 * handle, so each new instance reconfigures that singleton. RunAsync fixes the order: server
 * information, token, fiscal information, send, a pause, then inquiry by uid and by reference
 * number. The send stores the uid and reference number in fields that the later inquiries read.
 * Inquiry results are merged into the InqResModel JSON store, and the document reference is saved
 * through DocRefrenceBLL.Insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TaxCollectData.Library;
using TaxCollectData.Library.Business;
using TaxCollectData.Library.Dto;
using TaxCollectData.Library.Dto.Config;
using TaxCollectData.Library.Dto.Properties;
using MelsaLor.DocumentModels;
using MelsaLor.TaxModel;
using PelviTra.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaxCollectData.Library.Abstraction;
using TaxCollectData.Library.Dto.Content;
using TaxCollectData.Library.Dto.Transfer;

namespace MelsaLor.TaxModels
{
    class TaxApiWithPkcs11Signature
    {
        private readonly ITaxApis _api;
        /// <summary>
        /// Set from the first packet of the send response and read by InquiryByUid; it stays null
        /// if the send returned no result.
        /// </summary>
        private string uid;
        private string referenceNumber;
        /// <summary>
        /// Filled by GetTaxInfo before Init runs; it is also passed to the invoice creator and used
        /// as the fiscal id in uid inquiries.
        /// </summary>
        private string MemoryId = "";
        private string Pin = "";
        private string TokenSerialNumber = "";
        /// <summary>
        /// Each send or inquiry method replaces this with the factor's first document reference
        /// before using it.
        /// </summary>
        DocRefrenceBLL docRefBll = new DocRefrenceBLL();
        // The signing token's PKCS#11 library: setting TokenLibraryPath in MelsaLor.exe.config.
        private static readonly string s_defaultLibraryPath = System.Configuration.ConfigurationManager.AppSettings["TokenLibraryPath"] ?? "D:\\ShuttleCsp11_3003.dll";
        readonly InvoiceCreator _sampleInvoiceCreator = new InvoiceCreator();
        string _ConnectionString = "";

        public TaxApiWithPkcs11Signature(string ConnectionString)
        {
            _ConnectionString = ConnectionString;
            // Must run before Init, which takes the memory id, PIN and serial number that
            // GetTaxInfo sets.
            GetTaxInfo();           
            TaxApiService.Instance.Init(MemoryId, new Pkcs11SignatoryConfig(TokenSerialNumber, Pin, s_defaultLibraryPath),
                new NormalProperties(clientType: TaxCollectData.Library.Enums.ClientType.SOFTWARE_SYSTEM),
                "https://tp.tax.gov.ir/req/api/");
            _api = TaxApiService.Instance.TaxApis;
        }

        private void GetTaxInfo()
        {
            TaxInfoBLL taxInfo = new TaxInfoBLL();
            // Only the first settings row is used; an empty result throws here, so construction
            // fails when no tax settings exist.
            taxInfo = TaxInfoBLL.GetList(_ConnectionString)[0];
            MemoryId = taxInfo.MemoryId;
            Pin = taxInfo.TokenPass;
            TokenSerialNumber = taxInfo.TokenSerialNumber;
        }

        public async Task RunAsync(FactorBLL factor)
        {

            // 2- get Server Information
            _api.GetServerInformation();

            // 3- get Token
            GetToken();

            //4- get fiscalInformation
            GetFiscalInformation();

            //// 5- send invoices
            await SendInvoicesAsync(factor).ConfigureAwait(false);

            // Blocks the current thread for 3000 ms between sending and the uid inquiry, instead
            // of awaiting a delay.
            Thread.Sleep(3000);
            //// 6- Inquiry By Uid
            InquiryByUid(factor);
            //// 7- Inquiry By Reference Id
            InquiryByReferenceId();
        }

        // 1- get Server Informationa

        public void GetServerInformation()
        {

            ServerInformationModel serverInformation = _api.GetServerInformation();
        }

        // 3- get Token
        private void GetToken()
        {
            // RunAsync and InquiryByUidNew call this before their later requests; the returned
            // token model is not kept here.
            TokenModel _token = _api.RequestToken();
        }


        //5-send invoices
        private async Task SendInvoicesAsync(FactorBLL factor)
        {
            docRefBll = factor.DocRefrence[0];
            List<InvoiceDto> invoices = _sampleInvoiceCreator.Create(MemoryId,factor);
            var responseModel = await _api.SendInvoicesAsync(invoices).ConfigureAwait(false);
            // A send counts as successful only when the result list is non-empty, and only its
            // first packet is read.
            if (responseModel?.Body?.Result != null && responseModel.Body.Result.Any())
            {
                var packetResponse = responseModel.Body.Result.First();
                uid = packetResponse.Uid;
                referenceNumber = packetResponse.ReferenceNumber;
                docRefBll.TaxUid= uid;
                docRefBll.TaxReferenceId = referenceNumber;
                // On success TaxStatus holds the first invoice's tax id; this branch does not call
                // Insert.
                docRefBll.TaxStatus = invoices[0].Header.Taxid;
            }
            else
            {
                var errors = responseModel?.Body?.Errors;
                // On failure the error list is stored as JSON text in TaxStatus, or null when the
                // response has none, and the reference is saved at once.
                docRefBll.TaxStatus = errors != null ? JsonConvert.SerializeObject(errors) : null;
                DocRefrenceBLL.Insert(_ConnectionString, docRefBll);
            }
        }



        //7-  Inquiry By Uid

        private void InquiryByUid(FactorBLL factor)
        {
            docRefBll = factor.DocRefrence[0];
            // Pairs the uid from SendInvoicesAsync with MemoryId as the fiscal id.
            var items = new List<UidAndFiscalId> { new UidAndFiscalId(uid, MemoryId) };
            var results = _api.InquiryByUidAndFiscalId(items);
            List<InqResModel> model = new List<InqResModel>();
            InqResModel Remmodel = new InqResModel();
            model = InqResModel.Get();
            if (model == null) model = new List<InqResModel>();
            // Works as an upsert: an existing record for this DocRefrenceID is taken out and
            // rebuilt, so the store keeps one entry per document, with the rebuilt entry added at
            // the end.
            Remmodel = model.Find(x => x.DocRefId == factor.DocRefrenceID);
            if (Remmodel == null) Remmodel = new InqResModel();
            else model.Remove(Remmodel);
            Remmodel.Data = new List<InqResDataModel>();
            Remmodel.DocRefId = factor.DocRefrenceID;
            // Only the first inquiry result is read; an empty result list throws here.
            Remmodel.Status = results[0].Status;
            Remmodel.Uid = results[0].Uid;
            Remmodel.FiscalId = results[0].FiscalId;
            Remmodel.PacketType= results[0].PacketType;
            Remmodel.ReferenceNumber = results[0].ReferenceNumber;
            // A FAILED status clears TaxStatus, which held the tax id or send errors, before the
            // reference is saved.
            if (results[0].Status == "FAILED")
            {                
                docRefBll.TaxStatus = "";
            }
            DocRefrenceBLL.Insert(_ConnectionString, docRefBll);
            List<InqResDataModel> myDeserializedObjList = new List<InqResDataModel>();
            InqResDataModel data = new InqResDataModel();
            // Converts the Data payload to text and deserializes it into InqResDataModel to get
            // its error and warning lists.
            string results2 = results[0].Data.ToString();
            data = JsonConvert.DeserializeObject<InqResDataModel>(results2);
            Remmodel.Data.Add(data);
            model.Add(Remmodel);
            InqResModel.Set(model);
        }

        /// <summary>
        /// Re-checks a document later using the uid stored on its reference rather than a uid from
        /// a send in this instance, requesting a token and fiscal information first.
        /// </summary>
        public void InquiryByUidNew(FactorBLL factor)
        {
            GetToken();
            GetFiscalInformation();
            var items = new List<UidAndFiscalId> { new UidAndFiscalId(factor.DocRefrence[0].TaxUid, MemoryId) };

            var results = _api.InquiryByUidAndFiscalId(items);
            // The inquiry is sent twice and only the second response is used below.
            var results2 = _api.InquiryByUidAndFiscalId(items);
            List<InqResModel> model = new List<InqResModel>();
            model = InqResModel.Get();
            InqResModel Remmodel = new InqResModel();
            if (model == null) model = new List<InqResModel>();
            Remmodel = model.Find(x => x.DocRefId == factor.DocRefrenceID);
            if (Remmodel == null) Remmodel = new InqResModel();
            else model.Remove(Remmodel);
            Remmodel.Data = new List<InqResDataModel>();
            Remmodel.DocRefId = factor.DocRefrenceID;
            // Known status codes are replaced with fixed display labels; any other status leaves
            // Status unchanged, which is null on a new record.
            switch (results2[0].Status)
            { 
                case "FAILED": Remmodel.Status = "خطا"; break;
                case "PENDING": Remmodel.Status = "در انتظار"; break;
                case "SUCCESS": Remmodel.Status = "موفق"; break;
                default: break;
            }
            Remmodel.Uid = results2[0].Uid;
            Remmodel.FiscalId = results2[0].FiscalId;
            Remmodel.PacketType = results2[0].PacketType;
            Remmodel.ReferenceNumber = results2[0].ReferenceNumber;
            docRefBll = factor.DocRefrence[0];
            // Unlike InquiryByUid, Data is filled only for FAILED results, so pending and
            // successful entries keep an empty Data list.
            if (results2[0].Status == "FAILED")
            {
                docRefBll.TaxStatus = "";
                List<InqResDataModel> myDeserializedObjList = new List<InqResDataModel>();
                InqResDataModel data = new InqResDataModel();
                string results3 = results2[0].Data.ToString();
                data = JsonConvert.DeserializeObject<InqResDataModel>(results3);
                Remmodel.Data.Add(data);
            }

            DocRefrenceBLL.Insert(_ConnectionString, docRefBll);

            model.Add(Remmodel);
            InqResModel.Set(model);
        }

        //8-  InquiryByTime

        private void InquiryByTime()
        {
            // The time argument is fixed and the results are only written to the console.
            var results = _api.InquiryByTime("14021104");
            Console.WriteLine("inquiry By Time result: " + string.Join(", ", results));
        }

        //9-  InquiryByTimeRange

        private void InquiryByTimeRange()
        {
            var results = _api.InquiryByTimeRange("14021104", "14021104");
            Console.WriteLine("inquiry By Time Range result: " + string.Join(", ", results));
        }




        //10-  InquiryBy ReferenceId

        private void InquiryByReferenceId()
        {
            // Uses the reference number from the last send in this instance; it is null if that
            // send returned no result.
            var referencesIDS = new List<string> { referenceNumber };
            var results = _api.InquiryByReferenceId(referencesIDS);
        }

        //12- Get Fiscal Information
        private void GetFiscalInformation()
        {
            FiscalInformationModel fiscalInformation = _api.GetFiscalInformation(MemoryId);
        }

        // 13- Get Service Stuff List

        private void GetServiceStuffList()
        {
            SearchDto search = new SearchDto(1, 10);
            var stuffDto = _api.GetServiceStuffList(search);

            Console.WriteLine("Stuff List: " + string.Join(", ", stuffDto?.Result));
        }

        // 14- Get Economic CodeInformation
        private void GetEconomicCodeInformation()
        {
            // Looks up a fixed economic code, and the result is not kept.
            EconomicCodeModel result = _api.GetEconomicCodeInformation("12345678901234");
        }

        /// <summary>
        /// Reads TaxApis from the singleton at call time instead of using the handle captured in
        /// the constructor, so it follows whichever Init ran last.
        /// </summary>
        public void SearchDto()
        {

            SearchDto search = new SearchDto(1, 10);

            var searchByCode = TaxApiService.Instance.TaxApis.GetServiceStuffList(search).Result;

        }
    }
}
