using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.EnterpriseServices.Internal
{
    /// <summary>
    /// This .NET type wraps the CLR interface System.EnterpriseServices.Internal.IComSoapIISVRoot. CLR classes will often expose other CLR interfaces (via parameters, return values, exceptions, and fields). For each CLR interface exposed, reflection-base .NET libraries will create an associated .NET wrapper in-line when that interface is exposed.
    /// </summary>
    /// <remarks>For additional information, see <see cref="System.EnterpriseServices.Internal.IComSoapIISVRoot"/>.</remarks>
    public class IComSoapIISVRoot : IClrObject
    {
        #region Protected

        /// <summary>
        /// Typed as the CLR interface; IISVirtualRoot.AsIComSoapIISVRoot produces wrappers of this
        /// kind.
        /// </summary>
        private System.EnterpriseServices.Internal.IComSoapIISVRoot _IComSoapIISVRoot;

        #endregion

        #region Public

        /// <summary>
        /// This constructor wraps System.EnterpriseServices.Internal.IComSoapIISVRoot.
        /// </summary>
        /// <param name="iComSoapIISVRoot">The CLR object being wrapped.</param>
        public IComSoapIISVRoot(System.EnterpriseServices.Internal.IComSoapIISVRoot iComSoapIISVRoot)
        {
            // No null check; forwarding calls throw if the reference is null.
            _IComSoapIISVRoot = iComSoapIISVRoot;
        }
        /// <summary>
        /// Internal access for library code that needs the raw interface.
        /// </summary>
        internal System.EnterpriseServices.Internal.IComSoapIISVRoot AsObject
        {
            // Returns the same reference Unwrap gives.
            get { return _IComSoapIISVRoot; }
        }

        #region Type Conversion

        /// <summary>
        /// This operator returns a wrapper for RObject.NET supporting wrapping of type System.EnterpriseServices.Internal.IComSoapIISVRoot.
        /// </summary>
        /// <param name="rObject">The RObject to wrap.</param>
        public static implicit operator IComSoapIISVRoot(ClrObject rObject)
        {
            if (rObject == (ClrObject)null)
                return (IComSoapIISVRoot)null;
            // Throws InvalidCastException for objects that do not implement the interface.
            return new IComSoapIISVRoot((System.EnterpriseServices.Internal.IComSoapIISVRoot)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// This operator returns an RObject.NET for a wrapper object.
        /// </summary>
        /// <param name="iComSoapIISVRoot">The wrapper object to return an RObject.NET for.</param>
        public static implicit operator ClrObject(IComSoapIISVRoot iComSoapIISVRoot)
        {
            if (iComSoapIISVRoot == (IComSoapIISVRoot)null)
                return (ClrObject)null;
            // The generic wrapper refers to the same inner object.
            return ClrUtils.AsClrObject(iComSoapIISVRoot._IComSoapIISVRoot);
        }

        #endregion

        #region Methods
        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IComSoapIISVRoot.Create...
        /// </summary>
        /// <param name="RootWeb">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="PhysicalDirectory">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="VirtualDirectory">Parameter 2 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="Error">Parameter 3 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(0)]
        public void Create(string RootWeb, string PhysicalDirectory, string VirtualDirectory, out string Error)
        {
            // Error is an out string filled by the implementer; a failure may arrive there rather
            // than as an exception.
            _IComSoapIISVRoot.Create(RootWeb, PhysicalDirectory, VirtualDirectory, out  Error);
        }

        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IComSoapIISVRoot.Delete...
        /// </summary>
        /// <param name="RootWeb">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="PhysicalDirectory">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="VirtualDirectory">Parameter 2 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="Error">Parameter 3 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(1)]
        public void Delete(string RootWeb, string PhysicalDirectory, string VirtualDirectory, out string Error)
        {
            // Takes the same arguments as Create; Error is filled by the implementer.
            _IComSoapIISVRoot.Delete(RootWeb, PhysicalDirectory, VirtualDirectory, out  Error);
        }

        #endregion

        #region Supporting Methods
        /// <summary>
        /// Method System.EnterpriseServices.Internal.IComSoapIISVRoot.GetType...
        /// </summary>
        [DispId(2)]
        public Type GetType()
        {
            // Hides object.GetType and reports the implementer's type.
            return (Type)((object)_IComSoapIISVRoot).GetType();
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.IComSoapIISVRoot.GetWrappedType...
        /// </summary>
        [DispId(3)]
        public Type GetWrappedType()
        {
            // base.GetType yields the wrapper type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// This method returns the CLR object instance wrapped by this RObject.NET.
        /// </summary>
        [DispId(4)]
        public object Unwrap()
        {
            // Returns the shared implementing object.
            return _IComSoapIISVRoot;
        }

        /// <summary>
        /// This method returns the pointer to the CLR object instance wrapped by this RObject.NET.
        /// </summary>
        [DispId(5)]
        public IntPtr AsPointer()
        {
            // Pointer for the inner object from ClrUtils.
            return ClrUtils.AsPointer(_IComSoapIISVRoot);
        }

        /// <summary>
        /// This method returns an RObject.NET for a RObject.NET's type.
        /// </summary>
        [DispId(6)]
        public ClrObject AsClrObject()
        {
            // A new generic wrapper over the same object on each call.
            return ClrUtils.AsClrObject(_IComSoapIISVRoot);
        }

        #endregion
        #endregion
    }
}
