using VallaRel.Common;
using System;
using System.Data.Metadata.Edm;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Metadata.Edm
{
    /// <summary>
    /// Exposes a single EdmMember to COM clients and forwards every call to the wrapped member.
    /// </summary>
    public class EdmMember :
        IClrObject
    {
        private System.Data.Metadata.Edm.EdmMember _EdmMember;

        #region Constructors

        public EdmMember(System.Data.Metadata.Edm.EdmMember edmMember)
        {
            _EdmMember = edmMember;
        }

        /// <summary>
        /// The item passed in is unwrapped to its underlying EdmMember. Both wrappers then refer to
        /// the same object.
        /// </summary>
        public EdmMember(MetadataItem metadataitem) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Metadata.Edm.EdmMember>(metadataitem))
        {
        }

        #endregion
        #region Casting Operators

        public static implicit operator EdmMember(System.Data.Metadata.Edm.EdmMember edmMember)
        {
            return edmMember != null ? new EdmMember(edmMember) : null;
        }

        public static implicit operator System.Data.Metadata.Edm.EdmMember(EdmMember edmMember)
        {
            return edmMember != null ? edmMember._EdmMember : null;
        }

        public static implicit operator EdmMember(ClrObject rObject)
        {
            // The unwrapped object must be an EdmMember, or the cast throws InvalidCastException.
            return rObject != null ? new EdmMember((System.Data.Metadata.Edm.EdmMember)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(EdmMember edmMember)
        {
            // This wraps the inner member, not this wrapper. Unwrapping the result gives the
            // framework object back.
            return edmMember != null ? VallaRel.Common.ClrUtils.AsClrObject(edmMember._EdmMember) : null;
        }

        #endregion

        #region Properties

        #region EdmMember members

        [DispId(0)]
        public String Name
        {
            get { return _EdmMember.Name; }
        }

        [DispId(1)]
        public StructuralType DeclaringType
        {
            get { return (StructuralType)(_EdmMember.DeclaringType); }
        }

        [DispId(2)]
        public TypeUsage TypeUsage
        {
            get { return (TypeUsage)(_EdmMember.TypeUsage); }
        }

        #endregion

        #region MetadataItem members

        [DispId(3)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind
        {
            get { return _EdmMember.BuiltInTypeKind; }
        }

        [DispId(4)]
        public GenericReadOnlyMetadataCollection MetadataProperties
        {
            get { return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_EdmMember.MetadataProperties); }
        }

        [DispId(5)]
        public Documentation Documentation
        {
            get { return (Documentation)(_EdmMember.Documentation); }
            // The setter writes through to the shared member, so every wrapper around it sees the
            // new value.
            set { _EdmMember.Documentation = (System.Data.Metadata.Edm.Documentation)value; }
        }

        #endregion

        #endregion

        #region Methods

        #region EdmMember members

        /// <summary>
        /// Returns a string that represents the current .NET object.
        /// </summary>
        /// <returns>A string that represents the current .NET object for Common Language Runtime (CLR).</returns>
        [DispId(6)]
        public override String ToString()
        {
            return _EdmMember.ToString();
        }

        /// <summary>
        /// Returns a Boolean value indicating whether a specified object is equal to the current .NET object.
        /// </summary>
        /// <param name="obj">Specifies the object to compare to the current .NET object.</param>
        /// <returns>True if the specified object is equal to the current .NET object for Common Language Runtime (CLR); otherwise, False.</returns>
        [DispId(7)]
        public override Boolean Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the raw member it holds compare
            // equal.
            return _EdmMember.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns a Boolean value indicating whether a specified object is equal to the current .NET object.
        /// </summary>
        /// <param name="obj">Specifies the object to compare to the current .NET object.</param>
        /// <returns>True if the specified object is equal to the current .NET object for Common Language Runtime (CLR); otherwise, False.</returns>
        [DispId(8)]
        public Boolean Equals(ClrObject obj)
        {
            return _EdmMember.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns hash code for the current .NET object.
        /// </summary>
        /// <returns>Hash code for the current .NET object for Common Language Runtime (CLR).</returns>
        [DispId(9)]
        public override int GetHashCode()
        {
            // This delegates to the inner member, keeping the hash consistent with Equals, which
            // also compares the inner member.
            return _EdmMember.GetHashCode();
        }

        #endregion

        #region MetadataItem members

        [DispId(10)]
        public MetadataItem AsMetadataItem()
        {
            // The MetadataItem view wraps the same underlying member, not a copy.
            return VallaRel.Common.ClrUtils.Wrap<MetadataItem>(_EdmMember);
        }

        #endregion

        #region IObject

        [DispId(11)]
        public new Type GetType()
        {
            return (Type)(_EdmMember.GetType());
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _EdmMember;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_EdmMember);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_EdmMember);
        }

        #endregion

        #endregion
    }
}
