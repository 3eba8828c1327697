/*
 * Wraps one WPF KeyboardEventArgs for the IClrObject interface. It either holds an existing args
 * object or builds a new one from a keyboard wrapper and a timestamp. Conversions to and from the
 * raw args and ClrObject return null for null input. Reads and writes go straight to the wrapped
 * args, so setting Handled, Source or RoutedEvent here changes the same WPF event object other
 * handlers see. Device-typed results come back as the KeyboardDevice and InputDevice wrappers.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Windows;

namespace VallaRel.Windows.Input
{
    public class KeyboardEventArgs : IClrObject
    {
        private System.Windows.Input.KeyboardEventArgs _KeyboardEventArgs;
        public KeyboardEventArgs(System.Windows.Input.KeyboardEventArgs keyboardEventArgs)
        {
            _KeyboardEventArgs = keyboardEventArgs;
        }

        /// <summary>
        /// The keyboard wrapper becomes the WPF KeyboardDevice through its implicit conversion, so
        /// a null wrapper reaches the WPF constructor as null; the timestamp passes unchanged.
        /// </summary>
        public KeyboardEventArgs(KeyboardDevice keyboard, int timestamp)
        {
            _KeyboardEventArgs = new System.Windows.Input.KeyboardEventArgs(keyboard, timestamp);
        }

        /// <summary>
        /// Takes the base-class InputEventArgs wrapper, for example one from AsInputEventArgs, and
        /// recovers the WPF KeyboardEventArgs inside it.
        /// </summary>
        public KeyboardEventArgs(InputEventArgs nputeventargs)
            :this(ClrUtils.UnWrap<System.Windows.Input.KeyboardEventArgs>(nputeventargs))
        {
        }

        public static implicit operator KeyboardEventArgs(System.Windows.Input.KeyboardEventArgs keyboardEventArgs)
        {
            if (keyboardEventArgs != null)
                return new KeyboardEventArgs(keyboardEventArgs);
            return null;
        }

        public static implicit operator System.Windows.Input.KeyboardEventArgs(KeyboardEventArgs keyboardEventArgs)
        {
            if (keyboardEventArgs != null)
                return keyboardEventArgs._KeyboardEventArgs;
            return null;    
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is not a WPF
        /// KeyboardEventArgs.
        /// </summary>
        public static implicit operator KeyboardEventArgs(ClrObject rObject)
        {
            if (rObject != null)
                return new KeyboardEventArgs((System.Windows.Input.KeyboardEventArgs)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject (KeyboardEventArgs keyboardEventArgs)
        {
            if (keyboardEventArgs != null)
                return  ClrUtils.AsClrObject(keyboardEventArgs._KeyboardEventArgs);
            return null;
        }

        /// <summary>
        /// Converted through KeyboardDevice's implicit operator, which returns null when WPF
        /// reports no keyboard device.
        /// </summary>
        [DispId(0)]
        public KeyboardDevice KeyboardDevice
        {
            get
            {
                return _KeyboardEventArgs.KeyboardDevice;
            }
        }

        [DispId(1)]
        public InputDevice Device
        {
            get
            {
                return _KeyboardEventArgs.Device;
            }
        }

        [DispId(2)]
        public int Timestamp
        {
            get
            {
                return _KeyboardEventArgs.Timestamp;
            }
        }

        [DispId(3)]
        public RoutedEvent RoutedEvent
        {
            get
            {
                return _KeyboardEventArgs.RoutedEvent;
            }
            set
            {
                _KeyboardEventArgs.RoutedEvent = value;
            }
        }

        /// <summary>
        /// Writes through to the WPF args; in WPF routing, marking it true keeps later handlers
        /// from running unless they were registered to see handled events.
        /// </summary>
        [DispId(4)]
        public bool Handled
        {
            get
            {
                return _KeyboardEventArgs.Handled;
            }
            set
            {
                _KeyboardEventArgs.Handled = value;
            }
        }

        [DispId(5)]
        public object Source
        {
            get
            {
                return _KeyboardEventArgs.Source;    
            }
            set
            {
                _KeyboardEventArgs.Source = value;
            }
        }

        /// <summary>
        /// Same value as Source but typed as ClrObject. The getter wraps it with AsClrObject, and
        /// the setter unwraps, so assigning a wrapped object stores the underlying object rather
        /// than the wrapper.
        /// </summary>
        [DispId(6)]
        public ClrObject Source_
        {
            get
            {
                return ClrUtils.AsClrObject(_KeyboardEventArgs.Source);
            }
            set
            {
                _KeyboardEventArgs.Source = ClrUtils.UnwrapObject(value);
            }
        }

        [DispId(7)]
        public object OriginalSource
        {
            get
            {
                return _KeyboardEventArgs.OriginalSource;
            }
        }

        /// <summary>
        /// Read-only counterpart of Source_ for OriginalSource, which WPF does not let callers set.
        /// </summary>
        [DispId(8)]
        public ClrObject OriginalSource_
        {
            get
            {
                return ClrUtils.AsClrObject(_KeyboardEventArgs.OriginalSource);
            }
        }

        [DispId(9)]
        public override string ToString()
        {
            return _KeyboardEventArgs.ToString();
        }

        /// <summary>
        /// Compares the held args with whatever ClrUtils.UnwrapObject yields for the argument;
        /// GetHashCode below delegates to the held args to match.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object obj)
        {
            return _KeyboardEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _KeyboardEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _KeyboardEventArgs.GetHashCode();
        }

        [DispId(13)]
        public InputEventArgs AsInputEventArgs()
        {
            return ClrUtils.Wrap<InputEventArgs>(_KeyboardEventArgs);
        }

        /// <summary>
        /// Reports the WPF args' runtime type, while GetWrappedType reports this wrapper class via
        /// base.GetType.
        /// </summary>
        [DispId(14)]
        public new Type GetType()
        {
            return _KeyboardEventArgs.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _KeyboardEventArgs;
        }

        [DispId(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_KeyboardEventArgs);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_KeyboardEventArgs);
        }
    }
}
