// Stand-in for TaxCollectData.Library, the tax authority's ("Moadian") SDK, and for the tax server behind it.
// Nothing is sent anywhere: the invoices sent are kept as files under
// %LOCALAPPDATA%\TaxCollectData\<memory id>\<uid>.json, so a later run can inquire about them, and every
// inquiry is answered from those files. An invoice is SUCCESS when it has a tax id, at least one line and a
// total (Tbill) equal to the sum of its lines (Tsstam); otherwise FAILED, with the errors in Data.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaxCollectData.Library.Abstraction;
using TaxCollectData.Library.Dto;
using TaxCollectData.Library.Dto.Config;
using TaxCollectData.Library.Dto.Content;
using TaxCollectData.Library.Dto.Properties;
using TaxCollectData.Library.Dto.Transfer;

namespace TaxCollectData.Library.Enums
{
    public enum ClientType { SOFTWARE_SYSTEM }
}

namespace TaxCollectData.Library.Dto.Config
{
    public class Pkcs11SignatoryConfig
    {
        /// <summary>
        /// All three arguments are dropped and no PKCS#11 token is opened, so a wrong serial, pin
        /// or library path is never noticed here. The SDK signs the invoices with that token.
        /// </summary>
        public Pkcs11SignatoryConfig(string tokenSerial, string pin, string libraryPath) { }
    }
}

namespace TaxCollectData.Library.Dto.Properties
{
    public class NormalProperties
    {
        public NormalProperties(Enums.ClientType clientType) { }
    }
}

namespace TaxCollectData.Library.Dto.Content
{
    public class InvoiceDto
    {
        public HeaderDto Header { get; set; }
        public List<BodyDto> Body { get; set; }
    }

    public class HeaderDto
    {
        public string Taxid { get; set; }
        public long Indatim { get; set; }
        public string Inno { get; set; }
        public string Tins { get; set; }
        public string Tinb { get; set; }
        public decimal Tprdis { get; set; }
        public decimal Tdis { get; set; }
        public decimal Tvam { get; set; }
        public decimal Tbill { get; set; }
    }

    public class BodyDto
    {
        public string Sstid { get; set; }
        public string Sstt { get; set; }
        public decimal Am { get; set; }
        public decimal Fee { get; set; }
        public decimal Prdis { get; set; }
        public decimal Dis { get; set; }
        public decimal Vra { get; set; }
        public decimal Vam { get; set; }
        public decimal Tsstam { get; set; }
    }
}

namespace TaxCollectData.Library.Dto.Transfer
{
    public class UidAndFiscalId
    {
        public UidAndFiscalId(string uid, string fiscalId) { Uid = uid; FiscalId = fiscalId; }
        public string Uid { get; }
        public string FiscalId { get; }
    }

    public class SearchDto
    {
        public SearchDto(int page, int size) { Page = page; Size = size; }
        public int Page { get; }
        public int Size { get; }
    }

    public class PacketResponse
    {
        public string Uid { get; set; }
        public string ReferenceNumber { get; set; }
    }

    public class ResponseBody
    {
        public List<PacketResponse> Result { get; set; } = new List<PacketResponse>();
        public JArray Errors { get; set; } = new JArray();
    }

    public class AsyncResponseModel
    {
        public ResponseBody Body { get; set; } = new ResponseBody();
    }

    public class InquiryResultModel
    {
        public string Uid { get; set; }
        public string ReferenceNumber { get; set; }
        public string FiscalId { get; set; }
        public string Status { get; set; }
        public string PacketType { get; set; }
        public object Data { get; set; }
    }

    public class SearchResultModel
    {
        public List<string> Result { get; set; }
    }
}

namespace TaxCollectData.Library.Dto
{
    public class ServerInformationModel { }
    public class TokenModel { }
    public class FiscalInformationModel { }
    public class EconomicCodeModel { }
}

namespace TaxCollectData.Library.Abstraction
{
    public interface ITaxApis
    {
        ServerInformationModel GetServerInformation();
        TokenModel RequestToken();
        FiscalInformationModel GetFiscalInformation(string memoryId);
        EconomicCodeModel GetEconomicCodeInformation(string economicCode);
        Task<AsyncResponseModel> SendInvoicesAsync(List<InvoiceDto> invoices);
        List<InquiryResultModel> InquiryByUidAndFiscalId(List<UidAndFiscalId> items);
        List<InquiryResultModel> InquiryByReferenceId(List<string> referenceIds);
        List<InquiryResultModel> InquiryByTime(string persianDate);
        List<InquiryResultModel> InquiryByTimeRange(string startPersianDate, string endPersianDate);
        SearchResultModel GetServiceStuffList(SearchDto search);
    }
}

namespace TaxCollectData.Library.Business
{
    public class TaxApiService
    {
        public static TaxApiService Instance { get; } = new TaxApiService();

        public ITaxApis TaxApis { get; private set; }

        public void Init(string memoryId, Pkcs11SignatoryConfig signatory, NormalProperties properties, string apiUrl)
        {
            // Only memoryId is used. The signatory, properties and apiUrl are ignored and nothing
            // connects to apiUrl, unlike the SDK, whose client sends its requests to that address.
            TaxApis = new TaxApis(memoryId);
        }
    }

    // The client and the server in one: packets are kept per memory id, one file each.
    internal class TaxApis : ITaxApis
    {
        private class Packet
        {
            public string Uid, ReferenceNumber, FiscalId;
            public DateTime Time;
            public InvoiceDto Invoice;
        }

        private readonly string memoryId;

        public TaxApis(string memoryId) { this.memoryId = memoryId ?? ""; }

        private static string Folder(string fiscalId)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaxCollectData", fiscalId ?? "");
        }

