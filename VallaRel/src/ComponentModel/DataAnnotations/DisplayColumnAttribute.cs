/*
 * Wraps a framework DisplayColumnAttribute, which names the column used to display a referenced
 * entity and, optionally, the column and direction used for sorting. Whichever constructor builds
 * the inner attribute fixes these values, so the wrapper exposes them read-only. The remaining
 * members forward equality, matching and conversions to that inner instance, passing object
 * arguments through ClrUtils.UnwrapObject. Implicit operators convert to and from the framework
 * type and ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.DataAnnotations
{
    using System.ComponentModel.DataAnnotations;
    using VallaRel.Common;

    public class DisplayColumnAttribute : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors and never written afterwards.
        /// </summary>
        private System.ComponentModel.DataAnnotations.DisplayColumnAttribute _DisplayColumnAttribute;
        public DisplayColumnAttribute(System.ComponentModel.DataAnnotations.DisplayColumnAttribute displayColumnAttribute)
        {
            _DisplayColumnAttribute = displayColumnAttribute;
        }
        /// <summary>
        /// The framework leaves SortColumn null and SortDescending false for this overload. The
        /// two-argument overload leaves only SortDescending false.
        /// </summary>
        public DisplayColumnAttribute(string displayColumn)
        {
            _DisplayColumnAttribute = new System.ComponentModel.DataAnnotations.DisplayColumnAttribute(displayColumn);
        }
        public DisplayColumnAttribute(string displayColumn, string sortColumn)
        {
            _DisplayColumnAttribute = new System.ComponentModel.DataAnnotations.DisplayColumnAttribute(displayColumn, sortColumn);
        }
        public DisplayColumnAttribute(string displayColumn, string sortColumn, bool sortDescending)
        {
            _DisplayColumnAttribute = new System.ComponentModel.DataAnnotations.DisplayColumnAttribute(displayColumn, sortColumn, sortDescending);
        }
        /// <summary>
        /// Recovers the framework attribute from the argument with ClrUtils.UnWrap and chains to
        /// the adopting constructor.
        /// </summary>
        public DisplayColumnAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.DisplayColumnAttribute>(attribute))
        {}
        /// <summary>
        /// Allocates a new wrapper on each conversion; null stays null.
        /// </summary>
        public static implicit operator DisplayColumnAttribute(System.ComponentModel.DataAnnotations.DisplayColumnAttribute displayColumnAttribute)
        {
            if (displayColumnAttribute != null)
            {
                return new DisplayColumnAttribute(displayColumnAttribute);
            }
            return null;
        }
        public static implicit operator System.ComponentModel.DataAnnotations.DisplayColumnAttribute(DisplayColumnAttribute displayColumnAttribute)
        {
            if (displayColumnAttribute != null)
            {
                return displayColumnAttribute._DisplayColumnAttribute;
            }
            return null;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is some other attribute
        /// type.
        /// </summary>
        public static implicit operator DisplayColumnAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DisplayColumnAttribute((System.ComponentModel.DataAnnotations.DisplayColumnAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(DisplayColumnAttribute displayColumnAttribute)
        {
            if (displayColumnAttribute != null)
            {
                return ClrUtils.AsClrObject(displayColumnAttribute._DisplayColumnAttribute);
            }
            return null;
        }
        #region _DisplayColumnAttribute Members

        /// <summary>
        /// These properties are read-only because the framework accepts the values only through its
        /// constructors. Changing them means building a new attribute.
        /// </summary>
        [DispId(0)]
        public string DisplayColumn
        {
            get
            {
                return _DisplayColumnAttribute.DisplayColumn;
            }
        }

        [DispId(1)]
        public string SortColumn
        {
            get
            {
                return _DisplayColumnAttribute.SortColumn;
            }
        }

        [DispId(2)]
        public bool SortDescending
        {
            get
            {
                return _DisplayColumnAttribute.SortDescending;
            }
        }

        [DispId(3)]
        public object TypeId
        {
            get { return _DisplayColumnAttribute.TypeId; }
        }

        [DispId(4)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(_DisplayColumnAttribute.TypeId); }
        }

        /// <summary>
        /// Attribute.Equals compares runtime type and field values. For example, two attributes
        /// built with ("Name", "Name", true) compare equal, while ("Name", "Name", false) differs
        /// from both. GetHashCode delegates to the same inner instance.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _DisplayColumnAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _DisplayColumnAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _DisplayColumnAttribute.GetHashCode();
        }

        /// <summary>
        /// Attribute.Match falls back to Equals unless the type overrides it.
        /// </summary>
        [DispId(8)]
        public bool Match(object obj)
        {
            return _DisplayColumnAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Match(ClrObject obj)
        {
            return _DisplayColumnAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool IsDefaultAttribute()
        {
            return _DisplayColumnAttribute.IsDefaultAttribute();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _DisplayColumnAttribute.ToString();
        }

        [DispId(12)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_DisplayColumnAttribute);
        }

        [DispId(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DisplayColumnAttribute);
        }

        /// <summary>
        /// Reports the inner attribute's type, whereas GetWrappedType returns this wrapper's class
        /// through base.GetType.
        /// </summary>
        [DispId(14)]
        public Type GetType()
        {
            return _DisplayColumnAttribute.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the live inner instance without copying it.
        /// </summary>
        [DispId(16)]
        public object Unwrap()
        {
            return _DisplayColumnAttribute;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DisplayColumnAttribute);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DisplayColumnAttribute);
        }
        #endregion
    }
}
