/*
 * Wraps a System.EnterpriseServices.Internal.ISoapServerVRoot reference and forwards the three
 * virtual-root operations to it, passing every argument in its original position. Conversions to
 * and from ClrObject let the wrapper travel in VallaRel's common object form, with null mapping to
 * null both ways. Type, unwrap, pointer and ClrObject members act on the held reference, except
 * GetWrappedType, which reports on the wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices.Internal
{
    using VallaRel;
	using VallaRel.Common;
    using VallaRel.Reflection;
    
	
	public class ISoapServerVRoot : IClrObject 
    {
        private global::System.EnterpriseServices.Internal.ISoapServerVRoot _ISoapServerVRoot;

        public ISoapServerVRoot(global::System.EnterpriseServices.Internal.ISoapServerVRoot iSoapServerVRoot)
        {
            _ISoapServerVRoot = iSoapServerVRoot;
        }

        /// <summary>
        /// When rObject is null no wrapper is built. Otherwise the unwrapped object must implement
        /// ISoapServerVRoot or the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator ISoapServerVRoot(ClrObject rObject)
        {
            if (rObject != null)
                return new ISoapServerVRoot(
                    (global::System.EnterpriseServices.Internal.ISoapServerVRoot)ClrUtils.UnwrapObject(rObject));
            else
                return null;           
        }

        public static implicit operator ClrObject(ISoapServerVRoot iSoapServerVRoot)
        {
            if (iSoapServerVRoot != null)
                return ClrUtils.AsClrObject(iSoapServerVRoot._ISoapServerVRoot);
            else
                return null; 
        }

        internal global::System.EnterpriseServices.Internal.ISoapServerVRoot AsObject
        {
            get { return _ISoapServerVRoot; }
        }
        
        /// <summary>
        /// The in-prefixed strings are inputs. baseUrl, virtualRoot and physicalPath are separate
        /// out values written by the wrapped call, not copies of those inputs.
        /// </summary>
        [DispId(0x00000000)]
        public void CreateVirtualRootEx(string rootWebServer, string inBaseUrl, string inVirtualRoot, string homePage, string discoFile, string secureSockets, string authentication, string operation, out string baseUrl, out string virtualRoot, out string physicalPath)
        {
             _ISoapServerVRoot.CreateVirtualRootEx(rootWebServer, inBaseUrl, inVirtualRoot, homePage, discoFile, secureSockets, authentication, operation, out baseUrl, out virtualRoot, out physicalPath);
        }
        
        [DispId(0x00000001)]
        public void DeleteVirtualRootEx(string rootWebServer, string baseUrl, string virtualRoot)
        {
            _ISoapServerVRoot.DeleteVirtualRootEx(rootWebServer, baseUrl, virtualRoot);
        }
        
        /// <summary>
        /// All nine results come back as strings, exists included. Callers get text to interpret
        /// rather than a bool.
        /// </summary>
        [DispId(0x00000002)]
        public void GetVirtualRootStatus(string rootWebServer, string inBaseUrl, string inVirtualRoot, out string exists, out string secureSockets, out string windowsAuth, out string anonymous, out string homePage, out string discoFile, out string physicalPath, out string baseUrl, out string virtualRoot)
        {
            _ISoapServerVRoot.GetVirtualRootStatus(rootWebServer, inBaseUrl, inVirtualRoot, out exists, out secureSockets, out windowsAuth, out anonymous, out homePage, out discoFile, out physicalPath, out baseUrl, out virtualRoot);
        }
        	
        [DispId(0x00000003)]
        public new VallaRel.Type GetType()
        {            
            return (Type)((object)_ISoapServerVRoot).GetType();
        }
        
        [DispId(0x00000004)]
        public System.Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [DispId(0x00000005)]
        public object Unwrap()
        {
            return _ISoapServerVRoot;
        }
        
        /// <summary>
        /// The pointer is taken from the wrapped object, not from this wrapper.
        /// </summary>
        [DispId(0x00000006)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ISoapServerVRoot);
        }
        
        [DispId(0x00000007)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ISoapServerVRoot);
        }
	}
}
