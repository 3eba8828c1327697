/*
 * Wraps one framework PrimitiveType and exposes its kind, facet descriptions, equivalent CLR type,
 * naming and base-type details through dispatch IDs. Each member reads the private field, and
 * metadata results are converted back into wrappers by cast or ClrUtils.Wrap. The SimpleType
 * constructor and AsSimpleType move between this wrapper and the more general SimpleType wrapper
 * over the same framework object. Implicit operators convert among this wrapper, the framework
 * type and ClrObject, each turning null into null.
 */
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Metadata.Edm
{
    public class PrimitiveType : IClrObject
    {
        /// <summary>
        /// The wrapped primitive type. It is assigned only in the constructor, and every member
        /// depends on it being non-null.
        /// </summary>
        private System.Data.Metadata.Edm.PrimitiveType _PrimitiveType;

        public PrimitiveType(System.Data.Metadata.Edm.PrimitiveType primitiveType)
        {
            _PrimitiveType = primitiveType;
        }

        /// <summary>
        /// Narrows a SimpleType wrapper by unwrapping it as a framework PrimitiveType before
        /// storing it.
        /// </summary>
        public PrimitiveType(
            SimpleType simpletype
            ) : this(
                ClrUtils.UnWrap<System.Data.Metadata.Edm.PrimitiveType>(simpletype)
                )
        {
        }

        public static implicit operator PrimitiveType(System.Data.Metadata.Edm.PrimitiveType primitiveType)
        {
            // The Object cast keeps the null test a pure reference comparison.
            if ((Object)primitiveType != null)
            {
                return new PrimitiveType(primitiveType);
            }
            return null;
        }

        public static implicit operator System.Data.Metadata.Edm.PrimitiveType(PrimitiveType primitiveType)
        {
            if (primitiveType != null)
            {
                return primitiveType._PrimitiveType;
            }
            return null;
        }

        public static implicit operator PrimitiveType(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // Fails with InvalidCastException if the unwrapped object is not a framework
                // PrimitiveType.
                return new PrimitiveType((System.Data.Metadata.Edm.PrimitiveType)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(PrimitiveType primitiveType)
        {
            if (primitiveType != null)
            {
                return ClrUtils.AsClrObject(primitiveType._PrimitiveType);
            }
            return null;
        }

        [DispId(0)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind
        {
            get
            {
                return _PrimitiveType.BuiltInTypeKind;
            }
        }

        [DispId(1)]
        public System.Data.Metadata.Edm.PrimitiveTypeKind PrimitiveTypeKind
        {
            get
            {
                return _PrimitiveType.PrimitiveTypeKind;
            }
        }

        /// <summary>
        /// Wrapped as a read-only collection of the framework's facet descriptions, such as those a
        /// FacetDescription wrapper exposes one at a time.
        /// </summary>
        [DispId(2)]
        public GenericReadOnlyCollection FacetDescriptions
        {
            get 
            {
                return ClrUtils.Wrap<GenericReadOnlyCollection>(_PrimitiveType.FacetDescriptions);
            }
        }

        /// <summary>
        /// Returned as a plain System.Type with no wrapping, because Type is already usable by
        /// callers.
        /// </summary>
        [DispId(3)]
        public Type ClrEquivalentType
        {
            get
            {
                return _PrimitiveType.ClrEquivalentType;
            }
        }

        [DispId(4)]
        public string Name
        {
            get
            {
                return _PrimitiveType.Name;
            }
        }

        [DispId(5)]
        public string NamespaceName
        {
            get
            {
                return _PrimitiveType.NamespaceName;
            }
        }

        [DispId(6)]
        public bool Abstract
        {
            get
            {
                return _PrimitiveType.Abstract;
            }
        }

        /// <summary>
        /// Cast to the EdmType wrapper. If the type has no base type, the cast yields null,
        /// provided EdmType's conversion follows the same null rule as the operators here.
        /// </summary>
        [DispId(7)]
        public EdmType BaseType
        {
            get
            {
                return (EdmType)_PrimitiveType.BaseType;
            }
        }

        [DispId(8)]
        public string FullName
        {
            get
            {
                return _PrimitiveType.FullName;
            }
        }

        [DispId(9)]
        public GenericReadOnlyMetadataCollection MetadataProperties
        {
            get
            {
                return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_PrimitiveType.MetadataProperties);
            }
        }

        [DispId(10)]
        public Documentation Documentation
        {
            get
            {
                return (Documentation)_PrimitiveType.Documentation;
            }
            // Sets the documentation on the framework type itself, so the change is shared by all
            // wrappers of it.
            set
            {
                _PrimitiveType.Documentation = (System.Data.Metadata.Edm.Documentation)value;
            }
        }

        /// <summary>
        /// Returns the EDM primitive type matching this one, wrapped as EdmType. For a type that is
        /// already an EDM primitive this can be the same type.
        /// </summary>
        [DispId(11)]
        public EdmType GetEdmPrimitiveType()
        {
            return (EdmType)_PrimitiveType.GetEdmPrimitiveType();
        }

        /// <summary>
        /// Builds the collection type whose elements are this primitive type, wrapped as
        /// CollectionType.
        /// </summary>
        [DispId(12)]
        public CollectionType GetCollectionType()
        {
            return (CollectionType)_PrimitiveType.GetCollectionType();
        }

        [DispId(13)]
        public override string ToString()
        {
            return _PrimitiveType.ToString();
        }

        [DispId(14)]
        public override bool Equals(object obj)
        {
            // Compares the framework type with the unwrapped argument, so wrappers do not affect
            // equality.
            return _PrimitiveType.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _PrimitiveType.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public override int GetHashCode()
        {
            return _PrimitiveType.GetHashCode();
        }

        /// <summary>
        /// Widens to a SimpleType wrapper around the same framework object, the reverse of the
        /// SimpleType constructor.
        /// </summary>
        [DispId(17)]
        public SimpleType AsSimpleType()
        {
            return ClrUtils.Wrap<SimpleType>(_PrimitiveType);
        }

        /// <summary>
        /// Hides object.GetType. Called through this class it gives the framework type's runtime
        /// type, and through object it gives the wrapper's.
        /// </summary>
        [DispId(18)]
        public new Type GetType()
        {
            return _PrimitiveType.GetType();
        }

        /// <summary>
        /// base.GetType returns the wrapper class rather than the wrapped type.
        /// </summary>
        [DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(20)]
        public object Unwrap()
        {
            return _PrimitiveType;
        }

        [DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PrimitiveType);
        }

        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PrimitiveType);
        }
    }
}
