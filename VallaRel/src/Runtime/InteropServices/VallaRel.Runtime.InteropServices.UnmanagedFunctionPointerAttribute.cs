/*
 * Wraps a framework UnmanagedFunctionPointerAttribute and forwards its marshaling settings and
 * Attribute members to it under DispId numbers. Four of its properties have setters that write
 * straight into the wrapped instance. The calling convention is fixed by whichever constructor
 * created that instance. Implicit conversions link this class, the framework attribute and
 * ClrObject, pass null through as null, and the framework-typed conversion hands back the same
 * instance the setters change.
 */
namespace VallaRel.Runtime.InteropServices
{
    /// <summary>
    /// Controls the marshaling behavior of a delegate signature passed as an unmanaged function pointer to or from unmanaged code.
    /// </summary>
    public class UnmanagedFunctionPointerAttribute : IClrObject
    {
        /// <summary>
        /// The only place the settings live: CharSet, BestFitMapping, ThrowOnUnmappableChar and
        /// SetLastError are stored on this instance, not copied into the wrapper.
        /// </summary>
        private System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute _UnmanagedFunctionPointerAttribute;

        /// <summary>
        /// Initializes a new instance of the UnmanagedFunctionPointerAttribute class wrapping the specified System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute.
        /// </summary>
        public UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute unmanagedFunctionPointerAttribute) { _UnmanagedFunctionPointerAttribute = unmanagedFunctionPointerAttribute; }


