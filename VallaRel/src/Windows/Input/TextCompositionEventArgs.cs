/*
 * Wraps a single WPF TextCompositionEventArgs as an IClrObject and forwards every property and
 * method to that instance. It exposes the composition and its three text strings read-only, and it
 * exposes the routing fields, where setters write through to the WPF object. Implicit operators
 * convert between the wrapper, the raw WPF type and ClrObject, and map null to null. DispId values
 * fix each member's dispatch id for late-bound callers.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
namespace VallaRel.Windows.Input
{
	public class TextCompositionEventArgs: IClrObject {
		/// <summary>
		/// A reference to the WPF args, assigned only in a constructor. Members use it without null
		/// checks.
		/// </summary>
		private System.Windows.Input.TextCompositionEventArgs _TextCompositionEventArgs;
		public TextCompositionEventArgs(System.Windows.Input.TextCompositionEventArgs textCompositionEventArgs)
		{
			this._TextCompositionEventArgs = textCompositionEventArgs;
		}
		/// <summary>
		/// Creates new WPF text input data from a device and a composition, for code that raises
		/// the event itself rather than wrapping one WPF delivered.
		/// </summary>
		public TextCompositionEventArgs(InputDevice inputDevice, TextComposition composition)
		{
			this._TextCompositionEventArgs = new System.Windows.Input.TextCompositionEventArgs(inputDevice, composition);
		}
		/// <summary>
		/// Unwraps base input event data through ClrUtils.UnWrap to the WPF text composition args,
		/// then chains to the storing constructor.
		/// </summary>
		public TextCompositionEventArgs(InputEventArgs nputeventargs): this(ClrUtils.UnWrap<System.Windows.Input.TextCompositionEventArgs>(nputeventargs))
		{
		}
		public static implicit operator TextCompositionEventArgs(System.Windows.Input.TextCompositionEventArgs textCompositionEventArgs)
		{
			return (null != textCompositionEventArgs) ? new TextCompositionEventArgs(textCompositionEventArgs) : (TextCompositionEventArgs)null;
		}
		public static implicit operator System.Windows.Input.TextCompositionEventArgs(TextCompositionEventArgs textCompositionEventArgs)
		{
			return (null != textCompositionEventArgs) ? textCompositionEventArgs._TextCompositionEventArgs : (System.Windows.Input.TextCompositionEventArgs)null;
		}
		/// <summary>
		/// The direct cast throws InvalidCastException when the ClrObject holds some other event
		/// type.
		/// </summary>
		public static implicit operator TextCompositionEventArgs(ClrObject rObject)
		{
			return (null != rObject) ? new TextCompositionEventArgs((System.Windows.Input.TextCompositionEventArgs)ClrUtils.UnwrapObject(rObject)) : (TextCompositionEventArgs)null;
		}
		public static implicit operator ClrObject(TextCompositionEventArgs textCompositionEventArgs)
		{
			return (null != textCompositionEventArgs) ? ClrUtils.AsClrObject(textCompositionEventArgs._TextCompositionEventArgs) : (ClrObject)null;
		}
		#region Properties
		[DispId(0)]
		public TextComposition TextComposition{
			get{
				return (TextComposition)_TextCompositionEventArgs.TextComposition;
			}
		}
		/// <summary>
		/// Which of Text, SystemText and ControlText carries the typed characters depends on how
		/// WPF classified the input, so handlers usually check all three.
		/// </summary>
		[DispId(1)]
		public string Text{
			get{
				return _TextCompositionEventArgs.Text;
			}
		}
		[DispId(2)]
		public string SystemText{
			get{
				return _TextCompositionEventArgs.SystemText;
			}
		}
		[DispId(3)]
		public string ControlText{
			get{
				return _TextCompositionEventArgs.ControlText;
			}
		}
		[DispId(4)]
		public InputDevice Device{
			get{
				return (InputDevice)_TextCompositionEventArgs.Device;
			}
		}
		[DispId(5)]
		public int Timestamp{
			get{
				return _TextCompositionEventArgs.Timestamp;
			}
		}
		[DispId(6)]
		public RoutedEvent RoutedEvent{
			get{
				return (RoutedEvent)_TextCompositionEventArgs.RoutedEvent;
			}
			set{
				_TextCompositionEventArgs.RoutedEvent=(System.Windows.RoutedEvent)value;
			}
		}
		/// <summary>
		/// Setting this writes to the shared WPF args and marks the event handled for the handlers
		/// that follow on the route.
		/// </summary>
		[DispId(7)]
		public bool Handled{
			get{
				return _TextCompositionEventArgs.Handled;
			}
			set{
				_TextCompositionEventArgs.Handled=value;
			}
		}
		[DispId(8)]
		public object Source{
			get{
				return _TextCompositionEventArgs.Source;
			}
			set{
				_TextCompositionEventArgs.Source=value;
			}
		}
		/// <summary>
		/// Holds the same value as Source, wrapped on read through ClrUtils.AsClrObject and
		/// unwrapped on write through ClrUtils.UnwrapObject.
		/// </summary>
		[DispId(9)]
		public ClrObject Source_{
			get{
				return ClrUtils.AsClrObject(_TextCompositionEventArgs.Source);
			}
			set{
				_TextCompositionEventArgs.Source=ClrUtils.UnwrapObject(value);
			}
		}
		[DispId(10)]
		public object OriginalSource{
			get{
				return _TextCompositionEventArgs.OriginalSource;
			}
		}
		[DispId(11)]
		public ClrObject OriginalSource_{
			get{
				return ClrUtils.AsClrObject(_TextCompositionEventArgs.OriginalSource);
			}
		}
		#endregion
		#region Methods
		[DispId(12)]
		public override string ToString()
		{
			return _TextCompositionEventArgs.ToString();
		}
		/// <summary>
		/// Before comparing, obj goes through ClrUtils.UnwrapObject, so the inner args' Equals
		/// decides. GetHashCode delegates to the same object.
		/// </summary>
		[DispId(13)]
		public override bool Equals(object obj)
		{
			return _TextCompositionEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _TextCompositionEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(15)]
		public override int GetHashCode()
		{
			return _TextCompositionEventArgs.GetHashCode();
		}
		/// <summary>
		/// Gets the base event data.
		/// </summary>
		/// <returns>
		/// An InputEventArgs that is the base event data.
		/// </returns>
		[DispId(16)]
		public InputEventArgs AsInputEventArgs()
		{
			// Hands the inner object to ClrUtils.Wrap as the input base data, which gives a
			// base-type view of this event.
			return ClrUtils.Wrap<InputEventArgs>(_TextCompositionEventArgs);
		}
		/// <summary>
		/// Hides object.GetType and returns the WPF args type; the wrapper's own type comes from
		/// GetWrappedType.
		/// </summary>
		[DispId(17)]
		new public Type GetType()
		{
			return (Type)_TextCompositionEventArgs.GetType();
		}
		[DispId(18)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(19)]
		public object Unwrap()
		{
			return _TextCompositionEventArgs;
		}
		[DispId(20)]
		public IntPtr AsPointer()
		{
            return ClrUtils.AsPointer(_TextCompositionEventArgs);
		}
		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_TextCompositionEventArgs);
		}
		#endregion
	}
}
