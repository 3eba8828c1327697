/*
 * Wraps a System.ComponentModel.ISupportInitializeNotification for dispatch-ID callers, reading
 * IsInitialized straight from it and routing Initialized subscriptions through the shared
 * ClrEventCallbacks.Instance. Subscriptions come in three add/remove pairs: a managed
 * EventHandler, a DelphiObject with a function pointer, and a DelphiObject with a Delegate. Each
 * pair passes the event name "Initialized" and the wrapped instance. Implicit conversions to and
 * from ClrObject map null to null.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ComponentModel
{

	public class ISupportInitializeNotification  : IClrObject
	{

		private System.ComponentModel.ISupportInitializeNotification _ISupportInitializeNotification;




		public ISupportInitializeNotification(System.ComponentModel.ISupportInitializeNotification iSupportInitializeNotification)
		{
			_ISupportInitializeNotification = iSupportInitializeNotification;

		}



		/// <summary>
		/// A non-null ClrObject whose unwrapped object does not implement the library interface
		/// makes this cast throw InvalidCastException.
		/// </summary>
		public static implicit operator ISupportInitializeNotification(ClrObject rObject)
		{
			if (rObject != null) return new ISupportInitializeNotification((System.ComponentModel.ISupportInitializeNotification)ClrUtils.UnwrapObject(rObject)); else return null;
		}


		public static implicit operator ClrObject(ISupportInitializeNotification iSupportInitializeNotification)
		{
			if (iSupportInitializeNotification != null) return ClrUtils.AsClrObject(iSupportInitializeNotification._ISupportInitializeNotification); else return null;
		}

		internal  System.ComponentModel.ISupportInitializeNotification AsObject
		{
			get { return _ISupportInitializeNotification; }
		}


		/// <summary>
		/// DispId fixes each member's dispatch ID, so renumbering would send existing late-bound
		/// callers to a different member.
		/// </summary>
		[DispId(0)]
		public bool IsInitialized
		{
			get { return _ISupportInitializeNotification.IsInitialized; }

		}



		[DispId(1)]
		public  void Add_Initialized(EventHandler Event)
		{
			// A null handler is ignored here and in Remove_Initialized(EventHandler).
			if (Event != null)
			{
				// The lambda is a new delegate on every call, so a later -= of a freshly built
				// lambda would match nothing. What gets subscribed is whatever KeepHandler returns
				// for this name, source and handler.
				_ISupportInitializeNotification.Initialized += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Initialized", _ISupportInitializeNotification, Event, new System.EventHandler((sender , e) => {Event( sender , e);}));
			}
		}



		/// <summary>
		/// ClrEventCallbacks hands back the delegate that Add_Initialized subscribed for this
		/// handler, so this detaches it.
		/// </summary>
		[DispId(2)]
		public  void Remove_Initialized(EventHandler Event)
		{
			if (Event != null)
			{
				_ISupportInitializeNotification.Initialized -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Initialized", _ISupportInitializeNotification, Event, new System.EventHandler((sender , e) => {Event( sender , e);}));
			}
		}



		[DispId(3)]
		public  void Add_Initialized(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _ISupportInitializeNotification, DelphiObject, FunctionPointer);
		}



		[DispId(4)]
		public  void Remove_Initialized(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _ISupportInitializeNotification, FunctionPointer);
		}



		[DispId(5)]
		public  void Add_Initialized(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _ISupportInitializeNotification, DelphiObject, ADelegate);
		}



		[DispId(6)]
		public  void Remove_Initialized(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _ISupportInitializeNotification, ADelegate);
		}

		[DispId(7)]
		public ISupportInitialize AsISupportInitialize()
		{
			return ClrUtils.Wrap<ISupportInitialize>(_ISupportInitializeNotification);
		}

		[DispId(8)]
		public Type GetType() { return _ISupportInitializeNotification.GetType(); }

		/// <summary>
		/// base.GetType() is object.GetType on the wrapper, so this reports the wrapper class,
		/// while GetType above reports the wrapped instance's type.
		/// </summary>
		[DispId(9)]
		public Type GetWrappedType() { return base.GetType(); }

		[DispId(10)]
		public object Unwrap() { return _ISupportInitializeNotification; }

		[DispId(11)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_ISupportInitializeNotification); }

		[DispId(12)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ISupportInitializeNotification); }

	}

}
