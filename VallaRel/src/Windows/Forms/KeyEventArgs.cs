/*
 * Wraps a Windows Forms KeyEventArgs so key-down and key-up data can cross the IClrObject boundary
 * as this typed wrapper, as the native object or as a ClrObject. The read-only key properties
 * report what the wrapped object computed from its key data. Handled and SuppressKeyPress write
 * back into it, so the control that raised the event reacts to a handler's choice. The ForTypes
 * alias keeps the Windows Forms types apart from the wrapper classes of the same names in this
 * namespace.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ForTypes = System.Windows.Forms;
namespace VallaRel.Windows.Forms {
#pragma warning disable
    public class KeyEventArgs : IClrObject {
        private ForTypes::KeyEventArgs _KeyEventArgs;
        public KeyEventArgs(ForTypes::KeyEventArgs keyEventArgs) {
            this._KeyEventArgs = keyEventArgs;
        }
        /// <summary>
        /// Builds a new native event from a Keys value that combines the key code with modifier
        /// flags, for example Keys.Control | Keys.A for Ctrl+A.
        /// </summary>
        public KeyEventArgs(ForTypes::Keys keyData) {
            this._KeyEventArgs = new ForTypes::KeyEventArgs(keyData);
        }
        public KeyEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<ForTypes::KeyEventArgs>()) { }
        public static implicit operator KeyEventArgs(ForTypes::KeyEventArgs keyEventArgs) {
            return keyEventArgs != null ? new KeyEventArgs(keyEventArgs) : null;
        }
        public static implicit operator ForTypes::KeyEventArgs(KeyEventArgs keyEventArgs) {
            return keyEventArgs != null ? keyEventArgs._KeyEventArgs : null;
        }
        public static implicit operator KeyEventArgs(ClrObject rObject) {
            return rObject != null ? new KeyEventArgs((ForTypes::KeyEventArgs)(rObject.UnwrapObject())) : null;
        }
        public static implicit operator ClrObject(KeyEventArgs keyEventArgs) {
            return keyEventArgs != null ? ClrUtils.AsClrObject(keyEventArgs._KeyEventArgs) : null;
        }
        /// <summary>
        /// Alt, Control and Shift each report whether the matching modifier flag is set in KeyData.
        /// </summary>
        [DispId(0)]
        public bool Alt {
            get {
                return this._KeyEventArgs.Alt;
            }
        }
        [DispId(1)]
        public bool Control {
            get {
                return this._KeyEventArgs.Control;
            }
        }
        [DispId(2)]
        public bool Handled {
            get {
                return this._KeyEventArgs.Handled;
            }
            set {
                this._KeyEventArgs.Handled = value;
            }
        }
        /// <summary>
        /// KeyCode is KeyData without the modifier flags: for Ctrl+A it is Keys.A, while Modifiers
        /// gives Keys.Control.
        /// </summary>
        [DispId(3)]
        public ForTypes::Keys KeyCode {
            get {
                return this._KeyEventArgs.KeyCode;
            }
        }
        /// <summary>
        /// KeyValue is the integer form of KeyCode, so Ctrl+A yields 65.
        /// </summary>
        [DispId(4)]
        public int KeyValue {
            get {
                return this._KeyEventArgs.KeyValue;
            }
        }
        [DispId(5)]
        public ForTypes::Keys KeyData {
            get {
                return this._KeyEventArgs.KeyData;
            }
        }
        [DispId(6)]
        public ForTypes::Keys Modifiers {
            get {
                return this._KeyEventArgs.Modifiers;
            }
        }
        [DispId(7)]
        public bool Shift {
            get {
                return this._KeyEventArgs.Shift;
            }
        }
        /// <summary>
        /// In Windows Forms, setting SuppressKeyPress to true also sets Handled to true, so a
        /// handler that writes this sees Handled change as well.
        /// </summary>
        [DispId(8)]
        public bool SuppressKeyPress {
            get {
                return this._KeyEventArgs.SuppressKeyPress;
            }
            set {
                this._KeyEventArgs.SuppressKeyPress = value;
            }
        }
        [DispId(9)]
        public override string ToString() {
            return this._KeyEventArgs.ToString();
        }
        /// <summary>
        /// Hands the argument to UnwrapObject before comparing; equality is decided by the wrapped
        /// object's Equals.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object obj) {
            return this._KeyEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(11)]
        public bool Equals(ClrObject obj) {
            return this._KeyEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(12)]
        public override int GetHashCode() {
            return this._KeyEventArgs.GetHashCode();
        }
        [DispId(13)]
        public EventArgs AsEventArgs() {
            return this._KeyEventArgs.Wrap<EventArgs>();
        }
        /// <summary>
        /// Reports the wrapped object's runtime type; GetWrappedType below gives the wrapper's
        /// type.
        /// </summary>
        [DispId(14)]
        public Type GetType() {
            return this._KeyEventArgs.GetType();
        }
        [DispId(15)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        [DispId(16)]
        public object Unwrap() {
            return this._KeyEventArgs;
        }
        /// <summary>
        /// The pointer comes from ClrUtils for the wrapped object, not for this wrapper.
        /// </summary>
        [DispId(17)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._KeyEventArgs);
        }
        [DispId(18)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._KeyEventArgs);
        }
    }
#pragma warning restore
}
