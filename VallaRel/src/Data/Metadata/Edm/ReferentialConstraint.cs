/*
 * Wraps a framework ReferentialConstraint, which ties properties of one relationship end to
 * properties of the other, and forwards each member to the single wrapped instance. Roles and
 * property collections come back converted into wrapper types. Documentation is the only member
 * that writes back to the constraint. Conversion operators map between the wrapper, the raw object
 * and a ClrObject handle, turning null into null.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;


namespace VallaRel.Data.Metadata.Edm
{
    public class ReferentialConstraint : IClrObject
    {
        /// <summary>
        /// The wrapped framework constraint. It is assigned only in the constructors and is read by
        /// every member below.
        /// </summary>
        private  System.Data.Metadata.Edm.ReferentialConstraint _ReferentialConstraint;
        public ReferentialConstraint(System.Data.Metadata.Edm.ReferentialConstraint referentialConstraint) { _ReferentialConstraint = referentialConstraint; }
        /// <summary>
        /// Chains to the wrapping constructor, passing the framework ReferentialConstraint that
        /// ClrUtils.UnWrap extracts from the general MetadataItem wrapper.
        /// </summary>
        public ReferentialConstraint(MetadataItem metadataitem) : this(ClrUtils.UnWrap<System.Data.Metadata.Edm.ReferentialConstraint>(metadataitem)) { }
        
        /// <summary>
        /// Each conversion builds a new wrapper, so wrapper identity is not kept across
        /// conversions. Equals compares the wrapped constraints instead.
        /// </summary>
        public static implicit operator ReferentialConstraint(System.Data.Metadata.Edm.ReferentialConstraint referentialConstraint) { if (referentialConstraint != null) return new ReferentialConstraint(referentialConstraint); return null; }
        public static implicit operator System.Data.Metadata.Edm.ReferentialConstraint(ReferentialConstraint referentialConstraint) { if (referentialConstraint != null) return referentialConstraint._ReferentialConstraint; return null; }
        public static implicit operator ReferentialConstraint(ClrObject rObject) { if (rObject != null) return new ReferentialConstraint((System.Data.Metadata.Edm.ReferentialConstraint)ClrUtils.UnwrapObject(rObject)); return null; }
        public static implicit operator ClrObject(ReferentialConstraint referentialConstraint) { if (referentialConstraint != null) return referentialConstraint._ReferentialConstraint.AsClrObject(); return null; }
        [System.Runtime.InteropServices.DispId(0)] public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind { get { return _ReferentialConstraint.BuiltInTypeKind; } }
        [System.Runtime.InteropServices.DispId(1)] public RelationshipEndMember FromRole { get { return (RelationshipEndMember)_ReferentialConstraint.FromRole; } }
        [System.Runtime.InteropServices.DispId(2)] public RelationshipEndMember ToRole { get { return (RelationshipEndMember)_ReferentialConstraint.ToRole; } }
        /// <summary>
        /// FromProperties and ToProperties are read from the wrapped constraint on every access and
        /// wrapped as read-only metadata collections. Nothing is cached on the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)] public GenericReadOnlyMetadataCollection FromProperties { get { return _ReferentialConstraint.FromProperties.Wrap<GenericReadOnlyMetadataCollection>(); } }
        [System.Runtime.InteropServices.DispId(4)] public GenericReadOnlyMetadataCollection ToProperties { get { return _ReferentialConstraint.ToProperties.Wrap<GenericReadOnlyMetadataCollection>(); } }
        [System.Runtime.InteropServices.DispId(5)] public GenericReadOnlyMetadataCollection MetadataProperties { get { return _ReferentialConstraint.MetadataProperties.Wrap<GenericReadOnlyMetadataCollection>(); } }
        /// <summary>
        /// The setter converts the wrapper Documentation and writes it onto the wrapped constraint.
        /// The change is therefore visible through any other wrapper or raw reference to the same
        /// constraint.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)] public Documentation Documentation { get { return (Documentation)_ReferentialConstraint.Documentation; } set { _ReferentialConstraint.Documentation = value; } }
        [System.Runtime.InteropServices.DispId(7)] public override string ToString() { return _ReferentialConstraint.ToString(); }
        /// <summary>
        /// Unwraps the argument, so a wrapper and the raw constraint both compare by the wrapped
        /// object. GetHashCode delegates in the same way, which keeps it consistent with this.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)] public override bool Equals(object obj) { return _ReferentialConstraint.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(9)] public bool Equals(ClrObject obj) { return _ReferentialConstraint.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(10)] public override int GetHashCode() { return _ReferentialConstraint.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(11)] public MetadataItem AsMetadataItem() { return _ReferentialConstraint.Wrap<MetadataItem>(); }
        /// <summary>
        /// Reports the wrapped framework constraint's type, while GetWrappedType returns this
        /// wrapper's own type through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)] public new Type GetType() { return (Type)_ReferentialConstraint.GetType(); }
        [System.Runtime.InteropServices.DispId(13)] public Type GetWrappedType() { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(14)] public object Unwrap() { return _ReferentialConstraint; }
        [System.Runtime.InteropServices.DispId(15)] public IntPtr AsPointer() { return _ReferentialConstraint.AsPointer(); }
        [System.Runtime.InteropServices.DispId(16)] public ClrObject AsClrObject() { return _ReferentialConstraint.AsClrObject(); }
    }
}
