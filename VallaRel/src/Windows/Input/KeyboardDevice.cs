/*
 * Wraps one WPF KeyboardDevice so it can be handled through IClrObject and dispatch-numbered
 * members. Implicit conversions carry it to and from the raw WPF device and ClrObject. Each of
 * those conversions returns null for null input instead of wrapping it. Members forward to the
 * held device. Element arguments are unwrapped to System.Windows.IInputElement before the call,
 * and element results are wrapped back with ClrUtils.Wrap. Other values pass through the declared
 * property types.
 */
using VallaRel.Common;
using VallaRel.Windows.Threading;
using System.Runtime.InteropServices;
using System.Windows.Input;


namespace VallaRel.Windows.Input
{
    public class KeyboardDevice : IClrObject
    {
        /// <summary>
        /// The only state; every member reads or writes through this reference, so changes made via
        /// the wrapper are seen by anyone holding the raw device.
        /// </summary>
        private System.Windows.Input.KeyboardDevice _KeyboardDevice;
        public KeyboardDevice(System.Windows.Input.KeyboardDevice keyboardDevice)
        {
            _KeyboardDevice = keyboardDevice;
        }

        /// <summary>
        /// Accepts an InputDevice wrapper, for example one returned by AsInputDevice, and recovers
        /// the WPF KeyboardDevice inside it through ClrUtils.UnWrap.
        /// </summary>
        public KeyboardDevice(InputDevice nputdevice)
            :this(ClrUtils.UnWrap<System.Windows.Input.KeyboardDevice>(nputdevice))
        {
        }

        public static implicit operator KeyboardDevice(System.Windows.Input.KeyboardDevice keyboardDevice)
        {
            if (keyboardDevice != null)
                return new KeyboardDevice(keyboardDevice);
            return null;
        }

        public static implicit operator System.Windows.Input.KeyboardDevice(KeyboardDevice keyboardDevice)
        {
            if (keyboardDevice != null)
                return keyboardDevice._KeyboardDevice;
            return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the object UnwrapObject yields is not
        /// a WPF KeyboardDevice.
        /// </summary>
        public static implicit operator KeyboardDevice(ClrObject rObject)
        {
            if (rObject != null)
                return new KeyboardDevice((System.Windows.Input.KeyboardDevice)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(KeyboardDevice keyboardDevice)
        {
            if (keyboardDevice != null)
                return ClrUtils.AsClrObject(keyboardDevice._KeyboardDevice);
            return null;
        }

        [DispId(0)]
        public IInputElement Target
        {
            get
            {
                return ClrUtils.Wrap<IInputElement>(_KeyboardDevice.Target);
            }
        }

        [DispId(1)]
        public PresentationSource ActiveSource
        {
            get
            {
                return _KeyboardDevice.ActiveSource;
            }
        }

        [DispId(2)]
        public System.Windows.Input.RestoreFocusMode DefaultRestoreFocusMode
        {
            get
            {
                return _KeyboardDevice.DefaultRestoreFocusMode;
            }
            set
            {
                _KeyboardDevice.DefaultRestoreFocusMode = value;
            }
        }

        [DispId(3)]
        public IInputElement FocusedElement
        {
            get
            {
                return ClrUtils.Wrap<IInputElement>(_KeyboardDevice.FocusedElement);
            }
        }

        [DispId(4)]
        public System.Windows.Input.ModifierKeys Modifiers
        {
            get
            {
                return _KeyboardDevice.Modifiers;
            }
        }

        /// <summary>
        /// WPF returns a System.Windows.Threading.Dispatcher while the property is the VallaRel
        /// Dispatcher type, so a user-defined conversion on that type does the mapping.
        /// </summary>
        [DispId(5)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            get
            {
                return _KeyboardDevice.Dispatcher;
            }
        }

        /// <summary>
        /// Unwraps the element, asks WPF to move keyboard focus to it, and wraps the element that
        /// WPF's Focus returns, which is the one holding focus afterwards.
        /// </summary>
        [DispId(6)]
        public IInputElement Focus(IInputElement element)
        {
            return
                ClrUtils.Wrap<IInputElement>(_KeyboardDevice.Focus(ClrUtils.UnWrap<System.Windows.IInputElement>(element)));
        }

        [DispId(7)]
        public void ClearFocus()
        {
            _KeyboardDevice.ClearFocus();
        }

        [DispId(8)]
        public bool IsKeyDown(System.Windows.Input.Key key)
        {
            return _KeyboardDevice.IsKeyDown(key);
        }

        [DispId(9)]
        public bool IsKeyUp(System.Windows.Input.Key key)
        {
            return _KeyboardDevice.IsKeyUp(key);
        }

        [DispId(10)]
        public bool IsKeyToggled(System.Windows.Input.Key key)
        {
            return _KeyboardDevice.IsKeyToggled(key);
        }

        /// <summary>
        /// KeyStates is a flags value, so a pressed key that is also toggled on reports Down |
        /// Toggled (1 + 2 = 3); the three Is methods above each answer for a single state.
        /// </summary>
        [DispId(11)]
        public System.Windows.Input.KeyStates GetKeyStates(System.Windows.Input.Key key)
        {
            return _KeyboardDevice.GetKeyStates(key);
        }

        [DispId(12)]
        public bool CheckAccess()
        {
            // Reports whether the calling thread owns the device's dispatcher; VerifyAccess below
            // throws InvalidOperationException in that case instead of returning false.
            return _KeyboardDevice.CheckAccess();
        }

        [DispId(13)]
        public void VerifyAccess()
        {
            _KeyboardDevice.VerifyAccess();
        }

        [DispId(14)]
        public override string ToString()
        {
            return _KeyboardDevice.ToString();
        }
        /// <summary>
        /// Compares the held device with whatever ClrUtils.UnwrapObject yields for the argument,
        /// not with the wrapper itself; GetHashCode delegates to the held device to match.
        /// </summary>
        [DispId(15)]
        public override bool Equals(object obj)
        {
            return _KeyboardDevice.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _KeyboardDevice.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(17)]
        public override int GetHashCode()
        {
            return _KeyboardDevice.GetHashCode();
        }

        /// <summary>
        /// Wraps the same device as the base-class InputDevice wrapper; the InputDevice constructor
        /// above reverses this.
        /// </summary>
        [DispId(18)]
        public InputDevice AsInputDevice()
        {
            return ClrUtils.Wrap<InputDevice>(_KeyboardDevice);
        }

        /// <summary>
        /// Hides object.GetType to report the WPF device's runtime type; GetWrappedType below
        /// reports this wrapper's own class via base.GetType.
        /// </summary>
        [DispId(19)]
        public new Type GetType()
        {
            return _KeyboardDevice.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all hand out the held WPF device rather than this
        /// wrapper, each in the form ClrUtils gives it.
        /// </summary>
        [DispId(21)]
        public object Unwrap()
        {
            return _KeyboardDevice;
        }

        [DispId(22)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_KeyboardDevice);
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_KeyboardDevice);
        }
    }
}
