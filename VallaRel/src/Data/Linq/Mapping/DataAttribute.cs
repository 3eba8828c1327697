/*
 * Presents a LINQ to SQL DataAttribute, the shared base of the column and association attributes,
 * through the VallaRel interop layer by forwarding to one held framework instance. The framework
 * type is abstract, so this wrapper has no parameterless constructor. It can only be built around
 * an existing instance, such as a ColumnAttribute, or recovered from a wrapper or a ClrObject.
 * Implicit operators map null to null in every direction. The Name and Storage setters change the
 * wrapped attribute itself.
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
    public class DataAttribute : IClrObject
    {
        /// <summary>
        /// May hold any concrete subclass, and the forwarded members act on that subclass instance.
        /// </summary>
        private System.Data.Linq.Mapping.DataAttribute _DataAttribute;
        public DataAttribute(System.Data.Linq.Mapping.DataAttribute dataAttribute)
        {
            this._DataAttribute = dataAttribute;
        }


        /// <summary>
        /// Extracts the framework DataAttribute from an Attribute wrapper with UnWrap before
        /// delegating to the wrapping constructor.
        /// </summary>
        public DataAttribute(Attribute attribute) : this(attribute.UnWrap<System.Data.Linq.Mapping.DataAttribute>()) { }
        public static implicit operator DataAttribute(System.Data.Linq.Mapping.DataAttribute dataAttribute)
        {
            return dataAttribute == null ? null : new DataAttribute(dataAttribute);
        }
        public static implicit operator System.Data.Linq.Mapping.DataAttribute(DataAttribute dataAttribute)
        {
            return dataAttribute == null ? null : dataAttribute._DataAttribute;
        }
        /// <summary>
        /// The cast succeeds for any DataAttribute subclass, for example a ColumnAttribute, and
        /// throws InvalidCastException for anything else.
        /// </summary>
        public static implicit operator DataAttribute(ClrObject rObject)
        {
            return rObject == (ClrObject)null ? null : new DataAttribute((System.Data.Linq.Mapping.DataAttribute)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(DataAttribute dataAttribute)
        {
            return dataAttribute == null ? null : dataAttribute._DataAttribute.AsClrObject();
        }

        /// <summary>
        /// The mapped name, read from and written to the wrapped attribute without validation.
        /// </summary>
        [DispId(0)]
        public string Name
        {
            get
            {
                return _DataAttribute.Name;
            }
            set
            {
                _DataAttribute.Name = value;
            }
        }
        /// <summary>
        /// Names the member that LINQ to SQL writes directly instead of going through the property
        /// setter.
        /// </summary>
        [DispId(1)]
        public string Storage
        {
            get
            {
                return _DataAttribute.Storage;
            }
            set
            {
                _DataAttribute.Storage = value;
            }
        }
        /// <summary>
        /// Returns the raw TypeId object, which System.Attribute by default sets to the concrete
        /// attribute type. TypeId_ returns the same value as a ClrObject.
        /// </summary>
        [DispId(2)]
        public object TypeId
        {
            get
            {
                return _DataAttribute.TypeId;
            }
        }
        [DispId(3)]
        public ClrObject TypeId_
        {
            get
            {
                return _DataAttribute.TypeId.AsClrObject();
            }
        }

        /// <summary>
        /// Unwraps the argument first, so passing either a wrapper or a framework attribute
        /// compares against the inner object. System.Attribute equality also compares field values.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _DataAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _DataAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _DataAttribute.GetHashCode();
        }

        /// <summary>
        /// Unwraps the argument and forwards it. System.Attribute's default Match defers to Equals.
        /// </summary>
        [DispId(7)]
        public bool Match(object obj)
        {
            return _DataAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _DataAttribute.Match(obj.UnwrapObject());
        }

        [DispId(9)]
        public bool IsDefaultAttribute()
        {
            return _DataAttribute.IsDefaultAttribute();
        }

        [DispId(10)]
        public override string ToString()
        {
            return _DataAttribute.ToString();
        }

        /// <summary>
        /// Presents the same inner attribute as its Attribute base type through the VallaRel Wrap
        /// helper.
        /// </summary>
        [DispId(11)]
        public Attribute AsAttribute()
        {
            return _DataAttribute.Wrap<Attribute>();
        }

        [DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _DataAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }
        /// <summary>
        /// Reports the concrete framework type, for example ColumnAttribute when a column attribute
        /// was wrapped, not DataAttribute.
        /// </summary>
        [DispId(13)]
        public new Type GetType()
        {
            return _DataAttribute.GetType();
        }
        [DispId(14)]
        public Type GetWrappedType()
        {
            // Reports the wrapper's own runtime type through object.GetType.
            return base.GetType();
        }
        [DispId(15)]
        public object Unwrap()
        {
            return this._DataAttribute;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return this._DataAttribute.AsPointer();
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return this._DataAttribute.AsClrObject();
        }
    }
}
