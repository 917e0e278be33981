/*
 * Reads, adds and edits scale records through a web service whose address comes from the first
 * ScalesModel entry for the given connection string. Get fetches and deserializes a list, Send
 * posts a list, and Edit posts one record, both as UTF-8 JSON. Each call looks the address up
 * again, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Http;
using Newtonsoft.Json;

namespace PrineRo.Models.CasScale
{
	public class TAKIN_Scales
	{
		public int Id { get; set; }
		public string name { get; set; }
		public string ipAddress { get; set; }
		public int txPort { get; set; }
		public int rxPort { get; set; }
		public string scaleModel { get; set; }
		public int code { get; set; }
		public string scaleBrand { get; set; }
		public string scaleType { get; set; }
		/// <summary>
		/// Returns an empty list when the response is null or the trimmed text fails to
		/// deserialize. An empty ScalesModel list is not caught here, so its exception reaches the
		/// caller.
		/// </summary>
		public static List<TAKIN_Scales> Get(string ConnectionString)
		{
			var ScalesSystemIP = new List<ScalesModel>();
			ScalesSystemIP = ScalesModel.GetList(ConnectionString, 0);

			List<TAKIN_Scales> LstScales = new List<TAKIN_Scales>();
			string ControllerAddress = "Scale/GetScales";
			int SysID = 100;
			//Get
			HttpResponseMessage response = ScalesApi.GetFromWebService(ScalesSystemIP[0].SystemIPAddress, ControllerAddress, SysID);
			if (response != null)
			{
				var responseContent = response.Content;
				string ReadResult = responseContent.ReadAsStringAsync().Result;
				// Drops the first 8 and last 35 characters before parsing; a 100-character body
				// keeps characters 8 to 64, 57 in all. A body shorter than 43 characters makes
				// Substring throw outside the try.
				string StringfyResult = ReadResult.Substring(8, ReadResult.Length - 43);
				try
				{
					LstScales = JsonConvert.DeserializeObject<List<TAKIN_Scales>>(StringfyResult);
				}
				catch
				{
				}
			}

			return LstScales;
		}

		/// <summary>
		/// Any failure, including an empty ScalesModel list or a non-success status, ends in the
		/// empty catch and returns false.
		/// </summary>
		public static bool Send(string ConnectionString, List<TAKIN_Scales> model)
		{
			try
			{
				var ScalesSystemIP = new List<ScalesModel>();
				ScalesSystemIP = ScalesModel.GetList(ConnectionString, 0);

				int SysID = 100;
				string controllerName = "Scale/AddScales";
				HttpContent data = null;
				string stringfyData = "";
				stringfyData = JsonConvert.SerializeObject(model);
				data = new StringContent(stringfyData, Encoding.UTF8, "application/json");
				if (data != null)
				{
					HttpResponseMessage response = ScalesApi.PostToWebServiceSync(ScalesSystemIP[0].SystemIPAddress, controllerName, SysID, data);
					var PostedStatus = response.Content;
					var PostedString = PostedStatus.ReadAsStringAsync().Result;

					if (response.IsSuccessStatusCode)
					{
						return true;
					}
					else
					{
						// The response text becomes the exception message, but the catch below
						// discards it, so callers see only false.
						throw new Exception(PostedString.ToString());
					}
				}
			}
			catch
			{
			}

			return false;
		}

		/// <summary>
		/// Follows the same flow as Send for a single record, posted to a different controller
		/// path.
		/// </summary>
		public static bool Edit(string ConnectionString, TAKIN_Scales model)
		{
			try
			{
				var ScalesSystemIP = new List<ScalesModel>();
				ScalesSystemIP = ScalesModel.GetList(ConnectionString, 0);

				int SysID = 100;
				string controllerName = "Scale/EditScale";
				HttpContent data = null;
				string stringfyData = "";
				stringfyData = JsonConvert.SerializeObject(model);
				data = new StringContent(stringfyData, Encoding.UTF8, "application/json");
				if (data != null)
				{
					HttpResponseMessage response = ScalesApi.PostToWebServiceSync(ScalesSystemIP[0].SystemIPAddress, controllerName, SysID, data);
					var PostedStatus = response.Content;
					var PostedString = PostedStatus.ReadAsStringAsync().Result;

					if (response.IsSuccessStatusCode)
					{
						return true;
					}
					else
					{
						throw new Exception(PostedString.ToString());
					}
				}
			}
			catch
			{
			}

			return false;
		}
	}
}
