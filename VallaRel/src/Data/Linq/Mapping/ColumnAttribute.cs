/*
 * Exposes a LINQ to SQL ColumnAttribute through the VallaRel interop layer. It holds one framework
 * attribute and forwards the column settings, comparison members and conversions to it. The
 * properties read and write that instance directly, so any code holding the same framework
 * attribute sees a change made here. Implicit operators convert between the wrapper, the framework
 * type and ClrObject, and each turns null into null. AsDataAttribute and AsIAttribute present the
 * same inner attribute as its base types.
 */
using System;
using System.Data.Common;
using System.Runtime.InteropServices;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data;
using VallaRel.Runtime;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data.Linq.Mapping
{
    public class ColumnAttribute : IClrObject
    {
        /// <summary>
        /// Every property and method below reads or changes this single framework attribute.
        /// </summary>
        private System.Data.Linq.Mapping.ColumnAttribute _ColumnAttribute;
        public ColumnAttribute(System.Data.Linq.Mapping.ColumnAttribute columnAttribute)
        {
            this._ColumnAttribute = columnAttribute;
        }


        /// <summary>
        /// Starts from a framework attribute with its default settings, which only this wrapper
        /// holds until it is converted out.
        /// </summary>
        public ColumnAttribute()
        {
            _ColumnAttribute = new System.Data.Linq.Mapping.ColumnAttribute();
        }

        /// <summary>
        /// Recovers the framework ColumnAttribute from a DataAttribute wrapper with UnWrap, so both
        /// wrappers sit over one instance.
        /// </summary>
        public ColumnAttribute(DataAttribute dataattribute) : this(dataattribute.UnWrap<System.Data.Linq.Mapping.ColumnAttribute>()){}
        public static implicit operator ColumnAttribute(System.Data.Linq.Mapping.ColumnAttribute columnAttribute)
        {
            return columnAttribute == null ? null : new ColumnAttribute(columnAttribute);
        }
        public static implicit operator System.Data.Linq.Mapping.ColumnAttribute(ColumnAttribute columnAttribute)
        {
            return columnAttribute == null ? null : columnAttribute._ColumnAttribute;
        }
        /// <summary>
        /// The cast throws InvalidCastException if the unwrapped object is not a ColumnAttribute,
        /// including when it is a different DataAttribute subclass.
        /// </summary>
        public static implicit operator ColumnAttribute(ClrObject rObject)
        {
            return rObject == (ClrObject)null ? null : new ColumnAttribute((System.Data.Linq.Mapping.ColumnAttribute)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(ColumnAttribute columnAttribute)
        {
            return columnAttribute == null ? null : columnAttribute._ColumnAttribute.AsClrObject();
        }

        /// <summary>
        /// The database type text for the column. It is stored exactly as given, with no parsing or
        /// checking here.
        /// </summary>
        [DispId(0)]
        public string DbType
        {
            get
            {
                return _ColumnAttribute.DbType;
            }
            set
            {
                _ColumnAttribute.DbType = value;
            }
        }
        /// <summary>
        /// The expression text for a computed column, passed through unchanged.
        /// </summary>
        [DispId(1)]
        public string Expression
        {
            get
            {
                return _ColumnAttribute.Expression;
            }
            set
            {
                _ColumnAttribute.Expression = value;
            }
        }
        [DispId(2)]
        public bool IsPrimaryKey
        {
            get
            {
                return _ColumnAttribute.IsPrimaryKey;
            }
            set
            {
                _ColumnAttribute.IsPrimaryKey = value;
            }
        }
        [DispId(3)]
        public bool IsDbGenerated
        {
            get
            {
                return _ColumnAttribute.IsDbGenerated;
            }
            set
            {
                _ColumnAttribute.IsDbGenerated = value;
            }
        }
        [DispId(4)]
        public bool IsVersion
        {
            get
            {
                return _ColumnAttribute.IsVersion;
            }
            set
            {
                _ColumnAttribute.IsVersion = value;
            }
        }
        /// <summary>
        /// Chooses when LINQ to SQL checks this column for optimistic concurrency: Always, Never or
        /// WhenChanged.
        /// </summary>
        [DispId(5)]
        public UpdateCheck UpdateCheck
        {
            get
            {
                return _ColumnAttribute.UpdateCheck;
            }
            set
            {
                _ColumnAttribute.UpdateCheck = value;
            }
        }
        /// <summary>
        /// Chooses whether the column value is read back after an insert or an update: Default,
        /// Always, Never, OnInsert or OnUpdate.
        /// </summary>
        [DispId(6)]
        public AutoSync AutoSync
        {
            get
            {
                return _ColumnAttribute.AutoSync;
            }
            set
            {
                _ColumnAttribute.AutoSync = value;
            }
        }
        [DispId(7)]
        public bool IsDiscriminator
        {
            get
            {
                return _ColumnAttribute.IsDiscriminator;
            }
            set
            {
                _ColumnAttribute.IsDiscriminator = value;
            }
        }
        [DispId(8)]
        public bool CanBeNull
        {
            get
            {
                return _ColumnAttribute.CanBeNull;
            }
            set
            {
                _ColumnAttribute.CanBeNull = value;
            }
        }

        [DispId(9)]
        public string Name
        {
            get
            {
                return _ColumnAttribute.Name;
            }
            set
            {
                _ColumnAttribute.Name = value;
            }
        }

        /// <summary>
        /// Names the member that LINQ to SQL reads and writes directly instead of going through the
        /// property.
        /// </summary>
        [DispId(10)]
        public string Storage
        {
            get
            {
                return _ColumnAttribute.Storage;
            }
            set
            {
                _ColumnAttribute.Storage = value;
            }
        }

        /// <summary>
        /// Returns the raw object, which System.Attribute by default sets to the attribute's Type.
        /// TypeId_ below returns the same value converted with AsClrObject for interop callers.
        /// </summary>
        [DispId(11)]
        public object TypeId
        {
            get
            {
                return _ColumnAttribute.TypeId;
            }
        }
        [DispId(12)]
        public ClrObject TypeId_
        {
            get
            {
                return _ColumnAttribute.TypeId.AsClrObject();
            }
        }
        /// <summary>
        /// Both Equals overloads unwrap the argument before comparing. System.Attribute equality
        /// compares the type and the field values, so two separate attributes with identical
        /// settings can compare equal.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _ColumnAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _ColumnAttribute.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Forwarded so that the hash stays consistent with the forwarded Equals.
        /// </summary>
        [DispId(15)]
        public override int GetHashCode()
        {
            return _ColumnAttribute.GetHashCode();
        }

        /// <summary>
        /// Match unwraps its argument in the same way. System.Attribute's default Match simply
        /// defers to Equals.
        /// </summary>
        [DispId(16)]
        public bool Match(object obj)
        {
            return _ColumnAttribute.Match(obj.UnwrapObject());
        }

        [DispId(17)]
        public bool Match(ClrObject obj)
        {
            return _ColumnAttribute.Match(obj.UnwrapObject());
        }

        /// <summary>
        /// System.Attribute returns false here unless a subclass overrides it.
        /// </summary>
        [DispId(18)]
        public bool IsDefaultAttribute()
        {
            return _ColumnAttribute.IsDefaultAttribute();
        }

        [DispId(19)]
        public override string ToString()
        {
            return _ColumnAttribute.ToString();
        }

        /// <summary>
        /// Presents the inner attribute through the DataAttribute wrapper by using the VallaRel
        /// Wrap helper.
        /// </summary>
        [DispId(20)]
        public DataAttribute AsDataAttribute()
        {
            return _ColumnAttribute.Wrap<DataAttribute>();
        }

        [DispId(21)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _ColumnAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }
        [DispId(22)]
        public new Type GetType()
        {
            return _ColumnAttribute.GetType();
        }
        /// <summary>
        /// Reports this wrapper's runtime type through object.GetType, whereas GetType above
        /// reports the framework attribute's type.
        /// </summary>
        [DispId(23)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(24)]
        public object Unwrap()
        {
            return this._ColumnAttribute;
        }
        [DispId(25)]
        public IntPtr AsPointer()
        {
            // Delegates to the VallaRel AsPointer helper for the inner attribute, so the result
            // refers to the framework object, not to this wrapper.
            return this._ColumnAttribute.AsPointer();
        }

        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return this._ColumnAttribute.AsClrObject();
        }
    }
}
