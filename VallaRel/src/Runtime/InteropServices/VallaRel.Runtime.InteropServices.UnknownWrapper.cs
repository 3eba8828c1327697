/*
 * Keeps one framework UnknownWrapper and forwards WrappedObject and the object members to it under
 * DispId numbers. The constructors either adopt an existing framework wrapper or build a new one
 * around a plain object or a ClrObject. Implicit conversions move between this class, the
 * framework type and ClrObject, and null stays null.
 */
namespace VallaRel.Runtime.InteropServices
{
    /// <summary>
    /// Wraps objects the marshaler should marshal as a VT_UNKNOWN
    /// </summary>
    public class UnknownWrapper : IClrObject
    {
        /// <summary>
        /// Holds the framework wrapper that carries the object. Unwrap returns this framework
        /// wrapper, while WrappedObject returns the object inside it.
        /// </summary>
        private System.Runtime.InteropServices.UnknownWrapper _UnknownWrapper;

        /// <summary>
        /// Initializes a new instance of the UnknownWrapper class.
        /// </summary>
        public UnknownWrapper(System.Runtime.InteropServices.UnknownWrapper unknownWrapper) { _UnknownWrapper = unknownWrapper; }

        /// <summary>
        /// Initializes a new instance of the UnknownWrapper class.
        /// </summary>
        /// <param name="obj">The object to be wrapped.</param>
        public UnknownWrapper(System.Object obj) { _UnknownWrapper = new System.Runtime.InteropServices.UnknownWrapper(obj); }

        /// <summary>
        /// Wraps the result of ClrUtils.UnwrapObject(obj) instead of obj itself. Overload
        /// resolution picks this constructor when the argument's static type is ClrObject; a
        /// ClrObject held in an object-typed variable goes to the System.Object constructor and is
        /// wrapped as is.
        /// </summary>
        public UnknownWrapper(ClrObject obj) { _UnknownWrapper = new System.Runtime.InteropServices.UnknownWrapper(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        #region Operators for Implicit Conversions

        public static implicit operator UnknownWrapper(System.Runtime.InteropServices.UnknownWrapper unknownWrapper) { if (unknownWrapper != null) { return new VallaRel.Runtime.InteropServices.UnknownWrapper(unknownWrapper); } else { return null; } }

        public static implicit operator System.Runtime.InteropServices.UnknownWrapper(UnknownWrapper unknownWrapper) { if (unknownWrapper != null) { return unknownWrapper._UnknownWrapper; } else { return null; } }

        /// <summary>
        /// If rObject holds an object of another type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator UnknownWrapper(ClrObject rObject) { if (rObject != (ClrObject)null) { return new VallaRel.Runtime.InteropServices.UnknownWrapper((System.Runtime.InteropServices.UnknownWrapper)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }

        public static implicit operator ClrObject(UnknownWrapper unknownWrapper) { if (unknownWrapper != null) { return VallaRel.Common.ClrUtils.AsClrObject(unknownWrapper._UnknownWrapper); } else { return null; } }

        #endregion

        #region Interface Members

        /// <summary>
        /// Gets the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Object WrappedObject { get { return _UnknownWrapper.WrappedObject; } }

        /// <summary>
        /// Gets the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject WrappedObject_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_UnknownWrapper.WrappedObject); } }

        [System.Runtime.InteropServices.DispId(2)]
        public override System.String ToString() { return _UnknownWrapper.ToString(); }

        /// <summary>
        /// Compares the inner framework wrapper, not the object it carries, with what UnwrapObject
        /// returns for obj.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override System.Boolean Equals(System.Object obj) { return _UnknownWrapper.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(4)]
        public System.Boolean Equals(ClrObject obj) { return _UnknownWrapper.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(5)]
        public override System.Int32 GetHashCode() { return _UnknownWrapper.GetHashCode(); }

        /// <summary>
        /// Reports the type of the inner framework wrapper, not the type of the object inside it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public new VallaRel.Type GetType() { return (System.Type)_UnknownWrapper.GetType(); }

        [System.Runtime.InteropServices.DispId(7)]
        public System.Type GetWrappedType() { return (System.Type)base.GetType(); }

        [System.Runtime.InteropServices.DispId(8)]
        public System.Object Unwrap() { return _UnknownWrapper; }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_UnknownWrapper); }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_UnknownWrapper); }

        #endregion
    }
}
