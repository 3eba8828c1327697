/*
 * Forwards each member of the wrapped item draw arguments to the inner WinForms object under a
 * fixed dispatch ID, casting values between VallaRel and WinForms types. Only DrawDefault can be
 * written; the remaining properties are read-only views of what the ListView supplied, and the
 * Draw helpers paint the item with the inner object's Graphics and Bounds.
 */
using VallaRel.ComponentModel;
using C = VallaRel.Common.ClrUtils;

namespace VallaRel.Windows.Forms {
    public partial class DrawListViewItemEventArgs : IClrObject {
        /// <summary>
        /// Writes straight to the inner args; true lets the ListView draw the item itself once the
        /// handler returns, which takes effect only if this wrapper holds the instance the control
        /// raised.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool DrawDefault {
            get {  
                 return (System.Boolean)_DrawListViewItemEventArgs.DrawDefault;
            }

            set {  
                _DrawListViewItemEventArgs.DrawDefault = (System.Boolean)value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Drawing.Graphics Graphics {
            get {  
                 return (VallaRel.Drawing.Graphics)_DrawListViewItemEventArgs.Graphics;
            }
        }

        /// <summary>
        /// The cast runs the VallaRel ListViewItem implicit operator, which allocates a new wrapper
        /// on every call, so two reads return different wrapper objects over one item.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ListViewItem Item {
            get {  
                 return (ListViewItem)_DrawListViewItemEventArgs.Item;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Drawing.Rectangle Bounds {
            get {  
                 return (VallaRel.Drawing.Rectangle)_DrawListViewItemEventArgs.Bounds;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.Int32 ItemIndex {
            get {  
                 return (System.Int32)_DrawListViewItemEventArgs.ItemIndex;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.Windows.Forms.ListViewItemStates State {
            get {  
                 return (System.Windows.Forms.ListViewItemStates)_DrawListViewItemEventArgs.State;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void DrawBackground() {
            _DrawListViewItemEventArgs.DrawBackground();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void DrawFocusRectangle() {
            _DrawListViewItemEventArgs.DrawFocusRectangle();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void DrawText() {
            _DrawListViewItemEventArgs.DrawText();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void DrawText(System.Windows.Forms.TextFormatFlags flags) {
            _DrawListViewItemEventArgs.DrawText(flags);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString() {
            return (System.String)_DrawListViewItemEventArgs.ToString();
        }

        /// <summary>
        /// Unwraps obj with C.UnwrapObject and lets the inner object's Equals decide; the ClrObject
        /// overload at ID 12 does the same for callers holding a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj) {
            return (System.Boolean)_DrawListViewItemEventArgs.Equals(C.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj) {
            return (System.Boolean)_DrawListViewItemEventArgs.Equals(C.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode() {
            return (System.Int32)_DrawListViewItemEventArgs.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public EventArgs AsEventArgs() {
             return C.Wrap<EventArgs>(_DrawListViewItemEventArgs);
        }

        /// <summary>
        /// Hides object.GetType: through this class it reports the inner WinForms type, while
        /// GetWrappedType below calls base.GetType() to report this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetType() {
            return (Type)_DrawListViewItemEventArgs.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap() { 
            return _DrawListViewItemEventArgs;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.IntPtr AsPointer() { 
            return C.AsPointer(_DrawListViewItemEventArgs);
        }

        /// <summary>
        /// Hands the inner instance, not this wrapper, to C.AsClrObject, the same call the implicit
        /// ClrObject operator makes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject() { 
            return C.AsClrObject(_DrawListViewItemEventArgs);
        }

    }
}
