/*
 * Wraps a single WPF StylusButtonEventArgs as an IClrObject and forwards every property and method
 * to that instance. The position and stylus-point queries take a wrapper-side IInputElement and
 * unwrap it through ClrUtils before calling WPF. Implicit operators convert between the wrapper,
 * the raw WPF type and ClrObject, and map null to null. The setters for RoutedEvent, Handled and
 * Source act on the same WPF object that the event route uses.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
namespace VallaRel.Windows.Input
{
	public class StylusButtonEventArgs: IClrObject {
		/// <summary>
		/// Holds a shared reference to the WPF args. No member checks it for null, so a wrapper
		/// built around null fails on its first member access.
		/// </summary>
		private System.Windows.Input.StylusButtonEventArgs _StylusButtonEventArgs;
		public StylusButtonEventArgs(System.Windows.Input.StylusButtonEventArgs stylusButtonEventArgs)
		{
			this._StylusButtonEventArgs = stylusButtonEventArgs;
		}
		/// <summary>
		/// Builds new WPF event data for the given stylus device, timestamp and button, for code
		/// that raises a stylus button event itself.
		/// </summary>
		public StylusButtonEventArgs(StylusDevice stylusDevice, int timestamp, StylusButton button)
		{
			this._StylusButtonEventArgs = new System.Windows.Input.StylusButtonEventArgs(stylusDevice, timestamp, button);
		}
		/// <summary>
		/// Uses ClrUtils.UnWrap to recover the WPF button args from base stylus event data, then
		/// stores them through the first constructor.
		/// </summary>
		public StylusButtonEventArgs(StylusEventArgs styluseventargs): this(ClrUtils.UnWrap<System.Windows.Input.StylusButtonEventArgs>(styluseventargs))
		{
		}
		public static implicit operator StylusButtonEventArgs(System.Windows.Input.StylusButtonEventArgs stylusButtonEventArgs)
		{
			return (null != stylusButtonEventArgs) ? new StylusButtonEventArgs(stylusButtonEventArgs) : (StylusButtonEventArgs)null;
		}
		public static implicit operator System.Windows.Input.StylusButtonEventArgs(StylusButtonEventArgs stylusButtonEventArgs)
		{
			return (null != stylusButtonEventArgs) ? stylusButtonEventArgs._StylusButtonEventArgs : (System.Windows.Input.StylusButtonEventArgs)null;
		}
		/// <summary>
		/// The result of ClrUtils.UnwrapObject is cast directly, so any other event type in the
		/// ClrObject throws InvalidCastException.
		/// </summary>
		public static implicit operator StylusButtonEventArgs(ClrObject rObject)
		{
			return (null != rObject) ? new StylusButtonEventArgs((System.Windows.Input.StylusButtonEventArgs)ClrUtils.UnwrapObject(rObject)) : (StylusButtonEventArgs)null;
		}
		public static implicit operator ClrObject(StylusButtonEventArgs stylusButtonEventArgs)
		{
			return (null != stylusButtonEventArgs) ? ClrUtils.AsClrObject(stylusButtonEventArgs._StylusButtonEventArgs) : (ClrObject)null;
		}
		#region Properties
		[DispId(0)]
		public StylusButton StylusButton{
			get{
				return (StylusButton)_StylusButtonEventArgs.StylusButton;
			}
		}
		[DispId(1)]
		public StylusDevice StylusDevice{
			get{
				return (StylusDevice)_StylusButtonEventArgs.StylusDevice;
			}
		}
		[DispId(2)]
		public bool InAir{
			get{
				return _StylusButtonEventArgs.InAir;
			}
		}
		[DispId(3)]
		public bool Inverted{
			get{
				return _StylusButtonEventArgs.Inverted;
			}
		}
		[DispId(4)]
		public InputDevice Device{
			get{
				return (InputDevice)_StylusButtonEventArgs.Device;
			}
		}
		[DispId(5)]
		public int Timestamp{
			get{
				return _StylusButtonEventArgs.Timestamp;
			}
		}
		[DispId(6)]
		public RoutedEvent RoutedEvent{
			get{
				return (RoutedEvent)_StylusButtonEventArgs.RoutedEvent;
			}
			set{
				_StylusButtonEventArgs.RoutedEvent=(System.Windows.RoutedEvent)value;
			}
		}
		/// <summary>
		/// The setter writes to the WPF args, so marking the event handled here affects every later
		/// handler on the route.
		/// </summary>
		[DispId(7)]
		public bool Handled{
			get{
				return _StylusButtonEventArgs.Handled;
			}
			set{
				_StylusButtonEventArgs.Handled=value;
			}
		}
		[DispId(8)]
		public object Source{
			get{
				return _StylusButtonEventArgs.Source;
			}
			set{
				_StylusButtonEventArgs.Source=value;
			}
		}
		/// <summary>
		/// Holds the same value as Source, converted to and from ClrObject through
		/// ClrUtils.AsClrObject and ClrUtils.UnwrapObject.
		/// </summary>
		[DispId(9)]
		public ClrObject Source_{
			get{
				return ClrUtils.AsClrObject(_StylusButtonEventArgs.Source);
			}
			set{
				_StylusButtonEventArgs.Source=ClrUtils.UnwrapObject(value);
			}
		}
		[DispId(10)]
		public object OriginalSource{
			get{
				return _StylusButtonEventArgs.OriginalSource;
			}
		}
		[DispId(11)]
		public ClrObject OriginalSource_{
			get{
				return ClrUtils.AsClrObject(_StylusButtonEventArgs.OriginalSource);
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// relativeTo is unwrapped to a System.Windows.IInputElement before WPF computes the point,
		/// so callers pass the wrapper-side element.
		/// </summary>
		[DispId(12)]
		public Point GetPosition(IInputElement relativeTo)
		{
			return _StylusButtonEventArgs.GetPosition(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo));
		}
		[DispId(13)]
		public StylusPointCollection GetStylusPoints(IInputElement relativeTo)
		{
			return _StylusButtonEventArgs.GetStylusPoints(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo));
		}
		/// <summary>
		/// Like the single-argument overload, except that WPF also reformats the points to the
		/// given description. The description is passed as is and is not unwrapped.
		/// </summary>
		[DispId(14)]
		public StylusPointCollection GetStylusPoints(IInputElement relativeTo, StylusPointDescription subsetToReformatTo)
		{
			return _StylusButtonEventArgs.GetStylusPoints(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo), subsetToReformatTo);
		}
		[DispId(15)]
		public override string ToString()
		{
			return _StylusButtonEventArgs.ToString();
		}
		/// <summary>
		/// Equality is decided by the inner WPF args against whatever ClrUtils.UnwrapObject returns
		/// for obj. GetHashCode delegates to the same object.
		/// </summary>
		[DispId(16)]
		public override bool Equals(object obj)
		{
			return _StylusButtonEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(17)]
		public bool Equals(ClrObject obj)
		{
			return _StylusButtonEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(18)]
		public override int GetHashCode()
		{
			return _StylusButtonEventArgs.GetHashCode();
		}
		/// <summary>
		/// Gets the base event data.
		/// </summary>
		/// <returns>
		/// A StylusEventArgs that is the base event data.
		/// </returns>
		[DispId(19)]
		public StylusEventArgs AsStylusEventArgs()
		{
			// Hands the inner object to ClrUtils.Wrap typed as the stylus base data, which gives a
			// base-type view of the same event.
			return ClrUtils.Wrap<StylusEventArgs>(_StylusButtonEventArgs);
		}
		/// <summary>
		/// Hides object.GetType so it reports the WPF args type; GetWrappedType reports this class
		/// through base.GetType.
		/// </summary>
		[DispId(20)]
		new public Type GetType()
		{
			return (Type)_StylusButtonEventArgs.GetType();
		}
		[DispId(21)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(22)]
		public object Unwrap()
		{
			return _StylusButtonEventArgs;
		}
		[DispId(23)]
		public IntPtr AsPointer()
		{
            // Delegates to ClrUtils.AsPointer with the inner args rather than with the wrapper.
            return ClrUtils.AsPointer(_StylusButtonEventArgs);
		}
		[DispId(24)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_StylusButtonEventArgs);
		}
		#endregion
	}
}
