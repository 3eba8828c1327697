/*
 * Wraps a LINQ to SQL DatabaseAttribute, the attribute that names the database for a DataContext
 * type, so it can travel through the VallaRel interop layer. A single framework instance is held,
 * and the Name property, comparisons and conversions all go to that object. Implicit operators
 * convert between the wrapper, the framework type and ClrObject, and each returns null for null.
 * Base-type views come from the VallaRel Wrap helper rather than from inheritance.
 */
using System;
using System.Data.Common;
using System.Runtime.InteropServices;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using VallaRel.Runtime;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data.Linq.Mapping
{
    public class DatabaseAttribute : IClrObject
    {
        /// <summary>
        /// The framework attribute that every member below reads or changes. Only the constructors
        /// assign it.
        /// </summary>
        private System.Data.Linq.Mapping.DatabaseAttribute _DatabaseAttribute;
        public DatabaseAttribute(System.Data.Linq.Mapping.DatabaseAttribute databaseAttribute)
        {
            this._DatabaseAttribute = databaseAttribute;
        }

        /// <summary>
        /// Builds a new framework attribute with default settings for this wrapper.
        /// </summary>
        public DatabaseAttribute()
        {
            _DatabaseAttribute = new System.Data.Linq.Mapping.DatabaseAttribute();
        }

        /// <summary>
        /// Takes the framework DatabaseAttribute out of an Attribute wrapper with UnWrap, so no new
        /// attribute is created.
        /// </summary>
        public DatabaseAttribute(Attribute attribute) : this(attribute.UnWrap<System.Data.Linq.Mapping.DatabaseAttribute>()) { }
        public static implicit operator DatabaseAttribute(System.Data.Linq.Mapping.DatabaseAttribute databaseAttribute)
        {
            return databaseAttribute == null ? null : new DatabaseAttribute(databaseAttribute);
        }
        public static implicit operator System.Data.Linq.Mapping.DatabaseAttribute(DatabaseAttribute databaseAttribute)
        {
            return databaseAttribute == null ? null : databaseAttribute._DatabaseAttribute;
        }
        public static implicit operator DatabaseAttribute(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the ClrObject holds any other type.
            return rObject == (ClrObject)null ? null : new DatabaseAttribute((System.Data.Linq.Mapping.DatabaseAttribute)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(DatabaseAttribute databaseAttribute)
        {
            return databaseAttribute == null ? null : databaseAttribute._DatabaseAttribute.AsClrObject();
        }

        /// <summary>
        /// The database name, passed straight through. Setting it changes the shared framework
        /// attribute.
        /// </summary>
        [DispId(0)]
        public string Name
        {
            get
            {
                return _DatabaseAttribute.Name;
            }
            set
            {
                _DatabaseAttribute.Name = value;
            }
        }

        /// <summary>
        /// Returns the raw TypeId, which System.Attribute by default sets to the attribute's Type.
        /// TypeId_ below returns the same value converted to a ClrObject.
        /// </summary>
        [DispId(1)]
        public object TypeId
        {
            get
            {
                return _DatabaseAttribute.TypeId;
            }
        }
        [DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return _DatabaseAttribute.TypeId.AsClrObject();
            }
        }
        /// <summary>
        /// Unwraps the argument before forwarding, so a wrapper and the framework attribute it
        /// holds compare as the same inner object.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _DatabaseAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DatabaseAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            // Forwarded so that the hash stays consistent with the forwarded Equals.
            return _DatabaseAttribute.GetHashCode();
        }

        /// <summary>
        /// Unwraps the argument and forwards it. System.Attribute's default Match defers to Equals.
        /// </summary>
        [DispId(6)]
        public bool Match(object obj)
        {
            return _DatabaseAttribute.Match(obj.UnwrapObject());
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _DatabaseAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            // System.Attribute returns false here unless a subclass overrides it.
            return _DatabaseAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _DatabaseAttribute.ToString();
        }

        [DispId(10)]
        public Attribute AsAttribute()
        {
            // Presents the same inner attribute as its Attribute base type through the VallaRel
            // Wrap helper.
            return _DatabaseAttribute.Wrap<Attribute>();
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _DatabaseAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }
        [DispId(12)]
        public new Type GetType()
        {
            // Hides object.GetType so that callers see the framework attribute type, not the
            // wrapper type.
            return _DatabaseAttribute.GetType();
        }
        [DispId(13)]
        public Type GetWrappedType()
        {
            // Reports this wrapper's own runtime type through object.GetType on the base.
            return base.GetType();
        }
        [DispId(14)]
        public object Unwrap()
        {
            return this._DatabaseAttribute;
        }
        [DispId(15)]
        public IntPtr AsPointer()
        {
            return this._DatabaseAttribute.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return this._DatabaseAttribute.AsClrObject();
        }
    }
}
