using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.EnterpriseServices.Internal
{
    /// <summary>
    /// This .NET type wraps the CLR interface System.EnterpriseServices.Internal.IComSoapMetadata. CLR classes will often expose other CLR interfaces (via parameters, return values, exceptions, and fields). For each CLR interface exposed, reflection-base .NET libraries will create an associated .NET wrapper in-line when that interface is exposed.
    /// </summary>
    /// <remarks>For additional information, see <see cref="System.EnterpriseServices.Internal.IComSoapMetadata"/>.</remarks>
    public class IComSoapMetadata : IClrObject
    {
        #region Protected

        /// <summary>
        /// Typed as the CLR interface, so any implementer can be wrapped.
        /// </summary>
        private System.EnterpriseServices.Internal.IComSoapMetadata _IComSoapMetadata;

        #endregion

        #region Public

        /// <summary>
        /// This constructor wraps System.EnterpriseServices.Internal.IComSoapMetadata.
        /// </summary>
        /// <param name="iComSoapMetadata">The CLR object being wrapped.</param>
        public IComSoapMetadata(System.EnterpriseServices.Internal.IComSoapMetadata iComSoapMetadata)
        {
            // Stored without a null check; a null argument makes later forwards throw.
            _IComSoapMetadata = iComSoapMetadata;
        }
        /// <summary>
        /// Internal access for other wrappers in this library that need the interface reference.
        /// </summary>
        internal System.EnterpriseServices.Internal.IComSoapMetadata AsObject
        {
            // Returns the same reference Unwrap gives.
            get { return _IComSoapMetadata; }
        }

        #region Type Conversion

        /// <summary>
        /// This operator returns a wrapper for RObject.NET supporting wrapping of type System.EnterpriseServices.Internal.IComSoapMetadata.
        /// </summary>
        /// <param name="rObject">The RObject to wrap.</param>
        public static implicit operator IComSoapMetadata(ClrObject rObject)
        {
            if (rObject == (ClrObject)null)
                return (IComSoapMetadata)null;
            // Throws InvalidCastException when the unwrapped object does not implement the
            // interface.
            return new IComSoapMetadata((System.EnterpriseServices.Internal.IComSoapMetadata)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// This operator returns an RObject.NET for a wrapper object.
        /// </summary>
        /// <param name="iComSoapMetadata">The wrapper object to return an RObject.NET for.</param>
        public static implicit operator ClrObject(IComSoapMetadata iComSoapMetadata)
        {
            if (iComSoapMetadata == (IComSoapMetadata)null)
                return (ClrObject)null;
            // Wraps the inner reference, keeping both wrappers on one object.
            return ClrUtils.AsClrObject(iComSoapMetadata._IComSoapMetadata);
        }

        #endregion

        #region Methods
        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IComSoapMetadata.Generate...
        /// </summary>
        /// <param name="SrcTypeLibFileName">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="OutPath">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <return>
        /// This method returns the System.String returned by the wrapped object.
        /// </return>
        [DispId(0)]
        public string Generate(string SrcTypeLibFileName, string OutPath)
        {
            // Dispatches to the implementing object's own Generate.
            return _IComSoapMetadata.Generate(SrcTypeLibFileName, OutPath);
        }

        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.IComSoapMetadata.GenerateSigned...
        /// </summary>
        /// <param name="SrcTypeLibFileName">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="OutPath">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="InstallGac">Parameter 2 of type System.Boolean used in the corresponding member in RObject.NET.</param>
        /// <param name="Error">Parameter 3 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <return>
        /// This method returns the System.String returned by the wrapped object.
        /// </return>
        [DispId(1)]
        public string GenerateSigned(string SrcTypeLibFileName, string OutPath, bool InstallGac, out string Error)
        {
            // Error is filled by the implementing object and passed back to the caller unchanged.
            return _IComSoapMetadata.GenerateSigned(SrcTypeLibFileName, OutPath, InstallGac, out  Error);
        }

        #endregion

        #region Supporting Methods
        /// <summary>
        /// Method System.EnterpriseServices.Internal.IComSoapMetadata.GetType...
        /// </summary>
        [DispId(2)]
        public Type GetType()
        {
            // Hides object.GetType and reports the implementer's runtime type.
            return (Type)((object)_IComSoapMetadata).GetType();
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.IComSoapMetadata.GetWrappedType...
        /// </summary>
        [DispId(3)]
        public Type GetWrappedType()
        {
            // base.GetType yields this wrapper's own type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// This method returns the CLR object instance wrapped by this RObject.NET.
        /// </summary>
        [DispId(4)]
        public object Unwrap()
        {
            // Returns the implementing object as object.
            return _IComSoapMetadata;
        }

        /// <summary>
        /// This method returns the pointer to the CLR object instance wrapped by this RObject.NET.
        /// </summary>
        [DispId(5)]
        public IntPtr AsPointer()
        {
            // The pointer comes from ClrUtils for the inner object.
            return ClrUtils.AsPointer(_IComSoapMetadata);
        }

        /// <summary>
        /// This method returns an RObject.NET for a RObject.NET's type.
        /// </summary>
        [DispId(6)]
        public ClrObject AsClrObject()
        {
            // A new generic wrapper on each call.
            return ClrUtils.AsClrObject(_IComSoapMetadata);
        }

        #endregion
        #endregion
    }
}
