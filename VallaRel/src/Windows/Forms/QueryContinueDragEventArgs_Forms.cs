/*
 * Wraps the Windows Forms QueryContinueDragEventArgs so a drag source's check during drag-and-drop
 * can be handled through IClrObject. KeyState and EscapePressed report the input state read-only.
 * Action is written back into the wrapped instance to tell the drag operation whether to go on,
 * drop or cancel. Implicit operators convert between this wrapper, the native type and ClrObject
 * and turn null into null, and the remaining members forward to the single wrapped object.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ForTypes = System.Windows.Forms;
namespace VallaRel.Windows.Forms {
#pragma warning disable
    public class QueryContinueDragEventArgs_Forms : IClrObject {
        private ForTypes::QueryContinueDragEventArgs _QueryContinueDragEventArgs;
        public QueryContinueDragEventArgs_Forms(ForTypes::QueryContinueDragEventArgs queryContinueDragEventArgs) {
            this._QueryContinueDragEventArgs = queryContinueDragEventArgs;
        }
        /// <summary>
        /// Builds a native event from a key-state bit set, the Escape flag and the starting
        /// DragAction, in that order.
        /// </summary>
        public QueryContinueDragEventArgs_Forms(int keyState, bool escapePressed, ForTypes::DragAction action) {
            this._QueryContinueDragEventArgs = new ForTypes::QueryContinueDragEventArgs(keyState, escapePressed, action);
        }
        /// <summary>
        /// Takes a general EventArgs wrapper and recovers the native drag event through UnWrap
        /// before storing it.
        /// </summary>
        public QueryContinueDragEventArgs_Forms(EventArgs eventargs) : this(eventargs.UnWrap<ForTypes::QueryContinueDragEventArgs>()) { }
        public static implicit operator QueryContinueDragEventArgs_Forms(ForTypes::QueryContinueDragEventArgs queryContinueDragEventArgs) {
            return queryContinueDragEventArgs != null ? new QueryContinueDragEventArgs_Forms(queryContinueDragEventArgs) : null;
        }
        public static implicit operator ForTypes::QueryContinueDragEventArgs(QueryContinueDragEventArgs_Forms queryContinueDragEventArgs) {
            return queryContinueDragEventArgs != null ? queryContinueDragEventArgs._QueryContinueDragEventArgs : null;
        }
        /// <summary>
        /// An unwrapped value of any other type makes this cast throw InvalidCastException.
        /// </summary>
        public static implicit operator QueryContinueDragEventArgs_Forms(ClrObject rObject) {
            return rObject != null ? new QueryContinueDragEventArgs_Forms((ForTypes::QueryContinueDragEventArgs)(rObject.UnwrapObject())) : null;
        }
        public static implicit operator ClrObject(QueryContinueDragEventArgs_Forms queryContinueDragEventArgs) {
            return queryContinueDragEventArgs != null ? ClrUtils.AsClrObject(queryContinueDragEventArgs._QueryContinueDragEventArgs) : null;
        }
        /// <summary>
        /// KeyState is a bit set of the mouse buttons and modifier keys held down, so each flag is
        /// tested with a bitwise AND.
        /// </summary>
        [DispId(0)]
        public int KeyState {
            get {
                return this._QueryContinueDragEventArgs.KeyState;
            }
        }
        [DispId(1)]
        public bool EscapePressed {
            get {
                return this._QueryContinueDragEventArgs.EscapePressed;
            }
        }
        /// <summary>
        /// A handler decides the drag's fate here: for example, when EscapePressed is true, setting
        /// DragAction.Cancel ends the drag without a drop, while DragAction.Continue keeps it
        /// going.
        /// </summary>
        [DispId(2)]
        public ForTypes::DragAction Action {
            get {
                return this._QueryContinueDragEventArgs.Action;
            }
            set {
                this._QueryContinueDragEventArgs.Action = value;
            }
        }
        [DispId(3)]
        public override string ToString() {
            return this._QueryContinueDragEventArgs.ToString();
        }
        /// <summary>
        /// Compares through the wrapped object's Equals after UnwrapObject is applied to the
        /// argument.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj) {
            return this._QueryContinueDragEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(5)]
        public bool Equals(ClrObject obj) {
            return this._QueryContinueDragEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(6)]
        public override int GetHashCode() {
            return this._QueryContinueDragEventArgs.GetHashCode();
        }
        [DispId(7)]
        public EventArgs AsEventArgs() {
            return this._QueryContinueDragEventArgs.Wrap<EventArgs>();
        }
        /// <summary>
        /// Redirects GetType to the wrapped object; GetWrappedType below returns the wrapper's
        /// class.
        /// </summary>
        [DispId(8)]
        public Type GetType() {
            return this._QueryContinueDragEventArgs.GetType();
        }
        [DispId(9)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        /// <summary>
        /// Unwrap returns the instance whose Action the drag operation reads, so setting Action
        /// through either one has the same effect.
        /// </summary>
        [DispId(10)]
        public object Unwrap() {
            return this._QueryContinueDragEventArgs;
        }
        [DispId(11)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._QueryContinueDragEventArgs);
        }
        [DispId(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._QueryContinueDragEventArgs);
        }
    }
#pragma warning restore
}
