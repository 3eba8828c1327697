/*
 * Exposes the framework's static Site.CreateFromUrl as an instance method. The framework Site it
 * returns is wrapped through Site's implicit operator, so a null result stays null.
 */
namespace VallaRel.Security.Policy
{
    public class SiteHelper
    {
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public Site CreateFromUrl(string url)
        {
            System.Security.Policy.Site Retval_ = System.Security.Policy.Site.CreateFromUrl(url);
            return Retval_;
        }
    }
}
