/*
 * Wraps a System.Drawing.Design.IPropertyValueUIService so its event and handler registrations can
 * be driven through DispId-numbered members and ClrObject handles. Caller delegates are never
 * subscribed directly. Each one is wrapped in an adapter of the System delegate type, and the
 * caller/adapter pair is stored in a list. Removal looks up the caller's delegate in that list to
 * detach the exact adapter that was subscribed. The IntPtr and Delegate overloads hand
 * registration to ClrEventCallbacks.Instance under the event name instead.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;

namespace VallaRel.Drawing.Design
{
	public class IPropertyValueUIService : IClrObject
	{
		private System.Drawing.Design.IPropertyValueUIService _IPropertyValueUIService;

		/// <summary>
		/// Pairs each caller handler with its adapter. Removal needs the stored adapter because a
		/// newly built lambda would not match the subscribed one. Adding the same handler twice
		/// stores two pairs and subscribes twice, and each Remove call detaches only one of them.
		/// </summary>
		private readonly List<KeyValuePair<EventHandler, System.EventHandler>> _PropertyUIValueItemsChangedHandlers = new List<KeyValuePair<EventHandler, System.EventHandler>>();

		private readonly List<KeyValuePair<PropertyValueUIHandler, System.Drawing.Design.PropertyValueUIHandler>> _PropertyValueUIHandlers = new List<KeyValuePair<PropertyValueUIHandler, System.Drawing.Design.PropertyValueUIHandler>>();

		public IPropertyValueUIService(System.Drawing.Design.IPropertyValueUIService iPropertyValueUIService)
		{
			_IPropertyValueUIService = iPropertyValueUIService;
		}

		public static implicit operator IPropertyValueUIService(ClrObject rObject)
		{
			if (rObject != null) {
				return new IPropertyValueUIService((System.Drawing.Design.IPropertyValueUIService)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(IPropertyValueUIService iPropertyValueUIService)
		{
			if (iPropertyValueUIService != null) {
				return ClrUtils.AsClrObject(iPropertyValueUIService._IPropertyValueUIService);
			}
			return null;
		}

		/// <summary>
		/// Gives code in the same assembly the raw service without a round trip through ClrObject.
		/// </summary>
		internal System.Drawing.Design.IPropertyValueUIService AsObject {
			get {
				return _IPropertyValueUIService;
			}
		}

		[DispId(0)]
		public void Add_PropertyUIValueItemsChanged(EventHandler Event)
		{
			if (Event != null) {
				System.EventHandler handler = (object sender, System.EventArgs e) =>
				{
					Event.Invoke(sender, e);
				};
				_PropertyUIValueItemsChangedHandlers.Add(new KeyValuePair<EventHandler, System.EventHandler>(Event, handler));
				_IPropertyValueUIService.PropertyUIValueItemsChanged += handler;
			}
		}

		[DispId(1)]
		public void Remove_PropertyUIValueItemsChanged(EventHandler Event)
		{
			// Ignores null handlers and handlers that were never added.
			if (Event != null) {
				// For delegates, == compares target and method. A new delegate for the same method
				// and target therefore still finds the stored pair, and FindIndex takes the first
				// one.
				int index = _PropertyUIValueItemsChangedHandlers.FindIndex(pair => pair.Key == Event);
				if (index >= 0) {
					_IPropertyValueUIService.PropertyUIValueItemsChanged -= _PropertyUIValueItemsChangedHandlers[index].Value;
					_PropertyUIValueItemsChangedHandlers.RemoveAt(index);
				}
			}
		}

		/// <summary>
		/// Registrations made here are held by ClrEventCallbacks, not in
		/// _PropertyUIValueItemsChangedHandlers. Remove_ with an EventHandler therefore does not
		/// undo them; the IntPtr or Delegate Remove_ overloads are needed.
		/// </summary>
		[DispId(2)]
		public void Add_PropertyUIValueItemsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyUIValueItemsChanged", _IPropertyValueUIService, DelphiObject, FunctionPointer);
		}

		[DispId(3)]
		public void Remove_PropertyUIValueItemsChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyUIValueItemsChanged", _IPropertyValueUIService, FunctionPointer);
		}

		[DispId(4)]
		public void Add_PropertyUIValueItemsChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyUIValueItemsChanged", _IPropertyValueUIService, DelphiObject, ADelegate);
		}

		[DispId(5)]
		public void Remove_PropertyUIValueItemsChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyUIValueItemsChanged", _IPropertyValueUIService, ADelegate);
		}

		[DispId(6)]
		public void AddPropertyValueUIHandler(PropertyValueUIHandler newHandler)
		{
			// The adapter runs the service's context through ClrUtils.Wrap before calling the
			// caller's handler. propDesc and valueUIItemList are passed on without that step.
			System.Drawing.Design.PropertyValueUIHandler handler = new System.Drawing.Design.PropertyValueUIHandler((System.ComponentModel.ITypeDescriptorContext context, System.ComponentModel.PropertyDescriptor propDesc, System.Collections.ArrayList valueUIItemList) =>
			{
				newHandler.Invoke(ClrUtils.Wrap<VallaRel.ComponentModel.ITypeDescriptorContext>(context), propDesc, valueUIItemList);
			});
			_PropertyValueUIHandlers.Add(new KeyValuePair<PropertyValueUIHandler, System.Drawing.Design.PropertyValueUIHandler>(newHandler, handler));
			_IPropertyValueUIService.AddPropertyValueUIHandler(handler);
		}

		[DispId(7)]
		public PropertyValueUIItemArray GetPropertyUIValueItems(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ComponentModel.PropertyDescriptor propDesc)
		{
			// context is unwrapped explicitly, while propDesc is passed as it is. The service's
			// array result is cast to PropertyValueUIItemArray.
			return (PropertyValueUIItemArray)_IPropertyValueUIService.GetPropertyUIValueItems(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), propDesc);
		}

		[DispId(8)]
		public void NotifyPropertyValueUIItemsChanged()
		{
			_IPropertyValueUIService.NotifyPropertyValueUIItemsChanged();
		}

		[DispId(9)]
		public void RemovePropertyValueUIHandler(PropertyValueUIHandler newHandler)
		{
			// Matches the way the event removal does: delegate equality, first match only. A
			// handler that was never added leaves the service untouched.
			int index = _PropertyValueUIHandlers.FindIndex(pair => pair.Key == newHandler);
			if (index >= 0) {
				_IPropertyValueUIService.RemovePropertyValueUIHandler(_PropertyValueUIHandlers[index].Value);
				_PropertyValueUIHandlers.RemoveAt(index);
			}
		}

		[DispId(10)]
		public Type GetType()
		{
			// Returns the type of the service implementation, not of this wrapper. Because this
			// hides object.GetType, a call through an object-typed reference gets the wrapper's
			// type.
			return _IPropertyValueUIService.GetType();
		}

		[DispId(11)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType, so this yields the wrapper class itself.
			return base.GetType();
		}

		[DispId(12)]
		public object Unwrap()
		{
			return _IPropertyValueUIService;
		}

		[DispId(13)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IPropertyValueUIService);
		}

		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IPropertyValueUIService);
		}
	}
}
