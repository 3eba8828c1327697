/*
 * Exposes the current WCF web operation context as an instance property with a dispatch ID, so
 * callers must first create a helper.
 */
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Web
{
    public class WebOperationContextHelper
    {
        [DispId(0)] public WebOperationContext Current
        {
            get { return System.ServiceModel.Web.WebOperationContext.Current; }
        } 
    }
}
