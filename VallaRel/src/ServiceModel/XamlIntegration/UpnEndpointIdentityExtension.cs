/*
 * Wraps a framework UpnEndpointIdentityExtension so late-bound callers can set its UpnName and ask
 * it for its markup value. One inner instance, created here or adopted from the caller, receives
 * most member calls. Implicit conversions move between the wrapper, the framework type and
 * ClrObject, each returning null for null input. ProvideValue has two forms that differ only in
 * how the result is returned.
 */
using System;
using VallaRel.Common;
using VallaRel.Windows.Markup;
using VallaRel.Collections.Generic;
using System.ServiceModel;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.XamlIntegration
{
    public class UpnEndpointIdentityExtension : IClrObject
    {
        /// <summary>
        /// The only state; every forwarding member reads it, so all calls on one wrapper reach the
        /// same framework extension.
        /// </summary>
        private System.ServiceModel.XamlIntegration.UpnEndpointIdentityExtension _UpnEndpointIdentityExtension = null;

        /// <summary>
        /// Adopts the instance without a null check; a wrapper over null throws
        /// NullReferenceException on first use.
        /// </summary>
        public UpnEndpointIdentityExtension(System.ServiceModel.XamlIntegration.UpnEndpointIdentityExtension upnEndpointIdentityExtension)
        {
            _UpnEndpointIdentityExtension = upnEndpointIdentityExtension;
        }

        public UpnEndpointIdentityExtension()
        {
            _UpnEndpointIdentityExtension = new System.ServiceModel.XamlIntegration.UpnEndpointIdentityExtension();
        }

        public UpnEndpointIdentityExtension(UpnEndpointIdentity identity)
        {
            // The identity is cast to the framework UpnEndpointIdentity before the inner extension
            // is built around it.
            _UpnEndpointIdentityExtension = new System.ServiceModel.XamlIntegration.UpnEndpointIdentityExtension((System.ServiceModel.UpnEndpointIdentity)identity);
        }

        /// <summary>
        /// Pulls the framework extension out of the MarkupExtension with ClrUtils.UnWrap and chains
        /// to the adopting constructor rather than creating a new one.
        /// </summary>
        public UpnEndpointIdentityExtension(MarkupExtension markupextension) : this(ClrUtils.UnWrap<System.ServiceModel.XamlIntegration.UpnEndpointIdentityExtension>(markupextension))
        {
        }

        public static implicit operator UpnEndpointIdentityExtension(System.ServiceModel.XamlIntegration.UpnEndpointIdentityExtension upnEndpointIdentityExtension)
        {
            if (upnEndpointIdentityExtension != null)
                return new UpnEndpointIdentityExtension(upnEndpointIdentityExtension);
            return null;
        }

        public static implicit operator System.ServiceModel.XamlIntegration.UpnEndpointIdentityExtension(UpnEndpointIdentityExtension upnEndpointIdentityExtension)
        {
            if (upnEndpointIdentityExtension != null)
                return upnEndpointIdentityExtension._UpnEndpointIdentityExtension;
            return null;
        }

        public static implicit operator UpnEndpointIdentityExtension(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the unwrapped object is not a framework
            // UpnEndpointIdentityExtension.
            if (rObject != (ClrObject)null)
                return new UpnEndpointIdentityExtension((System.ServiceModel.XamlIntegration.UpnEndpointIdentityExtension)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(UpnEndpointIdentityExtension upnEndpointIdentityExtension)
        {
            if (upnEndpointIdentityExtension != null)
                return ClrUtils.AsClrObject(upnEndpointIdentityExtension._UpnEndpointIdentityExtension);
            return null;
        }

        /// <summary>
        /// Getter and setter both go straight to the inner extension; the wrapper keeps no copy, so
        /// a value set here is what later reads of the inner object see.
        /// </summary>
        [DispId(0)]
        public string UpnName
        {
            get
            {
                return _UpnEndpointIdentityExtension.UpnName;
            }
            set
            {
                _UpnEndpointIdentityExtension.UpnName = value;
            }
        }

        [DispId(1)]
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // Calls ProvideValue on the inner extension as a framework MarkupExtension, passing
            // the service provider pulled out by ClrUtils.UnWrap, and returns the raw result as
            // object.
            return ((System.Windows.Markup.MarkupExtension)_UpnEndpointIdentityExtension).ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
        }

        [DispId(2)]
        public ClrObject ProvideValue_(IServiceProvider serviceProvider)
        {
            // Same call as ProvideValue, but the result goes through ClrUtils.AsClrObject for
            // callers that need a ClrObject.
            return ClrUtils.AsClrObject(((System.Windows.Markup.MarkupExtension)_UpnEndpointIdentityExtension).ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)));
        }

        [DispId(3)]
        public override string ToString()
        {
            return _UpnEndpointIdentityExtension.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject and is compared by the inner
            // object's Equals; GetHashCode forwards too, so both follow the inner instance.
            return _UpnEndpointIdentityExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _UpnEndpointIdentityExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _UpnEndpointIdentityExtension.GetHashCode();
        }

        [DispId(7)]
        public MarkupExtension AsMarkupExtension()
        {
            return ClrUtils.Wrap<MarkupExtension>(_UpnEndpointIdentityExtension);
        }

        [DispId(8)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the inner type, while GetWrappedType below uses
            // object.GetType and reports the wrapper's own type.
            return _UpnEndpointIdentityExtension.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _UpnEndpointIdentityExtension;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UpnEndpointIdentityExtension);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UpnEndpointIdentityExtension);
        }
    }
}
