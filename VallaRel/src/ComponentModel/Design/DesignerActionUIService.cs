/*
 * Wraps a System.ComponentModel.Design.DesignerActionUIService and forwards Dispose, HideUI,
 * ShowUI, Refresh and ShouldAutoShow to the inner service, unwrapping component arguments first.
 * Its main work is bridging the DesignerActionUIStateChange event. Handlers given as wrapper
 * delegates are adapted into framework delegates and cached per handler so they can be removed
 * later. Handlers given as pointers or plain delegates go to the shared ClrEventCallbacks instance
 * under the event's name. Add and Remove calls must use the same form, because each form keeps its
 * own registration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.ComponentModel.Design
{
	public class DesignerActionUIService : IClrObject
	{
		private System.ComponentModel.Design.DesignerActionUIService _DesignerActionUIService;
		/// <summary>
		/// Maps each wrapper handler to the framework adapter created for it. Removal needs that
		/// same adapter instance, so without this cache a handler could be added but never taken
		/// off. Entries stay after removal, so a later Add of the same handler reuses its adapter.
		/// </summary>
		private readonly Dictionary<DesignerActionUIStateChangeEventHandler, System.ComponentModel.Design.DesignerActionUIStateChangeEventHandler> _DesignerActionUIStateChangeHandlers = new Dictionary<DesignerActionUIStateChangeEventHandler, System.ComponentModel.Design.DesignerActionUIStateChangeEventHandler>();

		public DesignerActionUIService(System.ComponentModel.Design.DesignerActionUIService designerActionUIService)
		{
			this._DesignerActionUIService = designerActionUIService;
		}

		public static implicit operator DesignerActionUIService(System.ComponentModel.Design.DesignerActionUIService designerActionUIService)
		{
			if (designerActionUIService != null)
				return new DesignerActionUIService(designerActionUIService);
			return null;
		}

		public static implicit operator System.ComponentModel.Design.DesignerActionUIService(DesignerActionUIService designerActionUIService)
		{
			if (designerActionUIService != null)
				return designerActionUIService._DesignerActionUIService;
			return null;
		}

		public static implicit operator DesignerActionUIService(ClrObject rObject)
		{
			if (rObject != null)
				return new DesignerActionUIService((System.ComponentModel.Design.DesignerActionUIService)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DesignerActionUIService designerActionUIService)
		{
			if (designerActionUIService != null)
				return ClrUtils.AsClrObject(designerActionUIService._DesignerActionUIService);
			return null;
		}

		[DispId(0)]
		public void Add_DesignerActionUIStateChange(DesignerActionUIStateChangeEventHandler Event)
		{
			if (Event != null)
			{
				System.ComponentModel.Design.DesignerActionUIStateChangeEventHandler handler;
				// The adapter is made once per handler. Adding the same handler twice subscribes
				// that one adapter twice, and each Remove then takes off one of those
				// subscriptions.
				if (!_DesignerActionUIStateChangeHandlers.TryGetValue(Event, out handler))
				{
					// The adapter only forwards sender and e to the caller's handler, which lets
					// the framework event hold a delegate of its own type.
					handler = delegate(object sender, System.ComponentModel.Design.DesignerActionUIStateChangeEventArgs e) { Event(sender, e); };
					_DesignerActionUIStateChangeHandlers[Event] = handler;
				}
				_DesignerActionUIService.DesignerActionUIStateChange += handler;
			}
		}

		[DispId(1)]
		public void Remove_DesignerActionUIStateChange(DesignerActionUIStateChangeEventHandler Event)
		{
			if (Event != null)
			{
				System.ComponentModel.Design.DesignerActionUIStateChangeEventHandler handler;
				// A handler with no cached adapter was never added through this wrapper, so it is
				// ignored rather than raising an error.
				if (_DesignerActionUIStateChangeHandlers.TryGetValue(Event, out handler))
					_DesignerActionUIService.DesignerActionUIStateChange -= handler;
			}
		}

		[DispId(2)]
		public void Add_DesignerActionUIStateChange(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registration is keyed on the literal event name and the inner service; both pointers
			// are passed to ClrEventCallbacks unchanged.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DesignerActionUIStateChange", _DesignerActionUIService, DelphiObject, FunctionPointer);
		}

		[DispId(3)]
		public void Remove_DesignerActionUIStateChange(IntPtr FunctionPointer)
		{
			// Removal passes the same event name and inner service as registration, with only the
			// function pointer to pick out which callback to drop.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DesignerActionUIStateChange", _DesignerActionUIService, FunctionPointer);
		}

		[DispId(4)]
		public void Add_DesignerActionUIStateChange(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DesignerActionUIStateChange", _DesignerActionUIService, DelphiObject, ADelegate);
		}

		[DispId(5)]
		public void Remove_DesignerActionUIStateChange(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DesignerActionUIStateChange", _DesignerActionUIService, ADelegate);
		}

		[DispId(6)]
		public void Dispose()
		{
			_DesignerActionUIService.Dispose();
		}

		[DispId(7)]
		public void HideUI(IComponent component)
		{
			// Component wrappers are unwrapped to System.ComponentModel.IComponent here and in
			// ShowUI, Refresh and ShouldAutoShow, because the inner service takes framework
			// components.
			_DesignerActionUIService.HideUI(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}

		[DispId(8)]
		public void ShowUI(IComponent component)
		{
			_DesignerActionUIService.ShowUI(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}

		[DispId(9)]
		public void Refresh(IComponent component)
		{
			_DesignerActionUIService.Refresh(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}

		[DispId(10)]
		public bool ShouldAutoShow(IComponent component)
		{
			return _DesignerActionUIService.ShouldAutoShow(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}

		[DispId(11)]
		public override string ToString()
		{
			return _DesignerActionUIService.ToString();
		}

		[DispId(12)]
		public override bool Equals(object obj)
		{
			return _DesignerActionUIService.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _DesignerActionUIService.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public override int GetHashCode()
		{
			return _DesignerActionUIService.GetHashCode();
		}

		[DispId(15)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_DesignerActionUIService);
		}

		[DispId(16)]
		public Type GetType()
		{
			return _DesignerActionUIService.GetType();
		}

		[DispId(17)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(18)]
		public object Unwrap()
		{
			return _DesignerActionUIService;
		}

		[DispId(19)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DesignerActionUIService);
		}

		[DispId(20)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DesignerActionUIService);
		}

	}
}
