/*
 * Request filter posted to Product/GetDBProducts; GetProduct sends returnAll true, department 0
 * and the item list [0].
 */
using PrineRo.Models.CasScale;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http;
using System.Windows.Forms;

namespace PrineRo.Models.CasScale
{
     public class TakinProductItems
    {
        public bool returnAll { set; get; }
        public int deptNo  { set; get; }
        public List<int> itemCode { set; get; }
    }
}
