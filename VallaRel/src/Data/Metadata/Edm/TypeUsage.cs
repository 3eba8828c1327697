/*
 * Wraps a System.Data.Metadata.Edm.TypeUsage so it can be exposed through IClrObject, forwarding
 * each property and method to the held instance and wrapping the results in this library's types.
 * Implicit operators convert between the wrapper, the raw EDM object and ClrObject in both
 * directions, and a null input gives null, so callers can pass any of the three where another is
 * expected.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using static VallaRel.Common.ClrUtils;

namespace VallaRel.Data.Metadata.Edm
{
    
    public class TypeUsage : IClrObject
    {
        /// <summary>
        /// Set only by the constructors, and every member except GetWrappedType forwards to it.
        /// </summary>
        private System.Data.Metadata.Edm.TypeUsage _TypeUsage;

        public TypeUsage(System.Data.Metadata.Edm.TypeUsage typeUsage)
        {
            _TypeUsage = typeUsage;
        }

        /// <summary>
        /// Pulls the EDM TypeUsage out of a MetadataItem wrapper and chains to the main
        /// constructor.
        /// </summary>
        public TypeUsage(MetadataItem metadataitem) : this(metadataitem.UnWrap<System.Data.Metadata.Edm.TypeUsage>()) { }
        
        public static implicit operator TypeUsage(System.Data.Metadata.Edm.TypeUsage typeUsage)
        {
            // Casting to object makes the null test a plain reference comparison, so a null EDM
            // object gives a null wrapper rather than a wrapper around null.
            return ((object)typeUsage == null) ? null : new TypeUsage(typeUsage);
        }

        public static implicit operator System.Data.Metadata.Edm.TypeUsage(TypeUsage typeUsage)
        {
            return typeUsage?._TypeUsage;
        }

        public static implicit operator TypeUsage(ClrObject rObject)
        {
            return (rObject == null) ? null : new TypeUsage((System.Data.Metadata.Edm.TypeUsage)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(TypeUsage typeUsage)
        {
            return typeUsage?._TypeUsage.AsClrObject();
        }

        [DispId(0)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind => _TypeUsage.BuiltInTypeKind;

        [DispId(1)]
        public EdmType EdmType => (EdmType)_TypeUsage.EdmType;

        [DispId(2)]
        public GenericReadOnlyMetadataCollection Facets => _TypeUsage.Facets.Wrap<GenericReadOnlyMetadataCollection>();

        [DispId(3)]
        public GenericReadOnlyMetadataCollection MetadataProperties => _TypeUsage.MetadataProperties.Wrap<GenericReadOnlyMetadataCollection>();

        [DispId(4)]
        public Documentation Documentation
        {
            get => (Documentation)_TypeUsage.Documentation;
            set => _TypeUsage.Documentation = (System.Data.Metadata.Edm.Documentation)value;
        }

        [DispId(5)]
        public bool IsSubtypeOf(TypeUsage typeUsage)
        {
            // The argument goes through the implicit conversion to the raw EDM type, so a null
            // wrapper arrives as null.
            return _TypeUsage.IsSubtypeOf((System.Data.Metadata.Edm.TypeUsage)typeUsage);
        }

        [DispId(6)]
        public override string ToString() => _TypeUsage.ToString();
        
        [DispId(7)]
        public override bool Equals(object obj) => _TypeUsage.Equals(obj.UnwrapObject());

        [DispId(8)]
        public new bool Equals(ClrObject obj) => _TypeUsage.Equals(obj.UnwrapObject());

        [DispId(9)]
        public override int GetHashCode() => _TypeUsage.GetHashCode();

        [DispId(10)]
        public MetadataItem AsMetadataItem() => _TypeUsage.Wrap<MetadataItem>();

        /// <summary>
        /// Hides object.GetType and returns the type of the wrapped EDM object, while
        /// GetWrappedType below returns the wrapper's own runtime type through base.GetType().
        /// </summary>
        [DispId(11)]
        public new Type GetType() => (Type)_TypeUsage.GetType();
        #region public implementation of IClrObject
        [DispId(12)]
        public new Type GetWrappedType() => (Type)base.GetType();

        [DispId(13)]
        public object Unwrap() => _TypeUsage;

        [DispId(14)]
        public IntPtr AsPointer() => _TypeUsage.AsPointer();

        [DispId(15)]
        public new ClrObject AsClrObject() => _TypeUsage.AsClrObject();
        #endregion
    }
}
