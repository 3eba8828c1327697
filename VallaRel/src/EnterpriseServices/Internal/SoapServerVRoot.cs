/*
 * Wraps the framework SoapServerVRoot so COM and ClrObject callers can create, delete and query
 * SOAP virtual roots on a web server. The three operations forward their string arguments
 * unchanged to one private framework instance and return results only through out strings. Callers
 * therefore receive every status field as text. Conversions to and from the framework type and
 * ClrObject preserve null and wrap the same instance. AsISoapServerVRoot exposes that instance
 * through the library ISoapServerVRoot wrapper.
 */
using System;
using System.Security;
using System.Security.Policy;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.EnterpriseServices;
using VallaRel.Common;

namespace VallaRel.EnterpriseServices.Internal
{
    public class SoapServerVRoot : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructors; every operation forwards to it.
        /// </summary>
        private System.EnterpriseServices.Internal.SoapServerVRoot _SoapServerVRoot;
        
        /// <summary>
        /// Stores the given instance without copying it. With a null instance, the virtual-root
        /// methods throw NullReferenceException.
        /// </summary>
        public SoapServerVRoot
        (
            System.EnterpriseServices.Internal.SoapServerVRoot soapServerVRoot
        )
        {
            _SoapServerVRoot = soapServerVRoot;
        }

        public SoapServerVRoot()
        {
            _SoapServerVRoot = new System.EnterpriseServices.Internal.SoapServerVRoot();
        }

        public static implicit operator SoapServerVRoot
        (
            System.EnterpriseServices.Internal.SoapServerVRoot soapServerVRoot
        )
        {
            return soapServerVRoot != null ? new SoapServerVRoot(soapServerVRoot) : null;
        }

        public static implicit operator System.EnterpriseServices.Internal.SoapServerVRoot
        (
            SoapServerVRoot soapServerVRoot
        )
        {
            return soapServerVRoot != null ? soapServerVRoot._SoapServerVRoot : null;
        }

        /// <summary>
        /// The cast after ClrUtils.UnwrapObject throws InvalidCastException if the unwrapped object
        /// is not a framework SoapServerVRoot.
        /// </summary>
        public static implicit operator SoapServerVRoot
        (
            ClrObject rObject
        )
        {
            return 
                rObject != null ?
                    new SoapServerVRoot((System.EnterpriseServices.Internal.SoapServerVRoot)ClrUtils.UnwrapObject(rObject)) :
                    null;
        }
        
        public static implicit operator ClrObject
        (
            SoapServerVRoot soapServerVRoot
        )
        {
            return
                soapServerVRoot != null ?
                    ClrUtils.AsClrObject(soapServerVRoot._SoapServerVRoot) :
                    null;
        }

        /// <summary>
        /// All eight inputs are strings, including secureSockets, authentication and operation, and
        /// are forwarded as is. The framework produces baseUrl, virtualRoot and physicalPath, which
        /// reach the caller through the out parameters when the call returns normally.
        /// </summary>
        [DispId(0)]
        public void CreateVirtualRootEx
        (
            string rootWebServer, 
            string inBaseUrl, 
            string inVirtualRoot, 
            string homePage, 
            string discoFile, 
            string secureSockets, 
            string authentication, 
            string operation, 
            out string baseUrl, 
            out string virtualRoot, 
            out string physicalPath
        )
        {
            _SoapServerVRoot.CreateVirtualRootEx
            (
                rootWebServer,
                inBaseUrl,
                inVirtualRoot,
                homePage,
                discoFile,
                secureSockets,
                authentication,
                operation,
                out baseUrl,
                out virtualRoot,
                out physicalPath
            );
        }
        
        /// <summary>
        /// Identifies the virtual root with the same three strings that CreateVirtualRootEx takes
        /// as its first inputs, so a caller can delete a root it created by repeating them.
        /// </summary>
        [DispId(1)]
        public void DeleteVirtualRootEx
        (
            string rootWebServer, 
            string inBaseUrl, 
            string inVirtualRoot
        )
        {
            _SoapServerVRoot.DeleteVirtualRootEx(rootWebServer, inBaseUrl, inVirtualRoot);
        }
        
        /// <summary>
        /// Every result, including Exists, SSL, WindowsAuth and Anonymous, comes back as a string
        /// out parameter, so callers must interpret the text themselves. The out values are set
        /// only if the framework call returns without throwing.
        /// </summary>
        [DispId(2)]
        public void GetVirtualRootStatus
        (
            string RootWebServer, 
            string inBaseUrl, 
            string inVirtualRoot, 
            out string Exists, 
            out string SSL, 
            out string WindowsAuth, 
            out string Anonymous, 
            out string HomePage, 
            out string DiscoFile, 
            out string PhysicalPath, 
            out string BaseUrl, 
            out string VirtualRoot
        )
        {
            _SoapServerVRoot.GetVirtualRootStatus
            (
                RootWebServer, 
                inBaseUrl, 
                inVirtualRoot, 
                out Exists, 
                out SSL, 
                out WindowsAuth, 
                out Anonymous, 
                out HomePage, 
                out DiscoFile, 
                out PhysicalPath, 
                out BaseUrl, 
                out VirtualRoot
            );
        }

        [DispId(3)]
        public override string ToString()
        {
            return _SoapServerVRoot.ToString();
        }
        
        /// <summary>
        /// Equality and the hash code belong to the wrapped instance, and the argument passes
        /// through UnwrapObject first.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _SoapServerVRoot.Equals(obj.UnwrapObject());
        }
        
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _SoapServerVRoot.Equals(obj.UnwrapObject());
        }
        
        [DispId(6)]
        public override int GetHashCode()
        {
            return _SoapServerVRoot.GetHashCode();
        }

        /// <summary>
        /// Exposes the same framework instance through the library ISoapServerVRoot wrapper that
        /// Wrap builds.
        /// </summary>
        [DispId(7)]
        public ISoapServerVRoot AsISoapServerVRoot()
        {
            return _SoapServerVRoot.Wrap<ISoapServerVRoot>();
        }
        
        /// <summary>
        /// GetType reports the framework object's type, while GetWrappedType reports this wrapper's
        /// type from base.GetType.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return (Type)_SoapServerVRoot.GetType();
        }
        
        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _SoapServerVRoot;
        }
        
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return _SoapServerVRoot.AsPointer();
        }
        
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return _SoapServerVRoot.AsClrObject();
        }
    }
}