        private static IEnumerable<Packet> Kept(string fiscalId)
        {
            string dir = Folder(fiscalId);
            if (!Directory.Exists(dir)) return Enumerable.Empty<Packet>();
            return Directory.GetFiles(dir, "*.json").Select(f => JsonConvert.DeserializeObject<Packet>(File.ReadAllText(f))).OrderBy(p => p.Time);
        }

        /// <summary>
        /// These four never reach a server and return empty models whatever the argument, where the
        /// SDK fills them from the tax server's replies.
        /// </summary>
        public ServerInformationModel GetServerInformation() { return new ServerInformationModel(); }
        public TokenModel RequestToken() { return new TokenModel(); }
        public FiscalInformationModel GetFiscalInformation(string id) { return new FiscalInformationModel(); }
        public EconomicCodeModel GetEconomicCodeInformation(string code) { return new EconomicCodeModel(); }

        /// <summary>
        /// Invoices are neither signed nor posted. Each is written at once to its own file with a
        /// new random uid and reference number. The reply never carries a per-invoice error,
        /// because the checks run only when an inquiry reads the file back.
        /// </summary>
        public Task<AsyncResponseModel> SendInvoicesAsync(List<InvoiceDto> invoices)
        {
            AsyncResponseModel response = new AsyncResponseModel();
            if (invoices == null || invoices.Count == 0)
            {
                response.Body.Errors.Add(new JObject { ["code"] = "EMPTY_PACKET", ["message"] = "No invoice was sent." });
                return Task.FromResult(response);
            }
            Directory.CreateDirectory(Folder(memoryId));
            foreach (InvoiceDto invoice in invoices)
            {
                Packet p = new Packet { Uid = Guid.NewGuid().ToString(), ReferenceNumber = Guid.NewGuid().ToString(), FiscalId = memoryId, Time = DateTime.Now, Invoice = invoice };
                File.WriteAllText(Path.Combine(Folder(memoryId), p.Uid + ".json"), JsonConvert.SerializeObject(p));
                response.Body.Result.Add(new PacketResponse { Uid = p.Uid, ReferenceNumber = p.ReferenceNumber });
            }
            return Task.FromResult(response);
        }

        public List<InquiryResultModel> InquiryByUidAndFiscalId(List<UidAndFiscalId> items)
        {
            return items.Select(i => Answer(Kept(i.FiscalId).FirstOrDefault(p => p.Uid == i.Uid), i.Uid, i.FiscalId)).ToList();
        }

        public List<InquiryResultModel> InquiryByReferenceId(List<string> referenceIds)
        {
            return referenceIds.Select(r => Answer(Kept(memoryId).FirstOrDefault(p => p.ReferenceNumber == r), null, memoryId)).ToList();
        }

        public List<InquiryResultModel> InquiryByTime(string persianDate) { return InquiryByTimeRange(persianDate, persianDate); }

        public List<InquiryResultModel> InquiryByTimeRange(string startPersianDate, string endPersianDate)
        {
            return Kept(memoryId).Where(p => string.CompareOrdinal(PersianDate(p.Time), startPersianDate) >= 0 && string.CompareOrdinal(PersianDate(p.Time), endPersianDate) <= 0)
                .Select(p => Answer(p, p.Uid, memoryId)).ToList();
        }

        /// <summary>
        /// Lists the distinct Sstid values found in the invoices kept under this memory id, a page
        /// at a time; Page 3 with Size 10 skips 20 ids, and Page 1 or less starts at the first. The
        /// SDK asks the tax server for the list instead.
        /// </summary>
        public SearchResultModel GetServiceStuffList(SearchDto search)
        {
            List<string> ids = Kept(memoryId).SelectMany(p => p.Invoice?.Body ?? new List<BodyDto>()).Select(b => b.Sstid).Distinct().ToList();
            return new SearchResultModel { Result = ids.Skip(Math.Max(search.Page - 1, 0) * search.Size).Take(search.Size).ToList() };
        }

        private static string PersianDate(DateTime time)
        {
            PersianCalendar pc = new PersianCalendar();
            return pc.GetYear(time).ToString("D4") + pc.GetMonth(time).ToString("D2") + pc.GetDayOfMonth(time).ToString("D2");
        }

        // The server's answer for one packet: its status and the errors found in the invoice.
        private static InquiryResultModel Answer(Packet p, string uid, string fiscalId)
        {
            JArray errors = new JArray();
            if (p == null)
                errors.Add(new JObject { ["code"] = "NOT_FOUND", ["message"] = "No packet with this uid or reference number." });
            else
            {
                HeaderDto h = p.Invoice?.Header;
                List<BodyDto> lines = p.Invoice?.Body ?? new List<BodyDto>();
                if (string.IsNullOrEmpty(h?.Taxid))
                    errors.Add(new JObject { ["code"] = "TAXID", ["message"] = "The invoice has no tax id." });
                if (lines.Count == 0)
                    errors.Add(new JObject { ["code"] = "BODY", ["message"] = "The invoice has no line." });
                if (h != null && h.Tbill != lines.Sum(l => l.Tsstam))
                    errors.Add(new JObject { ["code"] = "TBILL", ["message"] = "Tbill differs from the sum of the lines' Tsstam." });
            }
            return new InquiryResultModel
            {
                Uid = p?.Uid ?? uid,
                ReferenceNumber = p?.ReferenceNumber,
                FiscalId = fiscalId,
                Status = p == null ? "NOT_FOUND" : errors.Count == 0 ? "SUCCESS" : "FAILED",
                PacketType = "INVOICE",
                Data = new JObject { ["success"] = errors.Count == 0, ["error"] = errors, ["warning"] = new JArray() }
            };
        }
    }
}
