/*
 * Wraps a WPF TabletDevice so that late-bound callers can read a tablet's identity, capabilities,
 * stylus devices, current target and dispatcher. Every property and method forwards to the one
 * wrapped device. Results that are WPF collections or interfaces are rewrapped by ClrUtils, and
 * enum values are returned unchanged. The implicit operators map null to null when converting
 * between the wrapper, the WPF type and ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Windows.Threading;
using System.Windows.Input;

namespace VallaRel.Windows.Input
{
	public class TabletDevice: IClrObject
	{
		System.Windows.Input.TabletDevice _TabletDevice;
		/// <summary>
		/// Stores the device reference with no null check, so members that read the device throw
		/// NullReferenceException if it was null.
		/// </summary>
		public TabletDevice(System.Windows.Input.TabletDevice tabletDevice)
		{
			this._TabletDevice = tabletDevice;
		}
		/// <summary>
		/// Gets the tablet device out of a general input device wrapper through ClrUtils.UnWrap,
		/// then adopts it like the constructor above.
		/// </summary>
		public TabletDevice(InputDevice nputdevice)
			:this(ClrUtils.UnWrap<System.Windows.Input.TabletDevice>(nputdevice)) {}
		
		public static implicit operator TabletDevice(System.Windows.Input.TabletDevice tabletDevice)
		{
			if (tabletDevice != null)
				return new  TabletDevice(tabletDevice);
			else
				return null;
		}
		
		public static implicit operator System.Windows.Input.TabletDevice(TabletDevice tabletDevice)
		{
			if (tabletDevice != null)
				return  tabletDevice._TabletDevice;
			else
				return null;
		}
		
		/// <summary>
		/// Unwraps and casts to the WPF TabletDevice, so any other device or object type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator TabletDevice(ClrObject rObject)
		{
			if (rObject != null)
				return new  TabletDevice((System.Windows.Input.TabletDevice)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}
		
		public static implicit operator ClrObject(TabletDevice tabletDevice)
		{
			if (tabletDevice != null)
				return ClrUtils.AsClrObject(tabletDevice._TabletDevice);
			else
				return null;
		}

		/// <summary>
		/// Each read builds a new IInputElement view through ClrUtils.Wrap around the device's
		/// current target.
		/// </summary>
		[DispId(0)]
		public IInputElement Target { get { return ClrUtils.Wrap<IInputElement>(this._TabletDevice.Target); } }
		
		[DispId(1)]
		public PresentationSource ActiveSource { get { return this._TabletDevice.ActiveSource; } }
		
		[DispId(2)]
		public int Id { get { return this._TabletDevice.Id; } }
		
		[DispId(3)]
		public string Name { get { return this._TabletDevice.Name; } }
		
		[DispId(4)]
		public string ProductId { get { return this._TabletDevice.ProductId; } }
		
		[DispId(5)]
		public System.Windows.Input.TabletHardwareCapabilities TabletHardwareCapabilities { get { return this._TabletDevice.TabletHardwareCapabilities; } }
		
		/// <summary>
		/// The WPF read-only list of supported properties is wrapped by ClrUtils.Wrap on every
		/// read.
		/// </summary>
		[DispId(6)]
		public GenericReadOnlyCollection SupportedStylusPointProperties { get { return  ClrUtils.Wrap<GenericReadOnlyCollection>(this._TabletDevice.SupportedStylusPointProperties); } }
		
		[DispId(7)]
		public System.Windows.Input.TabletDeviceType Type { get { return this._TabletDevice.Type; } }
		
		/// <summary>
		/// The WPF stylus device collection and the WPF dispatcher are converted implicitly to the
		/// declared wrapper types. The Dispatcher property names the VallaRel type in full.
		/// </summary>
		[DispId(8)]
		public StylusDeviceCollection StylusDevices { get { return  this._TabletDevice.StylusDevices; } }
		
		[DispId(9)]
		public VallaRel.Windows.Threading.Dispatcher Dispatcher { get { return  this._TabletDevice.Dispatcher; } }
		
		[DispId(10)]
		public override string ToString()
		{
			return this._TabletDevice.ToString();
		}
		
		/// <summary>
		/// Returns false, without throwing, when the calling thread is not the device's dispatcher
		/// thread. VerifyAccess throws InvalidOperationException in that same case.
		/// </summary>
		[DispId(11)]
		public bool CheckAccess()
		{
			return this._TabletDevice.CheckAccess();
		}
		
		[DispId(12)]
		public void VerifyAccess()
		{
			this._TabletDevice.VerifyAccess();
		}
		
		/// <summary>
		/// Equality and the hash code come from the WPF device, after the argument passes through
		/// ClrUtils.UnwrapObject.
		/// </summary>
		[DispId(13)]
		public override bool Equals(object obj)
		{
			return this._TabletDevice.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return this._TabletDevice.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(15)]
		public override int GetHashCode()
		{
			return this._TabletDevice.GetHashCode();
		}
		
		/// <summary>
		/// Gives the same device under the InputDevice view, the counterpart of the constructor
		/// that takes an InputDevice.
		/// </summary>
		[DispId(16)]
		public InputDevice AsInputDevice()
		{
			return ClrUtils.Wrap<InputDevice>(this._TabletDevice);
		}
		
		/// <summary>
		/// Hides object.GetType to report the WPF device's type. GetWrappedType returns the wrapper
		/// class instead.
		/// </summary>
		[DispId(17)]
		public new Type GetType()
		{
			return this._TabletDevice.GetType();
		}
		
		[DispId(18)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return this._TabletDevice;
		}

		/// <summary>
		/// ClrUtils receives the WPF device, not this wrapper, so the pointer and the ClrObject
		/// both refer to the WPF object.
		/// </summary>
		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._TabletDevice);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._TabletDevice);
		}
	}
}
