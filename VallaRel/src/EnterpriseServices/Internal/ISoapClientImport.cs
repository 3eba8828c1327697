/*
 * Wraps one System.EnterpriseServices.Internal.ISoapClientImport reference so it can pass through
 * VallaRel's ClrObject form and be called by dispatch id. The constructor sets the reference, and
 * nothing in this class reassigns it. Every member either forwards to that reference or reports on
 * it. A wrapper comes from the constructor or from the implicit conversion out of a ClrObject, and
 * the reverse conversion turns it back into a ClrObject.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices.Internal
{
    using VallaRel;
	using VallaRel.Common;
    using VallaRel.Reflection;
    
	
	
	public class ISoapClientImport : IClrObject 
    {
        private global::System.EnterpriseServices.Internal.ISoapClientImport _ISoapClientImport;

        public ISoapClientImport(global::System.EnterpriseServices.Internal.ISoapClientImport iSoapClientImport)
        {
            _ISoapClientImport = iSoapClientImport;
        }

        /// <summary>
        /// A null ClrObject gives a null wrapper. Otherwise the cast checks at run time and throws
        /// InvalidCastException when the unwrapped object does not implement the interface.
        /// </summary>
        public static implicit operator ISoapClientImport(ClrObject rObject)
        {
            if (rObject != null)
                return new ISoapClientImport(
                    (global::System.EnterpriseServices.Internal.ISoapClientImport)ClrUtils.UnwrapObject(rObject));
            else
                return null;           
        }

        public static implicit operator ClrObject(ISoapClientImport iSoapClientImport)
        {
            if (iSoapClientImport != null)
                return ClrUtils.AsClrObject(iSoapClientImport._ISoapClientImport);
            else
                return null; 
        }

        internal global::System.EnterpriseServices.Internal.ISoapClientImport AsObject
        {
            get { return _ISoapClientImport; }
        }
        
        /// <summary>
        /// Dispatch ids count up from 0 in declaration order. Callers that bind late reach methods
        /// by these numbers, so reordering or renumbering changes which method they call.
        /// </summary>
        [DispId(0x00000000)]
        public void ProcessClientTlbEx(string progId, string virtualRoot, string baseUrl, string authentication, string assemblyName, string typeName)
        {
            _ISoapClientImport.ProcessClientTlbEx(progId, virtualRoot, baseUrl, authentication, assemblyName, typeName);
        }
        	
        [DispId(0x00000001)]
        public new VallaRel.Type GetType()
        {            
            return (Type)((object)_ISoapClientImport).GetType();
        }
        
        [DispId(0x00000002)]
        public System.Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [DispId(0x00000003)]
        public object Unwrap()
        {
            return _ISoapClientImport;
        }
        
        [DispId(0x00000004)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ISoapClientImport);
        }
        
        [DispId(0x00000005)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ISoapClientImport);
        }
	}
}
