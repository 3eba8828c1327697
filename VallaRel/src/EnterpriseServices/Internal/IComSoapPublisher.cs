using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.EnterpriseServices.Internal
{
    /// <summary>
    /// This .NET type wraps the CLR interface System.EnterpriseServices.Internal.IComSoapPublisher. CLR classes will often expose other CLR interfaces (via parameters, return values, exceptions, and fields). For each CLR interface exposed, reflection-base .NET libraries will create an associated .NET wrapper in-line when that interface is exposed.
    /// </summary>
    /// <remarks>For additional information, see <see cref="System.EnterpriseServices.Internal.IComSoapPublisher"/>.</remarks>
    public class IComSoapPublisher : IClrObject
    {
        #region Protected

        /// <summary>
        /// Typed as the CLR interface so any publisher implementation can be wrapped.
        /// </summary>
        private System.EnterpriseServices.Internal.IComSoapPublisher _IComSoapPublisher;

        #endregion

        #region Public

        /// <summary>
        /// This constructor wraps System.EnterpriseServices.Internal.IComSoapPublisher.
        /// </summary>
        /// <param name="iComSoapPublisher">The CLR object being wrapped.</param>
        public IComSoapPublisher(System.EnterpriseServices.Internal.IComSoapPublisher iComSoapPublisher)
        {
            // No null check; every forward throws on a null reference.
            _IComSoapPublisher = iComSoapPublisher;
        }
        /// <summary>
        /// Internal access for other library wrappers.
        /// </summary>
        internal System.EnterpriseServices.Internal.IComSoapPublisher AsObject
        {
            // Returns the stored reference itself.
            get { return _IComSoapPublisher; }
        }

        #region Type Conversion

        /// <summary>
        /// This operator returns a wrapper for RObject.NET supporting wrapping of type System.EnterpriseServices.Internal.IComSoapPublisher.
        /// </summary>
        /// <param name="rObject">The RObject to wrap.</param>
        public static implicit operator IComSoapPublisher(ClrObject rObject)
        {
            if (rObject == (ClrObject)null)
                return (IComSoapPublisher)null;
            // Throws InvalidCastException if the object does not implement the publisher
            // interface.
            return new IComSoapPublisher((System.EnterpriseServices.Internal.IComSoapPublisher)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// This operator returns an RObject.NET for a wrapper object.
        /// </summary>
        /// <param name="iComSoapPublisher">The wrapper object to return an RObject.NET for.</param>
        public static implicit operator ClrObject(IComSoapPublisher iComSoapPublisher)
        {
            if (iComSoapPublisher == (IComSoapPublisher)null)
                return (ClrObject)null;
            // Wraps the inner reference, not this wrapper.
            return ClrUtils.AsClrObject(iComSoapPublisher._IComSoapPublisher);
        }

        #endregion

        #region Methods
        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IComSoapPublisher.CreateVirtualRoot...
        /// </summary>
        /// <param name="Operation">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="FullUrl">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="BaseUrl">Parameter 2 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="VirtualRoot">Parameter 3 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="PhysicalPath">Parameter 4 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="Error">Parameter 5 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(0)]
        public void CreateVirtualRoot(string Operation, string FullUrl, out string BaseUrl, out string VirtualRoot, out string PhysicalPath, out string Error)
        {
            // Four out strings, including Error, are filled by the implementer and returned to the
            // caller unchanged.
            _IComSoapPublisher.CreateVirtualRoot(Operation, FullUrl, out  BaseUrl, out  VirtualRoot, out  PhysicalPath, out  Error);
        }

        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IComSoapPublisher.DeleteVirtualRoot...
        /// </summary>
        /// <param name="RootWebServer">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="FullUrl">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="Error">Parameter 2 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(1)]
        public void DeleteVirtualRoot(string RootWebServer, string FullUrl, out string Error)
        {
            // Error carries the implementer's report back to the caller.
            _IComSoapPublisher.DeleteVirtualRoot(RootWebServer, FullUrl, out  Error);
        }

        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IComSoapPublisher.CreateMailBox...
        /// </summary>
        /// <param name="RootMailServer">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="MailBox">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="SmtpName">Parameter 2 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="Domain">Parameter 3 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="PhysicalPath">Parameter 4 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="Error">Parameter 5 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(2)]
        public void CreateMailBox(string RootMailServer, string MailBox, out string SmtpName, out string Domain, out string PhysicalPath, out string Error)
        {
            // All four out strings come straight from the implementer.
            _IComSoapPublisher.CreateMailBox(RootMailServer, MailBox, out  SmtpName, out  Domain, out  PhysicalPath, out  Error);
        }

        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IComSoapPublisher.DeleteMailBox...
        /// </summary>
        /// <param name="RootMailServer">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="MailBox">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="Error">Parameter 2 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(3)]
        public void DeleteMailBox(string RootMailServer, string MailBox, out string Error)
        {
            // Error is filled by the implementer.
            _IComSoapPublisher.DeleteMailBox(RootMailServer, MailBox, out  Error);
        }

        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IComSoapPublisher.ProcessServerTlb...
        /// </summary>
        /// <param name="ProgId">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="SrcTlbPath">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="PhysicalPath">Parameter 2 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="Operation">Parameter 3 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="AssemblyName">Parameter 4 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="TypeName">Parameter 5 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="Error">Parameter 6 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(4)]
        public void ProcessServerTlb(string ProgId, string SrcTlbPath, string PhysicalPath, string Operation, out string AssemblyName, out string TypeName, out string Error)
        {
            // Operation passes through as a string; it is not checked here.
            _IComSoapPublisher.ProcessServerTlb(ProgId, SrcTlbPath, PhysicalPath, Operation, out  AssemblyName, out  TypeName, out  Error);
        }

        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IComSoapPublisher.ProcessClientTlb...
        /// </summary>
        /// <param name="ProgId">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="SrcTlbPath">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="PhysicalPath">Parameter 2 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="VRoot">Parameter 3 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="BaseUrl">Parameter 4 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="Mode">Parameter 5 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="Transport">Parameter 6 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="AssemblyName">Parameter 7 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="TypeName">Parameter 8 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="Error">Parameter 9 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(5)]
        public void ProcessClientTlb(string ProgId, string SrcTlbPath, string PhysicalPath, string VRoot, string BaseUrl, string Mode, string Transport, out string AssemblyName, out string TypeName, out string Error)
        {
            // Seven inputs pass through unchanged, and three out strings return from the
            // implementer.
            _IComSoapPublisher.ProcessClientTlb(ProgId, SrcTlbPath, PhysicalPath, VRoot, BaseUrl, Mode, Transport, out  AssemblyName, out  TypeName, out  Error);
        }

        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IComSoapPublisher.GetTypeNameFromProgId...
        /// </summary>
        /// <param name="AssemblyPath">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="ProgId">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <return>
        /// This method returns the System.String returned by the wrapped object.
        /// </return>
        [DispId(6)]
        public string GetTypeNameFromProgId(string AssemblyPath, string ProgId)
        {
            // Returns the implementer's string as is.
            return _IComSoapPublisher.GetTypeNameFromProgId(AssemblyPath, ProgId);
        }

        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IComSoapPublisher.RegisterAssembly...
        /// </summary>
        /// <param name="AssemblyPath">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(7)]
        public void RegisterAssembly(string AssemblyPath)
        {
            // Forwarded directly; exceptions from the implementer reach the caller unwrapped.
            _IComSoapPublisher.RegisterAssembly(AssemblyPath);
        }

        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IComSoapPublisher.UnRegisterAssembly...
        /// </summary>
        /// <param name="AssemblyPath">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(8)]
        public void UnRegisterAssembly(string AssemblyPath)
        {
            // Forwarded directly, like RegisterAssembly.
            _IComSoapPublisher.UnRegisterAssembly(AssemblyPath);
        }

        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IComSoapPublisher.GacInstall...
        /// </summary>
        /// <param name="AssemblyPath">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(9)]
        public void GacInstall(string AssemblyPath)
        {
            // Forwarded directly; no result is returned.
            _IComSoapPublisher.GacInstall(AssemblyPath);
        }

        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IComSoapPublisher.GacRemove...
        /// </summary>
        /// <param name="AssemblyPath">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(10)]
        public void GacRemove(string AssemblyPath)
        {
            // Forwarded directly, like GacInstall.
            _IComSoapPublisher.GacRemove(AssemblyPath);
        }

        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IComSoapPublisher.GetAssemblyNameForCache...
        /// </summary>
        /// <param name="TypeLibPath">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="CachePath">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(11)]
        public void GetAssemblyNameForCache(string TypeLibPath, out string CachePath)
        {
            // CachePath is filled by the implementer.
            _IComSoapPublisher.GetAssemblyNameForCache(TypeLibPath, out  CachePath);
        }

        #endregion

        #region Supporting Methods
        /// <summary>
        /// Method System.EnterpriseServices.Internal.IComSoapPublisher.GetType...
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            // Hides object.GetType and reports the implementer's type.
            return (Type)((object)_IComSoapPublisher).GetType();
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.IComSoapPublisher.GetWrappedType...
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType yields this wrapper's type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// This method returns the CLR object instance wrapped by this RObject.NET.
        /// </summary>
        [DispId(14)]
        public object Unwrap()
        {
            // Returns the shared implementing object.
            return _IComSoapPublisher;
        }

        /// <summary>
        /// This method returns the pointer to the CLR object instance wrapped by this RObject.NET.
        /// </summary>
        [DispId(15)]
        public IntPtr AsPointer()
        {
            // Pointer for the inner object from ClrUtils.
            return ClrUtils.AsPointer(_IComSoapPublisher);
        }

        /// <summary>
        /// This method returns an RObject.NET for a RObject.NET's type.
        /// </summary>
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            // A new generic wrapper on each call.
            return ClrUtils.AsClrObject(_IComSoapPublisher);
        }

        #endregion
        #endregion
    }
}
