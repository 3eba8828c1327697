/*
 * Wraps one framework MetadataProperty, a named value attached to a metadata item, and forwards
 * each member to the private field. Typed results such as TypeUsage, Documentation and nested
 * metadata properties come back as wrappers. A MetadataItem wrapper can be narrowed into this type
 * through the second constructor, and AsMetadataItem goes back. Implicit operators convert among
 * this wrapper, the framework property and ClrObject, mapping null to null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Metadata.Edm
{
    public class MetadataProperty : IClrObject
    {
        /// <summary>
        /// Set once by a constructor, and read by every member. There is no null check, so the
        /// implicit operators are the way to avoid wrapping null.
        /// </summary>
        private System.Data.Metadata.Edm.MetadataProperty _MetadataProperty;

        public MetadataProperty(System.Data.Metadata.Edm.MetadataProperty metadataProperty)
        {
            _MetadataProperty = metadataProperty;
        }

        /// <summary>
        /// Unwraps the MetadataItem wrapper as a framework MetadataProperty, then hands it to the
        /// main constructor.
        /// </summary>
        public MetadataProperty(
            MetadataItem metadataitem
            ) : this(
                ClrUtils.UnWrap<System.Data.Metadata.Edm.MetadataProperty>(metadataitem)
                )
        {
        }

        public static implicit operator MetadataProperty(System.Data.Metadata.Edm.MetadataProperty metadataProperty)
        {
            // Comparing through Object keeps this a reference check regardless of any operators on
            // the framework type.
            if ((Object)metadataProperty != null)
            {
                return new MetadataProperty(metadataProperty);
            }
            return null;
        }

        public static implicit operator System.Data.Metadata.Edm.MetadataProperty(MetadataProperty metadataProperty)
        {
            if (metadataProperty != null)
            {
                return metadataProperty._MetadataProperty;
            }
            return null;
        }

        public static implicit operator MetadataProperty(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // The unwrapped value must be a framework MetadataProperty, otherwise the explicit
                // cast throws InvalidCastException.
                return new MetadataProperty((System.Data.Metadata.Edm.MetadataProperty)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(MetadataProperty metadataProperty)
        {
            if (metadataProperty != null)
            {
                return ClrUtils.AsClrObject(metadataProperty._MetadataProperty);
            }
            return null;
        }

        [DispId(0)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind
        {
            get
            {
                return _MetadataProperty.BuiltInTypeKind;
            }
        }

        [DispId(1)]
        public string Name
        {
            get
            {
                return _MetadataProperty.Name;
            }
        }

        [DispId(2)]
        public object Value
        {
            get
            {
                return _MetadataProperty.Value;
            }
        }

        /// <summary>
        /// The same value as Value, run through ClrUtils.AsClrObject for ClrObject-based callers.
        /// </summary>
        [DispId(3)]
        public ClrObject Value_
        {
            get
            {
                return ClrUtils.AsClrObject(_MetadataProperty.Value);
            }
        }

        /// <summary>
        /// The type of Value, converted to the TypeUsage wrapper by a cast.
        /// </summary>
        [DispId(4)]
        public TypeUsage TypeUsage
        {
            get
            {
                return (TypeUsage)_MetadataProperty.TypeUsage;
            }
        }

        /// <summary>
        /// The framework PropertyKind separates system-defined properties from extended ones, and
        /// it is returned as the framework enum unchanged.
        /// </summary>
        [DispId(5)]
        public System.Data.Metadata.Edm.PropertyKind PropertyKind
        {
            get
            {
                return _MetadataProperty.PropertyKind;
            }
        }

        [DispId(6)]
        public GenericReadOnlyMetadataCollection MetadataProperties
        {
            get
            {
                return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_MetadataProperty.MetadataProperties);
            }
        }

        [DispId(7)]
        public Documentation Documentation
        {
            get
            {
                return (Documentation)_MetadataProperty.Documentation;
            }
            // Assigns on the framework property itself, so every wrapper of that property sees the
            // new documentation.
            set
            {
                _MetadataProperty.Documentation = (System.Data.Metadata.Edm.Documentation)value;
            }
        }

        [DispId(8)]
        public override string ToString()
        {
            return _MetadataProperty.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so the framework property's own Equals decides
            // equality.
            return _MetadataProperty.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _MetadataProperty.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _MetadataProperty.GetHashCode();
        }

        /// <summary>
        /// Re-wraps the same framework object as a MetadataItem, the inverse of the MetadataItem
        /// constructor.
        /// </summary>
        [DispId(12)]
        public MetadataItem AsMetadataItem()
        {
            return ClrUtils.Wrap<MetadataItem>(_MetadataProperty);
        }

        /// <summary>
        /// Declared with new. Only calls through this class get the framework property's runtime
        /// type, while object references still see the wrapper's type.
        /// </summary>
        [DispId(13)]
        public new Type GetType()
        {
            return _MetadataProperty.GetType();
        }

        /// <summary>
        /// Returns the wrapper class through base.GetType.
        /// </summary>
        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _MetadataProperty;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MetadataProperty);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MetadataProperty);
        }
    }
}
