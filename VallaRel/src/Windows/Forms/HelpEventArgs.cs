/*
 * Wraps a Windows Forms HelpEventArgs in a class that implements IClrObject, so the same event
 * data can be passed around as the wrapper, the native object or a ClrObject. The properties and
 * most methods forward to the one wrapped instance held in the private field, so reads and writes
 * act on the object the event raiser sees. Implicit conversions move between the three forms and
 * turn null into null.
 */
using System;
using VallaRel.Common;
using VallaRel.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace VallaRel.Windows.Forms {
    using Point = VallaRel.Drawing.Point;
    public class HelpEventArgs : IClrObject {
        private System.Windows.Forms.HelpEventArgs _HelpEventArgs;
        /// <summary>
        /// Stores the given object without a null check; passing null gives a wrapper whose
        /// forwarding members throw NullReferenceException when they touch the field.
        /// </summary>
        public HelpEventArgs(System.Windows.Forms.HelpEventArgs helpEventArgs) {
            this._HelpEventArgs = helpEventArgs;
        }
        public HelpEventArgs(Point mousePos) {
            this._HelpEventArgs = new System.Windows.Forms.HelpEventArgs(mousePos);
        }
        /// <summary>
        /// Recovers the native object from a general EventArgs wrapper through UnWrap, then chains
        /// to the storing constructor.
        /// </summary>
        public HelpEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.Windows.Forms.HelpEventArgs>()) { }
        public static implicit operator HelpEventArgs(System.Windows.Forms.HelpEventArgs helpEventArgs) {
            return helpEventArgs != null ? new HelpEventArgs(helpEventArgs) : null;
        }
        public static implicit operator System.Windows.Forms.HelpEventArgs(HelpEventArgs helpEventArgs) {
            return helpEventArgs != null ? helpEventArgs._HelpEventArgs : null;
        }
        /// <summary>
        /// The cast after UnwrapObject throws InvalidCastException if the unwrapped object is some
        /// other type.
        /// </summary>
        public static implicit operator HelpEventArgs(ClrObject rObject) {
            return rObject != null ? new HelpEventArgs((System.Windows.Forms.HelpEventArgs)(rObject.UnwrapObject())) : null;
        }
        public static implicit operator ClrObject(HelpEventArgs helpEventArgs) {
            return helpEventArgs != null ? ClrUtils.AsClrObject(helpEventArgs._HelpEventArgs) : null;
        }
        /// <summary>
        /// DispId fixes the dispatch id that late-bound COM callers bind by; the ids here run 0 to
        /// 11 in declaration order, so a new member should take the next free id and existing ones
        /// should keep theirs.
        /// </summary>
        [DispId(0)]
        public Point MousePos {
            get {
                return this._HelpEventArgs.MousePos;
            }
        }
        /// <summary>
        /// Setting Handled writes through to the wrapped instance, so the raiser of the event reads
        /// the new value.
        /// </summary>
        [DispId(1)]
        public bool Handled {
            get {
                return this._HelpEventArgs.Handled;
            }
            set {
                this._HelpEventArgs.Handled = value;
            }
        }
        [DispId(2)]
        public override string ToString() {
            return this._HelpEventArgs.ToString();
        }
        /// <summary>
        /// Compares the wrapped object with whatever UnwrapObject yields for the argument, so the
        /// result follows the wrapped type's own Equals.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj) {
            return this._HelpEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(4)]
        public bool Equals(ClrObject obj) {
            return this._HelpEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(5)]
        public override int GetHashCode() {
            return this._HelpEventArgs.GetHashCode();
        }
        [DispId(6)]
        public EventArgs AsEventArgs() {
            return this._HelpEventArgs.Wrap<EventArgs>();
        }
        /// <summary>
        /// Hides object.GetType and reports the runtime type of the wrapped Windows Forms object,
        /// not of this wrapper.
        /// </summary>
        [DispId(7)]
        public Type GetType() {
            return this._HelpEventArgs.GetType();
        }
        /// <summary>
        /// Because GetType is hidden above, base.GetType is how the wrapper's own class is
        /// obtained.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        [DispId(9)]
        public object Unwrap() {
            return this._HelpEventArgs;
        }
        [DispId(10)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._HelpEventArgs);
        }
        [DispId(11)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._HelpEventArgs);
        }
    }
}
