/*
 * Loads commodity records from the database and writes them back. Each read method calls
 * SP_Commodity or SP_CommoditySearch, picks a mode through @GetType plus its filter parameters,
 * and appends the first column of every returned row into one JSON text. That text is deserialized
 * into CommodityBLL objects, so the class is both the row shape and the data-access entry point.
 * Insert goes through the DBDataContext LINQ to SQL model instead, creating or updating a
 * Commodity row and drawing a new code from GetLastCode when the ID is zero. Delete removes a
 * commodity with its dependent rows in one transaction, while the single-table delete methods each
 * run one statement on their own connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using GalvaTor.DB;
using System.Data.Linq;

namespace GalvaTor.Models

{
	/// <summary>
	/// Property names must match the member names in the JSON the stored procedures return, because
	/// JsonConvert maps members to properties by name.
	/// </summary>
	public class CommodityBLL
	{
		public int ID { get; set; }

		public int CommoditySubGroupID { get; set; }

		public string Name { get; set; }

		public string Code { get; set; }

		public string Sharh { get; set; }

		public string Serial { get; set; }

		public bool IsTax { get; set; }

		public bool IsActive { get; set; }

		public int CommodityUnitID { get; set; }

		public int CommoditySUnitID { get; set; }

		public float SubUnitZarib { get; set; }

		public int CommodityKindID { get; set; }

		public float DiscountPercent { get; set; }

		public bool IsSiteSale { get; set; }

		public bool IsAppSale { get; set; }

		public int TolidCompanyId { get; set; }

		public string FastCode { get; set; }

		public int UnitKind { get; set; }

		/// <summary>
		/// CustomCode and TaxID are only filled from JSON; Insert copies neither of them to the
		/// database row.
		/// </summary>
		public int CustomCode { get; set; }

		public string TaxID { get; set; }

		/// <summary>
		/// The list properties are filled only when the returned JSON carries matching members, and
		/// Insert saves none of them.
		/// </summary>
		public List<BarcodeBLL> Barcode { get; set; }

		public List<CommoditySizeBLL> CommoditySize { get; set; }

		public List<CommodityColorBLL> CommodityColor { get; set; }

		public List<CommodityLocationsBLL> CommodityLocations { get; set; }

		public List<CommodityQntLimitBLL> CommodityQntLimit { get; set; }

		public List<FirstMojudiBLL> FirstMojudi { get; set; }

		public List<CommodityImageBLL> CommodityImage { get; set; }

		public List<CommodityUnitBLL> CommodityUnit { get; set; }

		public List<CommodityUnitBLL> CommoditySUnit { get; set; }

		public List<ComPriceBLL> ComDefPrice { get; set; }

		public List<ComPriceBLL> KharidTable { get; set; }

		public List<ComPriceBLL> SaleTable { get; set; }

		public List<ComPriceBLL> MajorTable { get; set; }

		public List<ComPriceBLL> HamkarTable { get; set; }

		public List<CommoditySubGroupBLL> CommoditySubGroup { get; set; }

		public static int FormsId = 17;

		/// <summary>
		/// Returns what mode 1 of SP_Commodity gives. With no rows the text becomes "[]", so the
		/// caller gets an empty list rather than null.
		/// </summary>
		public static List<CommodityBLL> GetList(string ConnectionString)
		{
			List<CommodityBLL> Items = new List<CommodityBLL>();
			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			try
			{
				cn.Open();
				cmd.Connection = cn;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "SP_Commodity";

				cmd.Parameters.AddWithValue("@GetType", 1);

				StringBuilder sb = new StringBuilder();
				SqlDataReader rdr = cmd.ExecuteReader();
				if (!rdr.HasRows) sb.Append("[]"); else
				{
					// Rows are appended in read order with nothing between them, so a JSON text
					// spread over several rows is rejoined before it is parsed.
					while (rdr.Read())
					{
						sb.Append(rdr.GetValue(0).ToString());
					}
				}

				Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(sb.ToString());
				return Items;
			}
			finally
			{
				if (cn.State != ConnectionState.Closed) cn.Close();
			}
		}


		/// <summary>
		/// Asks mode 4 for commodities with this name. Unlike the other reads it has no "[]"
		/// fallback: with no rows res stays empty, deserializing empty text yields null, and the
		/// method returns false. Any parsed list gives true, even an empty "[]".
		/// </summary>
		public static bool IsExist(string ConnectionString, string Name)
		{
			List<CommodityBLL> Items = new List<CommodityBLL>();
			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			try
			{
				cn.Open();
				cmd.Connection = cn;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "SP_Commodity";

				cmd.Parameters.AddWithValue("@Name", Name);
				cmd.Parameters.AddWithValue("@GetType", 4);

				DataTable dt = new DataTable();
				SqlDataReader rdr = cmd.ExecuteReader();
				dt.Load(rdr);

				String res = "";
				foreach (DataRow row in dt.Rows)
				{
					res += (row[0].ToString());
				}
				Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(res);
				if (Items != null) return true;
				return false;
			}
			finally
			{
				if (cn.State != ConnectionState.Closed) cn.Close();
			}
		}
		/// <summary>
		/// Mode 2 filters by subgroup ID and uses the same empty-result and row-joining rules as
		/// the parameterless GetList. An int second argument selects this overload, while a string
		/// one selects the barcode overload.
		/// </summary>
		public static List<CommodityBLL> GetList(string ConnectionString, int CommoditySubGroupID)
		{
			List<CommodityBLL> Items = new List<CommodityBLL>();
			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			try
			{
				cn.Open();
				cmd.Connection = cn;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "SP_Commodity";

				cmd.Parameters.AddWithValue("@GetType", 2);
				cmd.Parameters.AddWithValue("@CommoditySubGroupID", CommoditySubGroupID);

				StringBuilder sb = new StringBuilder();
				SqlDataReader rdr = cmd.ExecuteReader();
				if (!rdr.HasRows) sb.Append("[]");
				else
				{
					while (rdr.Read())
					{
						sb.Append(rdr.GetValue(0).ToString());
					}
				}

				Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(sb.ToString());
				return Items;
			}
			finally
			{
				if (cn.State != ConnectionState.Closed) cn.Close();
			}
		}

		public static List<CommodityBLL> GetListWithGroup(string ConnectionString, int CommodityGroupID)
		{
			List<CommodityBLL> Items = new List<CommodityBLL>();
			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			try
			{
				cn.Open();
				cmd.Connection = cn;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "SP_Commodity";

				cmd.Parameters.AddWithValue("@GetType", 8);
				cmd.Parameters.AddWithValue("@CommodityGroupID", CommodityGroupID);

				StringBuilder sb = new StringBuilder();
				SqlDataReader rdr = cmd.ExecuteReader();
				if (!rdr.HasRows) sb.Append("[]");
				else
				{
					while (rdr.Read())
					{
						sb.Append(rdr.GetValue(0).ToString());
					}
				}

				Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(sb.ToString());
				return Items;
			}
			finally
			{
				if (cn.State != ConnectionState.Closed) cn.Close();
			}
		}
		/// <summary>
		/// Mode 3 looks up one ID and returns the first parsed object, or null when the list is
		/// empty; any further objects are dropped.
		/// </summary>
		public static CommodityBLL Retrieve(string ConnectionString, int ID)
		{
			List<CommodityBLL> Items = new List<CommodityBLL>();
			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			try
			{
				cn.Open();
				cmd.Connection = cn;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "SP_Commodity";

				cmd.Parameters.AddWithValue("@GetType", 3);
				cmd.Parameters.AddWithValue("@ID", ID);

				StringBuilder sb = new StringBuilder();
				SqlDataReader rdr = cmd.ExecuteReader();
				if (!rdr.HasRows) sb.Append("[]"); else
				{
					while (rdr.Read())
					{
						sb.Append(rdr.GetValue(0).ToString());
					}
				}

				Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(sb.ToString());
				if (Items != null && Items.Count > 0) return Items[0];
				return null;
			}
			finally
			{
				if (cn.State != ConnectionState.Closed) cn.Close();
			}
		}

		/// <summary>
		/// Mode 6 matches on FastCode and returns the whole parsed list rather than one object. An
		/// empty list means no match.
		/// </summary>
		public static List<CommodityBLL> Retrieve(string ConnectionString, string FastCode)
		{
			List<CommodityBLL> Items = new List<CommodityBLL>();

			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			try
			{
				cn.Open();
				cmd.Connection = cn;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "SP_Commodity";

				cmd.Parameters.AddWithValue("@GetType", 6);
				cmd.Parameters.AddWithValue("@FastCode", FastCode);

				StringBuilder sb = new StringBuilder();
				SqlDataReader rdr = cmd.ExecuteReader();
				if (!rdr.HasRows) sb.Append("[]"); else
				{
					while (rdr.Read())
					{
						sb.Append(rdr.GetValue(0).ToString());
					}
				}

				Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(sb.ToString());
				return Items;
			}
			finally
			{
				if (cn.State != ConnectionState.Closed) cn.Close();
			}
		}
		/// <summary>
		/// Mode 0 of SP_CommoditySearch takes the two search texts. The four-argument overload
		/// below adds a commodity kind filter through mode 1.
		/// </summary>
		public static List<CommodityBLL> GetList(string ConnectionString, string SearchText1, string SearchText2)
		{
			List<CommodityBLL> Items = new List<CommodityBLL>();
			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			try
			{
				cn.Open();
				cmd.Connection = cn;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "SP_CommoditySearch";

				cmd.Parameters.AddWithValue("@GetType", 0);
				cmd.Parameters.AddWithValue("@SearchText1", SearchText1);
				cmd.Parameters.AddWithValue("@SearchText2", SearchText2);

				StringBuilder sb = new StringBuilder();
				SqlDataReader rdr = cmd.ExecuteReader();
				if (!rdr.HasRows) sb.Append("[]"); else
				{
					while (rdr.Read())
					{
						sb.Append(rdr.GetValue(0).ToString());
					}
				}

				Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(sb.ToString());
				return Items;
			}
			finally
			{
				if (cn.State != ConnectionState.Closed) cn.Close();
			}
		}

		/// <summary>
		/// Mode 1 of the search procedure takes the same two texts plus CommodityKindID.
		/// </summary>
		public static List<CommodityBLL> GetList(string ConnectionString, string SearchText1, string SearchText2, int CommodityKindID)
		{
			List<CommodityBLL> Items = new List<CommodityBLL>();
			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			try
			{
				cn.Open();
				cmd.Connection = cn;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "SP_CommoditySearch";

				cmd.Parameters.AddWithValue("@GetType", 1);
				cmd.Parameters.AddWithValue("@SearchText1", SearchText1);
				cmd.Parameters.AddWithValue("@SearchText2", SearchText2);
				cmd.Parameters.AddWithValue("@CommodityKindID", CommodityKindID);

				StringBuilder sb = new StringBuilder();
				SqlDataReader rdr = cmd.ExecuteReader();
				if (!rdr.HasRows) sb.Append("[]"); else
				{
					while (rdr.Read())
					{
						sb.Append(rdr.GetValue(0).ToString());
					}
				}

				Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(sb.ToString());
				return Items;
			}
			finally
			{
				if (cn.State != ConnectionState.Closed) cn.Close();
			}
		}
		public static List<CommodityBLL> GetList(string ConnectionString, string Barcode)
		{
			List<CommodityBLL> Items = new List<CommodityBLL>();
			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			try
			{
				cn.Open();
				cmd.Connection = cn;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "SP_CommoditySearch";

				cmd.Parameters.AddWithValue("@SearchText1", Barcode);
				cmd.Parameters.AddWithValue("@GetType", 3);

				StringBuilder sb = new StringBuilder();
				SqlDataReader rdr = cmd.ExecuteReader();
				if (!rdr.HasRows) sb.Append("[]");
				else
				{
					while (rdr.Read())
					{
						sb.Append(rdr.GetValue(0).ToString());
					}
				}

				Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(sb.ToString());
				return Items;
			}
			finally
			{
				if (cn.State != ConnectionState.Closed) cn.Close();
			}
		}

		/// <summary>
		/// Mode 5 passes both bounds as strings, so eight-character codes such as "01030001" keep
		/// their leading zeros.
		/// </summary>
		public static List<CommodityBLL> GetListBetweenCode(string ConnectionString, string FromCode, string ToCode)
		{
			List<CommodityBLL> Items = new List<CommodityBLL>();

			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			try
			{
				cn.Open();
				cmd.Connection = cn;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "SP_Commodity";

				cmd.Parameters.AddWithValue("@FromCode", FromCode);
				cmd.Parameters.AddWithValue("@ToCode", ToCode);
				cmd.Parameters.AddWithValue("@GetType", 5);

				StringBuilder sb = new StringBuilder();
				SqlDataReader rdr = cmd.ExecuteReader();
				if (!rdr.HasRows) sb.Append("[]");
				else
				{
					while (rdr.Read())
					{
						sb.Append(rdr.GetValue(0).ToString());
					}
				}

				Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(sb.ToString());
				return Items;
			}
			finally
			{
				if (cn.State != ConnectionState.Closed) cn.Close();
			}
		}
		/// <summary>
		/// Mode 4 of the search procedure sends TarafTafsiliID and AnbarTafsiliID along with the
		/// two search texts.
		/// </summary>
		public static List<CommodityBLL> GetListAmani(string ConnectionString, string SearchText1, string SearchText2, int TarafTafsiliID, int AnbarTafsiliID)
		{
			List<CommodityBLL> Items = new List<CommodityBLL>();
			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			try
			{
				cn.Open();
				cmd.Connection = cn;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "SP_CommoditySearch";

				cmd.Parameters.AddWithValue("@GetType", 4);
				cmd.Parameters.AddWithValue("@TarafTafsiliID", TarafTafsiliID);
				cmd.Parameters.AddWithValue("@AnbarTafsiliID", AnbarTafsiliID);
				cmd.Parameters.AddWithValue("@SearchText1", SearchText1);
				cmd.Parameters.AddWithValue("@SearchText2", SearchText2);

				StringBuilder sb = new StringBuilder();
				SqlDataReader rdr = cmd.ExecuteReader();
				if (!rdr.HasRows) sb.Append("[]"); else
				{
					while (rdr.Read())
					{
						sb.Append(rdr.GetValue(0).ToString());
					}
				}

				Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(sb.ToString());
				return Items;
			}
			finally
			{
				if (cn.State != ConnectionState.Closed) cn.Close();
			}
		}
		/// <summary>
		/// Mode 7 of SP_Commodity, called with no filter parameters.
		/// </summary>
		public static List<CommodityBLL> GetListProducts(string ConnectionString)
		{
			List<CommodityBLL> Items = new List<CommodityBLL>();
			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			try
			{
				cn.Open();
				cmd.Connection = cn;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "SP_Commodity";

				cmd.Parameters.AddWithValue("@GetType", 7);

				StringBuilder sb = new StringBuilder();
				SqlDataReader rdr = cmd.ExecuteReader();
				if (!rdr.HasRows) sb.Append("[]");
				else
				{
					while (rdr.Read())
					{
						sb.Append(rdr.GetValue(0).ToString());
					}
				}

				Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(sb.ToString());
				return Items;
			}
			finally
			{
				if (cn.State != ConnectionState.Closed) cn.Close();
			}
		}
		/// <summary>
		/// Removes every dependent row of the commodity before the commodity row itself. All the
		/// deletes run on one connection in one transaction, so a failure part way, such as the
		/// commodity still being referenced, keeps every row.
		/// </summary>
		public static void Delete(string ConnectionString, int ID)
		{
			// The connection opens before the try, so a failure to open throws straight to the
			// caller with no transaction to roll back.
			SqlConnection cn = new SqlConnection(ConnectionString);
			cn.Open();
			SqlTransaction tr = cn.BeginTransaction();
			try
			{
				// The commodity row goes last, so no barcode, colour, size, location, limit or
				// price row still points at the commodity when its row is removed.
				foreach (string DeleteCommand in new[] { "DELETE FROM Barcode WHERE CommodityID = @ID", "DELETE FROM CommodityColor WHERE CommodityID = @ID",
					"DELETE FROM CommoditySize WHERE CommodityID = @ID", "DELETE FROM CommodityLocations WHERE CommodityID = @ID",
					"DELETE FROM CommodityQntLimit WHERE CommodityID = @ID", "DELETE FROM ComPrice WHERE CommodityID = @ID", "DELETE FROM Commodity WHERE ID = @ID" })
				{
					// Each command is bound to tr. SqlClient refuses to run a command on a
					// connection with a pending transaction unless the command carries that
					// transaction.
					SqlCommand cmd = new SqlCommand(DeleteCommand, cn, tr);
					cmd.Parameters.AddWithValue("@ID", ID);
					// A DELETE that matches no rows is not an error. A commodity with no barcodes
					// or prices still passes every step, and an unknown ID commits having changed
					// nothing.
					cmd.ExecuteNonQuery();
				}
				tr.Commit();
			}
			catch
			{
				tr.Rollback();
				// The bare throw passes the original exception on, with its stack trace, after the
				// rollback.
				throw;
			}
			finally
			{
				if (cn.State != ConnectionState.Closed) cn.Close();
			}
		}
		/// <summary>
		/// Removes only the commodity row, on its own connection and with no transaction. Dependent
		/// rows are left for the single-table methods below or for Delete.
		/// </summary>
		public static void DeleteCommodity(string ConnectionString, int ID)
		{
			string DeleteCommand = "DELETE FROM Commodity WHERE ID = @ID";
			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = cn;
			if (cn.State != ConnectionState.Open) cn.Open();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = DeleteCommand;
			cmd.Parameters.AddWithValue("@ID", ID);
			cmd.ExecuteNonQuery();
			if (cn.State != ConnectionState.Closed) cn.Close();
		}

		/// <summary>
		/// Each single-table method deletes every row for one CommodityID on a fresh connection,
		/// and each statement takes effect on its own. A caller chaining several of them gets no
		/// all-or-nothing behaviour, unlike Delete.
		/// </summary>
		public static void DeleteBarcode(string ConnectionString, int CommodityID)
		{
			string DeleteCommand = "DELETE FROM Barcode WHERE CommodityID = @CommodityID";
			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = cn;
			if (cn.State != ConnectionState.Open) cn.Open();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = DeleteCommand;
			cmd.Parameters.AddWithValue("@CommodityID", CommodityID);
			cmd.ExecuteNonQuery();
			if (cn.State != ConnectionState.Closed) cn.Close();
		}
		public static void DeleteCommodityColor(string ConnectionString, int CommodityID)
		{
			string DeleteCommand = "DELETE FROM CommodityColor WHERE CommodityID = @CommodityID";
			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = cn;
			if (cn.State != ConnectionState.Open) cn.Open();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = DeleteCommand;
			cmd.Parameters.AddWithValue("@CommodityID", CommodityID);
			cmd.ExecuteNonQuery();
			if (cn.State != ConnectionState.Closed) cn.Close();
		}
		public static void DeleteCommoditySize(string ConnectionString, int CommodityID)
		{
			string DeleteCommand = "DELETE FROM CommoditySize WHERE CommodityID = @CommodityID";
			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = cn;
			if (cn.State != ConnectionState.Open) cn.Open();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = DeleteCommand;
			cmd.Parameters.AddWithValue("@CommodityID", CommodityID);
			cmd.ExecuteNonQuery();
			if (cn.State != ConnectionState.Closed) cn.Close();
		}
		public static void DeleteCommodityLocations(string ConnectionString, int CommodityID)
		{
			string DeleteCommand = "DELETE FROM CommodityLocations WHERE CommodityID = @CommodityID";
			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = cn;
			if (cn.State != ConnectionState.Open) cn.Open();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = DeleteCommand;
			cmd.Parameters.AddWithValue("@CommodityID", CommodityID);
			cmd.ExecuteNonQuery();
			if (cn.State != ConnectionState.Closed) cn.Close();
		}
		public static void DeleteCommodityQntLimit(string ConnectionString, int CommodityID)
		{
			string DeleteCommand = "DELETE FROM CommodityQntLimit WHERE CommodityID = @CommodityID";
			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = cn;
			if (cn.State != ConnectionState.Open) cn.Open();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = DeleteCommand;
			cmd.Parameters.AddWithValue("@CommodityID", CommodityID);
			cmd.ExecuteNonQuery();
			if (cn.State != ConnectionState.Closed) cn.Close();
		}
		public static void DeleteComPrice(string ConnectionString, int CommodityID)
		{
			string DeleteCommand = "DELETE FROM ComPrice WHERE CommodityID = @CommodityID";
			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = cn;
			if (cn.State != ConnectionState.Open) cn.Open();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = DeleteCommand;
			cmd.Parameters.AddWithValue("@CommodityID", CommodityID);
			cmd.ExecuteNonQuery();
			if (cn.State != ConnectionState.Closed) cn.Close();
		}
		/// <summary>
		/// Same mode 8 as GetListWithGroup, here passing the subgroup ID as well as the group ID.
		/// </summary>
		public static List<CommodityBLL> GetListReport(string ConnectionString, int CommodityGroupID, int CommoditySubGroupID)
		{
			List<CommodityBLL> Items = new List<CommodityBLL>();
			SqlConnection cn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand();
			try
			{
				cn.Open();
				cmd.Connection = cn;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "SP_Commodity";

				cmd.Parameters.AddWithValue("@GetType", 8);
				cmd.Parameters.AddWithValue("@CommodityGroupID", CommodityGroupID);
				cmd.Parameters.AddWithValue("@CommoditySubGroupID", CommoditySubGroupID);

				StringBuilder sb = new StringBuilder();
				SqlDataReader rdr = cmd.ExecuteReader();
				if (!rdr.HasRows) sb.Append("[]"); else
				{
					while (rdr.Read())
					{
						sb.Append(rdr.GetValue(0).ToString());
					}
				}

				Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(sb.ToString());
				return Items;
			}
			finally
			{
				if (cn.State != ConnectionState.Closed) cn.Close();
			}
		}
		/// <summary>
		/// Saves Entry. An ID of 0 inserts a new row and any other ID updates the existing one.
		/// Both paths write the same scalar fields, and the same Entry object is returned.
		/// </summary>
		public static CommodityBLL Insert(String ConnectionString, CommodityBLL Entry)
		{
			if (Entry.ID == 0)
			{
				DBDataContext db = new DBDataContext();
				db.Connection.ConnectionString = ConnectionString;
				// On insert the code always comes from GetLastCode, so any Code already set on
				// Entry is ignored.
				Commodity com = new Commodity
				{
					Code = CommodityBLL.GetLastCode(ConnectionString, Entry.CommoditySubGroupID),
					CommodityKindID = Entry.CommodityKindID,
					CommoditySubGroupID = Entry.CommoditySubGroupID,
					CommoditySUnitID = Entry.CommoditySUnitID,
					CommodityUnitID = Entry.CommodityUnitID,
					DiscountPercent = Entry.DiscountPercent,
					IsActive = Entry.IsActive,
					IsAppSale = Entry.IsAppSale,
					IsSiteSale = Entry.IsSiteSale,
					IsTax = Entry.IsTax,
					Name = Entry.Name,
					Serial = Entry.Serial,
					Sharh = Entry.Sharh,
					SubUnitZarib = Entry.SubUnitZarib,
					TolidCompanyId = Entry.TolidCompanyId,
					FastCode = Entry.FastCode,
					UnitKind = Entry.UnitKind
				};
				db.Commodities.InsertOnSubmit(com);
				db.SubmitChanges();

				// After SubmitChanges, com carries the ID the insert produced and the generated
				// code, and both are copied back to the caller's object.
				Entry.ID = com.ID;
				Entry.Code = com.Code;
				return Entry;
			}
			else
			{
				DBDataContext db = new DBDataContext();
				db.Connection.ConnectionString = ConnectionString;
				// Single throws when no row has this ID, so updating a missing commodity fails
				// instead of inserting it.
				Commodity com = db.Commodities.Single(p1 => p1.ID == Entry.ID);
				com.ID = Entry.ID;
				// On update the caller's Code is written as given, so the code generated at insert
				// can be replaced here.
				com.Code = Entry.Code;
				com.CommodityKindID = Entry.CommodityKindID;
				com.CommoditySubGroupID = Entry.CommoditySubGroupID;
				com.CommoditySUnitID = Entry.CommoditySUnitID;
				com.CommodityUnitID = Entry.CommodityUnitID;
				com.DiscountPercent = Entry.DiscountPercent;
				com.IsActive = Entry.IsActive;
				com.IsAppSale = Entry.IsAppSale;
				com.IsSiteSale = Entry.IsSiteSale;
				com.IsTax = Entry.IsTax;
				com.Name = Entry.Name;
				com.Serial = Entry.Serial;
				com.Sharh = Entry.Sharh;
				com.SubUnitZarib = Entry.SubUnitZarib;
				com.TolidCompanyId = Entry.TolidCompanyId;
				com.FastCode = Entry.FastCode;
				com.UnitKind = Entry.UnitKind;
				db.SubmitChanges();
				return Entry;
			}
		}
		/// <summary>
		/// Returns the next eight-character code in a subgroup. That is the highest existing code
		/// with the subgroup's four-character prefix plus one, or the prefix followed by 0001 for
		/// the first commodity.
		/// </summary>
		private static string GetLastCode(string ConnectionString, int ParentID)
		{
			DBDataContext db = new DBDataContext();
			CommoditySubGroup subGroup = new CommoditySubGroup();
			db.Connection.ConnectionString = ConnectionString;
			int lastNumber = 0, newNumber = 0;
			String code = "";

			// The subgroup's Code is the four-character prefix used both to find existing codes
			// and to build the first one.
			subGroup = db.CommoditySubGroups.Where(pr => pr.ID == ParentID).FirstOrDefault();
			try
			{
				// Matching codes are converted to int and the largest is taken. With no match, Max
				// has no value and throws, which sends control to the catch. Example: codes
				// "01030001" and "01030007" give 1030007, so newNumber is 1030008.
				lastNumber = db.Commodities.Where(mx => mx.Code.Substring(0, 4) == subGroup.Code.ToString()).Select(mx => Convert.ToInt32(mx.Code)).Max();
				newNumber = lastNumber + 1;
				code = newNumber.ToString();
				// This puts back the leading zeros lost by the integer conversion, so 1030008
				// becomes "01030008" and 30008 becomes "00030008".
				if (code.Length < 8) code = code.PadLeft(8, '0');
				return code;
			}
			catch
			{
				// Any other read failure, with commodities already in the subgroup, is passed on.
				if (db.Commodities.Count(mx => mx.Code.Substring(0, 4) == subGroup.Code.ToString()) != 0)
					throw;
				// Reached only when the subgroup has no commodities. The first code is the
				// subgroup code followed by 0001, so "0103" gives "01030001".
				return subGroup.Code.ToString() + "0001";
			}
		}

	}

}
