/*
 * Tests for the data wrappers. They cover a DataSet with a relation and a filtered view that is
 * written to XML with its schema and read back, SqlConnectionStringBuilder keywords, and provider
 * connections that are used without a server. They also set a LINQ mapped member through a wrapped
 * entity. The constructor runs before every test and fails it if the trial license check is
 * refused. Each test converts a wrapper to its framework object to check that both report the same
 * state.
 */
using System.IO;
using VallaRel;
using VallaRel.Data;
using VallaRel.Data.Common;
using VallaRel.Data.Odbc;
using VallaRel.Data.OracleClient;
using VallaRel.Data.SqlClient;
using VallaRel.License;
using Xunit;

namespace Tests
{
    public class DataTests
    {
        public DataTests()
        {
            TestSetup.FreshAppData();
            Assert.True(new ClrHost().ValidateLicense(ClrLicenseType.TryVersion, "DemoHost", "Demo Host"));
        }

        [Fact]
        public void DataSetWithARelationAndAViewFilterGoesToXmlAndBack()
        {
            var shop = new DataSet("Shop");
            DataTable customers = shop.Tables.Add("Customers");
            DataColumn id = customers.Columns.Add("Id", typeof(int));
            customers.Columns.Add("Name", typeof(string));
            DataTable orders = shop.Tables.Add("Orders");
            DataColumn customerId = orders.Columns.Add("CustomerId", typeof(int));
            orders.Columns.Add("Amount", typeof(decimal));
            // Customers.Id is the parent and Orders.CustomerId the child, so customer 1 has two
            // orders (10 and 25).
            shop.Relations.Add("CustomerOrders", id, customerId);
            customers.Rows.Add(new object[] { 1, "Ada" });
            customers.Rows.Add(new object[] { 2, "Bob" });
            orders.Rows.Add(new object[] { 1, 10m });
            orders.Rows.Add(new object[] { 1, 25m });
            orders.Rows.Add(new object[] { 2, 5m });

            Assert.Equal(2, customers.Rows[0].GetChildRows("CustomerOrders").Length);
            // Only the amounts 10 and 25 exceed 8, so the view has 2 rows.
            var big = new DataView(orders) { RowFilter = "Amount > 8" };
            Assert.Equal(2, big.Count);

            string file = Path.Combine(Path.GetTempPath(), "shop-" + System.Guid.NewGuid().ToString("N") + ".xml");
            // With WriteSchema the schema is embedded, so ReadXml reports ReadSchema and restores
            // the table names, column types and the relation.
            shop.WriteXml(file, System.Data.XmlWriteMode.WriteSchema);
            var back = new DataSet();
            Assert.Equal(System.Data.XmlReadMode.ReadSchema, back.ReadXml(file));
            File.Delete(file);

            Assert.Equal("Shop", back.DataSetName);
            Assert.Equal(1, back.Relations.Count);
            Assert.Equal(3, back.Tables["Orders"].Rows.Count);
            // Bob was the second customer added, so he is row 1.
            Assert.Equal("Bob", back.Tables["Customers"].Rows[1]["Name"]);
            System.Data.DataSet framework = back;
            Assert.Equal(2, framework.Tables["Customers"].Rows[0].GetChildRows("CustomerOrders").Length);
        }

        [Fact]
        public void SqlConnectionStringBuilderReadsAndWritesTheKeywords()
        {
            var builder = new SqlConnectionStringBuilder("Data Source=127.0.0.1;Initial Catalog=Shop");
            // Setting IntegratedSecurity adds the "Integrated Security" keyword checked below.
            builder.IntegratedSecurity = true;
            builder.ConnectTimeout = 3;
            Assert.Equal("127.0.0.1", builder.DataSource);
            Assert.Equal("Shop", builder.InitialCatalog);
            Assert.True(builder.ContainsKey("Integrated Security"));
            System.Data.SqlClient.SqlConnectionStringBuilder framework = builder;
            Assert.Equal(3, framework.ConnectTimeout);
            // The builder converts to the framework builder it forwards to, so both give the same
            // connection string.
            Assert.Equal(framework.ConnectionString, builder.ConnectionString);
        }

        /// <summary>
        /// No database server runs here: each provider's connection is built through its wrapper,
        /// handed on as the DbConnection wrapper and back, and its members that need no server
        /// are read; a parameterized command is made on the SQL Server one. Mono has no OLE DB
        /// (its OleDbConnection throws NotImplementedException), so that wrapper is left out here.
        /// </summary>
        [Fact]
        public void ProviderConnectionsAreCreatedConvertedAndForwardedWithoutAServer()
        {
            // The connection is never opened, so it stays Closed and Database comes straight from
            // Initial Catalog.
            var sql = new SqlConnection("Data Source=127.0.0.1;Initial Catalog=Shop;Integrated Security=true");
            Assert.Equal("Shop", sql.Database);
            Assert.Equal(System.Data.ConnectionState.Closed, sql.State);
            SqlCommand command = sql.CreateCommand();
            command.CommandText = "SELECT Name FROM Customers WHERE Id = @id";
            command.Parameters.AddWithValue("@id", 1);
            System.Data.SqlClient.SqlCommand frameworkCommand = command;
            Assert.Equal(1, frameworkCommand.Parameters["@id"].Value);
            // The command is created by this connection, so it refers to that same framework
            // object.
            Assert.Same((System.Data.SqlClient.SqlConnection)sql, frameworkCommand.Connection);

            DbConnection common = sql.AsDbConnection();
            Assert.Same((System.Data.SqlClient.SqlConnection)sql, (System.Data.Common.DbConnection)common);
            // Wrapping the DbConnection again gives a SqlConnection wrapper over the same object.
            Assert.Equal("Shop", new SqlConnection(common).Database);

            var oracle = new OracleConnection("Data Source=shop;User ID=ada");
            Assert.Equal("Data Source=shop;User ID=ada", new OracleConnection(oracle.AsDbConnection()).ConnectionString);

            var odbc = new OdbcConnection("DSN=shop");
            Assert.Equal(System.Data.ConnectionState.Closed, odbc.State);
            Assert.Equal("DSN=shop", new OdbcConnection(odbc.AsDbConnection()).ConnectionString);
        }

        /// <summary>
        /// The Table attribute and the primary-key Column give Id as the only mapped member, which
        /// is DataMembers[0] below.
        /// </summary>
        [System.Data.Linq.Mapping.Table]
        public class Row { [System.Data.Linq.Mapping.Column(IsPrimaryKey = true)] public int Id; }

        [Fact]
        public void MappedMemberIsSetOnAWrappedEntity()
        {
            var model = new System.Data.Linq.Mapping.AttributeMappingSource().GetModel(typeof(System.Data.Linq.DataContext));
            var accessor = new VallaRel.Data.Linq.Mapping.MetaAccessor(model.GetMetaType(typeof(Row)).DataMembers[0].MemberAccessor);
            var row = new Row();
            object entity = new ClrObject(row);
            // The entity is passed as a ClrObject wrapper, and the accessor sets Id on the wrapped
            // Row, which shows on the original.
            accessor.SetBoxedValue(ref entity, 7);
            Assert.Equal(7, row.Id);
        }
    }
}
