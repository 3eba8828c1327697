using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.EnterpriseServices.Internal
{
    /// <summary>
    /// This .NET type wraps the CLR interface System.EnterpriseServices.Internal.IComManagedImportUtil. CLR classes will often expose other CLR interfaces (via parameters, return values, exceptions, and fields). For each CLR interface exposed, reflection-base .NET libraries will create an associated .NET wrapper in-line when that interface is exposed.
    /// </summary>
    /// <remarks>For additional information, see <see cref="System.EnterpriseServices.Internal.IComManagedImportUtil"/>.</remarks>
    public class IComManagedImportUtil : IClrObject
    {
        #region Protected

        /// <summary>
        /// Typed as the CLR interface, so any implementing object can be wrapped, not only one
        /// concrete class.
        /// </summary>
        private System.EnterpriseServices.Internal.IComManagedImportUtil _IComManagedImportUtil;

        #endregion

        #region Public

        /// <summary>
        /// This constructor wraps System.EnterpriseServices.Internal.IComManagedImportUtil.
        /// </summary>
        /// <param name="iComManagedImportUtil">The CLR object being wrapped.</param>
        public IComManagedImportUtil(System.EnterpriseServices.Internal.IComManagedImportUtil iComManagedImportUtil)
        {
            // No null check; a wrapper around null throws on its first forwarding call.
            _IComManagedImportUtil = iComManagedImportUtil;
        }
        /// <summary>
        /// Internal access lets other wrappers in this library reach the interface reference
        /// without going through the public Unwrap.
        /// </summary>
        internal System.EnterpriseServices.Internal.IComManagedImportUtil AsObject
        {
            // Returns the stored reference itself, the same object Unwrap gives.
            get { return _IComManagedImportUtil; }
        }

        #region Type Conversion

        /// <summary>
        /// This operator returns a wrapper for RObject.NET supporting wrapping of type System.EnterpriseServices.Internal.IComManagedImportUtil.
        /// </summary>
        /// <param name="rObject">The RObject to wrap.</param>
        public static implicit operator IComManagedImportUtil(ClrObject rObject)
        {
            // Null passes through as null so a missing value on the bridge side stays missing.
            if (rObject == (ClrObject)null)
                return (IComManagedImportUtil)null;
            // Throws InvalidCastException when the unwrapped object does not implement the CLR
            // interface.
            return new IComManagedImportUtil((System.EnterpriseServices.Internal.IComManagedImportUtil)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// This operator returns an RObject.NET for a wrapper object.
        /// </summary>
        /// <param name="iComManagedImportUtil">The wrapper object to return an RObject.NET for.</param>
        public static implicit operator ClrObject(IComManagedImportUtil iComManagedImportUtil)
        {
            if (iComManagedImportUtil == (IComManagedImportUtil)null)
                return (ClrObject)null;
            // The generic wrapper is built from the inner interface reference, keeping both
            // wrappers on the same object.
            return ClrUtils.AsClrObject(iComManagedImportUtil._IComManagedImportUtil);
        }

        #endregion

        #region Methods
        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IComManagedImportUtil.GetComponentInfo...
        /// </summary>
        /// <param name="assemblyPath">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="numComponents">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="componentInfo">Parameter 2 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(0)]
        public void GetComponentInfo(string assemblyPath, out string numComponents, out string componentInfo)
        {
            // Forwards through the interface, so the implementing object's own member runs.
            _IComManagedImportUtil.GetComponentInfo(assemblyPath, out  numComponents, out  componentInfo);
        }

        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IComManagedImportUtil.InstallAssembly...
        /// </summary>
        /// <param name="filename">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="parname">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="appname">Parameter 2 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(1)]
        public void InstallAssembly(string filename, string parname, string appname)
        {
            // All three strings pass through unchanged to the implementing object.
            _IComManagedImportUtil.InstallAssembly(filename, parname, appname);
        }

        #endregion

        #region Supporting Methods
        /// <summary>
        /// Method System.EnterpriseServices.Internal.IComManagedImportUtil.GetType...
        /// </summary>
        [DispId(2)]
        public Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the implementing object, not
            // the interface type.
            return (Type)((object)_IComManagedImportUtil).GetType();
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.IComManagedImportUtil.GetWrappedType...
        /// </summary>
        [DispId(3)]
        public Type GetWrappedType()
        {
            // Reports this wrapper's own type through base.GetType, bypassing the hiding member
            // above.
            return (Type)base.GetType();
        }

        /// <summary>
        /// This method returns the CLR object instance wrapped by this RObject.NET.
        /// </summary>
        [DispId(4)]
        public object Unwrap()
        {
            // Returns the implementing object as object; callers may cast it to its concrete type.
            return _IComManagedImportUtil;
        }

        /// <summary>
        /// This method returns the pointer to the CLR object instance wrapped by this RObject.NET.
        /// </summary>
        [DispId(5)]
        public IntPtr AsPointer()
        {
            // The pointer comes from ClrUtils for the inner object.
            return ClrUtils.AsPointer(_IComManagedImportUtil);
        }

        /// <summary>
        /// This method returns an RObject.NET for a RObject.NET's type.
        /// </summary>
        [DispId(6)]
        public ClrObject AsClrObject()
        {
            // Each call builds a new generic wrapper over the same inner object.
            return ClrUtils.AsClrObject(_IComManagedImportUtil);
        }

        #endregion
        #endregion
    }
}
