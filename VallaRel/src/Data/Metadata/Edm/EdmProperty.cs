/*
 * Wraps a System.Data.Metadata.Edm.EdmProperty so it can be passed around as a ClrObject and read
 * through late-bound calls keyed by DispId. Every property and method forwards to the single held
 * instance. Implicit conversions move in either direction between the wrapper, the System.Data
 * type and ClrObject, and each one turns null into null. Equality, hashing and ToString come from
 * the held instance, so results match that instance's own Equals and GetHashCode.
 */
using VallaRel.Common;
using System;
using System.Data.Metadata.Edm;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Metadata.Edm
{
    public class EdmProperty : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and never reassigned. The constructor does not check for
        /// null, so a wrapper built around null throws NullReferenceException from any member that
        /// reads this field.
        /// </summary>
        private System.Data.Metadata.Edm.EdmProperty _EdmProperty;

        #region EdmProperty Constructor
        public EdmProperty(System.Data.Metadata.Edm.EdmProperty edmProperty)
        { _EdmProperty = edmProperty; }

        public EdmProperty( EdmMember edmmember) : this(edmmember.UnWrap<System.Data.Metadata.Edm.EdmProperty>()) { }
        #endregion

        #region EdmProperty Operator
        public static implicit operator VallaRel.Data.Metadata.Edm.EdmProperty(System.Data.Metadata.Edm.EdmProperty edmProperty)
        { return (edmProperty == null ? null : new VallaRel.Data.Metadata.Edm.EdmProperty(edmProperty)); }

        public static implicit operator System.Data.Metadata.Edm.EdmProperty(VallaRel.Data.Metadata.Edm.EdmProperty edmProperty)
        { return (edmProperty == null ? null : edmProperty._EdmProperty); }

        /// <summary>
        /// Unwraps the ClrObject and casts the result. If the inner object is some other type, the
        /// cast throws InvalidCastException. If unwrapping gives null, the cast succeeds and a
        /// wrapper around null is returned.
        /// </summary>
        public static implicit operator VallaRel.Data.Metadata.Edm.EdmProperty(ClrObject rObject)
        { return (rObject == null ? null : new VallaRel.Data.Metadata.Edm.EdmProperty((System.Data.Metadata.Edm.EdmProperty)ClrUtils.UnwrapObject(rObject))); }

        /// <summary>
        /// Unlike the AsClrObject instance method, this conversion accepts a null wrapper and gives
        /// null instead of throwing.
        /// </summary>
        public static implicit operator ClrObject(VallaRel.Data.Metadata.Edm.EdmProperty edmProperty)
        { return edmProperty == null ? null : edmProperty._EdmProperty.AsClrObject(); }
        #endregion

        #region EdmProperty Properties
        [DispId(0)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind => _EdmProperty.BuiltInTypeKind;
        [DispId(1)]
        public bool Nullable => _EdmProperty.Nullable;
        [DispId(2)]
        public object DefaultValue => _EdmProperty.DefaultValue;
        [DispId(3)]
        public ClrObject DefaultValue_ => _EdmProperty.DefaultValue.AsClrObject();
        [DispId(4)]
        public string Name => _EdmProperty.Name;
        [DispId(5)]
        public StructuralType DeclaringType => (StructuralType)_EdmProperty.DeclaringType;
        [DispId(6)]
        public TypeUsage TypeUsage => (TypeUsage)_EdmProperty.TypeUsage;
        [DispId(7)]
        public GenericReadOnlyMetadataCollection MetadataProperties=> _EdmProperty.MetadataProperties.Wrap< GenericReadOnlyMetadataCollection>();
        [DispId(8)]
        public Documentation Documentation
        {
            get => (Documentation)_EdmProperty.Documentation;
            set => _EdmProperty.Documentation = value;
        }
        #endregion EdmProperty Properties

        #region EdmProperty Members
        [DispId(9)]
        public override string ToString()
        { return _EdmProperty.ToString(); }

        [DispId(10)]
        public override bool Equals(object obj)
        { return _EdmProperty.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        { return _EdmProperty.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// The DispId attribute above the blank line still applies to GetHashCode, which defers to
        /// the held instance so that it agrees with Equals.
        /// </summary>
        [DispId(12)]

        public override int GetHashCode()
        { return _EdmProperty.GetHashCode(); }

        [DispId(13)]
        public EdmMember AsEdmMember()
        { return _EdmProperty.Wrap<EdmMember>(); }

        /// <summary>
        /// Hides object.GetType with new. Called on the static type EdmProperty, it reports the
        /// held instance's runtime type, while GetWrappedType reports this wrapper's own class.
        /// </summary>
        [DispId(14)]
        public new Type GetType()
        { return _EdmProperty.GetType(); }

        [DispId(15)]
        public Type GetWrappedType()
        { return base.GetType(); }

        [DispId(16)]
        public object Unwrap()
        { return _EdmProperty; }

        [DispId(17)]
        public IntPtr AsPointer()
        { return _EdmProperty.AsPointer(); }

        [DispId(18)]
        public ClrObject AsClrObject()
        { return _EdmProperty.AsClrObject(); }

        #endregion
    }
}
