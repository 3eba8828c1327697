/*
 * Keeps a framework VariantWrapper and forwards WrappedObject, ToString, Equals and GetHashCode to
 * it under DispId numbers 0 to 10. It can adopt an existing framework wrapper, or build one around
 * a plain object or around what ClrUtils.UnwrapObject yields for a ClrObject. Implicit conversions
 * link this class, the framework type and ClrObject, with null passing through.
 */
namespace VallaRel.Runtime.InteropServices
{
    /// <summary>
    /// Wraps objects the marshaler should marshal as a VT_VARIANT.
    /// </summary>
    public class VariantWrapper : IClrObject
    {
        /// <summary>
        /// Nothing reassigns this after the constructor. WrappedObject reads the object inside it,
        /// while Unwrap returns the framework wrapper itself.
        /// </summary>
        private System.Runtime.InteropServices.VariantWrapper _VariantWrapper;

        /// <summary>
        /// Initializes a new instance of the VariantWrapper class.
        /// </summary>
        public VariantWrapper(System.Runtime.InteropServices.VariantWrapper variantWrapper) { _VariantWrapper = variantWrapper; }

        /// <summary>
        /// Initializes a new instance of the VariantWrapper class.
        /// </summary>
        /// <param name="obj">The object to be wrapped and marshaled as a VT_VARIANT.</param>
        public VariantWrapper(System.Object obj) { _VariantWrapper = new System.Runtime.InteropServices.VariantWrapper(obj); }

        /// <summary>
        /// Unwraps before wrapping, so the framework VariantWrapper holds UnwrapObject's result. A
        /// ClrObject passed through an object-typed variable skips this constructor and is wrapped
        /// as is by the one above.
        /// </summary>
        public VariantWrapper(ClrObject obj) { _VariantWrapper = new System.Runtime.InteropServices.VariantWrapper(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        #region Operators for Implicit Conversions

        /// <summary>
        /// A non-null framework wrapper gets a fresh VallaRel wrapper on every conversion, all
        /// sharing the one inner instance.
        /// </summary>
        public static implicit operator VariantWrapper(System.Runtime.InteropServices.VariantWrapper variantWrapper) { if (variantWrapper != null) { return new VallaRel.Runtime.InteropServices.VariantWrapper(variantWrapper); } else { return null; } }

        public static implicit operator System.Runtime.InteropServices.VariantWrapper(VariantWrapper variantWrapper) { if (variantWrapper != null) { return variantWrapper._VariantWrapper; } else { return null; } }

        /// <summary>
        /// The cast after UnwrapObject throws InvalidCastException if rObject holds anything other
        /// than a framework VariantWrapper.
        /// </summary>
        public static implicit operator VariantWrapper(ClrObject rObject) { if (rObject != (ClrObject)null) { return new VallaRel.Runtime.InteropServices.VariantWrapper((System.Runtime.InteropServices.VariantWrapper)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }

        public static implicit operator ClrObject(VariantWrapper variantWrapper) { if (variantWrapper != null) { return VallaRel.Common.ClrUtils.AsClrObject(variantWrapper._VariantWrapper); } else { return null; } }

        #endregion

        #region Interface Members

        /// <summary>
        /// Gets the wrapped object to be marshaled as a VT_VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Object WrappedObject { get { return _VariantWrapper.WrappedObject; } }

        /// <summary>
        /// Gets the wrapped object to be marshaled as a VT_VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject WrappedObject_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_VariantWrapper.WrappedObject); } }

        [System.Runtime.InteropServices.DispId(2)]
        public override System.String ToString() { return _VariantWrapper.ToString(); }

        /// <summary>
        /// Compares through the inner framework wrapper with UnwrapObject's result, not through the
        /// object that wrapper carries.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override System.Boolean Equals(System.Object obj) { return _VariantWrapper.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(4)]
        public System.Boolean Equals(ClrObject obj) { return _VariantWrapper.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(5)]
        public override System.Int32 GetHashCode() { return _VariantWrapper.GetHashCode(); }

        /// <summary>
        /// Returns the framework wrapper's type, not the type of the object it carries;
        /// GetWrappedType below returns this class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public new VallaRel.Type GetType() { return (System.Type)_VariantWrapper.GetType(); }

        [System.Runtime.InteropServices.DispId(7)]
        public System.Type GetWrappedType() { return (System.Type)base.GetType(); }

        [System.Runtime.InteropServices.DispId(8)]
        public System.Object Unwrap() { return _VariantWrapper; }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_VariantWrapper); }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_VariantWrapper); }

        #endregion
    }
}
