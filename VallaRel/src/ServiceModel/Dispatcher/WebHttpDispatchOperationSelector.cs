/*
 * Wraps a framework WebHttpDispatchOperationSelector in the same IClrObject pattern. A wrapper
 * either adopts an existing selector or builds one for a ServiceEndpoint. The implicit conversions
 * map between the wrapper, the framework selector and ClrObject, with null mapping to null. The
 * two working methods forward to the inner selector and convert VallaRel arguments and results to
 * and from framework types on the way.
 */
using System;
using VallaRel.Common;
using System.Security;
using VallaRel.Runtime;
using System.ComponentModel;
using VallaRel.Collections;
using System.ServiceModel.Web;
using VallaRel.Reflection;
using VallaRel.ServiceModel;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.ServiceModel.Dispatcher
{
    public class WebHttpDispatchOperationSelector : IClrObject
    {
        private System.ServiceModel.Dispatcher.WebHttpDispatchOperationSelector _WebHttpDispatchOperationSelector;

        public WebHttpDispatchOperationSelector(System.ServiceModel.Dispatcher.WebHttpDispatchOperationSelector webHttpDispatchOperationSelector)
        {
            _WebHttpDispatchOperationSelector = webHttpDispatchOperationSelector;
        }

        public WebHttpDispatchOperationSelector(ServiceEndpoint endpoint)
        {
            // The wrapper endpoint is converted to the framework ServiceEndpoint before the inner
            // selector is built from it.
            _WebHttpDispatchOperationSelector = new System.ServiceModel.Dispatcher.WebHttpDispatchOperationSelector((System.ServiceModel.Description.ServiceEndpoint)endpoint);
        }

        public static implicit operator WebHttpDispatchOperationSelector(System.ServiceModel.Dispatcher.WebHttpDispatchOperationSelector webHttpDispatchOperationSelector)
        {
            if ((object)webHttpDispatchOperationSelector != null)
            {
                return new WebHttpDispatchOperationSelector(webHttpDispatchOperationSelector);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Dispatcher.WebHttpDispatchOperationSelector(WebHttpDispatchOperationSelector webHttpDispatchOperationSelector)
        {
            if (webHttpDispatchOperationSelector != null)
            {
                return webHttpDispatchOperationSelector._WebHttpDispatchOperationSelector;
            }
            return null;
        }

        public static implicit operator WebHttpDispatchOperationSelector(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                // The unwrapped object must be a framework selector, because the explicit cast
                // throws InvalidCastException for anything else.
                return new WebHttpDispatchOperationSelector((System.ServiceModel.Dispatcher.WebHttpDispatchOperationSelector)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(WebHttpDispatchOperationSelector webHttpDispatchOperationSelector)
        {
            if (webHttpDispatchOperationSelector != null)
            {
                return ClrUtils.AsClrObject(webHttpDispatchOperationSelector._WebHttpDispatchOperationSelector);
            }
            return null;
        }

        [DispId(0)]
        public UriTemplate GetUriTemplate(string operationName)
        {
            // The operation name is passed on unchanged, and the framework UriTemplate result is
            // cast to the wrapper UriTemplate type.
            return (UriTemplate)_WebHttpDispatchOperationSelector.GetUriTemplate(operationName);
        }

        [DispId(1)]
        public string SelectOperation(ref VallaRel.ServiceModel.Channels.Message message)
        {
            // The framework method takes its message by ref in the framework type, so the caller's
            // wrapper message is first converted into this local.
            System.ServiceModel.Channels.Message message2 = (System.ServiceModel.Channels.Message)message;
            // The inner selector can replace the message through the ref parameter while it
            // chooses the operation name returned here.
            string result = _WebHttpDispatchOperationSelector.SelectOperation(ref message2);
            // Copying the local back into the caller's variable makes any replacement visible to
            // the caller; without this step the caller would keep the message it passed in.
            message = (VallaRel.ServiceModel.Channels.Message)message2;
            return result;
        }

        [DispId(2)]
        public override string ToString()
        {
            return ((object)_WebHttpDispatchOperationSelector).ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparison, so a wrapper and its framework selector
            // are compared by the same inner object.
            return ((object)_WebHttpDispatchOperationSelector).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_WebHttpDispatchOperationSelector).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return ((object)_WebHttpDispatchOperationSelector).GetHashCode();
        }

        [DispId(6)]
        public IDispatchOperationSelector AsIDispatchOperationSelector()
        {
            // Re-wraps the same inner selector under the IDispatchOperationSelector wrapper type.
            return ClrUtils.Wrap<IDispatchOperationSelector>(_WebHttpDispatchOperationSelector);
        }

        [DispId(7)]
        public Type GetType()
        {
            // Reports the inner selector's runtime type, while GetWrappedType reports this wrapper
            // class's type.
            return (Type)((object)_WebHttpDispatchOperationSelector).GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            // Returns the inner selector itself, which reverses the adopting constructor.
            return _WebHttpDispatchOperationSelector;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WebHttpDispatchOperationSelector);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WebHttpDispatchOperationSelector);
        }
    }
}
