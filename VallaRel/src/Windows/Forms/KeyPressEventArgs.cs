/*
 * Provides an IClrObject wrapper around the Windows Forms KeyPressEventArgs, exposing the typed
 * character and the Handled flag as read-write properties. Both setters write into the wrapped
 * instance, which the control that raised KeyPress reads after the handlers run, so a handler can
 * replace or swallow a character. Implicit operators let the wrapper, the native object and a
 * ClrObject stand in for one another, with null mapping to null.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ForTypes = System.Windows.Forms;
namespace VallaRel.Windows.Forms {
#pragma warning disable
    public class KeyPressEventArgs : IClrObject {
        private ForTypes::KeyPressEventArgs _KeyPressEventArgs;
        /// <summary>
        /// No null check here, so a null argument makes the forwarding members throw
        /// NullReferenceException.
        /// </summary>
        public KeyPressEventArgs(ForTypes::KeyPressEventArgs keyPressEventArgs) {
            this._KeyPressEventArgs = keyPressEventArgs;
        }
        /// <summary>
        /// Builds a fresh native event for one character, such as 'a'.
        /// </summary>
        public KeyPressEventArgs(Char keyChar) {
            this._KeyPressEventArgs = new ForTypes::KeyPressEventArgs(keyChar);
        }
        public KeyPressEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<ForTypes::KeyPressEventArgs>()) { }
        public static implicit operator KeyPressEventArgs(ForTypes::KeyPressEventArgs keyPressEventArgs) {
            return keyPressEventArgs != null ? new KeyPressEventArgs(keyPressEventArgs) : null;
        }
        public static implicit operator ForTypes::KeyPressEventArgs(KeyPressEventArgs keyPressEventArgs) {
            return keyPressEventArgs != null ? keyPressEventArgs._KeyPressEventArgs : null;
        }
        /// <summary>
        /// Throws InvalidCastException when the ClrObject unwraps to a different type.
        /// </summary>
        public static implicit operator KeyPressEventArgs(ClrObject rObject) {
            return rObject != null ? new KeyPressEventArgs((ForTypes::KeyPressEventArgs)(rObject.UnwrapObject())) : null;
        }
        public static implicit operator ClrObject(KeyPressEventArgs keyPressEventArgs) {
            return keyPressEventArgs != null ? ClrUtils.AsClrObject(keyPressEventArgs._KeyPressEventArgs) : null;
        }
        /// <summary>
        /// Changing KeyChar in a handler changes the character the control goes on to process, for
        /// example turning 'a' into 'A'.
        /// </summary>
        [DispId(0)]
        public Char KeyChar {
            get {
                return this._KeyPressEventArgs.KeyChar;
            }
            set {
                this._KeyPressEventArgs.KeyChar = value;
            }
        }
        /// <summary>
        /// Setting Handled to true tells the control the character was dealt with, so the control
        /// does not process it itself.
        /// </summary>
        [DispId(1)]
        public bool Handled {
            get {
                return this._KeyPressEventArgs.Handled;
            }
            set {
                this._KeyPressEventArgs.Handled = value;
            }
        }
        [DispId(2)]
        public override string ToString() {
            return this._KeyPressEventArgs.ToString();
        }
        /// <summary>
        /// Equality is whatever the wrapped object's Equals returns for the argument after
        /// UnwrapObject.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj) {
            return this._KeyPressEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(4)]
        public bool Equals(ClrObject obj) {
            return this._KeyPressEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(5)]
        public override int GetHashCode() {
            return this._KeyPressEventArgs.GetHashCode();
        }
        [DispId(6)]
        public EventArgs AsEventArgs() {
            return this._KeyPressEventArgs.Wrap<EventArgs>();
        }
        [DispId(7)]
        public Type GetType() {
            return this._KeyPressEventArgs.GetType();
        }
        /// <summary>
        /// base.GetType is used because the class hides GetType with a version that reports the
        /// wrapped type.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        [DispId(9)]
        public object Unwrap() {
            return this._KeyPressEventArgs;
        }
        [DispId(10)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._KeyPressEventArgs);
        }
        [DispId(11)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._KeyPressEventArgs);
        }
    }
#pragma warning restore
}
