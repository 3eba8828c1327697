/*
 * Exposes two static members of the framework Publish class as instance methods. It holds no
 * state, so any PublishHelper instance gives the same results for the same arguments.
 */
using System.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices.Internal
{
    using VallaRel;
	using VallaRel.Common;
    using VallaRel.Reflection;
    
	
	public class PublishHelper
    {
        [DispId(0x00000000)]
        public string GetClientPhysicalPath(bool CreateDir)
        {
            string retVal = global::System.EnterpriseServices.Internal.Publish.GetClientPhysicalPath(CreateDir);            
            return retVal;
        }
        
        [DispId(0x00000001)]
        public void ParseUrl(string FullUrl, out string BaseUrl, out string VirtualRoot)
        {
            global::System.EnterpriseServices.Internal.Publish.ParseUrl(FullUrl, out BaseUrl, out VirtualRoot);
        }
	}
}
