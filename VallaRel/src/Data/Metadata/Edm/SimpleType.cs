/*
 * Wraps one framework SimpleType and forwards name, namespace, abstractness, base type, metadata
 * properties and documentation to it. Results that are framework metadata objects return as
 * wrappers. The EdmType constructor narrows a general EdmType wrapper into this one, and AsEdmType
 * widens it back, so a caller can move up and down over one framework object. Implicit operators
 * link this wrapper, the framework type and ClrObject, and null converts to null.
 */
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Metadata.Edm
{
    public class SimpleType : IClrObject
    {
        /// <summary>
        /// The only field. All members dereference it, so the implicit operators return null rather
        /// than create a wrapper around null.
        /// </summary>
        private System.Data.Metadata.Edm.SimpleType _SimpleType;

        public SimpleType(System.Data.Metadata.Edm.SimpleType simpleType)
        {
            _SimpleType = simpleType;
        }

        /// <summary>
        /// Unwraps the EdmType wrapper as a framework SimpleType, then stores it through the main
        /// constructor.
        /// </summary>
        public SimpleType(
            EdmType edmtype
            ) : this(
                ClrUtils.UnWrap<System.Data.Metadata.Edm.SimpleType>(edmtype)
                )
        {
        }

        public static implicit operator SimpleType(System.Data.Metadata.Edm.SimpleType simpleType)
        {
            // Testing through Object makes this a reference check, not a call to any equality
            // operator.
            if ((Object)simpleType != null)
            {
                return new SimpleType(simpleType);
            }
            return null;
        }

        public static implicit operator System.Data.Metadata.Edm.SimpleType(SimpleType simpleType)
        {
            if (simpleType != null)
            {
                return simpleType._SimpleType;
            }
            return null;
        }

        public static implicit operator SimpleType(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // The unwrapped object must be a framework SimpleType, or InvalidCastException is
                // thrown.
                return new SimpleType((System.Data.Metadata.Edm.SimpleType)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(SimpleType simpleType)
        {
            if (simpleType != null)
            {
                return ClrUtils.AsClrObject(simpleType._SimpleType);
            }
            return null;
        }

        [DispId(0)]
        public string Name
        {
            get
            {
                return _SimpleType.Name;
            }
        }

        [DispId(1)]
        public string NamespaceName
        {
            get
            {
                return _SimpleType.NamespaceName;
            }
        }

        [DispId(2)]
        public bool Abstract
        {
            get
            {
                return _SimpleType.Abstract;
            }
        }

        /// <summary>
        /// The base type is converted to the EdmType wrapper by a user-defined cast.
        /// </summary>
        [DispId(3)]
        public EdmType BaseType
        {
            get
            {
                return (EdmType)_SimpleType.BaseType;
            }
        }

        [DispId(4)]
        public string FullName
        {
            get
            {
                return _SimpleType.FullName;
            }
        }

        [DispId(5)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind
        {
            get
            {
                return _SimpleType.BuiltInTypeKind;
            }
        }

        [DispId(6)]
        public GenericReadOnlyMetadataCollection MetadataProperties
        {
            get
            {
                return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_SimpleType.MetadataProperties);
            }
        }

        [DispId(7)]
        public Documentation Documentation
        {
            get
            {
                return (Documentation)_SimpleType.Documentation;
            }
            // Mutates the framework type directly, so other wrappers around it see the new value.
            set
            {
                _SimpleType.Documentation = (System.Data.Metadata.Edm.Documentation)value;
            }
        }

        /// <summary>
        /// Returns the collection type whose element type is this simple type, converted to the
        /// CollectionType wrapper.
        /// </summary>
        [DispId(8)]
        public CollectionType GetCollectionType()
        {
            return (CollectionType)_SimpleType.GetCollectionType();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _SimpleType.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            // Equality is the framework type's, after unwrapping the argument.
            return _SimpleType.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _SimpleType.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _SimpleType.GetHashCode();
        }

        /// <summary>
        /// Re-wraps the same framework object as EdmType, the inverse of the EdmType constructor.
        /// </summary>
        [DispId(13)]
        public EdmType AsEdmType()
        {
            return ClrUtils.Wrap<EdmType>(_SimpleType);
        }

        /// <summary>
        /// Hides object.GetType, so only calls typed as this class return the framework object's
        /// type.
        /// </summary>
        [DispId(14)]
        public new Type GetType()
        {
            return _SimpleType.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own type through the hidden base method.
        /// </summary>
        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _SimpleType;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SimpleType);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SimpleType);
        }
    }
}
