/*
 * Wraps a single WPF KeyEventArgs as an IClrObject and forwards every property and method to that
 * instance. The field is set only by a constructor. All reads, and the RoutedEvent, Handled and
 * Source setters, act on the same event data that WPF routes. Implicit operators convert between
 * the wrapper, the raw WPF type and ClrObject in both directions, and map null to null. The DispId
 * values give each member a fixed dispatch id for late-bound callers, so renumbering them changes
 * what those callers bind to.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
namespace VallaRel.Windows.Input
{
	public class KeyEventArgs_Input: IClrObject {
		/// <summary>
		/// Holds a reference to the WPF args rather than a copy. Every member dereferences it
		/// without a check, so a wrapper built around null throws NullReferenceException on first
		/// use.
		/// </summary>
		private System.Windows.Input.KeyEventArgs _KeyEventArgs;
		public KeyEventArgs_Input(System.Windows.Input.KeyEventArgs keyEventArgs)
		{
			this._KeyEventArgs = keyEventArgs;
		}
		/// <summary>
		/// Creates new WPF event data from the keyboard, source, timestamp and key. Use this when
		/// script code raises a key event itself instead of wrapping one that WPF delivered.
		/// </summary>
		public KeyEventArgs_Input(KeyboardDevice keyboard, PresentationSource inputSource, int timestamp, System.Windows.Input.Key key)
		{
			this._KeyEventArgs = new System.Windows.Input.KeyEventArgs(keyboard, inputSource, timestamp, key);
		}
		/// <summary>
		/// The base-class argument goes through ClrUtils.UnWrap to get a WPF KeyEventArgs, then
		/// chains to the storing constructor, so the same no-copy rule applies.
		/// </summary>
		public KeyEventArgs_Input(KeyboardEventArgs keyboardeventargs): this(ClrUtils.UnWrap<System.Windows.Input.KeyEventArgs>(keyboardeventargs))
		{
		}
		public static implicit operator KeyEventArgs_Input(System.Windows.Input.KeyEventArgs keyEventArgs)
		{
			return (null != keyEventArgs) ? new KeyEventArgs_Input(keyEventArgs) : (KeyEventArgs_Input)null;
		}
		public static implicit operator System.Windows.Input.KeyEventArgs(KeyEventArgs_Input keyEventArgs)
		{
			return (null != keyEventArgs) ? keyEventArgs._KeyEventArgs : (System.Windows.Input.KeyEventArgs)null;
		}
		/// <summary>
		/// The unwrapped object is cast directly, so a ClrObject holding anything other than a
		/// KeyEventArgs throws InvalidCastException here instead of producing null.
		/// </summary>
		public static implicit operator KeyEventArgs_Input(ClrObject rObject)
		{
			return (null != rObject) ? new KeyEventArgs_Input((System.Windows.Input.KeyEventArgs)ClrUtils.UnwrapObject(rObject)) : (KeyEventArgs_Input)null;
		}
		public static implicit operator ClrObject(KeyEventArgs_Input keyEventArgs)
		{
			return (null != keyEventArgs) ? ClrUtils.AsClrObject(keyEventArgs._KeyEventArgs) : (ClrObject)null;
		}
		#region Properties
		[DispId(0)]
		public PresentationSource InputSource{
			get{
				return (PresentationSource)_KeyEventArgs.InputSource;
			}
		}
		/// <summary>
		/// For a system key such as an Alt combination, Key reads Key.System; if an IME processed
		/// the key it reads Key.ImeProcessed; for dead-key input it reads Key.DeadCharProcessed. In
		/// those cases SystemKey, ImeProcessedKey and DeadCharProcessedKey give the actual key.
		/// </summary>
		[DispId(1)]
		public System.Windows.Input.Key Key{
			get{
				return _KeyEventArgs.Key;
			}
		}
		[DispId(2)]
		public System.Windows.Input.Key ImeProcessedKey{
			get{
				return _KeyEventArgs.ImeProcessedKey;
			}
		}
		[DispId(3)]
		public System.Windows.Input.Key SystemKey{
			get{
				return _KeyEventArgs.SystemKey;
			}
		}
		[DispId(4)]
		public System.Windows.Input.Key DeadCharProcessedKey{
			get{
				return _KeyEventArgs.DeadCharProcessedKey;
			}
		}
		[DispId(5)]
		public System.Windows.Input.KeyStates KeyStates{
			get{
				return _KeyEventArgs.KeyStates;
			}
		}
		[DispId(6)]
		public bool IsRepeat{
			get{
				return _KeyEventArgs.IsRepeat;
			}
		}
		[DispId(7)]
		public bool IsDown{
			get{
				return _KeyEventArgs.IsDown;
			}
		}
		[DispId(8)]
		public bool IsUp{
			get{
				return _KeyEventArgs.IsUp;
			}
		}
		[DispId(9)]
		public bool IsToggled{
			get{
				return _KeyEventArgs.IsToggled;
			}
		}
		[DispId(10)]
		public KeyboardDevice KeyboardDevice{
			get{
				return (KeyboardDevice)_KeyEventArgs.KeyboardDevice;
			}
		}
		[DispId(11)]
		public InputDevice Device{
			get{
				return (InputDevice)_KeyEventArgs.Device;
			}
		}
		[DispId(12)]
		public int Timestamp{
			get{
				return _KeyEventArgs.Timestamp;
			}
		}
		[DispId(13)]
		public RoutedEvent RoutedEvent{
			get{
				return (RoutedEvent)_KeyEventArgs.RoutedEvent;
			}
			set{
				_KeyEventArgs.RoutedEvent=(System.Windows.RoutedEvent)value;
			}
		}
		/// <summary>
		/// Writes through to the WPF args, so setting it inside a handler marks the routed event
		/// handled for every handler that runs after it.
		/// </summary>
		[DispId(14)]
		public bool Handled{
			get{
				return _KeyEventArgs.Handled;
			}
			set{
				_KeyEventArgs.Handled=value;
			}
		}
		[DispId(15)]
		public object Source{
			get{
				return _KeyEventArgs.Source;
			}
			set{
				_KeyEventArgs.Source=value;
			}
		}
		/// <summary>
		/// Holds the same value as Source, passed through ClrUtils.AsClrObject on read and
		/// ClrUtils.UnwrapObject on write, for callers that deal only in ClrObject.
		/// </summary>
		[DispId(16)]
		public ClrObject Source_{
			get{
				return ClrUtils.AsClrObject(_KeyEventArgs.Source);
			}
			set{
				_KeyEventArgs.Source=ClrUtils.UnwrapObject(value);
			}
		}
		[DispId(17)]
		public object OriginalSource{
			get{
				return _KeyEventArgs.OriginalSource;
			}
		}
		[DispId(18)]
		public ClrObject OriginalSource_{
			get{
				return ClrUtils.AsClrObject(_KeyEventArgs.OriginalSource);
			}
		}
		#endregion
		#region Methods
		[DispId(19)]
		public override string ToString()
		{
			return _KeyEventArgs.ToString();
		}
		/// <summary>
		/// The argument first goes through ClrUtils.UnwrapObject, so the inner args' own Equals
		/// makes the decision. GetHashCode delegates the same way, which keeps the two consistent.
		/// </summary>
		[DispId(20)]
		public override bool Equals(object obj)
		{
			return _KeyEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(21)]
		public bool Equals(ClrObject obj)
		{
			return _KeyEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(22)]
		public override int GetHashCode()
		{
			return _KeyEventArgs.GetHashCode();
		}
		/// <summary>
		/// Gets the base event data.
		/// </summary>
		/// <returns>
		/// A KeyboardEventArgs that is the base event data.
		/// </returns>
		[DispId(23)]
		public KeyboardEventArgs AsKeyboardEventArgs()
		{
			// Hands the same inner object to ClrUtils.Wrap typed as the base event data; the
			// wrapper's field is not changed.
			return ClrUtils.Wrap<KeyboardEventArgs>(_KeyEventArgs);
		}
		/// <summary>
		/// Hides object.GetType and reports the runtime type of the inner WPF args. GetWrappedType
		/// returns the wrapper's own type through base.GetType.
		/// </summary>
		[DispId(24)]
		new public Type GetType()
		{
			return (Type)_KeyEventArgs.GetType();
		}
		[DispId(25)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(26)]
		public object Unwrap()
		{
			return _KeyEventArgs;
		}
		[DispId(27)]
		public IntPtr AsPointer()
		{
            // Works on the inner args, not on this wrapper object.
            return ClrUtils.AsPointer(_KeyEventArgs);
		}
		[DispId(28)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_KeyEventArgs);
		}
		#endregion
	}
}