        /// <summary>
        /// Initializes a new instance of the UnmanagedFunctionPointerAttribute class with the specified calling convention.
        /// </summary>
        /// <param name="callingConvention">The calling convention of the unmanaged entry point.</param>
        public UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention callingConvention) { _UnmanagedFunctionPointerAttribute = new System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(callingConvention); }

        /// <summary>
        /// Extracts the framework attribute through ClrUtils.UnWrap and then wraps it with the
        /// first constructor, so any settings it already carries are kept.
        /// </summary>
        public UnmanagedFunctionPointerAttribute(System.Attribute attribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute>(attribute)) { }

        #region Operators for Implicit Conversions

        /// <summary>
        /// Each call builds a new wrapper around the given instance. Two conversions of one
        /// attribute therefore give separate wrappers whose setters change the same settings.
        /// </summary>
        public static implicit operator UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute unmanagedFunctionPointerAttribute) { if (unmanagedFunctionPointerAttribute != null) { return new VallaRel.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(unmanagedFunctionPointerAttribute); } else { return null; } }

        /// <summary>
        /// Returns the stored instance itself, so a CharSet or SetLastError value set through this
        /// wrapper is already present in the returned attribute.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(UnmanagedFunctionPointerAttribute unmanagedFunctionPointerAttribute) { if (unmanagedFunctionPointerAttribute != null) { return unmanagedFunctionPointerAttribute._UnmanagedFunctionPointerAttribute; } else { return null; } }

        /// <summary>
        /// A ClrObject holding anything other than this attribute type fails the cast with
        /// InvalidCastException. A null unwrap result gives a wrapper whose members throw
        /// NullReferenceException.
        /// </summary>
        public static implicit operator UnmanagedFunctionPointerAttribute(ClrObject rObject) { if (rObject != (ClrObject)null) { return new VallaRel.Runtime.InteropServices.UnmanagedFunctionPointerAttribute((System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }

        public static implicit operator ClrObject(UnmanagedFunctionPointerAttribute unmanagedFunctionPointerAttribute) { if (unmanagedFunctionPointerAttribute != null) { return VallaRel.Common.ClrUtils.AsClrObject(unmanagedFunctionPointerAttribute._UnmanagedFunctionPointerAttribute); } else { return null; } }

        #endregion

        #region Interface Members

        /// <summary>
        /// Indicates how to marshal string parameters to the method, and controls name mangling.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Runtime.InteropServices.CharSet CharSet { get { return _UnmanagedFunctionPointerAttribute.CharSet; } set { _UnmanagedFunctionPointerAttribute.CharSet = value; } }

        /// <summary>
        /// Enables or disables best-fit mapping when converting Unicode characters to ANSI characters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.Boolean BestFitMapping { get { return _UnmanagedFunctionPointerAttribute.BestFitMapping; } set { _UnmanagedFunctionPointerAttribute.BestFitMapping = value; } }

        /// <summary>
        /// Enables or disables the throwing of an exception on an unmappable Unicode character that is converted to an ANSI "?" character.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Boolean ThrowOnUnmappableChar { get { return _UnmanagedFunctionPointerAttribute.ThrowOnUnmappableChar; } set { _UnmanagedFunctionPointerAttribute.ThrowOnUnmappableChar = value; } }

        /// <summary>
        /// Indicates whether the callee calls the SetLastError Win32 API function before returning from the attributed method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public System.Boolean SetLastError { get { return _UnmanagedFunctionPointerAttribute.SetLastError; } set { _UnmanagedFunctionPointerAttribute.SetLastError = value; } }

        /// <summary>
        /// Indicates the calling convention of an entry point.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public System.Runtime.InteropServices.CallingConvention CallingConvention { get { return _UnmanagedFunctionPointerAttribute.CallingConvention; } }

        /// <summary>
        /// Numbers run from 0 in member order and IDispatch callers bind to them, so inserting a
        /// member before this one would shift every number after it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public System.Object TypeId { get { return _UnmanagedFunctionPointerAttribute.TypeId; } }

        /// <summary>
        /// Returns the TypeId value again, converted by AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject TypeId_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_UnmanagedFunctionPointerAttribute.TypeId); } }

        /// <summary>
        /// Passes obj through ClrUtils.UnwrapObject and lets the wrapped attribute's Equals decide.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override System.Boolean Equals(System.Object obj) { return _UnmanagedFunctionPointerAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(8)]
        public System.Boolean Equals(ClrObject obj) { return _UnmanagedFunctionPointerAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Delegates to the wrapped attribute, so the hash follows the same object Equals uses.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override System.Int32 GetHashCode() { return _UnmanagedFunctionPointerAttribute.GetHashCode(); }

        [System.Runtime.InteropServices.DispId(10)]
        public System.Boolean Match(System.Object obj) { return _UnmanagedFunctionPointerAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Overload resolution picks this overload when the argument is statically a ClrObject; its
        /// steps match the object overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public System.Boolean Match(ClrObject obj) { return _UnmanagedFunctionPointerAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Reports whether the wrapped attribute holds its default value, as the framework defines
        /// that for this attribute type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public System.Boolean IsDefaultAttribute() { return _UnmanagedFunctionPointerAttribute.IsDefaultAttribute(); }

        [System.Runtime.InteropServices.DispId(13)]
        public override System.String ToString() { return _UnmanagedFunctionPointerAttribute.ToString(); }

        [System.Runtime.InteropServices.DispId(14)]
        public System.Attribute AsAttribute() { return VallaRel.Common.ClrUtils.Wrap<System.Attribute>(_UnmanagedFunctionPointerAttribute); }

        [System.Runtime.InteropServices.DispId(15)]
        public _Attribute AsIAttribute() { return VallaRel.Common.ClrUtils.Wrap<_Attribute>(_UnmanagedFunctionPointerAttribute); }

        /// <summary>
        /// Hides Object.GetType with new and returns the wrapped attribute's type as a
        /// VallaRel.Type. Only calls made through this class's static type reach it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public new VallaRel.Type GetType() { return (System.Type)_UnmanagedFunctionPointerAttribute.GetType(); }

        /// <summary>
        /// Unlike GetType, base.GetType() here names the wrapper class itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public System.Type GetWrappedType() { return (System.Type)base.GetType(); }

        /// <summary>
        /// Returns the live instance the setters modify, not a snapshot of it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public System.Object Unwrap() { return _UnmanagedFunctionPointerAttribute; }

        /// <summary>
        /// AsPointer and AsClrObject both pass the wrapped attribute, not this wrapper, to
        /// ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_UnmanagedFunctionPointerAttribute); }

        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_UnmanagedFunctionPointerAttribute); }

        #endregion
    }
}
