/*
 * Adapts a WinForms DrawListViewColumnHeaderEventArgs to the VallaRel type system by holding one
 * instance of it in a private field. Constructors either adopt an existing instance, build one
 * from converted VallaRel drawing values, or extract one from a generic EventArgs wrapper. The
 * implicit operators convert between this wrapper, the raw WinForms type and ClrObject, turning
 * null into null both ways and allocating a new wrapper on each inward conversion.
 */
using VallaRel.ComponentModel;
using C = VallaRel.Common.ClrUtils;

namespace VallaRel.Windows.Forms {
    public partial class DrawListViewColumnHeaderEventArgs : IClrObject {
        private System.Windows.Forms.DrawListViewColumnHeaderEventArgs _DrawListViewColumnHeaderEventArgs;

        /// <summary>
        /// Stores the reference without a null check; with null, members that dereference the field
        /// throw NullReferenceException.
        /// </summary>
        public DrawListViewColumnHeaderEventArgs(System.Windows.Forms.DrawListViewColumnHeaderEventArgs drawListViewColumnHeaderEventArgs) {
            this._DrawListViewColumnHeaderEventArgs = drawListViewColumnHeaderEventArgs;
        }

        /// <summary>
        /// Each VallaRel argument is explicitly cast to its System.Drawing or WinForms counterpart
        /// before it reaches the WinForms constructor.
        /// </summary>
        public DrawListViewColumnHeaderEventArgs(VallaRel.Drawing.Graphics graphics, VallaRel.Drawing.Rectangle bounds, System.Int32 columnIndex, ColumnHeader header, System.Windows.Forms.ListViewItemStates state, VallaRel.Drawing.Color foreColor, VallaRel.Drawing.Color backColor, VallaRel.Drawing.Font font) { 
            _DrawListViewColumnHeaderEventArgs = new System.Windows.Forms.DrawListViewColumnHeaderEventArgs((System.Drawing.Graphics)graphics, (System.Drawing.Rectangle)bounds, (System.Int32)columnIndex, (System.Windows.Forms.ColumnHeader)header, (System.Windows.Forms.ListViewItemStates)state, (System.Drawing.Color)foreColor, (System.Drawing.Color)backColor, (System.Drawing.Font)font);
        }

        public DrawListViewColumnHeaderEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DrawListViewColumnHeaderEventArgs>(eventargs)) { }

        public static implicit operator DrawListViewColumnHeaderEventArgs(System.Windows.Forms.DrawListViewColumnHeaderEventArgs drawListViewColumnHeaderEventArgs) {
            if (drawListViewColumnHeaderEventArgs != null) {
                return new DrawListViewColumnHeaderEventArgs(drawListViewColumnHeaderEventArgs);
            } else {
                return null;
            }
        }

        public static implicit operator System.Windows.Forms.DrawListViewColumnHeaderEventArgs(DrawListViewColumnHeaderEventArgs drawListViewColumnHeaderEventArgs) {
            if (drawListViewColumnHeaderEventArgs != null) {
                return drawListViewColumnHeaderEventArgs._DrawListViewColumnHeaderEventArgs;
            } else {
                return null;
            }
        }

        /// <summary>
        /// If the unwrapped value is another type the cast throws InvalidCastException; a null
        /// value passes the cast and yields a wrapper around null.
        /// </summary>
        public static implicit operator DrawListViewColumnHeaderEventArgs(VallaRel.ClrObject rObject) {
            if (rObject != null) {
                return new DrawListViewColumnHeaderEventArgs((System.Windows.Forms.DrawListViewColumnHeaderEventArgs)C.UnwrapObject(rObject));
            } else {
                return null;
            }
        }

        public static implicit operator VallaRel.ClrObject(DrawListViewColumnHeaderEventArgs drawListViewColumnHeaderEventArgs) {
            if (drawListViewColumnHeaderEventArgs != null) {
                return C.AsClrObject(drawListViewColumnHeaderEventArgs._DrawListViewColumnHeaderEventArgs);
            } else {
                return null;
            }
        }
    }
}
