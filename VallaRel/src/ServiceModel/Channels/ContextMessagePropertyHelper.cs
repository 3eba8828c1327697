/*
 * Exposes the static members of the framework ContextMessageProperty as instance members, so a
 * caller needs a helper instance to reach them. Each Try method follows one pattern: default the
 * out value, call the framework static with a local framework-typed out variable, then convert
 * that local to the VallaRel wrapper through ContextMessageProperty's implicit operator, which
 * keeps null as null. The framework's bool result is returned unchanged.
 */
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Channels
{
    public class ContextMessagePropertyHelper
    {
        [System.Runtime.InteropServices.DispId(0)]

        public string Name
        {
            // Read from the framework type on every access; the helper keeps no state of its own.
            get { return System.ServiceModel.Channels.ContextMessageProperty.Name; }
        }	

    
        [System.Runtime.InteropServices.DispId(1)]
        public bool TryCreateFromHttpCookieHeader(string httpCookieHeader, out VallaRel.ServiceModel.Channels.ContextMessageProperty context)
        {
            context = ClrUtils.GetDefault<VallaRel.ServiceModel.Channels.ContextMessageProperty>();
            System.ServiceModel.Channels.ContextMessageProperty outContext = ClrUtils.GetDefault<System.ServiceModel.Channels.ContextMessageProperty>();
            // The return value, not the out value, tells the caller whether the cookie header
            // yielded a context property.
            bool ret = System.ServiceModel.Channels.ContextMessageProperty.TryCreateFromHttpCookieHeader(httpCookieHeader, out outContext);
            context = (VallaRel.ServiceModel.Channels.ContextMessageProperty)outContext;
            return ret;
        }	

    
        [System.Runtime.InteropServices.DispId(2)]
        public bool TryGet(Message message, out VallaRel.ServiceModel.Channels.ContextMessageProperty contextMessageProperty)
        {
            contextMessageProperty = ClrUtils.GetDefault<VallaRel.ServiceModel.Channels.ContextMessageProperty>();
            System.ServiceModel.Channels.ContextMessageProperty outContextMessageProperty = ClrUtils.GetDefault<System.ServiceModel.Channels.ContextMessageProperty>();
            // Looks the property up through the message; the overload below does the same lookup
            // on a bare MessageProperties collection.
            bool ret = System.ServiceModel.Channels.ContextMessageProperty.TryGet(message, out outContextMessageProperty);
            contextMessageProperty = (VallaRel.ServiceModel.Channels.ContextMessageProperty)outContextMessageProperty;
            return ret;
        }	

    
        [System.Runtime.InteropServices.DispId(3)]
        public bool TryGet(MessageProperties properties, out VallaRel.ServiceModel.Channels.ContextMessageProperty contextMessageProperty)
        {
            contextMessageProperty = ClrUtils.GetDefault<VallaRel.ServiceModel.Channels.ContextMessageProperty>();
            System.ServiceModel.Channels.ContextMessageProperty outContextMessageProperty = ClrUtils.GetDefault<System.ServiceModel.Channels.ContextMessageProperty>();
            bool ret = System.ServiceModel.Channels.ContextMessageProperty.TryGet(properties, out outContextMessageProperty);
            contextMessageProperty = (VallaRel.ServiceModel.Channels.ContextMessageProperty)outContextMessageProperty;
            return ret;
        }	
    }
}
