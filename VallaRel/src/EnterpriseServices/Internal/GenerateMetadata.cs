using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel.EnterpriseServices.Internal
{
    /// <summary>
    /// This .NET type wraps the CLR class System.EnterpriseServices.Internal.GenerateMetadata. CLR classes will often expose other CLR classes (via parameters, return values, exceptions, and fields). For each CLR class exposed, reflection-base .NET libraries will create an associated .NET wrapper in-line when that class is exposed.
    /// </summary>
    /// <remarks>For additional information, see <see cref="System.EnterpriseServices.Internal.GenerateMetadata"/>.</remarks>
    public class GenerateMetadata : IClrObject
    {
        #region Protected

        /// <summary>
        /// The wrapped metadata generator; all forwarding goes through this reference.
        /// </summary>
        private System.EnterpriseServices.Internal.GenerateMetadata _GenerateMetadata;

        #endregion

        #region Public

        /// <summary>
        /// This constructor wraps System.EnterpriseServices.Internal.GenerateMetadata.
        /// </summary>
        /// <param name="generateMetadata">The CLR object being wrapped.</param>
        public GenerateMetadata(System.EnterpriseServices.Internal.GenerateMetadata generateMetadata)
        {
            // No null check; a null argument makes every later forward throw.
            _GenerateMetadata = generateMetadata;
        }

        /// <summary>
        /// This constructor creates and wraps a new System.EnterpriseServices.Internal.GenerateMetadata.
        /// </summary>
        public GenerateMetadata()
        {
            // Creates a fresh generator so the bridge can call Generate without holding a CLR
            // reference.
            _GenerateMetadata = new System.EnterpriseServices.Internal.GenerateMetadata();
        }

        #region Type Conversion

        /// <summary>
        /// This operator creates a .NET wrapper for a CLR object.
        /// </summary>
        /// <param name="generateMetadata">The CLR object to get the associated wrapper for.</param>
        public static implicit operator GenerateMetadata(System.EnterpriseServices.Internal.GenerateMetadata generateMetadata)
        {
            // Null stays null instead of producing an empty wrapper.
            if (generateMetadata == (System.EnterpriseServices.Internal.GenerateMetadata)null)
                return (GenerateMetadata)null;
            // A new wrapper on each conversion; equality holds through Equals, not identity.
            return new GenerateMetadata(generateMetadata);
        }

        /// <summary>
        /// This operator gets the CLR object associated with a .NET wrapper.
        /// </summary>
        /// <param name="generateMetadata">The .NET wrapper to get the associated CLR object for.</param>
        public static implicit operator System.EnterpriseServices.Internal.GenerateMetadata(GenerateMetadata generateMetadata)
        {
            // Reference comparison, since no == operator is defined here.
            if (generateMetadata == (GenerateMetadata)null)
                return (System.EnterpriseServices.Internal.GenerateMetadata)null;
            // Returns the shared inner instance, not a copy.
            return generateMetadata._GenerateMetadata;
        }

        /// <summary>
        /// This operator returns a wrapper for RObject.NET supporting wrapping of type System.EnterpriseServices.Internal.GenerateMetadata.
        /// </summary>
        /// <param name="rObject">The RObject to wrap.</param>
        public static implicit operator GenerateMetadata(ClrObject rObject)
        {
            if (rObject == (ClrObject)null)
                return (GenerateMetadata)null;
            // Throws InvalidCastException when the generic wrapper holds another type.
            return new GenerateMetadata((System.EnterpriseServices.Internal.GenerateMetadata)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// This operator returns an RObject.NET for a wrapper object.
        /// </summary>
        /// <param name="generateMetadata">The wrapper object to return an RObject.NET for.</param>
        public static implicit operator ClrObject(GenerateMetadata generateMetadata)
        {
            if (generateMetadata == (GenerateMetadata)null)
                return (ClrObject)null;
            // Wraps the inner generator so that unwrapping yields the CLR object.
            return ClrUtils.AsClrObject(generateMetadata._GenerateMetadata);
        }

        #endregion

        #region Methods
        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.GenerateMetadata.Generate...
        /// </summary>
        /// <param name="strSrcTypeLib">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="outPath">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <return>
        /// This method returns the System.String returned by the wrapped object.
        /// </return>
        [DispId(0)]
        public string Generate(string strSrcTypeLib, string outPath)
        {
            // The returned string comes straight from the CLR generator.
            return _GenerateMetadata.Generate(strSrcTypeLib, outPath);
        }

        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.GenerateMetadata.GenerateSigned...
        /// </summary>
        /// <param name="strSrcTypeLib">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="outPath">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="InstallGac">Parameter 2 of type System.Boolean used in the corresponding member in RObject.NET.</param>
        /// <param name="Error">Parameter 3 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <return>
        /// This method returns the System.String returned by the wrapped object.
        /// </return>
        [DispId(1)]
        public string GenerateSigned(string strSrcTypeLib, string outPath, bool InstallGac, out string Error)
        {
            // Error is an out string filled by the CLR call; a failure may be reported there
            // rather than thrown.
            return _GenerateMetadata.GenerateSigned(strSrcTypeLib, outPath, InstallGac, out  Error);
        }

        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.GenerateMetadata.GenerateMetadata...
        /// </summary>
        /// <param name="strSrcTypeLib">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="outPath">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="PublicKey">Parameter 2 of type System.Byte[] used in the corresponding member in RObject.NET.</param>
        /// <param name="KeyPair">Parameter 3 of type System.Reflection.StrongNameKeyPair used in the corresponding member in RObject.NET.</param>
        /// <return>
        /// This method returns the System.String returned by the wrapped object.
        /// </return>
        [DispId(2)]
        public string GenerateMetaData(string strSrcTypeLib, string outPath, ByteArray PublicKey, StrongNameKeyPair KeyPair)
        {
            // PublicKey and KeyPair convert to their CLR types through their own conversions
            // before the call; a null wrapper passes null only if those conversions map null to
            // null.
            return _GenerateMetadata.GenerateMetaData(strSrcTypeLib, outPath, (System.Byte[])PublicKey, (System.Reflection.StrongNameKeyPair)KeyPair);
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.GenerateMetadata.ToString...
        /// </summary>
        [DispId(3)]
        public override string ToString()
        {
            // The object cast avoids recursing into this override.
            return ((object)_GenerateMetadata).ToString();
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.GenerateMetadata.Equals...
        /// </summary>
        /// <param name="obj">Parameter 0 of type System.Object used in the corresponding member in RObject.NET.</param>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so wrappers compare by their inner objects.
            return ((object)_GenerateMetadata).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.GenerateMetadata.Equals...
        /// </summary>
        /// <param name="obj">Parameter 0 of type System.Object used in the corresponding member in RObject.NET.</param>
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison for a generic wrapper argument.
            return ((object)_GenerateMetadata).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.GenerateMetadata.GetHashCode...
        /// </summary>
        [DispId(6)]
        public override int GetHashCode()
        {
            // Hashes the inner object to stay consistent with Equals.
            return ((object)_GenerateMetadata).GetHashCode();
        }
        #endregion

        #region Interface and Base Type Conversion
        /// <summary>
        /// This method returns an interface for class System.EnterpriseServices.Internal.GenerateMetadata. If the wrapped object doesn't support the interface, this method throws an InvalidCastException for RObject.NET.
        /// </summary>
        [DispId(7)]
        public IComSoapMetadata AsIComSoapMetadata()
        {
            // The interface wrapper shares this generator instance.
            return ClrUtils.Wrap<IComSoapMetadata>(_GenerateMetadata);
        }

        #endregion

        #region Supporting Methods
        /// <summary>
        /// Method System.EnterpriseServices.Internal.GenerateMetadata.GetType...
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped CLR type.
            return (Type)((object)_GenerateMetadata).GetType();
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.GenerateMetadata.GetWrappedType...
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType()
        {
            // base.GetType yields the wrapper's own type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// This method returns the CLR object instance wrapped by this RObject.NET.
        /// </summary>
        [DispId(10)]
        public object Unwrap()
        {
            // Returns the shared inner generator.
            return _GenerateMetadata;
        }

        /// <summary>
        /// This method returns the pointer to the CLR object instance wrapped by this RObject.NET.
        /// </summary>
        [DispId(11)]
        public IntPtr AsPointer()
        {
            // Pointer for the inner CLR object, supplied by ClrUtils.
            return ClrUtils.AsPointer(_GenerateMetadata);
        }

        /// <summary>
        /// This method returns an RObject.NET for a RObject.NET's type.
        /// </summary>
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            // A new generic wrapper over the same inner object on each call.
            return ClrUtils.AsClrObject(_GenerateMetadata);
        }

        #endregion
        #endregion
    }
}
