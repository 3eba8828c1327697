/*
 * Exposes the wrapped column-header draw arguments through members tagged with fixed dispatch IDs,
 * each forwarding straight to the inner WinForms object and casting values between VallaRel and
 * WinForms types. DrawDefault is the only writable state, and the Draw helpers paint with the
 * inner object's own Graphics and Bounds. Identity members defer to the inner object.
 */
using VallaRel.ComponentModel;
using C = VallaRel.Common.ClrUtils;

namespace VallaRel.Windows.Forms {
    public partial class DrawListViewColumnHeaderEventArgs : IClrObject {
        /// <summary>
        /// A late-bound caller reaches a member by its DispId number, so giving a number to a
        /// different member changes what existing callers invoke. The setter writes through to the
        /// inner args, where true asks the ListView to draw the header itself; a handler's choice
        /// reaches the control only when this wrapper holds the instance the control raised.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool DrawDefault {
            get {  
                 return (System.Boolean)_DrawListViewColumnHeaderEventArgs.DrawDefault;
            }

            set {  
                _DrawListViewColumnHeaderEventArgs.DrawDefault = (System.Boolean)value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Drawing.Graphics Graphics {
            get {  
                 return (VallaRel.Drawing.Graphics)_DrawListViewColumnHeaderEventArgs.Graphics;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Drawing.Rectangle Bounds {
            get {  
                 return (VallaRel.Drawing.Rectangle)_DrawListViewColumnHeaderEventArgs.Bounds;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Int32 ColumnIndex {
            get {  
                 return (System.Int32)_DrawListViewColumnHeaderEventArgs.ColumnIndex;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public ColumnHeader Header {
            get {  
                 return (ColumnHeader)_DrawListViewColumnHeaderEventArgs.Header;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.Windows.Forms.ListViewItemStates State {
            get {  
                 return (System.Windows.Forms.ListViewItemStates)_DrawListViewColumnHeaderEventArgs.State;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Drawing.Color ForeColor {
            get {  
                 return (VallaRel.Drawing.Color)_DrawListViewColumnHeaderEventArgs.ForeColor;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Drawing.Color BackColor {
            get {  
                 return (VallaRel.Drawing.Color)_DrawListViewColumnHeaderEventArgs.BackColor;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Drawing.Font Font {
            get {  
                 return (VallaRel.Drawing.Font)_DrawListViewColumnHeaderEventArgs.Font;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void DrawBackground() {
            _DrawListViewColumnHeaderEventArgs.DrawBackground();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void DrawText() {
            _DrawListViewColumnHeaderEventArgs.DrawText();
        }

        /// <summary>
        /// Separate dispatch IDs 10 and 11 let late-bound callers tell the two DrawText overloads
        /// apart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void DrawText(System.Windows.Forms.TextFormatFlags flags) {
            _DrawListViewColumnHeaderEventArgs.DrawText(flags);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString() {
            return (System.String)_DrawListViewColumnHeaderEventArgs.ToString();
        }

        /// <summary>
        /// The argument goes through C.UnwrapObject before comparison, so the inner WinForms
        /// object's Equals decides the result rather than a comparison of wrapper references.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj) {
            return (System.Boolean)_DrawListViewColumnHeaderEventArgs.Equals(C.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj) {
            return (System.Boolean)_DrawListViewColumnHeaderEventArgs.Equals(C.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the inner object's hash, so two wrappers created around one WinForms instance
        /// hash equally even though they are distinct objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode() {
            return (System.Int32)_DrawListViewColumnHeaderEventArgs.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public EventArgs AsEventArgs() {
             return C.Wrap<EventArgs>(_DrawListViewColumnHeaderEventArgs);
        }

        /// <summary>
        /// Declares a new GetType instead of overriding, so calls through this class report the
        /// inner WinForms object's type, while calls through an object reference still reach
        /// System.Object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType() {
            return (Type)_DrawListViewColumnHeaderEventArgs.GetType();
        }

        /// <summary>
        /// base.GetType() bypasses the method above and yields this wrapper class's own runtime
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap() { 
            return _DrawListViewColumnHeaderEventArgs;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer() { 
            return C.AsPointer(_DrawListViewColumnHeaderEventArgs);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject() { 
            return C.AsClrObject(_DrawListViewColumnHeaderEventArgs);
        }

    }
}
