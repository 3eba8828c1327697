/*
 * Wraps a framework DisplayFormatAttribute, which describes how a data field is formatted for
 * display and editing. One inner attribute holds all the state; the parameterless constructor
 * builds it, or another constructor adopts an existing one. Each property reads or writes that
 * attribute directly. The other members forward equality, matching, type queries and conversions
 * to it, unwrapping object arguments through ClrUtils.UnwrapObject. Implicit operators convert
 * between the wrapper, the framework type and ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.DataAnnotations
{
    using System.ComponentModel.DataAnnotations;
    using VallaRel.Common;

    public class DisplayFormatAttribute : IClrObject
    {
        /// <summary>
        /// The only state. The setters below mutate it in place, so other holders of the same
        /// framework instance see every change.
        /// </summary>
        private System.ComponentModel.DataAnnotations.DisplayFormatAttribute _DisplayFormatAttribute;
        public DisplayFormatAttribute(System.ComponentModel.DataAnnotations.DisplayFormatAttribute displayFormatAttribute)
        {
            _DisplayFormatAttribute = displayFormatAttribute;
        }
        public DisplayFormatAttribute()
        {
            // The framework's parameterless constructor starts with ConvertEmptyStringToNull and
            // HtmlEncode both set to true, and the other settings unset or false.
            _DisplayFormatAttribute = new System.ComponentModel.DataAnnotations.DisplayFormatAttribute();
        }
        /// <summary>
        /// Recovers the framework attribute from the argument with ClrUtils.UnWrap, then chains to
        /// the adopting constructor.
        /// </summary>
        public DisplayFormatAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.DisplayFormatAttribute>(attribute))
        {}
        /// <summary>
        /// Each conversion wraps the instance in a new object; null converts to null.
        /// </summary>
        public static implicit operator DisplayFormatAttribute(System.ComponentModel.DataAnnotations.DisplayFormatAttribute displayFormatAttribute)
        {
            if (displayFormatAttribute != null)
            {
                return new DisplayFormatAttribute(displayFormatAttribute);
            }
            return null;
        }
        public static implicit operator System.ComponentModel.DataAnnotations.DisplayFormatAttribute(DisplayFormatAttribute displayFormatAttribute)
        {
            if (displayFormatAttribute != null)
            {
                return displayFormatAttribute._DisplayFormatAttribute;
            }
            return null;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not a
        /// DisplayFormatAttribute.
        /// </summary>
        public static implicit operator DisplayFormatAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DisplayFormatAttribute((System.ComponentModel.DataAnnotations.DisplayFormatAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(DisplayFormatAttribute displayFormatAttribute)
        {
            if (displayFormatAttribute != null)
            {
                return ClrUtils.AsClrObject(displayFormatAttribute._DisplayFormatAttribute);
            }
            return null;
        }
        #region _DisplayFormatAttribute Members

        /// <summary>
        /// Holds a composite format string, for example "{0:d}" for a short date.
        /// </summary>
        [DispId(0)]
        public string DataFormatString
        {
            get
            {
                return _DisplayFormatAttribute.DataFormatString;
            }
            set
            {
                _DisplayFormatAttribute.DataFormatString = value;
            }
        }

        /// <summary>
        /// Holds the text shown in place of a null value.
        /// </summary>
        [DispId(1)]
        public string NullDisplayText
        {
            get
            {
                return _DisplayFormatAttribute.NullDisplayText;
            }
            set
            {
                _DisplayFormatAttribute.NullDisplayText = value;
            }
        }

        /// <summary>
        /// When true, an empty string is treated as null.
        /// </summary>
        [DispId(2)]
        public bool ConvertEmptyStringToNull
        {
            get
            {
                return _DisplayFormatAttribute.ConvertEmptyStringToNull;
            }
            set
            {
                _DisplayFormatAttribute.ConvertEmptyStringToNull = value;
            }
        }

        /// <summary>
        /// Controls whether DataFormatString also applies while the field is being edited, not only
        /// when it is displayed.
        /// </summary>
        [DispId(3)]
        public bool ApplyFormatInEditMode
        {
            get
            {
                return _DisplayFormatAttribute.ApplyFormatInEditMode;
            }
            set
            {
                _DisplayFormatAttribute.ApplyFormatInEditMode = value;
            }
        }

        [DispId(4)]
        public bool HtmlEncode
        {
            get
            {
                return _DisplayFormatAttribute.HtmlEncode;
            }
            set
            {
                _DisplayFormatAttribute.HtmlEncode = value;
            }
        }

        [DispId(5)]
        public object TypeId
        {
            get { return _DisplayFormatAttribute.TypeId; }
        }

        [DispId(6)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(_DisplayFormatAttribute.TypeId); }
        }

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject before Attribute.Equals compares
        /// runtime type and field values. GetHashCode delegates to the same instance so the two
        /// stay consistent.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _DisplayFormatAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _DisplayFormatAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _DisplayFormatAttribute.GetHashCode();
        }

        /// <summary>
        /// Attribute.Match falls back to Equals unless the type overrides it.
        /// </summary>
        [DispId(10)]
        public bool Match(object obj)
        {
            return _DisplayFormatAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Match(ClrObject obj)
        {
            return _DisplayFormatAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool IsDefaultAttribute()
        {
            return _DisplayFormatAttribute.IsDefaultAttribute();
        }

        [DispId(13)]
        public override string ToString()
        {
            return _DisplayFormatAttribute.ToString();
        }

        [DispId(14)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_DisplayFormatAttribute);
        }

        [DispId(15)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DisplayFormatAttribute);
        }

        /// <summary>
        /// Reports the inner attribute's type, whereas GetWrappedType returns this wrapper's class
        /// through base.GetType.
        /// </summary>
        [DispId(16)]
        public Type GetType()
        {
            return _DisplayFormatAttribute.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the live inner instance, so changes made through it show up in this wrapper as
        /// well.
        /// </summary>
        [DispId(18)]
        public object Unwrap()
        {
            return _DisplayFormatAttribute;
        }

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DisplayFormatAttribute);
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DisplayFormatAttribute);
        }
        #endregion
    }
}
