using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

namespace ShopAcc._03Documents.DocumentsBLL
{
    /// <summary>
    /// One line of a cheque's life as SP_Check reads it: the ResidDetail line with its document's type, date and
    /// number, fiscal year and its accounts' names. A cheque is its first line (CheckID); each move adds a line pointing to it,
    /// whose MoeinID/TafsiliID say where the cheque went, so the last line holds where it is now.
    /// </summary>
    public class CheckBLL : ResidDetailBLL
    {
        public long CheckID { get; set; }
        public long DocRefrenceID { get; set; }
        public int DocTypeID { get; set; }
        public string SalMali { get; set; }
        public string RecordDate { get; set; }
        public int OrderYear { get; set; }
        public string TafsiliName { get; set; }
        public string TarafName { get; set; }

        static readonly Dictionary<int, string> StateNames = new Dictionary<int, string>
        {
            { 51, "وصول شده در صندوق" }, { 52, "عودت شده" }, { 53, "وصول شده در بانک" }, { 54, "واگذار شده به بانک" },
            { 55, "عودت از بانک" }, { 56, "خرج شده" }, { 57, "عودت از خرج" }, { 58, "وصول شده" }, { 59, "عودت شده" },
        };

        /// <summary>The document type of the move this line records; 0 for a cheque's first line.</summary>
        public int State { get { return OldCheckID == 0 ? 0 : DocTypeID; } }

        public string StateName
        {
            get { return State == 0 ? (PayKind >= 5 ? "پرداختی" : "دریافتی") : StateNames[State]; }
        }

        public string Title { get { return CheckNo + " - " + Price.ToString("#,0") + " - " + TarafName; } }

        /// <summary>Every line of received (CheckOut false) or issued cheques in undeleted documents, in order.</summary>
        public static List<CheckBLL> GetList(string ConnectionString, bool CheckOut)
        {
            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                MyConnection.Open();
                cmd.Connection = MyConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Check";
                cmd.Parameters.AddWithValue("@GetType", CheckOut ? 2 : 1);

                StringBuilder sb = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                    sb.Append("[]");
                else
                    while (dr.Read())
                        sb.Append(dr.GetValue(0).ToString());
                return JsonConvert.DeserializeObject<List<CheckBLL>>(sb.ToString());
            }
            finally
            {
                if (MyConnection.State != ConnectionState.Closed)
                    MyConnection.Close();
            }
        }

        /// <summary>Each cheque's last line: where it is now and by which move.</summary>
        public static List<CheckBLL> Current(List<CheckBLL> Lines)
        {
            return Lines.GroupBy(x => x.CheckID).Select(g => g.Last()).ToList();
        }
    }
}
