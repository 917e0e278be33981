using System;
using System.Collections.Generic;
using System.Linq;
using PelviTra.Models;
using TaxCollectData.Library.Dto.Content;

namespace MelsaLor.TaxModels
{
    /// <summary>
    /// The tax invoice of one sale factor: its header from the factor's totals, one body line per
    /// factor line, and the tax id made from the memory id, the invoice day and the factor's ID.
    /// </summary>
    class InvoiceCreator
    {
        static readonly string[] d = { "0123456789", "1234067895", "2340178956", "3401289567", "4012395678", "5987604321", "6598710432", "7659821043", "8765932104", "9876543210" };
        static readonly string[] p = { "0123456789", "1576283094", "5803796142", "8916043527", "9453126870", "4286573901", "2793806415", "7046913258" };

        public List<InvoiceDto> Create(string memoryId, FactorBLL factor)
        {
            long indatim = new DateTimeOffset(factor.DocRefrence[0].RecordDateTime).ToUnixTimeMilliseconds();
            HeaderDto header = new HeaderDto
            {
                Taxid = TaxId(memoryId, indatim / 86400000, factor.ID),
                Indatim = indatim,
                Inno = factor.ID.ToString("X10"),
                Tprdis = factor.TotalPrice,
                Tdis = factor.TotalDiscount,
                Tvam = factor.TotalTax,
                Tbill = factor.PayablePrice
            };
            List<BodyDto> body = factor.FactorDetail.Select(row =>
            {
                decimal dis = row.RowDiscount * (decimal)row.Quantity;
                return new BodyDto
                {
                    Sstid = row.Commodity[0].TaxID,
                    Sstt = row.Commodity[0].Name,
                    Am = (decimal)row.Quantity,
                    Fee = row.SalePrice,
                    Prdis = row.RowTotalPrice,
                    Dis = dis,
                    Vra = row.RowTotalPrice == dis ? 0 : Math.Round(row.RowTax * 100 / (row.RowTotalPrice - dis), 2),
                    Vam = row.RowTax,
                    Tsstam = row.RowPayablePrice
                };
            }).ToList();
            return new List<InvoiceDto> { new InvoiceDto { Header = header, Body = body } };
        }

        /// <summary>
        /// Memory id, day since 1970 (5 hex digits), serial (10 hex digits) and a Verhoeff check digit
        /// over their decimal form (a letter of the memory id counts as its character code).
        /// </summary>
        static string TaxId(string memoryId, long day, long serial)
        {
            string digits = string.Concat(memoryId.Select(c => char.IsDigit(c) ? c.ToString() : ((int)c).ToString()))
                + day.ToString().PadLeft(6, '0') + serial.ToString().PadLeft(12, '0');
            int check = 0;
            for (int i = 0; i < digits.Length; i++)
                check = d[check][p[(i + 1) % 8][digits[digits.Length - 1 - i] - '0'] - '0'] - '0';
            return memoryId + day.ToString("X5") + serial.ToString("X10") + "0432156789"[check];
        }
    }
}
