/*
 * Wraps a single WPF KeyboardFocusChangedEventArgs as an IClrObject and forwards every property
 * and method to it. The two focus elements cross the boundary through ClrUtils: the constructor
 * unwraps them with UnWrap before building WPF data, and OldFocus and NewFocus wrap them again
 * with Wrap on each read. Implicit operators convert between the wrapper, the raw WPF type and
 * ClrObject, and map null to null. The setters for RoutedEvent, Handled and Source change the
 * shared WPF object, so handlers that run later see those changes.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
namespace VallaRel.Windows.Input
{
	public class KeyboardFocusChangedEventArgs: IClrObject {
		/// <summary>
		/// Set only in a constructor and never checked for null; each member assumes it refers to
		/// real event data.
		/// </summary>
		private System.Windows.Input.KeyboardFocusChangedEventArgs _KeyboardFocusChangedEventArgs;
		public KeyboardFocusChangedEventArgs(System.Windows.Input.KeyboardFocusChangedEventArgs keyboardFocusChangedEventArgs)
		{
			this._KeyboardFocusChangedEventArgs = keyboardFocusChangedEventArgs;
		}
		/// <summary>
		/// Each focus argument is unwrapped to a System.Windows.IInputElement before WPF sees it.
		/// The keyboard and timestamp are passed through unchanged.
		/// </summary>
		public KeyboardFocusChangedEventArgs(KeyboardDevice keyboard, int timestamp, IInputElement oldFocus, IInputElement newFocus)
		{
			this._KeyboardFocusChangedEventArgs = new System.Windows.Input.KeyboardFocusChangedEventArgs(keyboard, timestamp, ClrUtils.UnWrap<System.Windows.IInputElement>(oldFocus), ClrUtils.UnWrap<System.Windows.IInputElement>(newFocus));
		}
		/// <summary>
		/// Recovers the WPF focus-change args from base-class event data through ClrUtils.UnWrap,
		/// then stores them through the first constructor.
		/// </summary>
		public KeyboardFocusChangedEventArgs(KeyboardEventArgs keyboardeventargs): this(ClrUtils.UnWrap<System.Windows.Input.KeyboardFocusChangedEventArgs>(keyboardeventargs))
		{
		}
		public static implicit operator KeyboardFocusChangedEventArgs(System.Windows.Input.KeyboardFocusChangedEventArgs keyboardFocusChangedEventArgs)
		{
			return (null != keyboardFocusChangedEventArgs) ? new KeyboardFocusChangedEventArgs(keyboardFocusChangedEventArgs) : (KeyboardFocusChangedEventArgs)null;
		}
		public static implicit operator System.Windows.Input.KeyboardFocusChangedEventArgs(KeyboardFocusChangedEventArgs keyboardFocusChangedEventArgs)
		{
			return (null != keyboardFocusChangedEventArgs) ? keyboardFocusChangedEventArgs._KeyboardFocusChangedEventArgs : (System.Windows.Input.KeyboardFocusChangedEventArgs)null;
		}
		/// <summary>
		/// Because of the direct cast, a ClrObject holding a different event type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator KeyboardFocusChangedEventArgs(ClrObject rObject)
		{
			return (null != rObject) ? new KeyboardFocusChangedEventArgs((System.Windows.Input.KeyboardFocusChangedEventArgs)ClrUtils.UnwrapObject(rObject)) : (KeyboardFocusChangedEventArgs)null;
		}
		public static implicit operator ClrObject(KeyboardFocusChangedEventArgs keyboardFocusChangedEventArgs)
		{
			return (null != keyboardFocusChangedEventArgs) ? ClrUtils.AsClrObject(keyboardFocusChangedEventArgs._KeyboardFocusChangedEventArgs) : (ClrObject)null;
		}
		#region Properties
		/// <summary>
		/// Each read calls ClrUtils.Wrap on the element WPF holds, so callers get the wrapper-side
		/// IInputElement rather than the raw element.
		/// </summary>
		[DispId(0)]
		public IInputElement OldFocus{
			get{
				return ClrUtils.Wrap<IInputElement>(_KeyboardFocusChangedEventArgs.OldFocus);
			}
		}
		[DispId(1)]
		public IInputElement NewFocus{
			get{
				return ClrUtils.Wrap<IInputElement>(_KeyboardFocusChangedEventArgs.NewFocus);
			}
		}
		[DispId(2)]
		public KeyboardDevice KeyboardDevice{
			get{
				return (KeyboardDevice)_KeyboardFocusChangedEventArgs.KeyboardDevice;
			}
		}
		[DispId(3)]
		public InputDevice Device{
			get{
				return (InputDevice)_KeyboardFocusChangedEventArgs.Device;
			}
		}
		[DispId(4)]
		public int Timestamp{
			get{
				return _KeyboardFocusChangedEventArgs.Timestamp;
			}
		}
		[DispId(5)]
		public RoutedEvent RoutedEvent{
			get{
				return (RoutedEvent)_KeyboardFocusChangedEventArgs.RoutedEvent;
			}
			set{
				_KeyboardFocusChangedEventArgs.RoutedEvent=(System.Windows.RoutedEvent)value;
			}
		}
		/// <summary>
		/// Assigning this marks the shared WPF event handled for the rest of the route, not only
		/// for this wrapper.
		/// </summary>
		[DispId(6)]
		public bool Handled{
			get{
				return _KeyboardFocusChangedEventArgs.Handled;
			}
			set{
				_KeyboardFocusChangedEventArgs.Handled=value;
			}
		}
		[DispId(7)]
		public object Source{
			get{
				return _KeyboardFocusChangedEventArgs.Source;
			}
			set{
				_KeyboardFocusChangedEventArgs.Source=value;
			}
		}
		/// <summary>
		/// Gives ClrObject access to Source: the getter wraps it through ClrUtils.AsClrObject and
		/// the setter unwraps it through ClrUtils.UnwrapObject before storing.
		/// </summary>
		[DispId(8)]
		public ClrObject Source_{
			get{
				return ClrUtils.AsClrObject(_KeyboardFocusChangedEventArgs.Source);
			}
			set{
				_KeyboardFocusChangedEventArgs.Source=ClrUtils.UnwrapObject(value);
			}
		}
		[DispId(9)]
		public object OriginalSource{
			get{
				return _KeyboardFocusChangedEventArgs.OriginalSource;
			}
		}
		[DispId(10)]
		public ClrObject OriginalSource_{
			get{
				return ClrUtils.AsClrObject(_KeyboardFocusChangedEventArgs.OriginalSource);
			}
		}
		#endregion
		#region Methods
		[DispId(11)]
		public override string ToString()
		{
			return _KeyboardFocusChangedEventArgs.ToString();
		}
		/// <summary>
		/// Unwraps the argument before comparing, so a wrapper and a raw object that refer to the
		/// same inner args both go to that object's Equals.
		/// </summary>
		[DispId(12)]
		public override bool Equals(object obj)
		{
			return _KeyboardFocusChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _KeyboardFocusChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(14)]
		public override int GetHashCode()
		{
			return _KeyboardFocusChangedEventArgs.GetHashCode();
		}
		/// <summary>
		/// Gets the base event data.
		/// </summary>
		/// <returns>
		/// A KeyboardEventArgs that is the base event data.
		/// </returns>
		[DispId(15)]
		public KeyboardEventArgs AsKeyboardEventArgs()
		{
			// Passes the inner object to ClrUtils.Wrap typed as the keyboard base data, which
			// gives a narrower view of the same event.
			return ClrUtils.Wrap<KeyboardEventArgs>(_KeyboardFocusChangedEventArgs);
		}
		/// <summary>
		/// Hides object.GetType so callers see the type of the WPF args; GetWrappedType gives this
		/// class's type.
		/// </summary>
		[DispId(16)]
		new public Type GetType()
		{
			return (Type)_KeyboardFocusChangedEventArgs.GetType();
		}
		[DispId(17)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(18)]
		public object Unwrap()
		{
			return _KeyboardFocusChangedEventArgs;
		}
		[DispId(19)]
		public IntPtr AsPointer()
		{
            // The pointer comes from ClrUtils.AsPointer on the inner args, not on the wrapper.
            return ClrUtils.AsPointer(_KeyboardFocusChangedEventArgs);
		}
		[DispId(20)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_KeyboardFocusChangedEventArgs);
		}
		#endregion
	}
}
