/*
 * One item line of a scale sale, filled by Json.NET as an entry of TakinFactorBLL.items.
 */
using PrineRo.Models.CasScale;
using Newtonsoft.Json;
using System.Net.Http;
using System.Windows.Forms;

namespace PrineRo.Models.CasScale
{
    public class TakinFactorDetailBLL
    {
       public int itemCode { set; get; }
       public int weight { set; get; }
       public int quantity { set; get; }
       public int price { set; get; }
    }
}
