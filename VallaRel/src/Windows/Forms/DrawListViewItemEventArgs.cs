/*
 * Adapts a WinForms DrawListViewItemEventArgs the same way as the column-header wrapper: one
 * private field holds the inner instance, constructors adopt, build or extract it, and the
 * implicit operators convert to and from the raw type and ClrObject with null mapped to null.
 */
using VallaRel.ComponentModel;
using C = VallaRel.Common.ClrUtils;

namespace VallaRel.Windows.Forms {
    public partial class DrawListViewItemEventArgs : IClrObject {
        private System.Windows.Forms.DrawListViewItemEventArgs _DrawListViewItemEventArgs;

        public DrawListViewItemEventArgs(System.Windows.Forms.DrawListViewItemEventArgs drawListViewItemEventArgs) {
            this._DrawListViewItemEventArgs = drawListViewItemEventArgs;
        }

        /// <summary>
        /// Builds a new WinForms args object from cast arguments; the VallaRel ListViewItem
        /// converts through its implicit operator, so a null item arrives as null.
        /// </summary>
        public DrawListViewItemEventArgs(VallaRel.Drawing.Graphics graphics, ListViewItem item, VallaRel.Drawing.Rectangle bounds, System.Int32 itemIndex, System.Windows.Forms.ListViewItemStates state) { 
            _DrawListViewItemEventArgs = new System.Windows.Forms.DrawListViewItemEventArgs((System.Drawing.Graphics)graphics, (System.Windows.Forms.ListViewItem)item, (System.Drawing.Rectangle)bounds, (System.Int32)itemIndex, (System.Windows.Forms.ListViewItemStates)state);
        }

        /// <summary>
        /// Whatever ClrUtils.UnWrap returns is stored through the adopting constructor without a
        /// null check.
        /// </summary>
        public DrawListViewItemEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DrawListViewItemEventArgs>(eventargs)) { }

        public static implicit operator DrawListViewItemEventArgs(System.Windows.Forms.DrawListViewItemEventArgs drawListViewItemEventArgs) {
            if (drawListViewItemEventArgs != null) {
                return new DrawListViewItemEventArgs(drawListViewItemEventArgs);
            } else {
                return null;
            }
        }

        public static implicit operator System.Windows.Forms.DrawListViewItemEventArgs(DrawListViewItemEventArgs drawListViewItemEventArgs) {
            if (drawListViewItemEventArgs != null) {
                return drawListViewItemEventArgs._DrawListViewItemEventArgs;
            } else {
                return null;
            }
        }

        /// <summary>
        /// A ClrObject holding another type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator DrawListViewItemEventArgs(VallaRel.ClrObject rObject) {
            if (rObject != null) {
                return new DrawListViewItemEventArgs((System.Windows.Forms.DrawListViewItemEventArgs)C.UnwrapObject(rObject));
            } else {
                return null;
            }
        }

        public static implicit operator VallaRel.ClrObject(DrawListViewItemEventArgs drawListViewItemEventArgs) {
            if (drawListViewItemEventArgs != null) {
                return C.AsClrObject(drawListViewItemEventArgs._DrawListViewItemEventArgs);
            } else {
                return null;
            }
        }
    }
}
