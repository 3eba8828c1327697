/*
 * Forwards the three ISoapUtility operations to one held
 * System.EnterpriseServices.Internal.ISoapUtility reference. The constructor stores the reference,
 * or the implicit conversion from a ClrObject supplies it. The conversion back to ClrObject, and
 * AsClrObject, both hand the held reference to ClrUtils.AsClrObject.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices.Internal
{
    using VallaRel;
	using VallaRel.Common;
    using VallaRel.Reflection;
    
	
	public class ISoapUtility : IClrObject 
    {
        private global::System.EnterpriseServices.Internal.ISoapUtility _ISoapUtility;

        public ISoapUtility(global::System.EnterpriseServices.Internal.ISoapUtility iSoapUtility)
        {
            _ISoapUtility = iSoapUtility;
        }

        /// <summary>
        /// Null maps to null. A non-null ClrObject whose unwrapped value is not an ISoapUtility
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator ISoapUtility(ClrObject rObject)
        {
            if (rObject != null)
                return new ISoapUtility(
                    (global::System.EnterpriseServices.Internal.ISoapUtility)ClrUtils.UnwrapObject(rObject));
            else
                return null;           
        }

        public static implicit operator ClrObject(ISoapUtility iSoapUtility)
        {
            if (iSoapUtility != null)
                return ClrUtils.AsClrObject(iSoapUtility._ISoapUtility);
            else
                return null; 
        }

        /// <summary>
        /// Gives code in the same assembly the typed interface directly, without casting the object
        /// that Unwrap returns.
        /// </summary>
        internal global::System.EnterpriseServices.Internal.ISoapUtility AsObject
        {
            get { return _ISoapUtility; }
        }
        
        [DispId(0x00000000)]
        public void GetServerPhysicalPath(string rootWebServer, string inBaseUrl, string inVirtualRoot, out string physicalPath)
        {
            _ISoapUtility.GetServerPhysicalPath(rootWebServer, inBaseUrl, inVirtualRoot, out physicalPath);
        }
        
        [DispId(0x00000001)]
        public void GetServerBinPath(string rootWebServer, string inBaseUrl, string inVirtualRoot, out string binPath)
        {
            _ISoapUtility.GetServerBinPath(rootWebServer, inBaseUrl, inVirtualRoot, out binPath);
        }
        
        /// <summary>
        /// Takes and returns nothing. It only forwards the call, so any exception from the wrapped
        /// object reaches the caller.
        /// </summary>
        [DispId(0x00000002)]
        public void Present()
        {
            _ISoapUtility.Present();
        }
        	
        [DispId(0x00000003)]
        public new VallaRel.Type GetType()
        {            
            return (Type)((object)_ISoapUtility).GetType();
        }
        
        [DispId(0x00000004)]
        public System.Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [DispId(0x00000005)]
        public object Unwrap()
        {
            return _ISoapUtility;
        }
        
        [DispId(0x00000006)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ISoapUtility);
        }
        
        [DispId(0x00000007)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ISoapUtility);
        }
	}
}
