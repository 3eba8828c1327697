/*
 * Holds a System.EnterpriseServices.Internal.ISoapServerTlb reference and forwards the two
 * type-library calls to it unchanged. It can be built from a constructor argument or converted
 * implicitly from a ClrObject, and it converts back the same way. The remaining members report the
 * wrapped object's type, the wrapper's own type, the raw object, a pointer or a ClrObject.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices.Internal
{
    using VallaRel;
	using VallaRel.Common;
    using VallaRel.Reflection;
    
	
	public class ISoapServerTlb : IClrObject 
    {
        private global::System.EnterpriseServices.Internal.ISoapServerTlb _ISoapServerTlb;

        public ISoapServerTlb(global::System.EnterpriseServices.Internal.ISoapServerTlb iSoapServerTlb)
        {
            _ISoapServerTlb = iSoapServerTlb;
        }

        /// <summary>
        /// Null stays null so a missing ClrObject never reaches ClrUtils.UnwrapObject. A non-null
        /// object of the wrong kind makes the cast throw.
        /// </summary>
        public static implicit operator ISoapServerTlb(ClrObject rObject)
        {
            if (rObject != null)
                return new ISoapServerTlb(
                    (global::System.EnterpriseServices.Internal.ISoapServerTlb)ClrUtils.UnwrapObject(rObject));
            else
                return null;           
        }

        public static implicit operator ClrObject(ISoapServerTlb iSoapServerTlb)
        {
            if (iSoapServerTlb != null)
                return ClrUtils.AsClrObject(iSoapServerTlb._ISoapServerTlb);
            else
                return null; 
        }

        internal global::System.EnterpriseServices.Internal.ISoapServerTlb AsObject
        {
            get { return _ISoapServerTlb; }
        }
        
        /// <summary>
        /// All eleven inputs pass through in the same positions. Both out strings are assigned by
        /// the wrapped call, and if that call throws, the exception reaches the caller with neither
        /// assigned.
        /// </summary>
        [DispId(0x00000000)]
        public void AddServerTlb(string progId, string classId, string interfaceId, string srcTlbPath, string rootWebServer, string baseUrl, string virtualRoot, string clientActivated, string wellKnown, string discoFile, string operation, out string assemblyName, out string typeName)
        {
            _ISoapServerTlb.AddServerTlb(progId, classId, interfaceId, srcTlbPath, rootWebServer, baseUrl, virtualRoot, clientActivated, wellKnown, discoFile, operation, out assemblyName, out typeName);
        }
        
        [DispId(0x00000001)]
        public void DeleteServerTlb(string progId, string classId, string interfaceId, string srcTlbPath, string rootWebServer, string baseUrl, string virtualRoot, string operation, string assemblyName, string typeName)
        {
            _ISoapServerTlb.DeleteServerTlb(progId, classId, interfaceId, srcTlbPath, rootWebServer, baseUrl, virtualRoot, operation, assemblyName, typeName);            
        }
        	
        /// <summary>
        /// Hides object.GetType. Through a variable typed as this wrapper it reports the wrapped
        /// object's runtime type, while a call through an object reference still gets the wrapper's
        /// type.
        /// </summary>
        [DispId(0x00000002)]
        public new VallaRel.Type GetType()
        {            
            return (Type)((object)_ISoapServerTlb).GetType();
        }
        
        /// <summary>
        /// base.GetType() is object.GetType on the wrapper itself, so this returns the wrapper
        /// class rather than the wrapped one.
        /// </summary>
        [DispId(0x00000003)]
        public System.Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [DispId(0x00000004)]
        public object Unwrap()
        {
            return _ISoapServerTlb;
        }
        
        [DispId(0x00000005)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ISoapServerTlb);
        }
        
        [DispId(0x00000006)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ISoapServerTlb);
        }
	}
}
