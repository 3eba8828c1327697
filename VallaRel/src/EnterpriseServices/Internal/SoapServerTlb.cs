/*
 * Wraps a System.EnterpriseServices.Internal.SoapServerTlb instance and forwards its add and
 * delete type-library calls unchanged. One field is the only state, set by either constructor.
 * Conversions link the wrapper to both the framework class and ClrObject, and each maps null to
 * null. Equality, hashing and text defer to the wrapped instance. AsISoapServerTlb passes that
 * same instance to ClrUtils.Wrap so it can be used through the interface wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices.Internal
{
    using VallaRel;
	using VallaRel.Common;
    using VallaRel.Reflection;
    
	
	public class SoapServerTlb : IClrObject 
    {
        /// <summary>
        /// One of the two constructors sets it, and nothing in this class changes it afterward.
        /// </summary>
        private global::System.EnterpriseServices.Internal.SoapServerTlb _SoapServerTlb;

        public SoapServerTlb(global::System.EnterpriseServices.Internal.SoapServerTlb soapServerTlb)
        {
            _SoapServerTlb = soapServerTlb;
        }
        
        public SoapServerTlb()
        {
            _SoapServerTlb = new global::System.EnterpriseServices.Internal.SoapServerTlb();
        }
		
		/// <summary>
		/// Each non-null conversion builds a new wrapper around the given instance.
		/// </summary>
		public static implicit operator SoapServerTlb(global::System.EnterpriseServices.Internal.SoapServerTlb soapServerTlb) 
		{
            if (soapServerTlb != null)
                return new EnterpriseServices.Internal.SoapServerTlb(soapServerTlb);
            else
                return null;
		}
		
		public static implicit operator global::System.EnterpriseServices.Internal.SoapServerTlb(SoapServerTlb soapServerTlb) 
		{
            if (soapServerTlb != null)
                return soapServerTlb._SoapServerTlb;
            else
                return null;
		}

        /// <summary>
        /// Null gives null. Otherwise the unwrapped value must be a SoapServerTlb or the cast
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator SoapServerTlb(ClrObject rObject)
        {
            if (rObject != null)
                return new SoapServerTlb(
                    (global::System.EnterpriseServices.Internal.SoapServerTlb)ClrUtils.UnwrapObject(rObject));
            else
                return null;           
        }

        public static implicit operator ClrObject(SoapServerTlb soapServerTlb)
        {
            if (soapServerTlb != null)
                return ClrUtils.AsClrObject(soapServerTlb._SoapServerTlb);
            else
                return null; 
        }
        
        /// <summary>
        /// The parameter names differ from the ISoapServerTlb wrapper's (inBaseUrl, inVirtualRoot,
        /// strAssemblyName), but the positions match, and the arguments are forwarded by position.
        /// Both out strings are assigned by the wrapped call.
        /// </summary>
        [DispId(0x00000000)]
        public void AddServerTlb(string progId, string classId, string interfaceId, string srcTlbPath, string rootWebServer, string inBaseUrl, string inVirtualRoot, string clientActivated, string wellKnown, string discoFile, string operation, out string strAssemblyName, out string typeName)
        {
             _SoapServerTlb.AddServerTlb(progId, classId, interfaceId, srcTlbPath, rootWebServer, inBaseUrl, inVirtualRoot, clientActivated, wellKnown, discoFile, operation, out strAssemblyName, out typeName);
        }
        
        /// <summary>
        /// Takes assemblyName and typeName as inputs, the same names that AddServerTlb returns as
        /// outputs. It has no out values, so failures surface only as exceptions.
        /// </summary>
        [DispId(0x00000001)]
        public void DeleteServerTlb(string progId, string classId, string interfaceId, string srcTlbPath, string rootWebServer, string baseUrl, string virtualRoot, string operation, string assemblyName, string typeName)
        {
             _SoapServerTlb.DeleteServerTlb(progId, classId, interfaceId, srcTlbPath, rootWebServer, baseUrl, virtualRoot, operation, assemblyName, typeName);
            
        }
        	
        [DispId(0x00000002)]
        public override string ToString()
        {            
            return _SoapServerTlb.ToString();
        }
        
        /// <summary>
        /// The argument is passed through ClrUtils.UnwrapObject, then compared by the wrapped
        /// object's Equals.
        /// </summary>
        [DispId(0x00000003)]
        public override bool Equals(object obj)
        {            
            return _SoapServerTlb.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(0x00000004)]
        public bool Equals(ClrObject obj)
        {            
            return _SoapServerTlb.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(0x00000005)]
        public override int GetHashCode()
        {            
            return _SoapServerTlb.GetHashCode();
        }
        
        /// <summary>
        /// The wrapped instance, not this wrapper, is handed to ClrUtils.Wrap.
        /// </summary>
        [DispId(0x00000006)]
        public ISoapServerTlb AsISoapServerTlb()
        {
            return ClrUtils.Wrap<ISoapServerTlb>(_SoapServerTlb);
        }
        	
        /// <summary>
        /// Hides object.GetType for callers that use this wrapper type, reporting the framework
        /// class. A call through object still returns the wrapper's type.
        /// </summary>
        [DispId(0x00000007)]
        public new VallaRel.Type GetType()
        {            
            return (Type)_SoapServerTlb.GetType();
        }
        
        [DispId(0x00000008)]
        public System.Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [DispId(0x00000009)]
        public object Unwrap()
        {
            return _SoapServerTlb;
        }
        
        /// <summary>
        /// The pointer is for the wrapped framework object, not for this wrapper.
        /// </summary>
        [DispId(0x0000000A)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SoapServerTlb);
        }
        
        [DispId(0x0000000B)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SoapServerTlb);
        }
	}
}
