/*
 * Reads and saves product headers together with their detail lines. GetList gets the whole set as
 * JSON text from a stored procedure and deserializes it into nested objects. Insert either creates
 * a header or updates an existing one. It then stamps the header ID onto every detail and rewrites
 * the detail rows: on update, DeleteDetail clears the old rows before InsertDetailList adds the
 * new ones.
 */
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsDAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ShopAcc._03Documents.Production.ProductionBLL
{
    public class ProductionBLL
    {
        public long ID { get; set; }
        public int CommodityID { get; set; }
        public decimal DastmozdPrice { get; set; }
        public decimal HazinePrice { get; set; }
        public List<ProductDetailBLL> ProductDetail { get; set; }
        public List<CommodityBLL> Commodity { get; set; }
        /// <summary>
        /// The JSON may arrive split over several rows, so column 0 of each row is appended in read
        /// order before parsing. The connection is closed in the finally block even when reading or
        /// parsing throws.
        /// </summary>
        public static List<ProductionBLL> GetList(string ConnectionString)
        {
            List<ProductionBLL> List = new List<ProductionBLL>();
            var co = new SqlConnection(ConnectionString);
            var cmd = new SqlCommand();
            try
            {
                co.Open();
                cmd.Connection = co;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Product";
                // GetType 1 selects the procedure mode that returns the product list as JSON.
                cmd.Parameters.AddWithValue("@GetType", 1);

                var strJson = new StringBuilder();
                var DR = cmd.ExecuteReader();
                // With no rows the text becomes "[]", so the method returns an empty list rather
                // than null.
                if (!DR.HasRows) { strJson.Append("[]"); }
                else { while (DR.Read()) { strJson.Append(DR.GetValue(0)); } }
                List = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ProductionBLL>>(strJson.ToString());
                return List;
            }
            finally { if (co.State != ConnectionState.Closed) { co.Close(); } }
        }
        //------------------------------------------------------------------------
        private static void DeleteDetail(string ConnectionString, long ProductID)
        {
            // Removes every detail row of the given product. On update, Insert calls this before
            // reinserting, so the old lines are replaced rather than duplicated.
            var Query = "DELETE FROM ProductDetail WHERE ProductID = @ProductID";
            var co = new SqlConnection(ConnectionString);
            var cmd = new SqlCommand();
            cmd.Connection = co;
            if (co.State != ConnectionState.Open) co.Open();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = Query;
            cmd.Parameters.AddWithValue("@ProductID", ProductID);
            cmd.ExecuteNonQuery();
            if (co.State != ConnectionState.Closed) { co.Close(); }


        }
        //--------------------------------
        private static void InsertDetailList(string ConnectionString, List<ProductDetailBLL> EntryList)
        {
            // A null list writes nothing; an empty list submits no rows.
            if (EntryList != null)
            {
                DocumentUpdateDBDataContext DB = new DocumentUpdateDBDataContext();
                DB.Connection.ConnectionString = ConnectionString;

                List<DocumentsDAL.ProductDetail> list = new List<DocumentsDAL.ProductDetail>();
                foreach (var item in EntryList)
                {
                    // Only DetailID, CommodityID, Quantity and ProductID are stored;
                    // CommodityName, SalePrice and TotalPrice on the detail objects are not
                    // written here.
                    DocumentsDAL.ProductDetail Entry = new DocumentsDAL.ProductDetail()
                    {
                        DetailID = item.DetailID,
                        CommodityID = item.CommodityID,
                        Quantity = item.Quantity,
                        ProductID = item.ProductID,
                    };
                    list.Add(Entry);
                }

                DB.ProductDetails.InsertAllOnSubmit(list);
                // All mapped rows go to the database in one SubmitChanges call.
                DB.SubmitChanges();
            }
        }
        /// <summary>
        /// Returns the saved header's ID. An ID of 0 means a new header; any other value is taken
        /// to be an existing one.
        /// </summary>
        public static long Insert(string ConnectionString, ProductionBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DocumentUpdateDBDataContext DB = new DocumentUpdateDBDataContext();
                DB.Connection.ConnectionString = ConnectionString;

                DocumentsDAL.Product Enty = new DocumentsDAL.Product()
                {
                    CommodityID = Entry.CommodityID,
                    DastmozdPrice = Entry.DastmozdPrice,
                    HazinePrice = Entry.HazinePrice,
                };
                DB.Products.InsertOnSubmit(Enty);
                // The header is submitted first, so its ID is read back from the entity and copied
                // onto each detail before the details are written.
                DB.SubmitChanges();
                foreach (var item in Entry.ProductDetail)
                    item.ProductID = Enty.ID;

                InsertDetailList(ConnectionString, Entry.ProductDetail);

                return Enty.ID;
            }
            else
            {
                DocumentUpdateDBDataContext DB = new DocumentUpdateDBDataContext();
                DB.Connection.ConnectionString = ConnectionString;

                // Single throws if no product has this ID, so updating a missing record fails
                // before anything is written.
                var Enty = DB.Products.Single(p1 => p1.ID == Entry.ID);
                Enty.ID = Entry.ID;
                Enty.CommodityID = Entry.CommodityID;
                Enty.DastmozdPrice = Entry.DastmozdPrice;
                Enty.HazinePrice = Entry.HazinePrice;

                DB.SubmitChanges();

                // Deleting before reinserting means the stored details end up exactly matching
                // Entry.ProductDetail; for example, 3 old lines and 2 new ones leave 2 rows.
                DeleteDetail(ConnectionString, Enty.ID);

                foreach (var item in Entry.ProductDetail)
                    item.ProductID = Enty.ID;

                InsertDetailList(ConnectionString, Entry.ProductDetail);

                return Enty.ID;
            }
        }
    }
}
