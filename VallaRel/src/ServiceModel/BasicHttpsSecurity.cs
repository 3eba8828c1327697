/*
 * Wraps a System.ServiceModel.BasicHttpsSecurity for the VallaRel interop layer and forwards its
 * Mode, Transport and Message settings and serialization checks through DispId-numbered members.
 * BasicHttpsBinding.Security hands out instances of this class through the implicit conversions
 * here. Those conversions map null to null and store the framework object by reference. Unlike the
 * binding wrapper, it keeps no cached ClrObject and does no generic-method dispatch, since all its
 * members forward directly.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel
{
    public class BasicHttpsSecurity : IClrObject
    {

        /// <summary>
        /// Every member forwards to this framework security object. If it is null, each forwarding
        /// member throws NullReferenceException.
        /// </summary>
        private System.ServiceModel.BasicHttpsSecurity _BasicHttpsSecurity;

        public BasicHttpsSecurity(System.ServiceModel.BasicHttpsSecurity basicHttpsSecurity)
        {
            _BasicHttpsSecurity = basicHttpsSecurity;
        }

        public BasicHttpsSecurity()
        {
            _BasicHttpsSecurity = new System.ServiceModel.BasicHttpsSecurity();
        }

        /// <summary>
        /// Each non-null conversion allocates a new wrapper, so two conversions of one security
        /// object give distinct wrappers over it.
        /// </summary>
        public static implicit operator BasicHttpsSecurity(System.ServiceModel.BasicHttpsSecurity basicHttpsSecurity)
        {
            if (basicHttpsSecurity != null)
            {
                return new BasicHttpsSecurity(basicHttpsSecurity);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.BasicHttpsSecurity(BasicHttpsSecurity basicHttpsSecurity)
        {
            if (basicHttpsSecurity != null)
            {
                return basicHttpsSecurity._BasicHttpsSecurity;
            }
            return null;
        }

        /// <summary>
        /// If the ClrObject holds some other reference type, the cast to BasicHttpsSecurity throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator BasicHttpsSecurity(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new BasicHttpsSecurity((System.ServiceModel.BasicHttpsSecurity)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(BasicHttpsSecurity basicHttpsSecurity)
        {
            if (basicHttpsSecurity != null)
            {
                return ClrUtils.AsClrObject(basicHttpsSecurity._BasicHttpsSecurity);
            }
            return null;
        }
        
        [DispId(0)]
        public System.ServiceModel.BasicHttpsSecurityMode Mode
        {
            get { return _BasicHttpsSecurity.Mode; }
            set { _BasicHttpsSecurity.Mode = value; }
        }
        
        [DispId(1)]
        public HttpTransportSecurity Transport
        {
            // Each read wraps the returned object anew through a cast to the HttpTransportSecurity
            // type, and the setter casts back before storing.
            get { return (HttpTransportSecurity)_BasicHttpsSecurity.Transport; }
            set { _BasicHttpsSecurity.Transport = (System.ServiceModel.HttpTransportSecurity)value; }
        }
        
        [DispId(2)]
        public BasicHttpMessageSecurity Message
        {
            get { return (BasicHttpMessageSecurity)_BasicHttpsSecurity.Message; }
            set { _BasicHttpsSecurity.Message = (System.ServiceModel.BasicHttpMessageSecurity)value; }
        }
        
        [DispId(3)]
        public bool ShouldSerializeMessage()
        {
            return _BasicHttpsSecurity.ShouldSerializeMessage();
        }
        
        [DispId(4)]
        public bool ShouldSerializeTransport()
        {
            return _BasicHttpsSecurity.ShouldSerializeTransport();
        }
        
        [DispId(5)]
        public override string ToString()
        {
            return _BasicHttpsSecurity.ToString();
        }
        
        /// <summary>
        /// The argument is unwrapped first, so the framework object's Equals decides the result.
        /// </summary>
        [DispId(6)]
        public override bool Equals(Object obj)
        {
            return _BasicHttpsSecurity.Equals(ClrUtils.UnwrapObject(obj));
        }        

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _BasicHttpsSecurity.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _BasicHttpsSecurity.GetHashCode();
        }
        
        /// <summary>
        /// This hides object.GetType, so only calls made through this class's type get the
        /// framework type. GetWrappedType returns the wrapper's own type.
        /// </summary>
        [DispId(9)]
        public Type GetType()
        {
            return _BasicHttpsSecurity.GetType();
        }        
        
        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(11)]
        public object Unwrap()
        {
            return _BasicHttpsSecurity;
        }
        
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BasicHttpsSecurity);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BasicHttpsSecurity);
        }
    }
}
