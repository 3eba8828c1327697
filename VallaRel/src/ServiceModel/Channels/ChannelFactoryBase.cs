/*
 * Wraps a System.ServiceModel ChannelFactoryBase so its state, events, open/close calls and
 * generic GetProperty can be reached through DispId-numbered members, forwarding each call to the
 * one held instance. Conversion operators move between this wrapper, the raw factory and
 * ClrObject, mapping null to null in each direction. Each event is exposed three ways, all routed
 * through ClrEventCallbacks keyed by event name and source factory: managed EventHandler, raw
 * function pointer and Delegate. Async Begin methods wrap the IAsyncResult they return and hand to
 * the callback, and End methods unwrap it again.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using SMC = System.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Channels
{
	public class ChannelFactoryBase : IClrObject
	{
		/// <summary>
		/// The wrapped factory that every member forwards to; the constructors store it without a
		/// null check, while the conversion operators return null rather than building a wrapper
		/// around null.
		/// </summary>
		SMC.ChannelFactoryBase _ChannelFactoryBase = null;

		/// <summary>
		/// Cache for _instance; stays null until that property is first read.
		/// </summary>
		ClrObject _Instance = null;

		public ChannelFactoryBase (SMC.ChannelFactoryBase channelFactoryBase)
		{
			_ChannelFactoryBase = channelFactoryBase;
		}

		/// <summary>
		/// Builds from the object held by a ChannelManagerBase wrapper, the reverse of
		/// AsChannelManagerBase; that object must itself be a ChannelFactoryBase.
		/// </summary>
		public ChannelFactoryBase (ChannelManagerBase channelmanagerbase)
			:this(channelmanagerbase.UnWrap<SMC.ChannelFactoryBase>())
		{
		}

		public static implicit operator ChannelFactoryBase (SMC.ChannelFactoryBase channelFactoryBase)
		{
			// Each conversion allocates a new wrapper, so converting the same factory twice gives
			// two wrappers with separate _Instance caches.
			return channelFactoryBase == null ? (ChannelFactoryBase)null:new ChannelFactoryBase (channelFactoryBase);
		}

		public static implicit operator SMC.ChannelFactoryBase (ChannelFactoryBase channelFactoryBase)
		{
			// Hands back the held factory reference itself, so callers act on the same object the
			// wrapper forwards to.
			return channelFactoryBase == null ? (SMC.ChannelFactoryBase)null : channelFactoryBase._ChannelFactoryBase;
		}

		public static implicit operator ChannelFactoryBase (ClrObject rObject)
		{
			// The explicit cast throws InvalidCastException if the unwrapped object is not a
			// ChannelFactoryBase.
			return rObject == null ? (ChannelFactoryBase)null : new ChannelFactoryBase ((SMC.ChannelFactoryBase)rObject.UnwrapObject ());
		}

		public static implicit operator ClrObject (ChannelFactoryBase channelFactoryBase)
		{
			// Built from the held factory directly, so this conversion neither reads nor fills the
			// _Instance cache.
			return channelFactoryBase == null ? (ClrObject)null : channelFactoryBase._ChannelFactoryBase.AsClrObject ();
		}

		internal ClrObject _instance
		{
			get
			{
				// Creates the ClrObject once and reuses it for later generic calls such as
				// GetProperty.
				if (_Instance == null)
					_Instance = AsClrObject ();

				return _Instance;
			}
		}

		[DispId(0)]
		public System.ServiceModel.CommunicationState State
		{
			get
			{
				return _ChannelFactoryBase.State;
			}
		}

		[DispId(1)]
		public void Add_Closed (EventHandler Event)
		{
			// A null handler is ignored. Each call builds a new anonymous delegate, so the
			// delegate attached here is never equal to one built later; removal relies on
			// TakeHandler receiving the same event name, factory and original Event.
			if (Event != null)
				_ChannelFactoryBase.Closed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", _ChannelFactoryBase, Event, delegate (object sender, System.EventArgs e)
				{
					Event (sender, e);
				});
		}

		[DispId(2)]
		public void Remove_Closed (EventHandler Event)
		{
			// The delegate built here is passed to TakeHandler together with the event name,
			// factory and Event, and its result is what gets detached.
			if (Event != null)
				_ChannelFactoryBase.Closed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", _ChannelFactoryBase, Event, delegate (object sender, System.EventArgs e)
				{
					Event (sender, e);
				});
		}

#region Closed
		[DispId(3)]
		public void Add_Closed (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registration is keyed by the event name and factory; Remove_Closed(IntPtr) must be
			// given the same FunctionPointer to undo it.
			ClrEventCallbacks.Instance.RegisterEventCallBack ("Closed", _ChannelFactoryBase, DelphiObject, FunctionPointer);
		}

		[DispId(4)]
		public void Remove_Closed (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Closed", _ChannelFactoryBase, FunctionPointer);
		}

		[DispId(5)]
		public void Add_Closed (IntPtr DelphiObject, Delegate ADelegate)
		{
			// Pairs with Remove_Closed(Delegate), which must receive the same ADelegate.
			ClrEventCallbacks.Instance.RegisterEventCallBack ("Closed", _ChannelFactoryBase, DelphiObject, ADelegate);
		}

		[DispId(6)]
		public void Remove_Closed (Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Closed", _ChannelFactoryBase, ADelegate);
		}
#endregion

		[DispId(7)]
		public void Add_Closing (EventHandler Event)
		{
			// Same scheme as Closed; the event name string passed to KeepHandler and TakeHandler
			// must match in both methods for a handler to be found again.
			if (Event != null)
				_ChannelFactoryBase.Closing += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closing", _ChannelFactoryBase, Event, delegate (object sender, System.EventArgs e)
				{
					Event (sender, e);
				});
		}

		[DispId(8)]
		public void Remove_Closing (EventHandler Event)
		{
			if (Event != null)
				_ChannelFactoryBase.Closing -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closing", _ChannelFactoryBase, Event, delegate (object sender, System.EventArgs e)
				{
					Event (sender, e);
				});
		}

#region Closing
		[DispId(9)]
		public void Add_Closing (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The "Closing" key here must match the one in Remove_Closing for the pointer to be
			// unregistered.
			ClrEventCallbacks.Instance.RegisterEventCallBack ("Closing", _ChannelFactoryBase, DelphiObject, FunctionPointer);
		}

		[DispId(10)]
		public void Remove_Closing (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Closing", _ChannelFactoryBase, FunctionPointer);
		}

		[DispId(11)]
		public void Add_Closing (IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("Closing", _ChannelFactoryBase, DelphiObject, ADelegate);
		}

		[DispId(12)]
		public void Remove_Closing (Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Closing", _ChannelFactoryBase, ADelegate);
		}
#endregion

		[DispId(13)]
		public void Add_Faulted (EventHandler Event)
		{
			// Same scheme as Closed, applied to Faulted.
			if (Event != null)
				_ChannelFactoryBase.Faulted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Faulted", _ChannelFactoryBase, Event, delegate (object sender, System.EventArgs e)
				{
					Event (sender, e);
				});
		}

		[DispId(14)]
		public void Remove_Faulted (EventHandler Event)
		{
			if (Event != null)
				_ChannelFactoryBase.Faulted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Faulted", _ChannelFactoryBase, Event, delegate (object sender, System.EventArgs e)
				{
					Event (sender, e);
				});
		}

#region Faulted
		[DispId(15)]
		public void Add_Faulted (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Pointer and Delegate registrations for Faulted use the "Faulted" key, matched by the
			// paired Remove methods.
			ClrEventCallbacks.Instance.RegisterEventCallBack ("Faulted", _ChannelFactoryBase, DelphiObject, FunctionPointer);
		}

		[DispId(16)]
		public void Remove_Faulted (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Faulted", _ChannelFactoryBase, FunctionPointer);
		}

		[DispId(17)]
		public void Add_Faulted (IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("Faulted", _ChannelFactoryBase, DelphiObject, ADelegate);
		}

		[DispId(18)]
		public void Remove_Faulted (Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Faulted", _ChannelFactoryBase, ADelegate);
		}
#endregion

		[DispId(19)]
		public void Add_Opened (EventHandler Event)
		{
			// Same scheme as Closed, applied to Opened.
			if (Event != null)
				_ChannelFactoryBase.Opened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", _ChannelFactoryBase, Event, delegate (object sender, System.EventArgs e)
				{
					Event (sender, e);
				});
		}

		[DispId(20)]
		public void Remove_Opened (EventHandler Event)
		{
			if (Event != null)
				_ChannelFactoryBase.Opened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", _ChannelFactoryBase, Event, delegate (object sender, System.EventArgs e)
				{
					Event (sender, e);
				});
		}

#region Opened
		[DispId(21)]
		public void Add_Opened (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("Opened", _ChannelFactoryBase, DelphiObject, FunctionPointer);
		}

		[DispId(22)]
		public void Remove_Opened (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Opened", _ChannelFactoryBase, FunctionPointer);
		}

		[DispId(23)]
		public void Add_Opened (IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("Opened", _ChannelFactoryBase, DelphiObject, ADelegate);
		}

		[DispId(24)]
		public void Remove_Opened (Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Opened", _ChannelFactoryBase, ADelegate);
		}
#endregion

		[DispId(25)]
		public void Add_Opening (EventHandler Event)
		{
			// Same scheme as Closed, applied to Opening.
			if (Event != null)
				_ChannelFactoryBase.Opening += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opening", _ChannelFactoryBase, Event, delegate (object sender, System.EventArgs e)
				{
					Event (sender, e);
				});
		}

		[DispId(26)]
		public void Remove_Opening (EventHandler Event)
		{
			if (Event != null)
				_ChannelFactoryBase.Opening -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opening", _ChannelFactoryBase, Event, delegate (object sender, System.EventArgs e)
				{
					Event (sender, e);
				});
		}

#region Opening
		[DispId(27)]
		public void Add_Opening (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("Opening", _ChannelFactoryBase, DelphiObject, FunctionPointer);
		}

		[DispId(28)]
		public void Remove_Opening (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Opening", _ChannelFactoryBase, FunctionPointer);
		}

		[DispId(29)]
		public void Add_Opening (IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("Opening", _ChannelFactoryBase, DelphiObject, ADelegate);
		}

		[DispId(30)]
		public void Remove_Opening (Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("Opening", _ChannelFactoryBase, ADelegate);
		}
#endregion

		[DispId(31)]
		public object GetProperty (Type T)
		{
			// T is only known at run time, so GetProperty<T> is invoked by name through the cached
			// ClrObject, with CreateTypeArray(T) supplying the type argument.
			return this._instance.InvokeGenericMethod<object> ("GetProperty", ClrUtils.CreateTypeArray (T));
		}

		[DispId(32)]
		public ClrObject GetProperty_ (Type T)
		{
			// Same call as GetProperty, but the result is typed as ClrObject and an explicit null
			// TypeArray is passed as an extra argument.
			return this._instance.InvokeGenericMethod<ClrObject> ("GetProperty", ClrUtils.CreateTypeArray (T), (TypeArray)null);
		}

		[DispId(33)]
		public void Abort ()
		{
			_ChannelFactoryBase.Abort ();
		}


		[DispId(34)]
		public IAsyncResult BeginClose (AsyncCallback callback, object state)
		{
			// The inner lambda wraps the framework's IAsyncResult before handing it to callback,
			// and a null callback is skipped by the ?. operator. State is unwrapped before it
			// reaches the factory.
			return _ChannelFactoryBase.BeginClose ((ar) => { callback?.Invoke(ar.Wrap<IAsyncResult> ()); }, 
				state.UnwrapObject ()).Wrap<IAsyncResult> ();
		}

		[DispId(35)]
		public IAsyncResult BeginClose (AsyncCallback callback, ClrObject state)
		{
			// Body matches the object overload; only the declared type of state differs, giving a
			// separate DispId entry.
			return _ChannelFactoryBase.BeginClose ((ar) => { callback?.Invoke(ar.Wrap<IAsyncResult> ()); },
				state.UnwrapObject ()).Wrap<IAsyncResult> ();
		}

		[DispId(36)]
		public IAsyncResult BeginClose (TimeSpan timeout, AsyncCallback callback, object state)
		{
			// Timeout variant of BeginClose; callback and result are wrapped the same way.
			return _ChannelFactoryBase.BeginClose (timeout, (ar) => { callback?.Invoke(ar.Wrap<IAsyncResult> ()); },
				state.UnwrapObject ()).Wrap<IAsyncResult> ();
		}

		[DispId(37)]
		public IAsyncResult BeginClose (TimeSpan timeout, AsyncCallback callback, ClrObject state)
		{
			return _ChannelFactoryBase.BeginClose (timeout, (ar) => { callback?.Invoke(ar.Wrap<IAsyncResult> ()); },
				state.UnwrapObject ()).Wrap<IAsyncResult> ();
		}

		[DispId(38)]
		public IAsyncResult BeginOpen (AsyncCallback callback, object state)
		{
			// Same wrapping as BeginClose: callback and return value see the wrapped IAsyncResult.
			return _ChannelFactoryBase.BeginOpen ((ar) => { callback?.Invoke(ar.Wrap<IAsyncResult> ()); },
				state.UnwrapObject ()).Wrap<IAsyncResult> ();
		}

		[DispId(39)]
		public IAsyncResult BeginOpen (AsyncCallback callback, ClrObject state)
		{
			return _ChannelFactoryBase.BeginOpen ((ar) => { callback?.Invoke(ar.Wrap<IAsyncResult> ()); },
				state.UnwrapObject ()).Wrap<IAsyncResult> ();
		}

		[DispId(40)]
		public IAsyncResult BeginOpen (TimeSpan timeout, AsyncCallback callback, object state)
		{
			return _ChannelFactoryBase.BeginOpen (timeout, (ar) => { callback?.Invoke(ar.Wrap<IAsyncResult> ()); },
				state.UnwrapObject ()).Wrap<IAsyncResult> ();
		}

		[DispId(41)]
		public IAsyncResult BeginOpen (TimeSpan timeout, AsyncCallback callback, ClrObject state)
		{
			return _ChannelFactoryBase.BeginOpen (timeout, (ar) => { callback?.Invoke(ar.Wrap<IAsyncResult> ()); },
				state.UnwrapObject ()).Wrap<IAsyncResult> ();
		}
		[DispId(42)]
		public void Close ()
		{
			_ChannelFactoryBase.Close ();
		}

		[DispId(43)]
		public void Close (TimeSpan timeout)
		{
			_ChannelFactoryBase.Close (timeout);
		}

		[DispId(44)]
		public void EndClose (IAsyncResult result)
		{
			// Unwraps to the framework IAsyncResult that BeginClose returned, so only a result
			// from this wrapper's BeginClose is expected here.
			_ChannelFactoryBase.EndClose (result.UnWrap<System.IAsyncResult>());
		}

		[DispId(45)]
		public void EndOpen (IAsyncResult result)
		{
			// Expects the wrapped result returned by BeginOpen, unwrapped the same way as in
			// EndClose.
			_ChannelFactoryBase.EndOpen (result.UnWrap<System.IAsyncResult> ());
		}

		[DispId(46)]
		public void Open ()
		{
			_ChannelFactoryBase.Open ();
		}

		[DispId(47)]
		public void Open (TimeSpan timeout)
		{
			_ChannelFactoryBase.Open (timeout);
		}

		[DispId(48)]
		public override string ToString ()
		{
			return _ChannelFactoryBase.ToString ();
		}

		[DispId(49)]
		public override bool Equals (object obj)
		{
			// The argument is unwrapped first, so the comparison is made against the underlying
			// object rather than against a wrapper.
			return _ChannelFactoryBase.Equals (obj.UnwrapObject ());
		}

		[DispId(50)]
		public bool Equals (ClrObject obj)
		{
			return _ChannelFactoryBase.Equals (obj.UnwrapObject ());
		}

		[DispId(51)]
		public override int GetHashCode ()
		{
			// Taken from the held factory, matching Equals, which also compares underlying
			// objects.
			return _ChannelFactoryBase.GetHashCode ();
		}

		[DispId(52)]
		public ChannelManagerBase AsChannelManagerBase ()
		{
			// Each As method rewraps the same held factory as a different interface wrapper; no
			// new factory is created.
			return _ChannelFactoryBase.Wrap<ChannelManagerBase>();
		}

		[DispId(53)]
		public ICommunicationObject AsICommunicationObject ()
		{
			return _ChannelFactoryBase.Wrap<ICommunicationObject> ();
		}

		[DispId(54)]
		public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts ()
		{
			return _ChannelFactoryBase.Wrap<IDefaultCommunicationTimeouts> ();
		}

		[DispId(55)]
		public IChannelFactory AsIChannelFactory ()
		{
			return _ChannelFactoryBase.Wrap<IChannelFactory> ();
		}

		// IClrObject
		[DispId (56)]
		public Type GetType ()
		{
			// Returns the runtime type of the held factory, not of this wrapper, and hides
			// object.GetType for callers of this class.
			return _ChannelFactoryBase.GetType ();
		}

		[DispId (57)]
		public Type GetWrappedType ()
		{
			// base.GetType() reaches object.GetType, giving the type of this wrapper class itself.
			return base.GetType ();
		}

		[DispId (58)]
		public object Unwrap ()
		{
			// Returns the held factory reference, the same object the SMC.ChannelFactoryBase
			// conversion yields.
			return _ChannelFactoryBase;
		}

		[DispId (59)]
		public IntPtr AsPointer ()
		{
			return _ChannelFactoryBase.AsPointer ();
		}

		[DispId (60)]
		public ClrObject AsClrObject ()
		{
			// Creates a ClrObject on each call; the _instance property is what caches one.
			return _ChannelFactoryBase.AsClrObject ();
		}

		// IClrObject End
	}
}
