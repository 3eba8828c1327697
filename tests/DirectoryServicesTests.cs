using VallaRel;
using VallaRel.DirectoryServices;
using Xunit;
using SDS = System.DirectoryServices;

namespace Tests
{
    // Binding, reading entries and searching need an LDAP server; none runs here, so these tests
    // stop at what the wrappers forward before a connection is made.
    public class DirectoryServicesTests
    {
        [Fact]
        public void SearcherIsSetUpOnAnEntryWithoutAServer()
        {
            var entry = new DirectoryEntry("LDAP://127.0.0.1/dc=example,dc=com", "reader", "secret");
            Assert.Equal("LDAP://127.0.0.1/dc=example,dc=com", entry.Path);
            SDS.DirectoryEntry framework = entry;
            Assert.Equal("reader", framework.Username);

            var searcher = new DirectorySearcher(entry, "(objectClass=person)", new StringArray(new[] { "cn" }), SDS.SearchScope.OneLevel);
            searcher.PropertiesToLoad.Add("mail");
            searcher.PageSize = 50;
            SDS.DirectorySearcher real = searcher;
            Assert.Same(framework, real.SearchRoot);
            Assert.Equal("(objectClass=person)", searcher.Filter);
            Assert.Equal(SDS.SearchScope.OneLevel, searcher.SearchScope);
            Assert.Equal(new[] { "cn", "mail" }, new[] { real.PropertiesToLoad[0], real.PropertiesToLoad[1] });
            Assert.Equal(50, real.PageSize);
            Assert.Equal(entry.Path, searcher.SearchRoot.Path);
            // The search itself goes to the server, which is not there.
            Assert.ThrowsAny<System.Exception>(() => searcher.FindOne());
        }
    }
}
