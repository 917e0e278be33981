/*
 * Creates two new databases and checks that seeded account 23 belongs to KolID 3, then runs
 * UpdateDataBase.UpdateDB again on one of them. The repeated update must leave TaxInfo empty but
 * still usable and keep the seeded account unchanged.
 */
using System.Data.SqlClient;
using ShopAcc._01System.SystemBLL;
using ShopAcc._02Definition.DefinitionBLL;
using Xunit;

namespace ShopAcc.Tests.Start
{
    public class UpdateDataBaseTests
    {
        [Fact]
        public void NewDatabaseIsCreatedAndUpdatedAndASecondUpdateChangesNothing()
        {
            string cs = ShopDb.New(), other = ShopDb.New();
            Assert.Equal(3, AccountMoeinBLL.Retrieve(cs, 23).KolID);
            UpdateDataBase.UpdateDB(other); // tables and columns that exist fail quietly
            using (var c = new SqlConnection(other))
            {
                c.Open();
                Assert.Equal(0, (int)new SqlCommand("SELECT COUNT(*) FROM TaxInfo", c).ExecuteScalar());
                // MemoryId and TokenPass must still accept a row after the repeated update.
                new SqlCommand("INSERT INTO TaxInfo (MemoryId, TokenPass) VALUES (@m, @p)", c) { Parameters = { new SqlParameter("@m", "A1"), new SqlParameter("@p", "1234") } }.ExecuteNonQuery();
                Assert.Equal("A1", (string)new SqlCommand("SELECT MemoryId FROM TaxInfo", c).ExecuteScalar());
            }
            Assert.Equal(3, AccountMoeinBLL.Retrieve(other, 23).KolID);
        }
    }
}
