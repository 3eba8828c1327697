/*
 * Wraps the framework SoapUtility so COM and ClrObject callers can look up a SOAP virtual root's
 * physical and bin directories and can call Present. The path lookups forward their three
 * identifying strings unchanged and return the framework's answer through an out string. The
 * single private instance is set at construction, and the conversions preserve null.
 * AsISoapUtility exposes the same instance through the library ISoapUtility wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.EnterpriseServices;
using VallaRel.Common;

namespace VallaRel.EnterpriseServices.Internal
{
    public class SoapUtility : IClrObject
    {
        private System.EnterpriseServices.Internal.SoapUtility _SoapUtility;
        
        /// <summary>
        /// Keeps the given instance without copying it. With a null instance, the forwarding
        /// methods throw NullReferenceException.
        /// </summary>
        public SoapUtility
        (
            System.EnterpriseServices.Internal.SoapUtility soapUtility
        )
        {
            _SoapUtility = soapUtility;
        }

        public SoapUtility()
        {
            _SoapUtility = new System.EnterpriseServices.Internal.SoapUtility();
        }
        
        public static implicit operator SoapUtility
        (
            System.EnterpriseServices.Internal.SoapUtility soapUtility
        )
        {
            return soapUtility != null ? new SoapUtility(soapUtility) : null;
        }
        
        public static implicit operator System.EnterpriseServices.Internal.SoapUtility
        (
            SoapUtility soapUtility
        )
        {
            return soapUtility != null ? soapUtility._SoapUtility : null;
        }
        
        /// <summary>
        /// The cast after ClrUtils.UnwrapObject throws InvalidCastException if the unwrapped object
        /// is not a framework SoapUtility.
        /// </summary>
        public static implicit operator SoapUtility
        (
            ClrObject rObject
        )
        {
            return 
                rObject != null ?
                    new SoapUtility((System.EnterpriseServices.Internal.SoapUtility)ClrUtils.UnwrapObject(rObject)) :
                    null;
        }
        
        public static implicit operator ClrObject
        (
            SoapUtility soapUtility
        )
        {
            return
                soapUtility != null ?
                    ClrUtils.AsClrObject(soapUtility._SoapUtility) :
                    null;
        }

        /// <summary>
        /// rootWebServer, inBaseUrl and inVirtualRoot identify the virtual root in the same way as
        /// SoapServerVRoot's methods do. The framework writes the directory it finds to
        /// physicalPath.
        /// </summary>
        [DispId(0)]
        public void GetServerPhysicalPath
        (
            string rootWebServer,
            string inBaseUrl,
            string inVirtualRoot,
            out string physicalPath
        )
        {
            _SoapUtility.GetServerPhysicalPath(rootWebServer, inBaseUrl, inVirtualRoot, out physicalPath);
        }

        /// <summary>
        /// Takes the same three strings, but yields the virtual root's bin directory instead of its
        /// physical path.
        /// </summary>
        [DispId(1)]
        public void GetServerBinPath
        (
            string rootWebServer,
            string inBaseUrl,
            string inVirtualRoot,
            out string binPath
        )
        {
            _SoapUtility.GetServerBinPath(rootWebServer, inBaseUrl, inVirtualRoot, out binPath);
        }

        /// <summary>
        /// Forwards straight to the framework Present call, which takes no arguments and returns
        /// nothing. Any exception it raises reaches the caller unchanged.
        /// </summary>
        [DispId(2)]
        public void Present()
        {
            _SoapUtility.Present();
        }
        
        [DispId(3)]
        public override string ToString()
        {
            return _SoapUtility.ToString();
        }
        
        /// <summary>
        /// Equality is decided by the wrapped SoapUtility against whatever UnwrapObject yields for
        /// obj.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _SoapUtility.Equals(obj.UnwrapObject());
        }
        
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _SoapUtility.Equals(obj.UnwrapObject());
        }
        
        [DispId(6)]
        public override int GetHashCode()
        {
            return _SoapUtility.GetHashCode();
        }

        [DispId(7)]
        public ISoapUtility AsISoapUtility()
        {
            return _SoapUtility.Wrap<ISoapUtility>();
        }
        
        /// <summary>
        /// GetType reports the framework object's type, while GetWrappedType reports this wrapper's
        /// type from base.GetType.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return (Type)_SoapUtility.GetType();
        }
        
        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [DispId(10)]
        public object Unwrap()
        {
            return _SoapUtility;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return _SoapUtility.AsPointer();
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return _SoapUtility.AsClrObject();
        }
    }    
}
