/*
 * Wraps a Windows Forms ListViewItem.ListViewSubItem so its text, name, tag, colors, font and
 * bounds can be used with VallaRel drawing types and reached by DispId. A private field holds the
 * subitem, either an existing instance or a new one created with an optional owner, text, colors
 * and font. Every member then forwards to that field. Color, Font and Rectangle values cross
 * between VallaRel.Drawing and System.Drawing through casts in each getter and setter. Implicit
 * operators convert the wrapper to and from the raw subitem and ClrObject, with null staying null.
 */
using VallaRel.Common;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    
    public class ListViewItem_ListViewSubItem : IClrObject
    {
        /// <summary>
        /// Holds the subitem every member forwards to. It is assigned only in the constructors, so
        /// one wrapper always stands for the same subitem.
        /// </summary>
        private System.Windows.Forms.ListViewItem.ListViewSubItem _ListViewSubItem;

        public ListViewItem_ListViewSubItem(System.Windows.Forms.ListViewItem.ListViewSubItem listViewItem_ListViewSubItem)
        {
            _ListViewSubItem = listViewItem_ListViewSubItem;
        }

        public ListViewItem_ListViewSubItem()
        {
            // Creates a fresh subitem with no owner instead of wrapping an existing one.
            _ListViewSubItem = new System.Windows.Forms.ListViewItem.ListViewSubItem();
        }

        public ListViewItem_ListViewSubItem(ListViewItem owner, string text)
        {
            // The owner wrapper is converted to the raw ListViewItem that the new subitem is
            // created for.
            _ListViewSubItem = new System.Windows.Forms.ListViewItem.ListViewSubItem((System.Windows.Forms.ListViewItem)owner, text);
        }

        /// <summary>
        /// The VallaRel colors and font are converted to System.Drawing types before being passed
        /// on.
        /// </summary>
        public ListViewItem_ListViewSubItem(ListViewItem owner, string text, VallaRel.Drawing.Color foreColor, VallaRel.Drawing.Color backColor, VallaRel.Drawing.Font font)
        {
            _ListViewSubItem = new System.Windows.Forms.ListViewItem.ListViewSubItem((System.Windows.Forms.ListViewItem)owner, text, (Color)foreColor, (Color)backColor, (Font)font);
        }

        public static implicit operator ListViewItem_ListViewSubItem(System.Windows.Forms.ListViewItem.ListViewSubItem listViewItem_ListViewSubItem)
        {
            return listViewItem_ListViewSubItem != null ? new ListViewItem_ListViewSubItem(listViewItem_ListViewSubItem) : (ListViewItem_ListViewSubItem)null;
        }

        public static implicit operator System.Windows.Forms.ListViewItem.ListViewSubItem(ListViewItem_ListViewSubItem listViewItem_ListViewSubItem)
        {
            return listViewItem_ListViewSubItem != null ? listViewItem_ListViewSubItem._ListViewSubItem : (System.Windows.Forms.ListViewItem.ListViewSubItem)null;
        }

        public static implicit operator ListViewItem_ListViewSubItem(ClrObject rObject)
        {
            // The cast after UnwrapObject throws InvalidCastException if the ClrObject holds
            // something other than a subitem.
            return !(rObject == (ClrObject)null) ? new ListViewItem_ListViewSubItem((System.Windows.Forms.ListViewItem.ListViewSubItem)ClrUtils.UnwrapObject(rObject)) : (ListViewItem_ListViewSubItem)null;
        }

        public static implicit operator ClrObject(ListViewItem_ListViewSubItem listViewItem_ListViewSubItem)
        {
            return listViewItem_ListViewSubItem != null ? ClrUtils.AsClrObject(listViewItem_ListViewSubItem._ListViewSubItem) : (ClrObject)null;
        }

        [DispId(0)]
        public VallaRel.Drawing.Color BackColor
        {
            get
            {
                return (VallaRel.Drawing.Color)_ListViewSubItem.BackColor;
            }
            set
            {
                // In this file Color means System.Drawing.Color, because System.Drawing is
                // imported and VallaRel.Drawing is not, so the setter converts the VallaRel value
                // before storing it.
                _ListViewSubItem.BackColor = (Color)value;
            }
        }

        [DispId(1)]
        public VallaRel.Drawing.Rectangle Bounds
        {
            get
            {
                // Read-only: the rectangle comes from the subitem and is only converted to the
                // VallaRel type here.
                return (VallaRel.Drawing.Rectangle)_ListViewSubItem.Bounds;
            }
        }

        [DispId(2)]
        public VallaRel.Drawing.Font Font
        {
            get
            {
                return (VallaRel.Drawing.Font)_ListViewSubItem.Font;
            }
            set
            {
                _ListViewSubItem.Font = (Font)value;
            }
        }

        [DispId(3)]
        public VallaRel.Drawing.Color ForeColor
        {
            get
            {
                return (VallaRel.Drawing.Color)_ListViewSubItem.ForeColor;
            }
            set
            {
                _ListViewSubItem.ForeColor = (Color)value;
            }
        }

        [DispId(4)]
        public object Tag
        {
            get
            {
                return _ListViewSubItem.Tag;
            }
            set
            {
                // Stores the object as given, with no unwrapping, unlike Tag_ below.
                _ListViewSubItem.Tag = value;
            }
        }

        [DispId(5)]
        public ClrObject Tag_
        {
            get
            {
                // Tag_ and Tag share one underlying Tag. A ClrObject wrapping X set here is stored
                // as X, so Tag then returns X, and reading Tag_ wraps X again.
                return ClrUtils.AsClrObject(_ListViewSubItem.Tag);
            }
            set
            {
                _ListViewSubItem.Tag = ClrUtils.UnwrapObject(value);
            }
        }

        [DispId(6)]
        public string Text
        {
            get
            {
                return _ListViewSubItem.Text;
            }
            set
            {
                _ListViewSubItem.Text = value;
            }
        }

        [DispId(7)]
        public string Name
        {
            get
            {
                return _ListViewSubItem.Name;
            }
            set
            {
                _ListViewSubItem.Name = value;
            }
        }

        [DispId(8)]
        public void ResetStyle()
        {
            // Forwards to the subitem's ResetStyle, so later reads of BackColor, ForeColor and
            // Font show the values after that reset.
            _ListViewSubItem.ResetStyle();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _ListViewSubItem.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so two wrappers around one subitem compare equal; GetHashCode
            // forwards as well, so the two stay consistent.
            return _ListViewSubItem.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _ListViewSubItem.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _ListViewSubItem.GetHashCode();
        }

        [DispId(13)]
        public new Type GetType()
        {
            return (Type)_ListViewSubItem.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType gives this wrapper's own type, while GetType above reports the wrapped
            // subitem's type.
            return (Type)base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _ListViewSubItem;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ListViewSubItem);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ListViewSubItem);
        }
    }
}
