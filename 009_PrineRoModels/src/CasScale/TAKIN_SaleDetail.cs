/*
 * Holds one sold item of a scale ticket. Json.NET fills these when TAKIN_SaleMaster.GetList
 * deserializes each master's nested TAKIN_SaleDetail array, so the property names must match that
 * JSON.
 */
using PrineRo.Models.CasScale;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace PrineRo.Models.CasScale
{
    public class TAKIN_SaleDetail
    {
        public int Id { get; set; }

        public int ItemType { get; set; }

        public int ScaleId { get; set; }

        public System.DateTime SalesDate { get; set; }

        public int ItemCode { get; set; }

        public int Weight { get; set; }

        public int Quantity { get; set; }

        public int TicketNumber { get; set; }

        public int TotalPrice { get; set; }

        public int TransactionCounter { get; set; }

        public System.DateTime TimeCreated { get; set; }

        public System.DateTime TimeModified { get; set; }

    }
}
