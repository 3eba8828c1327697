/*
 * Holds one framework TypeLibVarAttribute and forwards its attribute members to it. Those members
 * carry fixed DispId numbers for IDispatch callers and also come in ClrObject form for callers
 * that work in that type. Wrappers come from the constructors or from the implicit conversions,
 * which turn null into null instead of a wrapper around nothing. Arguments typed object or
 * ClrObject go through ClrUtils.UnwrapObject before the wrapped attribute sees them.
 */
namespace VallaRel.Runtime.InteropServices
{
    /// <summary>
    /// Wraps a System.Runtime.InteropServices.TypeLibVarAttribute.
    /// </summary>
    public class TypeLibVarAttribute : IClrObject
    {
        /// <summary>
        /// A constructor sets this once and nothing reassigns it; Unwrap and the conversion to the
        /// framework type return this same reference. No constructor checks it for null, so a null
        /// here makes each forwarding member throw NullReferenceException.
        /// </summary>
        private System.Runtime.InteropServices.TypeLibVarAttribute _TypeLibVarAttribute;

        /// <summary>
        /// Initializes a new instance of the TypeLibVarAttribute class with the specified System.Runtime.InteropServices.TypeLibVarAttribute.
        /// </summary>
        public TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarAttribute typeLibVarAttribute) { _TypeLibVarAttribute = typeLibVarAttribute; }

        /// <summary>
        ///  Initializes a new instance of the TypeLibVarAttribute class with the specified TypeLibVarFlags value.
        /// </summary>
        /// <param name="flags">One of the TypeLibVarFlags values indicating the characteristics of the variable, or constant.</param>
        public TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags flags) { _TypeLibVarAttribute = new System.Runtime.InteropServices.TypeLibVarAttribute(flags); }

        /// <summary>
        ///  Initializes a new instance of the TypeLibVarAttribute class with an Int16 representation of the TypeLibVarFlags value.
        /// </summary>
        /// <param name="flags">One of the TypeLibVarFlags values indicating the characteristics of the variable, or constant.</param>
        public TypeLibVarAttribute(System.Int16 flags) { _TypeLibVarAttribute = new System.Runtime.InteropServices.TypeLibVarAttribute(flags); }

        /// <summary>
        /// Gets the framework attribute out of a general Attribute through ClrUtils.UnWrap, then
        /// chains to the wrapping constructor, which stores it.
        /// </summary>
        public TypeLibVarAttribute(System.Attribute attribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.InteropServices.TypeLibVarAttribute>(attribute)) { }

        #region Operators for Implicit Conversions

        /// <summary>
        /// Here and in the three operators below, null maps to null, so a missing attribute stays
        /// missing on both sides. A non-null value gets a new wrapper on each call.
        /// </summary>
        public static implicit operator TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarAttribute typeLibVarAttribute) { if (typeLibVarAttribute != null) { return new VallaRel.Runtime.InteropServices.TypeLibVarAttribute(typeLibVarAttribute); } else { return null; } }

        public static implicit operator System.Runtime.InteropServices.TypeLibVarAttribute(TypeLibVarAttribute typeLibVarAttribute) { if (typeLibVarAttribute != null) { return typeLibVarAttribute._TypeLibVarAttribute; } else { return null; } }

        /// <summary>
        /// The result of UnwrapObject is cast to the framework type, so an object of any other type
        /// throws InvalidCastException here. A null result yields a wrapper around null.
        /// </summary>
        public static implicit operator TypeLibVarAttribute(ClrObject rObject) { if (rObject != (ClrObject)null) { return new VallaRel.Runtime.InteropServices.TypeLibVarAttribute((System.Runtime.InteropServices.TypeLibVarAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }

        public static implicit operator ClrObject(TypeLibVarAttribute typeLibVarAttribute) { if (typeLibVarAttribute != null) { return VallaRel.Common.ClrUtils.AsClrObject(typeLibVarAttribute._TypeLibVarAttribute); } else { return null; } }

        #endregion

        #region Interface Members

        /// <summary>
        /// DispId values count up from 0 in member order, and IDispatch callers bind to these
        /// numbers; inserting or reordering members renumbers them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Runtime.InteropServices.TypeLibVarFlags Value { get { return _TypeLibVarAttribute.Value; } }

        [System.Runtime.InteropServices.DispId(1)]
        public System.Object TypeId { get { return _TypeLibVarAttribute.TypeId; } }

        /// <summary>
        /// Returns the same value as TypeId, passed through AsClrObject for callers that take
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_TypeLibVarAttribute.TypeId); } }

        /// <summary>
        /// The wrapped attribute's Equals decides, comparing itself with whatever UnwrapObject
        /// returns for obj; this wrapper's own identity plays no part.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override System.Boolean Equals(System.Object obj) { return _TypeLibVarAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(4)]
        public System.Boolean Equals(ClrObject obj) { return _TypeLibVarAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Hashes the wrapped attribute, the same object Equals compares through, so hash codes
        /// stay consistent with equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override System.Int32 GetHashCode() { return _TypeLibVarAttribute.GetHashCode(); }

        [System.Runtime.InteropServices.DispId(6)]
        public System.Boolean Match(System.Object obj) { return _TypeLibVarAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(7)]
        public System.Boolean Match(ClrObject obj) { return _TypeLibVarAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(8)]
        public System.Boolean IsDefaultAttribute() { return _TypeLibVarAttribute.IsDefaultAttribute(); }

        [System.Runtime.InteropServices.DispId(9)]
        public override System.String ToString() { return _TypeLibVarAttribute.ToString(); }

        [System.Runtime.InteropServices.DispId(10)]
        public System.Attribute AsAttribute() { return VallaRel.Common.ClrUtils.Wrap<System.Attribute>(_TypeLibVarAttribute); }

        [System.Runtime.InteropServices.DispId(11)]
        public _Attribute AsIAttribute() { return VallaRel.Common.ClrUtils.Wrap<_Attribute>(_TypeLibVarAttribute); }

        /// <summary>
        /// Hides Object.GetType with new and reports the wrapped attribute's type as a
        /// VallaRel.Type. A call made through an object-typed reference bypasses this member and
        /// gets the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public new VallaRel.Type GetType() { return (System.Type)_TypeLibVarAttribute.GetType(); }

        /// <summary>
        /// base.GetType() yields this wrapper's own runtime type, not the wrapped attribute's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public System.Type GetWrappedType() { return (System.Type)base.GetType(); }

        [System.Runtime.InteropServices.DispId(14)]
        public System.Object Unwrap() { return _TypeLibVarAttribute; }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_TypeLibVarAttribute); }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_TypeLibVarAttribute); }

        #endregion
    }
}
