/*
 * Wraps a Windows Forms DrawListViewSubItemEventArgs in a class that gives each member a fixed
 * DispId, so the arguments of an owner-drawn list view subitem can be read and acted on through
 * dispatch. The wrapped object is kept in one private field set by a constructor, and every
 * property and method forwards to it. On the way in, VallaRel drawing and list view types are
 * converted to their System counterparts, and results are converted back on the way out. Implicit
 * operators convert between the wrapper, the raw event arguments and ClrObject, and map null to
 * null in each direction.
 */
using VallaRel.Common;
using VallaRel.Drawing;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    
    public class DrawListViewSubItemEventArgs : IClrObject
    {
        /// <summary>
        /// The wrapped arguments. Every member reads or writes through this reference, so changes
        /// made here are seen by whoever raised the event.
        /// </summary>
        private System.Windows.Forms.DrawListViewSubItemEventArgs _DrawListViewSubItemEventArgs;

        public DrawListViewSubItemEventArgs(System.Windows.Forms.DrawListViewSubItemEventArgs drawListViewSubItemEventArgs)
        {
            _DrawListViewSubItemEventArgs = drawListViewSubItemEventArgs;
        }

        /// <summary>
        /// Builds new event arguments instead of wrapping existing ones. Each VallaRel argument is
        /// cast to its System.Windows.Forms or System.Drawing type first, while itemState is
        /// already the Windows Forms enum and passes through unchanged.
        /// </summary>
        public DrawListViewSubItemEventArgs(Graphics graphics, Rectangle bounds, ListViewItem item, ListViewItem_ListViewSubItem subItem, int itemIndex, int columnIndex, ColumnHeader header, System.Windows.Forms.ListViewItemStates itemState)
        {
            _DrawListViewSubItemEventArgs = new System.Windows.Forms.DrawListViewSubItemEventArgs((System.Drawing.Graphics)graphics, (System.Drawing.Rectangle)bounds, (System.Windows.Forms.ListViewItem)item, (System.Windows.Forms.ListViewItem.ListViewSubItem)subItem, itemIndex, columnIndex, (System.Windows.Forms.ColumnHeader)header, itemState);
        }

        /// <summary>
        /// Accepts generic EventArgs and relies on ClrUtils.UnWrap to recover the specific subitem
        /// draw arguments before chaining to the wrapping constructor.
        /// </summary>
        public DrawListViewSubItemEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.DrawListViewSubItemEventArgs>(eventargs)) { }

        public static implicit operator DrawListViewSubItemEventArgs(System.Windows.Forms.DrawListViewSubItemEventArgs drawListViewSubItemEventArgs)
        {
            return drawListViewSubItemEventArgs != null ? new DrawListViewSubItemEventArgs(drawListViewSubItemEventArgs) : (DrawListViewSubItemEventArgs)null;
        }

        public static implicit operator System.Windows.Forms.DrawListViewSubItemEventArgs(DrawListViewSubItemEventArgs drawListViewSubItemEventArgs)
        {
            return drawListViewSubItemEventArgs != null ? drawListViewSubItemEventArgs._DrawListViewSubItemEventArgs : (System.Windows.Forms.DrawListViewSubItemEventArgs)null;
        }

        public static implicit operator DrawListViewSubItemEventArgs(ClrObject rObject)
        {
            // The explicit cast after UnwrapObject throws InvalidCastException when the ClrObject
            // holds anything other than subitem draw arguments.
            return !(rObject == (ClrObject)null) ? new DrawListViewSubItemEventArgs((System.Windows.Forms.DrawListViewSubItemEventArgs)ClrUtils.UnwrapObject(rObject)) : (DrawListViewSubItemEventArgs)null;
        }

        public static implicit operator ClrObject(DrawListViewSubItemEventArgs drawListViewSubItemEventArgs)
        {
            return drawListViewSubItemEventArgs != null ? ClrUtils.AsClrObject(drawListViewSubItemEventArgs._DrawListViewSubItemEventArgs) : (ClrObject)null;
        }

        /// <summary>
        /// DispId values number the members for dispatch callers; renumbering them changes which
        /// member those callers reach.
        /// </summary>
        [DispId(0)]
        public bool DrawDefault
        {
            get
            {
                return _DrawListViewSubItemEventArgs.DrawDefault;
            }
            set
            {
                // Writes straight to the wrapped arguments, which the list view consults after the
                // handler returns to decide whether to draw the subitem itself.
                _DrawListViewSubItemEventArgs.DrawDefault = value;
            }
        }

        [DispId(1)]
        public Graphics Graphics
        {
            get
            {
                return (Graphics)_DrawListViewSubItemEventArgs.Graphics;
            }
        }

        [DispId(2)]
        public Rectangle Bounds
        {
            get
            {
                return (Rectangle)_DrawListViewSubItemEventArgs.Bounds;
            }
        }

        [DispId(3)]
        public ListViewItem Item
        {
            get
            {
                return (ListViewItem)_DrawListViewSubItemEventArgs.Item;
            }
        }

        [DispId(4)]
        public ListViewItem_ListViewSubItem SubItem
        {
            get
            {
                return (ListViewItem_ListViewSubItem)_DrawListViewSubItemEventArgs.SubItem;
            }
        }

        [DispId(5)]
        public int ItemIndex
        {
            get
            {
                return _DrawListViewSubItemEventArgs.ItemIndex;
            }
        }

        [DispId(6)]
        public int ColumnIndex
        {
            get
            {
                return _DrawListViewSubItemEventArgs.ColumnIndex;
            }
        }

        [DispId(7)]
        public ColumnHeader Header
        {
            get
            {
                return (ColumnHeader)_DrawListViewSubItemEventArgs.Header;
            }
        }

        [DispId(8)]
        public System.Windows.Forms.ListViewItemStates ItemState
        {
            get
            {
                return _DrawListViewSubItemEventArgs.ItemState;
            }
        }

        [DispId(9)]
        public void DrawBackground()
        {
            _DrawListViewSubItemEventArgs.DrawBackground();
        }

        [DispId(10)]
        public void DrawFocusRectangle(Rectangle bounds)
        {
            // The VallaRel rectangle is converted to System.Drawing.Rectangle before forwarding;
            // the rectangle passed need not match Bounds.
            _DrawListViewSubItemEventArgs.DrawFocusRectangle((System.Drawing.Rectangle)bounds);
        }

        [DispId(11)]
        public void DrawText()
        {
            _DrawListViewSubItemEventArgs.DrawText();
        }

        [DispId(12)]
        public void DrawText(System.Windows.Forms.TextFormatFlags flags)
        {
            _DrawListViewSubItemEventArgs.DrawText(flags);
        }

        [DispId(13)]
        public override string ToString()
        {
            return _DrawListViewSubItemEventArgs.ToString();
        }

        [DispId(14)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument first lets this wrapper compare equal to another wrapper, or
            // to the raw object, around the same arguments. GetHashCode forwards too, so equal
            // wrappers hash alike.
            return _DrawListViewSubItemEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _DrawListViewSubItemEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public override int GetHashCode()
        {
            return _DrawListViewSubItemEventArgs.GetHashCode();
        }

        [DispId(17)]
        public EventArgs AsEventArgs()
        {
            // Uses the implicit operator to get the raw arguments and rewraps them as VallaRel
            // EventArgs, so both wrappers share one underlying object.
            return ClrUtils.Wrap<EventArgs>((System.Windows.Forms.DrawListViewSubItemEventArgs)this);
        }

        [DispId(18)]
        public new Type GetType()
        {
            // Reports the type of the wrapped Windows Forms object and hides object.GetType;
            // GetWrappedType below returns the wrapper's own type through base.GetType.
            return (Type)_DrawListViewSubItemEventArgs.GetType();
        }

        [DispId(19)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(20)]
        public object Unwrap()
        {
            // Returns the stored reference itself, so changes made through it show through this
            // wrapper.
            return _DrawListViewSubItemEventArgs;
        }

        [DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DrawListViewSubItemEventArgs);
        }

        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DrawListViewSubItemEventArgs);
        }
    }
}
