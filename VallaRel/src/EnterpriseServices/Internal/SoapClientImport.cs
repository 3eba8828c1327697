/*
 * Wraps a System.EnterpriseServices.Internal.SoapClientImport instance, which this class can
 * create itself or receive from the caller. It forwards ProcessClientTlbEx with the same six
 * arguments that the ISoapClientImport wrapper takes. AsISoapClientImport passes the held instance
 * to ClrUtils.Wrap to get that interface wrapper. Implicit conversions reach both the framework
 * class and ClrObject, and equality, hashing and text all come from the wrapped instance.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices.Internal
{
    using VallaRel;
	using VallaRel.Common;
    using VallaRel.Reflection;
    
	
	public class SoapClientImport : IClrObject 
    {
        private global::System.EnterpriseServices.Internal.SoapClientImport _SoapClientImport;

        public SoapClientImport(global::System.EnterpriseServices.Internal.SoapClientImport soapClientImport)
        {
            _SoapClientImport = soapClientImport;
        }
        
        /// <summary>
        /// A new framework instance is created per wrapper, so wrappers made this way share no
        /// state.
        /// </summary>
        public SoapClientImport()
        {
            _SoapClientImport = new global::System.EnterpriseServices.Internal.SoapClientImport();
        }
		
		/// <summary>
		/// Null stays null. Any other value gets a new wrapper on each conversion.
		/// </summary>
		public static implicit operator SoapClientImport(global::System.EnterpriseServices.Internal.SoapClientImport soapClientImport) 
		{
            if (soapClientImport != null)
                return new EnterpriseServices.Internal.SoapClientImport(soapClientImport);
            else
                return null;
		}
		
		public static implicit operator global::System.EnterpriseServices.Internal.SoapClientImport(SoapClientImport soapClientImport) 
		{
            if (soapClientImport != null)
                return soapClientImport._SoapClientImport;
            else
                return null;
		}

        public static implicit operator SoapClientImport(ClrObject rObject)
        {
            if (rObject != null)
                return new SoapClientImport(
                    (global::System.EnterpriseServices.Internal.SoapClientImport)ClrUtils.UnwrapObject(rObject));
            else
                return null;           
        }

        public static implicit operator ClrObject(SoapClientImport soapClientImport)
        {
            if (soapClientImport != null)
                return ClrUtils.AsClrObject(soapClientImport._SoapClientImport);
            else
                return null; 
        }
        
        /// <summary>
        /// The six strings are passed in order. The method returns nothing, so failures can only
        /// come back as exceptions from the wrapped call.
        /// </summary>
        [DispId(0x00000000)]
        public void ProcessClientTlbEx(string progId, string virtualRoot, string baseUrl, string authentication, string assemblyName, string typeName)
        {
            _SoapClientImport.ProcessClientTlbEx(progId, virtualRoot, baseUrl, authentication, assemblyName, typeName);
            
        }
        	
        [DispId(0x00000001)]
        public override string ToString()
        {            
            return _SoapClientImport.ToString();
        }
        
        /// <summary>
        /// The argument is unwrapped through ClrUtils.UnwrapObject before the wrapped object's
        /// Equals sees it.
        /// </summary>
        [DispId(0x00000002)]
        public override bool Equals(object obj)
        {            
            return _SoapClientImport.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(0x00000003)]
        public bool Equals(ClrObject obj)
        {            
            return _SoapClientImport.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Hashing comes from the wrapped instance, consistent with Equals also deferring to it.
        /// </summary>
        [DispId(0x00000004)]
        public override int GetHashCode()
        {            
            return _SoapClientImport.GetHashCode();
        }
        
        /// <summary>
        /// The held instance, not this wrapper, is what ClrUtils.Wrap receives to build the
        /// ISoapClientImport wrapper.
        /// </summary>
        [DispId(0x00000005)]
        public ISoapClientImport AsISoapClientImport()
        {
            return ClrUtils.Wrap<ISoapClientImport>(_SoapClientImport);
        }
        	
        [DispId(0x00000006)]
        public new VallaRel.Type GetType()
        {            
            return (Type)_SoapClientImport.GetType();
        }
        
        [DispId(0x00000007)]
        public System.Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        /// <summary>
        /// Returns the held framework instance typed as object. Callers cast it back to use it
        /// directly.
        /// </summary>
        [DispId(0x00000008)]
        public object Unwrap()
        {
            return _SoapClientImport;
        }
        
        [DispId(0x00000009)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SoapClientImport);
        }
        
        [DispId(0x0000000A)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SoapClientImport);
        }
	}
}
