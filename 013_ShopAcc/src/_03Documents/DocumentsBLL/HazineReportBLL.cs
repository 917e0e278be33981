using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Data.SqlClient;
using ShopAcc._02Definition.DefinitionBLL;

namespace ShopAcc._03Documents.DocumentsBLL
{
    /// <summary>
    /// This class has no members.
    /// </summary>
    public class HazineReportBLL
    {

    }
}
