/*
 * Wraps a WCF WebHttpSecurity so its mode and transport settings can be read and written through
 * dispatch-numbered members. The wrapper holds one security object and forwards each member to it.
 * Implicit operators convert to and from the raw object and a ClrObject, turning null into null. A
 * wrapper built from a held security object writes through to that same object.
 */
using System;
using System.Runtime.InteropServices;
using clr = System.ServiceModel;

using VallaRel.Common;

namespace VallaRel.ServiceModel
{
    public class WebHttpSecurity : IClrObject
    {
        /// <summary>
        /// Held by reference, not copied, so setters on this wrapper change the object that any
        /// other holder of it sees.
        /// </summary>
        clr.WebHttpSecurity _WebHttpSecurity;

        public WebHttpSecurity(clr.WebHttpSecurity webHttpSecurity)
        {
            _WebHttpSecurity = webHttpSecurity;
        }

        public WebHttpSecurity()
        {
            _WebHttpSecurity = new clr.WebHttpSecurity();
        }

        public static implicit operator WebHttpSecurity(clr.WebHttpSecurity webHttpSecurity)
        {
            return webHttpSecurity == null ? null : new WebHttpSecurity(webHttpSecurity);
        }

        public static implicit operator clr.WebHttpSecurity(WebHttpSecurity webHttpSecurity)
        {
            return webHttpSecurity == null ? null : webHttpSecurity._WebHttpSecurity;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not a WebHttpSecurity.
        /// </summary>
        public static implicit operator WebHttpSecurity(ClrObject rObject)
        {
            return rObject == null ? null : new WebHttpSecurity((clr.WebHttpSecurity)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(WebHttpSecurity webHttpSecurity)
        {
            return webHttpSecurity == null ? null : webHttpSecurity._WebHttpSecurity.AsClrObject();
        }

        [DispId(0)]
        public clr.WebHttpSecurityMode Mode
        {
            get => _WebHttpSecurity.Mode;
            set => _WebHttpSecurity.Mode = value;
        }

        [DispId(1)]
        public HttpTransportSecurity Transport
        {
            // The getter casts the raw transport settings to HttpTransportSecurity and the setter
            // relies on a conversion the other way, so both depend on operators defined on that
            // type.
            get => (HttpTransportSecurity)_WebHttpSecurity.Transport;
            set => _WebHttpSecurity.Transport = value;
        }

        [DispId(2)]
        public bool ShouldSerializeMode()
            => _WebHttpSecurity.ShouldSerializeMode();

        [DispId(3)]
        public bool ShouldSerializeTransport()
            => _WebHttpSecurity.ShouldSerializeTransport();

        [DispId(4)]
        public override string ToString()
            => _WebHttpSecurity.ToString();

    
        [DispId(5)]
        public override bool Equals(object obj)
            => _WebHttpSecurity.Equals(obj.UnwrapObject());
        
        [DispId(6)]
        public bool Equals(ClrObject obj)
            => _WebHttpSecurity.Equals(obj.UnwrapObject());

        [DispId(7)]
        public override int GetHashCode()
            => _WebHttpSecurity.GetHashCode();


        [DispId(8)]
        public Type GetType()
            => _WebHttpSecurity.GetType();

        [DispId(9)]
        public Type GetWrappedType()
            => base.GetType();

        [DispId(10)]
        public object Unwrap()
            => _WebHttpSecurity;

        [DispId(11)]
        public IntPtr AsPointer()
            => _WebHttpSecurity.AsPointer();

        [DispId(12)]
        public ClrObject AsClrObject()
            => _WebHttpSecurity.AsClrObject();
    }
}
