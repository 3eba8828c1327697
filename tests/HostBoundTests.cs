/*
 * Each test sets a value on a VallaRel wrapper and reads it back through the wrapper and through
 * the framework object it converts to. Every test runs after a trial license is validated on a
 * fresh app-data state.
 */
using System.Data;
using VallaRel;
using VallaRel.License;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Parts whose server or device this machine lacks (SQL Server, a sound device, WMI, MSMQ,
    /// COM+, the service control manager): each wrapper is made, converted both ways and asked
    /// what needs no server.
    /// </summary>
    public class HostBoundTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every test.
        /// </summary>
        public HostBoundTests()
        {
            TestSetup.FreshAppData();
            Assert.True(new ClrHost().ValidateLicense(ClrLicenseType.TryVersion, "DemoHost", "Demo Host"));
        }

        [Fact]
        public void SqlDataRecordHoldsAFieldDescribedBySqlMetaData()
        {
            var meta = new VallaRel.SqlServer.Server.SqlMetaData("Item", SqlDbType.NVarChar, 20);
            // The record's schema is one NVarChar(20) column named Item. The metadata wrapper is
            // cast to the framework type to fill the array.
            var record = new VallaRel.SqlServer.Server.SqlDataRecord(new VallaRel.SqlServer.Server.SqlMetaDataArray(new[] { (Microsoft.SqlServer.Server.SqlMetaData)meta }));
            record.SetString(0, "pen");
            Assert.Equal("pen", record.GetString(0));
            // GetSqlString returns a wrapper that casts back to SqlString, whose Value holds the
            // stored text.
            Assert.Equal("pen", ((System.Data.SqlTypes.SqlString)record.GetSqlString(0)).Value);
        }

        [Fact]
        public void SoundPlayerKeepsItsLocation()
        {
            var player = new VallaRel.Media.SoundPlayer("/tmp/ring.wav");
            Assert.Equal("/tmp/ring.wav", ((System.Media.SoundPlayer)player).SoundLocation);
            // Nothing has been loaded yet, so the load is not complete.
            Assert.False(player.IsLoadCompleted);
        }

        [Fact]
        public void ObjectQueryKeepsItsWql()
        {
            var query = new VallaRel.Management.ObjectQuery("select * from Win32_Process");
            Assert.Equal("select * from Win32_Process", ((System.Management.ObjectQuery)query).QueryString);
        }

        [Fact]
        public void MessageCarriesItsBodyAndLabel()
        {
            // The cast to object selects the constructor that takes a message body.
            var message = new VallaRel.Messaging.Message((object)"order 7");
            message.Label = "orders";
            Assert.Equal("orders", ((System.Messaging.Message)message).Label);
            Assert.Equal("order 7", message.Body);
        }

        [Fact]
        public void TransactionAttributeKeepsItsOption()
        {
            var attribute = new VallaRel.EnterpriseServices.TransactionAttribute(System.EnterpriseServices.TransactionOption.Required);
            Assert.Equal(System.EnterpriseServices.TransactionOption.Required, ((System.EnterpriseServices.TransactionAttribute)attribute).Value);
        }

        [Fact]
        public void ServiceBaseKeepsItsNameAndStopFlag()
        {
            var service = new VallaRel.ServiceProcess.ServiceBase();
            service.ServiceName = "jobs";
            // CanStop is set to false so the read-back shows a changed value rather than the
            // default.
            service.CanStop = false;
            Assert.Equal("jobs", ((System.ServiceProcess.ServiceBase)service).ServiceName);
            Assert.False(service.CanStop);
        }
    }
}
