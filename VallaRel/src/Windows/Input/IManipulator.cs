/*
 * Wraps a System.Windows.Input.IManipulator, forwarding Id, GetPosition and ManipulationEnded to
 * it and exposing its Updated event to outside callers. A subscription can be a function pointer
 * with an object pointer, a Delegate, or an EventHandler; the first two are recorded by the shared
 * ClrEventCallbacks instance under the name "Updated" and the wrapped manipulator. Removal goes
 * back to that registry with the same pointer, delegate or handler, so Add and Remove must be
 * paired on the same underlying manipulator.
 */
using VallaRel.Common;
using VallaRel.Windows.Forms;
using System;
using System.Runtime.InteropServices;
namespace VallaRel.Windows.Input
{
	public class IManipulator : IClrObject
	{
		private System.Windows.Input.IManipulator _IManipulator;
		[DispId(3)]
		public void Add_Updated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Updated", this._IManipulator, DelphiObject, FunctionPointer);
		}
		[DispId(5)]
		public void Add_Updated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Updated", this._IManipulator, DelphiObject, ADelegate);
		}
		[DispId(4)]
		public void Remove_Updated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Updated", this._IManipulator, FunctionPointer);
		}
		[DispId(6)]
		public void Remove_Updated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Updated", this._IManipulator, ADelegate);
		}
		[DispId(9)]
		public Type GetType()
		{
			return (Type)this._IManipulator.GetType();
		}
		[DispId(12)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._IManipulator);
		}
		[DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._IManipulator);
		}
		[DispId(10)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(11)]
		public object Unwrap()
		{
			return this._IManipulator;
		}
		[DispId(0)]
		public int Id
		{
			get
			{
				return this._IManipulator.Id;
			}
		}
		[DispId(8)]
		public void ManipulationEnded(bool cancel)
		{
			this._IManipulator.ManipulationEnded(cancel);
		}
		[DispId(7)]
		public Point GetPosition(IInputElement relativeTo)
		{
			// relativeTo is unwrapped to the CLR IInputElement, and the returned
			// System.Windows.Point is converted to Point.
			return (Point)this._IManipulator.GetPosition(VallaRel.Common.ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo));
		}
		/// <summary>
		/// ClrEventCallbacks hands back the delegate that Add_Updated subscribed for this handler,
		/// so this detaches it.
		/// </summary>
		[DispId(2)]
		public void Remove_Updated(EventHandler Event)
		{
			if (Event != null)
			{
				this._IManipulator.Updated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Updated", this._IManipulator, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (EventArgs)e);
				});
			}
		}
		[DispId(1)]
		public void Add_Updated(EventHandler Event)
		{
			if (Event != null)
			{
				// KeepHandler receives the caller's handler together with a new adapter that
				// forwards sender and converts the event args. The delegate it returns is the one
				// attached, so Remove_Updated can later find it by the caller's handler. A null
				// handler is ignored.
				this._IManipulator.Updated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Updated", this._IManipulator, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (EventArgs)e);
				});
			}
		}
		internal System.Windows.Input.IManipulator AsObject
		{
			get
			{
				return this._IManipulator;
			}
		}
		public static implicit operator IManipulator(ClrObject rObject)
		{
			if (rObject == null)
			{
				return null;
			}
			// The unwrapped object is cast to the CLR interface and throws InvalidCastException
			// when it does not implement it.
			return new IManipulator((System.Windows.Input.IManipulator)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(IManipulator iManipulator)
		{
			if (iManipulator == null)
			{
				return null;
			}
			// Wraps the inner manipulator, not this wrapper.
			return ClrUtils.AsClrObject(iManipulator._IManipulator);
		}
		public IManipulator(System.Windows.Input.IManipulator iManipulator)
		{
			this._IManipulator = iManipulator;
		}
	}
}
