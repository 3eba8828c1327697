using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.EnterpriseServices.Internal
{
    /// <summary>
    /// This .NET type wraps the CLR class System.EnterpriseServices.Internal.IISVirtualRoot. CLR classes will often expose other CLR classes (via parameters, return values, exceptions, and fields). For each CLR class exposed, reflection-base .NET libraries will create an associated .NET wrapper in-line when that class is exposed.
    /// </summary>
    /// <remarks>For additional information, see <see cref="System.EnterpriseServices.Internal.IISVirtualRoot"/>.</remarks>
    public class IISVirtualRoot : IClrObject
    {
        #region Protected

        /// <summary>
        /// The concrete CLR virtual root helper; AsIComSoapIISVRoot exposes it through its
        /// interface.
        /// </summary>
        private System.EnterpriseServices.Internal.IISVirtualRoot _IISVirtualRoot;

        #endregion

        #region Public

        /// <summary>
        /// This constructor wraps System.EnterpriseServices.Internal.IISVirtualRoot.
        /// </summary>
        /// <param name="iISVirtualRoot">The CLR object being wrapped.</param>
        public IISVirtualRoot(System.EnterpriseServices.Internal.IISVirtualRoot iISVirtualRoot)
        {
            // No null check; forwarding calls throw on a null reference.
            _IISVirtualRoot = iISVirtualRoot;
        }

        /// <summary>
        /// This constructor creates and wraps a new System.EnterpriseServices.Internal.IISVirtualRoot.
        /// </summary>
        public IISVirtualRoot()
        {
            // Creates a fresh CLR helper for bridge callers.
            _IISVirtualRoot = new System.EnterpriseServices.Internal.IISVirtualRoot();
        }

        #region Type Conversion

        /// <summary>
        /// This operator creates a .NET wrapper for a CLR object.
        /// </summary>
        /// <param name="iISVirtualRoot">The CLR object to get the associated wrapper for.</param>
        public static implicit operator IISVirtualRoot(System.EnterpriseServices.Internal.IISVirtualRoot iISVirtualRoot)
        {
            // Null stays null.
            if (iISVirtualRoot == (System.EnterpriseServices.Internal.IISVirtualRoot)null)
                return (IISVirtualRoot)null;
            // A new wrapper on each conversion; equality holds through Equals.
            return new IISVirtualRoot(iISVirtualRoot);
        }

        /// <summary>
        /// This operator gets the CLR object associated with a .NET wrapper.
        /// </summary>
        /// <param name="iISVirtualRoot">The .NET wrapper to get the associated CLR object for.</param>
        public static implicit operator System.EnterpriseServices.Internal.IISVirtualRoot(IISVirtualRoot iISVirtualRoot)
        {
            // Reference comparison, since no == operator is defined here.
            if (iISVirtualRoot == (IISVirtualRoot)null)
                return (System.EnterpriseServices.Internal.IISVirtualRoot)null;
            // Returns the shared inner instance.
            return iISVirtualRoot._IISVirtualRoot;
        }

        /// <summary>
        /// This operator returns a wrapper for RObject.NET supporting wrapping of type System.EnterpriseServices.Internal.IISVirtualRoot.
        /// </summary>
        /// <param name="rObject">The RObject to wrap.</param>
        public static implicit operator IISVirtualRoot(ClrObject rObject)
        {
            if (rObject == (ClrObject)null)
                return (IISVirtualRoot)null;
            // Throws InvalidCastException for a generic wrapper holding another type.
            return new IISVirtualRoot((System.EnterpriseServices.Internal.IISVirtualRoot)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// This operator returns an RObject.NET for a wrapper object.
        /// </summary>
        /// <param name="iISVirtualRoot">The wrapper object to return an RObject.NET for.</param>
        public static implicit operator ClrObject(IISVirtualRoot iISVirtualRoot)
        {
            if (iISVirtualRoot == (IISVirtualRoot)null)
                return (ClrObject)null;
            // Wraps the inner object.
            return ClrUtils.AsClrObject(iISVirtualRoot._IISVirtualRoot);
        }

        #endregion

        #region Methods
        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IISVirtualRoot.Create...
        /// </summary>
        /// <param name="RootWeb">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="inPhysicalDirectory">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="VirtualDirectory">Parameter 2 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="Error">Parameter 3 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(0)]
        public void Create(string RootWeb, string inPhysicalDirectory, string VirtualDirectory, out string Error)
        {
            // inPhysicalDirectory passes through as given; Error is filled by the CLR call.
            _IISVirtualRoot.Create(RootWeb, inPhysicalDirectory, VirtualDirectory, out  Error);
        }

        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IISVirtualRoot.Delete...
        /// </summary>
        /// <param name="RootWeb">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="PhysicalDirectory">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="VirtualDirectory">Parameter 2 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="Error">Parameter 3 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(1)]
        public void Delete(string RootWeb, string PhysicalDirectory, string VirtualDirectory, out string Error)
        {
            // Error carries the CLR helper's report back to the caller.
            _IISVirtualRoot.Delete(RootWeb, PhysicalDirectory, VirtualDirectory, out  Error);
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.IISVirtualRoot.ToString...
        /// </summary>
        [DispId(2)]
        public override string ToString()
        {
            // The object cast avoids recursing into this override.
            return ((object)_IISVirtualRoot).ToString();
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.IISVirtualRoot.Equals...
        /// </summary>
        /// <param name="obj">Parameter 0 of type System.Object used in the corresponding member in RObject.NET.</param>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so a wrapper equals its bare object.
            return ((object)_IISVirtualRoot).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.IISVirtualRoot.Equals...
        /// </summary>
        /// <param name="obj">Parameter 0 of type System.Object used in the corresponding member in RObject.NET.</param>
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison for a generic wrapper argument.
            return ((object)_IISVirtualRoot).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.IISVirtualRoot.GetHashCode...
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            // Consistent with Equals by hashing the inner object.
            return ((object)_IISVirtualRoot).GetHashCode();
        }
        #endregion

        #region Interface and Base Type Conversion
        /// <summary>
        /// This method returns an interface for class System.EnterpriseServices.Internal.IISVirtualRoot. If the wrapped object doesn't support the interface, this method throws an InvalidCastException for RObject.NET.
        /// </summary>
        [DispId(6)]
        public IComSoapIISVRoot AsIComSoapIISVRoot()
        {
            // Shares this instance through the interface wrapper.
            return ClrUtils.Wrap<IComSoapIISVRoot>(_IISVirtualRoot);
        }

        #endregion

        #region Supporting Methods
        /// <summary>
        /// Method System.EnterpriseServices.Internal.IISVirtualRoot.GetType...
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped type.
            return (Type)((object)_IISVirtualRoot).GetType();
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.IISVirtualRoot.GetWrappedType...
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            // base.GetType yields the wrapper type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// This method returns the CLR object instance wrapped by this RObject.NET.
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            // Returns the shared inner instance.
            return _IISVirtualRoot;
        }

        /// <summary>
        /// This method returns the pointer to the CLR object instance wrapped by this RObject.NET.
        /// </summary>
        [DispId(10)]
        public IntPtr AsPointer()
        {
            // Pointer from ClrUtils for the inner object.
            return ClrUtils.AsPointer(_IISVirtualRoot);
        }

        /// <summary>
        /// This method returns an RObject.NET for a RObject.NET's type.
        /// </summary>
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            // A new generic wrapper on each call.
            return ClrUtils.AsClrObject(_IISVirtualRoot);
        }

        #endregion
        #endregion
    }
}
