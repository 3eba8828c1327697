/*
 * Wraps a System.Data.Metadata.Edm.EnumMember, one named value of an enumeration type, for
 * late-bound use under DispId numbers 0 to 15. Its name and value are read from the held member,
 * either as a plain object or converted to ClrObject, and its documentation can be read or
 * replaced. Conversions to and from the System.Data type and ClrObject map null to null.
 */
using VallaRel.Common;
using System;
using System.Data.Metadata.Edm;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Metadata.Edm
{
    public class EnumMember : IClrObject
    {
        private System.Data.Metadata.Edm.EnumMember _EnumMember;
        #region EnumMember Constructor
        public EnumMember(System.Data.Metadata.Edm.EnumMember enumMember)
        { _EnumMember = enumMember; }
        /// <summary>
        /// Takes the broadest base wrapper, MetadataItem, and expects its inner object to be an
        /// EnumMember; AsMetadataItem goes the other way.
        /// </summary>
        public EnumMember(MetadataItem metadataitem) : this(metadataitem.UnWrap<System.Data.Metadata.Edm.EnumMember>()) { }

        #endregion

        #region EnumMember Operator
        public static implicit operator VallaRel.Data.Metadata.Edm.EnumMember(System.Data.Metadata.Edm.EnumMember enumMember)
        { return (enumMember == null ? null : new VallaRel.Data.Metadata.Edm.EnumMember(enumMember)); }

        public static implicit operator System.Data.Metadata.Edm.EnumMember(VallaRel.Data.Metadata.Edm.EnumMember enumMember)
        { return (enumMember == null ? null : enumMember._EnumMember); }

        /// <summary>
        /// A null rObject yields null without calling ClrUtils. Anything else is unwrapped and
        /// cast, and the cast fails with InvalidCastException when the inner object is not an
        /// EnumMember.
        /// </summary>
        public static implicit operator VallaRel.Data.Metadata.Edm.EnumMember(ClrObject rObject)
        { return (rObject == null ? null : new VallaRel.Data.Metadata.Edm.EnumMember((System.Data.Metadata.Edm.EnumMember)ClrUtils.UnwrapObject(rObject))); }

        public static implicit operator ClrObject(VallaRel.Data.Metadata.Edm.EnumMember enumMember)
        { return enumMember == null ? null : enumMember._EnumMember.AsClrObject(); }
        #endregion

        #region EnumMember Properties
        [DispId(0)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind => _EnumMember.BuiltInTypeKind;
        [DispId(1)]
        public string Name => _EnumMember.Name;
        [DispId(2)]
        public object Value => _EnumMember.Value;

        /// <summary>
        /// Value returns the raw object for callers that handle it themselves. Value_ hands back
        /// the same value converted with AsClrObject, and the trailing underscore keeps the two
        /// under distinct names and DispIds.
        /// </summary>
        [DispId(3)]
        public ClrObject Value_ => _EnumMember.Value.AsClrObject();
        [DispId(4)]
        public GenericReadOnlyMetadataCollection MetadataProperties=> _EnumMember.MetadataProperties.Wrap< GenericReadOnlyMetadataCollection>();
        [DispId(5)]
        public Documentation Documentation
        {
            get => (Documentation)_EnumMember.Documentation;
            set => _EnumMember.Documentation = value;
        }
        #endregion EnumMember Properties

        #region EnumMember Members
        [DispId(6)]
        public override string ToString()
        { return _EnumMember.ToString(); }

        [DispId(7)]
        public override bool Equals(object obj)
        { return _EnumMember.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        { return _EnumMember.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(9)]

        public override int GetHashCode()
        { return _EnumMember.GetHashCode(); }

        [DispId(10)]
        public MetadataItem AsMetadataItem()
        { return _EnumMember.Wrap<MetadataItem>(); }

        [DispId(11)]
        public new Type GetType()
        { return _EnumMember.GetType(); }

        [DispId(12)]
        public Type GetWrappedType()
        { return base.GetType(); }

        /// <summary>
        /// Hands back the held member as object, for callers that need the System.Data instance
        /// itself.
        /// </summary>
        [DispId(13)]
        public object Unwrap()
        { return _EnumMember; }

        [DispId(14)]
        public IntPtr AsPointer()
        { return _EnumMember.AsPointer(); }

        [DispId(15)]
        public ClrObject AsClrObject()
        { return _EnumMember.AsClrObject(); }

        #endregion
    }
}
