/*
 * Exposes a System.ServiceModel ChannelListenerBase to a COM or late-bound caller by wrapping one
 * listener instance and forwarding every member to it. Each public member carries a fixed DispId
 * so late-bound callers can dispatch to it by number. Values cross the boundary through
 * VallaRel.Common helpers: arguments are unwrapped before they reach the listener, and results are
 * wrapped before they go back. Five lifecycle events (Closed, Closing, Faulted, Opened, Opening)
 * can each be subscribed in three ways, and ClrEventCallbacks tracks every subscription by event
 * name and listener.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Channels
{
	/// <summary>
	/// The class holds no state of its own beyond the wrapped listener and a cached ClrObject view
	/// of it, so several wrappers around one listener behave the same.
	/// </summary>
	public class ChannelListenerBase : IClrObject
	{
		/// <summary>
		/// The wrapped listener that every member reads or calls; the field is readonly, so it
		/// never changes after construction.
		/// </summary>
		private readonly System.ServiceModel.Channels.ChannelListenerBase _channellistenerbase;
		/// <summary>
		/// Backing field for _instance; it stays null until the first GetProperty call needs it.
		/// </summary>
		private ClrObject _Instance;

		public ChannelListenerBase(System.ServiceModel.Channels.ChannelListenerBase channelListenerBase)
		{
			_channellistenerbase = channelListenerBase;
		}
		/// <summary>
		/// Unwraps the manager wrapper and then delegates to the main constructor, so the result
		/// wraps the same underlying object that the manager wrapper holds.
		/// </summary>
		public ChannelListenerBase(ChannelManagerBase channelmanagerbase): this(ClrUtils.UnWrap<System.ServiceModel.Channels.ChannelListenerBase>(channelmanagerbase)) { }
		/// <summary>
		/// Builds the ClrObject view once on first use and reuses it afterwards; in the members
		/// shown, only the two GetProperty methods read it.
		/// </summary>
		internal ClrObject _instance
		{
			get
			{
				if (_Instance == null)
				{
					_Instance = AsClrObject();
				}
				return _Instance;
			}
		}
		/// <summary>
		/// A null listener converts to a null wrapper rather than to a wrapper around null, so
		/// later member calls are never made on a null field through this path.
		/// </summary>
		public static implicit operator ChannelListenerBase(System.ServiceModel.Channels.ChannelListenerBase channelListenerBase)
		{
			if (channelListenerBase != null)
				return new ChannelListenerBase(channelListenerBase);
			return null;
		}
		
		/// <summary>
		/// Unwrapping a null wrapper gives null; otherwise it returns the exact instance that was
		/// wrapped, not a copy.
		/// </summary>
		public static implicit operator System.ServiceModel.Channels.ChannelListenerBase(ChannelListenerBase channelListenerBase)
		{
			return channelListenerBase?._channellistenerbase;
		}

		/// <summary>
		/// The unwrapped object is cast to the listener type, so a ClrObject holding any other type
		/// throws InvalidCastException here instead of producing a wrapper.
		/// </summary>
		public static implicit operator ChannelListenerBase(ClrObject rObject)
		{
			return rObject != null ? new ChannelListenerBase((System.ServiceModel.Channels.ChannelListenerBase) rObject.UnwrapObject()) : null;
		}

		/// <summary>
		/// Converts straight from the inner listener and does not use the cached _instance.
		/// </summary>
		public static implicit operator ClrObject(ChannelListenerBase channelListenerBase)
		{
			return channelListenerBase?._channellistenerbase.AsClrObject();
		}
		/// <summary>
		/// Uri and State read through to the listener on every access, so State always shows the
		/// current lifecycle stage.
		/// </summary>
		[DispId(0)]
		public Uri Uri => _channellistenerbase.Uri;
		[DispId(1)]
		public System.ServiceModel.CommunicationState State => _channellistenerbase.State;
		/// <summary>
		/// A null handler is ignored. Otherwise KeepHandler records Event under the event name and
		/// listener, and its result is attached to the listener's Closed event. The lambda adapts
		/// the listener's sender and arguments to the caller's EventHandler.
		/// </summary>
		[DispId(2)]
		public void Add_Closed(EventHandler Event)
		{
			if(Event != null) _channellistenerbase.Closed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", _channellistenerbase, Event, (sender, e) => Event(sender,(EventArgs)e));
		}
		/// <summary>
		/// The lambda built here is a new delegate that would not equal the one attached by
		/// Add_Closed. Removal therefore detaches whatever TakeHandler returns for the same name,
		/// listener and Event.
		/// </summary>
		[DispId(3)]
		public void Remove_Closed(EventHandler Event)
		{
			if(Event != null) _channellistenerbase.Closed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", _channellistenerbase, Event, (sender,e) => Event(sender,(EventArgs)e));
		}
		/// <summary>
		/// Native form: the object pointer and the function pointer are registered together under
		/// "Closed" for this listener; the event is not attached directly here.
		/// </summary>
		[DispId(4)]
		public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _channellistenerbase, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Only the function pointer is passed, so it alone identifies which registration to drop.
		/// </summary>
		[DispId(5)]
		public void Remove_Closed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _channellistenerbase, FunctionPointer);
		}
		/// <summary>
		/// Same as the pointer form, but the callback is given as a Delegate;
		/// Remove_Closed(Delegate) must be given that same delegate to undo it.
		/// </summary>
		[DispId(6)]
		public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _channellistenerbase, DelphiObject, ADelegate);
		}
		[DispId(7)]
		public void Remove_Closed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _channellistenerbase, ADelegate);
		}
		/// <summary>
		/// Closing, Faulted, Opened and Opening repeat the three Closed patterns. Only the event
		/// name string and the listener event differ, and that string must match between each Add
		/// and its Remove.
		/// </summary>
		[DispId(8)]
		public void Add_Closing(EventHandler Event)
		{
			if(Event != null) _channellistenerbase.Closing += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closing", _channellistenerbase, Event, (sender, e) => Event(sender,(EventArgs)e));
		}
		[DispId(9)]
		public void Remove_Closing(EventHandler Event)
		{
			if(Event != null) _channellistenerbase.Closing -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closing", _channellistenerbase, Event, (sender,e) => Event(sender,(EventArgs)e));
		}
		[DispId(10)]
		public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _channellistenerbase, DelphiObject, FunctionPointer);
		}
		[DispId(11)]
		public void Remove_Closing(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _channellistenerbase, FunctionPointer);
		}
		[DispId(12)]
		public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _channellistenerbase, DelphiObject, ADelegate);
		}
		[DispId(13)]
		public void Remove_Closing(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _channellistenerbase, ADelegate);
		}
		[DispId(14)]
		public void Add_Faulted(EventHandler Event)
		{
			if(Event != null) _channellistenerbase.Faulted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Faulted", _channellistenerbase, Event, (sender, e) => Event(sender,(EventArgs)e));
		}
		[DispId(15)]
		public void Remove_Faulted(EventHandler Event)
		{
			if(Event != null) _channellistenerbase.Faulted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Faulted", _channellistenerbase, Event, (sender,e) => Event(sender,(EventArgs)e));
		}
		[DispId(16)]
		public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _channellistenerbase, DelphiObject, FunctionPointer);
		}
		[DispId(17)]
		public void Remove_Faulted(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _channellistenerbase, FunctionPointer);
		}
		[DispId(18)]
		public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _channellistenerbase, DelphiObject, ADelegate);
		}
		[DispId(19)]
		public void Remove_Faulted(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _channellistenerbase, ADelegate);
		}
		[DispId(20)]
		public void Add_Opened(EventHandler Event)
		{
			if(Event != null) _channellistenerbase.Opened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", _channellistenerbase, Event, (sender, e) => Event(sender,(EventArgs)e));
		}
		[DispId(21)]
		public void Remove_Opened(EventHandler Event)
		{
			if(Event != null) _channellistenerbase.Opened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", _channellistenerbase, Event, (sender,e) => Event(sender,(EventArgs)e));
		}
		[DispId(22)]
		public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _channellistenerbase, DelphiObject, FunctionPointer);
		}
		[DispId(23)]
		public void Remove_Opened(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _channellistenerbase, FunctionPointer);
		}
		[DispId(24)]
		public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _channellistenerbase, DelphiObject, ADelegate);
		}
		[DispId(25)]
		public void Remove_Opened(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _channellistenerbase, ADelegate);
		}
		[DispId(26)]
		public void Add_Opening(EventHandler Event)
		{
			if(Event != null) _channellistenerbase.Opening += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opening", _channellistenerbase, Event, (sender, e) => Event(sender,(EventArgs)e));
		}
		[DispId(27)]
		public void Remove_Opening(EventHandler Event)
		{
			if(Event != null) _channellistenerbase.Opening -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opening", _channellistenerbase, Event, (sender,e) => Event(sender,(EventArgs)e));
		}
		[DispId(28)]
		public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _channellistenerbase, DelphiObject, FunctionPointer);
		}
		[DispId(29)]
		public void Remove_Opening(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _channellistenerbase, FunctionPointer);
		}
		[DispId(30)]
		public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _channellistenerbase, DelphiObject, ADelegate);
		}
		[DispId(31)]
		public void Remove_Opening(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _channellistenerbase, ADelegate);
		}
		/// <summary>
		/// Calls the listener's generic GetProperty by name through the cached ClrObject, with T
		/// supplied as the single generic type argument.
		/// </summary>
		[DispId(32)]
		public object GetProperty(Type T)
		{
			return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray((System.Type)T));
		}
		/// <summary>
		/// Same call as GetProperty, but the result is typed as ClrObject so the caller gets a
		/// wrapped handle instead of a plain object.
		/// </summary>
		[DispId(33)]
		public ClrObject GetProperty_(Type T)
		{
			return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray((System.Type)T));
		}
		[DispId(34)]
		public bool WaitForChannel(TimeSpan timeout)
		{
			return _channellistenerbase.WaitForChannel(timeout);
		}
		/// <summary>
		/// The caller's callback receives a wrapped IAsyncResult, and a null callback is skipped.
		/// The state object is unwrapped before it reaches the listener, and the returned result is
		/// wrapped too, so EndWaitForChannel must be given that wrapper.
		/// </summary>
		[DispId(35)]
		public IAsyncResult BeginWaitForChannel(TimeSpan timeout, AsyncCallback callback, object state)
		{
			return _channellistenerbase.BeginWaitForChannel(timeout, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
		}
		/// <summary>
		/// Differs from the object-state overload only in the declared type of state; both unwrap
		/// it the same way.
		/// </summary>
		[DispId(36)]
		public IAsyncResult BeginWaitForChannel(TimeSpan timeout, AsyncCallback callback, ClrObject state)
		{
			return _channellistenerbase.BeginWaitForChannel(timeout, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
		}
		/// <summary>
		/// Unwraps the handle returned by BeginWaitForChannel back to the listener's own
		/// IAsyncResult before ending the wait.
		/// </summary>
		[DispId(37)]
		public bool EndWaitForChannel(IAsyncResult result)
		{
			return _channellistenerbase.EndWaitForChannel(result.UnWrap<System.IAsyncResult>());
		}
		[DispId(38)]
		public void Abort()
		{
			_channellistenerbase.Abort();
		}
		/// <summary>
		/// The Begin/End close and open pairs follow the BeginWaitForChannel pattern. The callback
		/// and result are wrapped, state is unwrapped, and each End method unwraps the handle it is
		/// given.
		/// </summary>
		[DispId(39)]
		public IAsyncResult BeginClose(AsyncCallback callback, object state)
		{
			return _channellistenerbase.BeginClose(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
		}
		[DispId(40)]
		public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
		{
			return _channellistenerbase.BeginClose(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
		}
		[DispId(41)]
		public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
		{
			return _channellistenerbase.BeginClose(timeout, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
		}
		[DispId(42)]
		public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
		{
			return _channellistenerbase.BeginClose(timeout, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
		}
		[DispId(43)]
		public IAsyncResult BeginOpen(AsyncCallback callback, object state)
		{
			return _channellistenerbase.BeginOpen(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
		}
		[DispId(44)]
		public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
		{
			return _channellistenerbase.BeginOpen(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
		}
		[DispId(45)]
		public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
		{
			return _channellistenerbase.BeginOpen(timeout, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
		}
		[DispId(46)]
		public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
		{
			return _channellistenerbase.BeginOpen(timeout, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
		}
		/// <summary>
		/// The synchronous Open and Close calls forward unchanged, with or without a timeout; any
		/// exception from the listener reaches the caller.
		/// </summary>
		[DispId(47)]
		public void Close()
		{
			_channellistenerbase.Close();
		}
		[DispId(48)]
		public void Close(TimeSpan timeout)
		{
			_channellistenerbase.Close(timeout);
		}
		[DispId(49)]
		public void EndClose(IAsyncResult result)
		{
			_channellistenerbase.EndClose(result.UnWrap<System.IAsyncResult>());
		}
		[DispId(50)]
		public void EndOpen(IAsyncResult result)
		{
			_channellistenerbase.EndOpen(result.UnWrap<System.IAsyncResult>());
		}
		[DispId(51)]
		public void Open()
		{
			_channellistenerbase.Open();
		}
		[DispId(52)]
		public void Open(TimeSpan timeout)
		{
			_channellistenerbase.Open(timeout);
		}
		[DispId(53)]
		public override string ToString()
		{
			return _channellistenerbase.ToString();
		}
		/// <summary>
		/// obj is unwrapped first, so comparing against either a wrapper or the raw listener checks
		/// the same underlying instance.
		/// </summary>
		[DispId(54)]
		public override bool Equals(object obj)
		{
			return _channellistenerbase.Equals(obj.UnwrapObject());
		}
		[DispId(55)]
		public bool Equals(ClrObject obj)
		{
			return _channellistenerbase.Equals(obj.UnwrapObject());
		}
		/// <summary>
		/// Forwards to the listener, so two wrappers that Equals treats as equal also share a hash
		/// code.
		/// </summary>
		[DispId(56)]
		public override int GetHashCode()
		{
			return _channellistenerbase.GetHashCode();
		}
		/// <summary>
		/// The As methods wrap this same listener under a different type; no conversion or copy of
		/// the listener is made here.
		/// </summary>
		[DispId(57)]
		public ChannelManagerBase AsChannelManagerBase()
		{
			return _channellistenerbase.Wrap<ChannelManagerBase>();
		}
		[DispId(58)]
		public ICommunicationObject AsICommunicationObject()
		{
			return _channellistenerbase.Wrap<ICommunicationObject>();
		}
		[DispId(59)]
		public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts()
		{
			return _channellistenerbase.Wrap<IDefaultCommunicationTimeouts>();
		}
		[DispId(60)]
		public IChannelListener AsIChannelListener()
		{
			return _channellistenerbase.Wrap<IChannelListener>();
		}
		/// <summary>
		/// Hides object.GetType and reports the runtime type of the wrapped listener, not of this
		/// class.
		/// </summary>
		[DispId(61)]
		public new Type GetType()
		{
			return _channellistenerbase.GetType();
		}
		/// <summary>
		/// base.GetType() reaches the hidden object.GetType, so this returns the wrapper class's
		/// own type.
		/// </summary>
		[DispId(62)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		/// <summary>
		/// Returns the wrapped listener instance itself as a plain object.
		/// </summary>
		[DispId(63)]
		public object Unwrap()
		{
			return _channellistenerbase;
		}
		[DispId(64)]
		public IntPtr AsPointer()
		{
			return _channellistenerbase.AsPointer();
		}
		/// <summary>
		/// Converts the inner listener each time it is called; the _instance property caches one
		/// result of this method.
		/// </summary>
		[DispId(65)]
		public ClrObject AsClrObject()
		{
			return _channellistenerbase.AsClrObject();
		}
	}
}
