/*
 * Wraps a framework ColumnAttribute, which carries a mapped column's name, order and store type
 * name, in an object that late-bound callers reach through numbered DispIds. Each constructor
 * either adopts an existing framework attribute or builds a new one. Every member then reads,
 * writes or forwards to that one private instance. The implicit operators convert between the
 * wrapper, the raw attribute and ClrObject, and map null to null in each direction.
 */
namespace VallaRel.ComponentModel.DataAnnotations.Schema
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;


    #region ColumnAttribute - class
    public class ColumnAttribute : IClrObject
    {
        #region Constructors
        /// <summary>
        /// Stores the reference without a null check, so a null argument makes every later member
        /// throw NullReferenceException when it dereferences the field.
        /// </summary>
        public ColumnAttribute(System.ComponentModel.DataAnnotations.Schema.ColumnAttribute columnAttribute)
        {
            _ColumnAttribute = columnAttribute;
        }

        /// <summary>
        /// Leaves Name null for good, since the framework attribute takes the name only through its
        /// constructor and this wrapper offers no setter for it.
        /// </summary>
        public ColumnAttribute()
        {
            _ColumnAttribute = new System.ComponentModel.DataAnnotations.Schema.ColumnAttribute();
        }

        /// <summary>
        /// This is the only way to give the column a name, and the framework constructor rejects a
        /// null or whitespace name with an ArgumentException.
        /// </summary>
        public ColumnAttribute(String name)
        {
            _ColumnAttribute = new System.ComponentModel.DataAnnotations.Schema.ColumnAttribute(name);
        }

        /// <summary>
        /// Unwraps a general VallaRel.Attribute to the column attribute before delegating to the
        /// raw-attribute constructor.
        /// </summary>
        public ColumnAttribute(VallaRel.Attribute attribute)
            : this(Common.ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.Schema.ColumnAttribute>(attribute))
        {
        }
        #endregion
        #region Casting

        /// <summary>
        /// Lets a raw attribute be passed where the wrapper is expected, and keeps null as null
        /// instead of wrapping nothing.
        /// </summary>
        public static implicit operator ColumnAttribute(System.ComponentModel.DataAnnotations.Schema.ColumnAttribute columnAttribute)
        {
            if (columnAttribute != null)
            {
                return new ColumnAttribute(columnAttribute);
            }
            return null;
        }

        public static implicit operator System.ComponentModel.DataAnnotations.Schema.ColumnAttribute(ColumnAttribute columnAttribute)
        {
            if (columnAttribute != null)
            {
                return columnAttribute._ColumnAttribute;
            }
            return null;
        }

        /// <summary>
        /// Casts whatever UnwrapObject yields to the framework ColumnAttribute, so a ClrObject
        /// holding any other type fails here with InvalidCastException.
        /// </summary>
        public static implicit operator ColumnAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ColumnAttribute((System.ComponentModel.DataAnnotations.Schema.ColumnAttribute)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ColumnAttribute columnAttribute)
        {
            if (columnAttribute != null)
            {
                return Common.ClrUtils.AsClrObject(columnAttribute._ColumnAttribute);
            }
            return null;
        }
        #endregion

        /// <summary>
        /// The one wrapped instance that every member shares; it is assigned only in a constructor
        /// and never replaced.
        /// </summary>
        private System.ComponentModel.DataAnnotations.Schema.ColumnAttribute _ColumnAttribute;

        #region Properties
        /// <summary>
        /// DispIds run from 0 to 18 in declaration order, and renumbering them changes the ids that
        /// late-bound callers bind to.
        /// </summary>
        [DispId(0)]
        public String Name
        {
            get
            {
                return _ColumnAttribute.Name;
            }
        }

        /// <summary>
        /// Zero-based column position; the framework attribute reports -1 when it is unset and
        /// throws ArgumentOutOfRangeException for a negative value.
        /// </summary>
        [DispId(1)]
        public int Order
        {
            get
            {
                return _ColumnAttribute.Order;
            }
            set
            {
                _ColumnAttribute.Order = value;
            }
        }

        [DispId(2)]
        public String TypeName
        {
            get
            {
                return _ColumnAttribute.TypeName;
            }
            set
            {
                _ColumnAttribute.TypeName = value;
            }
        }

        /// <summary>
        /// Attribute.TypeId returns the attribute's runtime type by default, and TypeId_ below
        /// returns the same value as a ClrObject.
        /// </summary>
        [DispId(3)]
        public Object TypeId
        {
            get
            {
                return _ColumnAttribute.TypeId;
            }
        }

        [DispId(4)]
        public ClrObject TypeId_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_ColumnAttribute.TypeId);
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Attribute.Equals compares runtime type and field values, so two separate attributes with
        /// the same name, order and type name count as equal.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _ColumnAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _ColumnAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _ColumnAttribute.GetHashCode();
        }

        /// <summary>
        /// Attribute.Match falls back to Equals unless a derived attribute overrides it.
        /// </summary>
        [DispId(8)]
        public bool Match(Object obj)
        {
            return _ColumnAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Match(ClrObject obj)
        {
            return _ColumnAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool IsDefaultAttribute()
        {
            return _ColumnAttribute.IsDefaultAttribute();
        }

        [DispId(11)]
        public override String ToString()
        {
            return _ColumnAttribute.ToString();
        }

        [DispId(12)]
        public VallaRel.Attribute AsAttribute()
        {
            return Common.ClrUtils.Wrap<VallaRel.Attribute>(_ColumnAttribute);
        }

        [DispId(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ColumnAttribute);
        }

        /// <summary>
        /// Reports the wrapped framework attribute's type through a conversion to VallaRel.Type,
        /// while GetWrappedType reports the type of this wrapper.
        /// </summary>
        [DispId(14)]
        public VallaRel.Type GetType()
        {
            return _ColumnAttribute.GetType();
        }

        [DispId(15)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public Object Unwrap()
        {
            return _ColumnAttribute;
        }

        [DispId(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ColumnAttribute);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ColumnAttribute);
        }
        #endregion
    }
    #endregion
}
