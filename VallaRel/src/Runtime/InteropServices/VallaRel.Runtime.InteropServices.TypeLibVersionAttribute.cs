/*
 * Wraps a framework TypeLibVersionAttribute that carries a type library's major and minor version.
 * It forwards the version reads and the Attribute members to that attribute under DispId numbers
 * for IDispatch callers. Implicit conversions run in both directions between this class, the
 * framework attribute and ClrObject, and each one passes null through unchanged.
 */
namespace VallaRel.Runtime.InteropServices
{
    public class TypeLibVersionAttribute : IClrObject
    {
        /// <summary>
        /// The one framework instance behind every forwarding member; nothing reassigns it after
        /// construction.
        /// </summary>
        private System.Runtime.InteropServices.TypeLibVersionAttribute _TypeLibVersionAttribute;

        /// <summary>
        /// Stores the given instance as is, with no null check and no copy, so the caller and this
        /// wrapper share one attribute.
        /// </summary>
        public TypeLibVersionAttribute(System.Runtime.InteropServices.TypeLibVersionAttribute typeLibVersionAttribute) { _TypeLibVersionAttribute = typeLibVersionAttribute; }

        /// <summary>
        /// Initializes a new instance of the TypeLibVersionAttribute class with the specified major and minor version numbers.
        /// </summary>
        /// <param name="major">The major version number of the imported type library.</param>
        /// <param name="minor">The minor version number of the imported type library.</param>
        public TypeLibVersionAttribute(System.Int32 major, System.Int32 minor) { _TypeLibVersionAttribute = new System.Runtime.InteropServices.TypeLibVersionAttribute(major, minor); }

        /// <summary>
        /// Leaves extraction from a general Attribute to ClrUtils.UnWrap and reuses the wrapping
        /// constructor for storage.
        /// </summary>
        public TypeLibVersionAttribute(System.Attribute attribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.InteropServices.TypeLibVersionAttribute>(attribute)) { }

        #region Operators for Implicit Conversions

        /// <summary>
        /// Each conversion makes a new wrapper, so two conversions of one attribute give distinct
        /// wrappers over the same instance. This class defines no == operator, so compare such
        /// wrappers with Equals.
        /// </summary>
        public static implicit operator TypeLibVersionAttribute(System.Runtime.InteropServices.TypeLibVersionAttribute typeLibVersionAttribute) { if (typeLibVersionAttribute != null) { return new VallaRel.Runtime.InteropServices.TypeLibVersionAttribute(typeLibVersionAttribute); } else { return null; } }

        public static implicit operator System.Runtime.InteropServices.TypeLibVersionAttribute(TypeLibVersionAttribute typeLibVersionAttribute) { if (typeLibVersionAttribute != null) { return typeLibVersionAttribute._TypeLibVersionAttribute; } else { return null; } }

        /// <summary>
        /// Casting the UnwrapObject result to the framework type throws InvalidCastException when
        /// the ClrObject holds any other kind of object.
        /// </summary>
        public static implicit operator TypeLibVersionAttribute(ClrObject rObject) { if (rObject != (ClrObject)null) { return new VallaRel.Runtime.InteropServices.TypeLibVersionAttribute((System.Runtime.InteropServices.TypeLibVersionAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }

        public static implicit operator ClrObject(TypeLibVersionAttribute typeLibVersionAttribute) { if (typeLibVersionAttribute != null) { return VallaRel.Common.ClrUtils.AsClrObject(typeLibVersionAttribute._TypeLibVersionAttribute); } else { return null; } }

        #endregion

        #region Interface Members

        /// <summary>
        /// MajorVersion and MinorVersion read back the numbers given to the framework constructor;
        /// for example, new TypeLibVersionAttribute(2, 1) yields 2 and 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Int32 MajorVersion { get { return _TypeLibVersionAttribute.MajorVersion; } }

        [System.Runtime.InteropServices.DispId(1)]
        public System.Int32 MinorVersion { get { return _TypeLibVersionAttribute.MinorVersion; } }

        [System.Runtime.InteropServices.DispId(2)]
        public System.Object TypeId { get { return _TypeLibVersionAttribute.TypeId; } }

        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_TypeLibVersionAttribute.TypeId); } }

        [System.Runtime.InteropServices.DispId(4)]
        public override System.Boolean Equals(System.Object obj) { return _TypeLibVersionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Overload resolution picks this method when the argument's static type is ClrObject;
        /// otherwise the object overload above runs, with the same unwrap-then-compare steps.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public System.Boolean Equals(ClrObject obj) { return _TypeLibVersionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(6)]
        public override System.Int32 GetHashCode() { return _TypeLibVersionAttribute.GetHashCode(); }

        /// <summary>
        /// Unwraps obj the same way Equals does before handing it to the framework attribute's
        /// Match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public System.Boolean Match(System.Object obj) { return _TypeLibVersionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(8)]
        public System.Boolean Match(ClrObject obj) { return _TypeLibVersionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(9)]
        public System.Boolean IsDefaultAttribute() { return _TypeLibVersionAttribute.IsDefaultAttribute(); }

        [System.Runtime.InteropServices.DispId(10)]
        public override System.String ToString() { return _TypeLibVersionAttribute.ToString(); }

        [System.Runtime.InteropServices.DispId(11)]
        public System.Attribute AsAttribute() { return VallaRel.Common.ClrUtils.Wrap<System.Attribute>(_TypeLibVersionAttribute); }

        /// <summary>
        /// AsAttribute and AsIAttribute both pass the wrapped instance to ClrUtils.Wrap and differ
        /// only in the requested target type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public _Attribute AsIAttribute() { return VallaRel.Common.ClrUtils.Wrap<_Attribute>(_TypeLibVersionAttribute); }

        [System.Runtime.InteropServices.DispId(13)]
        public new VallaRel.Type GetType() { return (System.Type)_TypeLibVersionAttribute.GetType(); }

        /// <summary>
        /// Returns the runtime type of the wrapper itself; GetType above is the member that reports
        /// the wrapped attribute's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public System.Type GetWrappedType() { return (System.Type)base.GetType(); }

        [System.Runtime.InteropServices.DispId(15)]
        public System.Object Unwrap() { return _TypeLibVersionAttribute; }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_TypeLibVersionAttribute); }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_TypeLibVersionAttribute); }

        #endregion
    }
}
