/*
 * Exposes a WCF ChannelManagerBase to late-bound and native callers by holding one instance and
 * forwarding every member to it. Values cross the boundary through Common.ClrUtils: arguments such
 * as async state, IAsyncResult and ClrObject are unwrapped before the inner manager sees them, and
 * results are wrapped on the way out. Each of the four lifecycle events (Opening, Opened, Closing,
 * Closed) and Faulted can be subscribed in three ways: a managed EventHandler, a native object
 * with a function pointer, or a native object with a Delegate. All of these go through
 * ClrEventCallbacks.Instance, keyed by the event name and the wrapped manager. Async Begin calls
 * return wrapped results, which are converted back with UnWrap in the matching End call.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// Every public member carries a fixed DispId from 0 to 57, so late-bound callers reach members
    /// by number; renumbering or reusing an id changes which member an existing caller invokes.
    /// </summary>
    public class ChannelManagerBase : IClrObject
    {
        /// <summary>
        /// The single wrapped instance that every member forwards to and every As* method converts.
        /// </summary>
        private System.ServiceModel.Channels.ChannelManagerBase _ChannelManagerBase;
    
        /// <summary>
        /// Stores the argument as given, with no null check, so every forwarding member relies on a
        /// non-null manager.
        /// </summary>
        public ChannelManagerBase(System.ServiceModel.Channels.ChannelManagerBase channelManagerBase)
        {
            this._ChannelManagerBase = channelManagerBase;
        }

        /// <summary>
        /// Accepts the CommunicationObject wrapper form, unwraps it to the underlying
        /// ChannelManagerBase and chains to the main constructor.
        /// </summary>
        public ChannelManagerBase(CommunicationObject communicationobject) : this(Common.ClrUtils.UnWrap<System.ServiceModel.Channels.ChannelManagerBase>(communicationobject))
        {
        }

		/// <summary>
		/// Both directions of the raw-type conversion map null to null rather than producing a
		/// wrapper around null.
		/// </summary>
		public static implicit operator ChannelManagerBase(System.ServiceModel.Channels.ChannelManagerBase channelManagerBase)
		{
			return channelManagerBase == null ? null : new ChannelManagerBase(channelManagerBase);
		}

        public static implicit operator System.ServiceModel.Channels.ChannelManagerBase(ChannelManagerBase channelManagerBase)
        {
			return channelManagerBase == null ? null : channelManagerBase._ChannelManagerBase;
        }

		/// <summary>
		/// The unwrapped object is cast explicitly, so a ClrObject holding anything other than a
		/// ChannelManagerBase throws InvalidCastException here; a null ClrObject yields null.
		/// </summary>
		public static implicit operator ChannelManagerBase(ClrObject rObject)
		{
            return rObject == null ? null : new ChannelManagerBase((System.ServiceModel.Channels.ChannelManagerBase)Common.ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// Converts the inner manager, not this wrapper, so a round trip through ClrObject produces
		/// a new wrapper around the same instance.
		/// </summary>
		public static implicit operator ClrObject(ChannelManagerBase channelManagerBase)
		{
            return channelManagerBase == null ? null : Common.ClrUtils.AsClrObject(channelManagerBase._ChannelManagerBase);
		}

		/// <summary>
		/// Read live from the inner manager on each access; nothing is cached in the wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
        public System.ServiceModel.CommunicationState State
        {
            get { return this._ChannelManagerBase.State; }
        }

		/// <summary>
		/// A null Event is ignored silently. The lambda is what gets attached to the manager, and
		/// ClrEventCallbacks records it against the name "Closed", the manager and Event so that
		/// Remove_Closed can find it later.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public void Add_Closed(EventHandler Event)
        {
            if (Event != null)
            {
				this._ChannelManagerBase.Closed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", this._ChannelManagerBase, Event, new System.EventHandler( (sender, e) => { Event(sender, (EventArgs)e); } ));
           }
        }

		/// <summary>
		/// The lambda built here is a new closure and by itself would not equal the one attached
		/// earlier, so the detach depends on TakeHandler returning the delegate stored for the same
		/// name, manager and Event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public void Remove_Closed(EventHandler Event)
        {
            if (Event != null)
            {
				this._ChannelManagerBase.Closed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", this._ChannelManagerBase, Event, new System.EventHandler( (sender, e) => { Event(sender, (EventArgs)e); } ));
           }
        }

		/// <summary>
		/// Native-callback form of the subscription, registered under the name "Closed" for this
		/// manager rather than attached with += in this class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Closed", _ChannelManagerBase, DelphiObject, FunctionPointer);
        }

		/// <summary>
		/// Only the function pointer is passed, together with the event name and manager, so it
		/// must be the same pointer that was given to Add_Closed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public void Remove_Closed(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Closed", _ChannelManagerBase, FunctionPointer );
        }

		/// <summary>
		/// Same registration as the pointer form, but the callback arrives as a Delegate alongside
		/// the native object pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Closed", _ChannelManagerBase, DelphiObject, ADelegate);
        }

		/// <summary>
		/// Must receive the same Delegate that was passed to the Add_Closed overload with DispId 5.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public void Remove_Closed(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Closed", _ChannelManagerBase, ADelegate );
        }

		/// <summary>
		/// Follows the Closed scheme under the key "Closing"; the name string must match the one
		/// used in Remove_Closing exactly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public void Add_Closing(EventHandler Event)
        {
            if (Event != null)
            {
				this._ChannelManagerBase.Closing += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closing", this._ChannelManagerBase, Event, new System.EventHandler( (sender, e) => { Event(sender, (EventArgs)e); } ));
           }
        }

		/// <summary>
		/// Depends on TakeHandler returning the stored delegate, as in Remove_Closed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public void Remove_Closing(EventHandler Event)
        {
            if (Event != null)
            {
				this._ChannelManagerBase.Closing -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closing", this._ChannelManagerBase, Event, new System.EventHandler( (sender, e) => { Event(sender, (EventArgs)e); } ));
           }
        }

		/// <summary>
		/// Native-pointer subscription keyed by "Closing".
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Closing", _ChannelManagerBase, DelphiObject, FunctionPointer);
        }

		[System.Runtime.InteropServices.DispId(10)]
		public void Remove_Closing(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Closing", _ChannelManagerBase, FunctionPointer );
        }

		[System.Runtime.InteropServices.DispId(11)]
		public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Closing", _ChannelManagerBase, DelphiObject, ADelegate);
        }

		[System.Runtime.InteropServices.DispId(12)]
		public void Remove_Closing(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Closing", _ChannelManagerBase, ADelegate );
        }

		/// <summary>
		/// Follows the Closed scheme under the key "Faulted"; as with the other events, a null
		/// Event is a no-op.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Add_Faulted(EventHandler Event)
        {
            if (Event != null)
            {
				this._ChannelManagerBase.Faulted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Faulted", this._ChannelManagerBase, Event, new System.EventHandler( (sender, e) => { Event(sender, (EventArgs)e); } ));
           }
        }

		/// <summary>
		/// The detach only takes effect with the delegate that TakeHandler returns, because the
		/// fresh lambda here differs from the attached one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public void Remove_Faulted(EventHandler Event)
        {
            if (Event != null)
            {
				this._ChannelManagerBase.Faulted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Faulted", this._ChannelManagerBase, Event, new System.EventHandler( (sender, e) => { Event(sender, (EventArgs)e); } ));
           }
        }

		/// <summary>
		/// Native-pointer subscription keyed by "Faulted" on this manager.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Faulted", _ChannelManagerBase, DelphiObject, FunctionPointer);
        }

		[System.Runtime.InteropServices.DispId(16)]
		public void Remove_Faulted(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Faulted", _ChannelManagerBase, FunctionPointer );
        }

		[System.Runtime.InteropServices.DispId(17)]
		public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Faulted", _ChannelManagerBase, DelphiObject, ADelegate);
        }

		[System.Runtime.InteropServices.DispId(18)]
		public void Remove_Faulted(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Faulted", _ChannelManagerBase, ADelegate );
        }

		/// <summary>
		/// Follows the Closed scheme under the key "Opened".
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public void Add_Opened(EventHandler Event)
        {
            if (Event != null)
            {
				this._ChannelManagerBase.Opened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", this._ChannelManagerBase, Event, new System.EventHandler( (sender, e) => { Event(sender, (EventArgs)e); } ));
           }
        }

		/// <summary>
		/// Removal key is "Opened" plus the manager and Event, matching Add_Opened.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void Remove_Opened(EventHandler Event)
        {
            if (Event != null)
            {
				this._ChannelManagerBase.Opened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", this._ChannelManagerBase, Event, new System.EventHandler( (sender, e) => { Event(sender, (EventArgs)e); } ));
           }
        }

		/// <summary>
		/// Native-pointer subscription keyed by "Opened".
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Opened", _ChannelManagerBase, DelphiObject, FunctionPointer);
        }

		[System.Runtime.InteropServices.DispId(22)]
		public void Remove_Opened(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Opened", _ChannelManagerBase, FunctionPointer );
        }

		[System.Runtime.InteropServices.DispId(23)]
		public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Opened", _ChannelManagerBase, DelphiObject, ADelegate);
        }

		[System.Runtime.InteropServices.DispId(24)]
		public void Remove_Opened(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Opened", _ChannelManagerBase, ADelegate );
        }

		/// <summary>
		/// Follows the Closed scheme under the key "Opening".
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public void Add_Opening(EventHandler Event)
        {
            if (Event != null)
            {
				this._ChannelManagerBase.Opening += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opening", this._ChannelManagerBase, Event, new System.EventHandler( (sender, e) => { Event(sender, (EventArgs)e); } ));
           }
        }

		/// <summary>
		/// Removal key is "Opening" plus the manager and Event, matching Add_Opening.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public void Remove_Opening(EventHandler Event)
        {
            if (Event != null)
            {
				this._ChannelManagerBase.Opening -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opening", this._ChannelManagerBase, Event, new System.EventHandler( (sender, e) => { Event(sender, (EventArgs)e); } ));
           }
        }

		/// <summary>
		/// Native-pointer subscription keyed by "Opening".
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Opening", _ChannelManagerBase, DelphiObject, FunctionPointer);
        }

		[System.Runtime.InteropServices.DispId(28)]
		public void Remove_Opening(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Opening", _ChannelManagerBase, FunctionPointer );
        }

		[System.Runtime.InteropServices.DispId(29)]
		public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Opening", _ChannelManagerBase, DelphiObject, ADelegate);
        }

		[System.Runtime.InteropServices.DispId(30)]
		public void Remove_Opening(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Opening", _ChannelManagerBase, ADelegate );
        }

		/// <summary>
		/// Forwards directly; event handlers attached through this wrapper are invoked by the inner
		/// manager as it changes state.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
        public void Abort()
        {
			this._ChannelManagerBase.Abort();
        }

		[System.Runtime.InteropServices.DispId(32)]
		public IAsyncResult BeginClose(AsyncCallback callback, object state)
        {
			// The completion callback receives a wrapped IAsyncResult, and the state is unwrapped
			// before the manager sees it. A null callback is skipped when the close completes.
			return Common.ClrUtils.Wrap<IAsyncResult>( this._ChannelManagerBase.BeginClose(ar => callback?.Invoke( Common.ClrUtils.Wrap<IAsyncResult>(ar) ), Common.ClrUtils.UnwrapObject(state) ) );
        }

		/// <summary>
		/// Identical to the object-state overload; a caller's ClrObject argument selects this
		/// overload and is unwrapped the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
        {
			return Common.ClrUtils.Wrap<IAsyncResult>( this._ChannelManagerBase.BeginClose(ar => callback?.Invoke( Common.ClrUtils.Wrap<IAsyncResult>(ar) ), Common.ClrUtils.UnwrapObject(state) ) );
        }

		/// <summary>
		/// The timeout is handed to the inner manager to bound the close; the callback and state
		/// are handled as in the untimed overload.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
			return Common.ClrUtils.Wrap<IAsyncResult>( this._ChannelManagerBase.BeginClose((System.TimeSpan)timeout, ar => callback?.Invoke( Common.ClrUtils.Wrap<IAsyncResult>(ar) ), Common.ClrUtils.UnwrapObject(state) ) );
        }

		[System.Runtime.InteropServices.DispId(35)]
		public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
			return Common.ClrUtils.Wrap<IAsyncResult>( this._ChannelManagerBase.BeginClose((System.TimeSpan)timeout, ar => callback?.Invoke( Common.ClrUtils.Wrap<IAsyncResult>(ar) ), Common.ClrUtils.UnwrapObject(state) ) );
        }

		/// <summary>
		/// Mirrors BeginClose: the callback receives a wrapped IAsyncResult, and a null callback is
		/// skipped at completion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public IAsyncResult BeginOpen(AsyncCallback callback, object state)
        {
			return Common.ClrUtils.Wrap<IAsyncResult>( this._ChannelManagerBase.BeginOpen(ar => callback?.Invoke( Common.ClrUtils.Wrap<IAsyncResult>(ar) ), Common.ClrUtils.UnwrapObject(state) ) );
        }

		[System.Runtime.InteropServices.DispId(37)]
		public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
        {
			return Common.ClrUtils.Wrap<IAsyncResult>( this._ChannelManagerBase.BeginOpen(ar => callback?.Invoke( Common.ClrUtils.Wrap<IAsyncResult>(ar) ), Common.ClrUtils.UnwrapObject(state) ) );
        }

		/// <summary>
		/// Timed form of BeginOpen, with the timeout passed through to the manager.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
			return Common.ClrUtils.Wrap<IAsyncResult>( this._ChannelManagerBase.BeginOpen((System.TimeSpan)timeout, ar => callback?.Invoke( Common.ClrUtils.Wrap<IAsyncResult>(ar) ), Common.ClrUtils.UnwrapObject(state) ) );
        }

		[System.Runtime.InteropServices.DispId(39)]
		public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
			return Common.ClrUtils.Wrap<IAsyncResult>( this._ChannelManagerBase.BeginOpen((System.TimeSpan)timeout, ar => callback?.Invoke( Common.ClrUtils.Wrap<IAsyncResult>(ar) ), Common.ClrUtils.UnwrapObject(state) ) );
        }

		/// <summary>
		/// Blocking close that uses the manager's own default timeout.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public void Close()
        {
			this._ChannelManagerBase.Close();
        }

		[System.Runtime.InteropServices.DispId(41)]
		public void Close(TimeSpan timeout)
        {
			this._ChannelManagerBase.Close((System.TimeSpan)timeout);
        }

		/// <summary>
		/// The result is converted with UnWrap before it reaches the manager, the counterpart of
		/// the Wrap applied in BeginClose and in its callback, so callers pass back one of those
		/// wrapped objects.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public void EndClose(IAsyncResult result)
        {
			this._ChannelManagerBase.EndClose(Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

		/// <summary>
		/// Pairs with BeginOpen in the same way that EndClose pairs with BeginClose.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public void EndOpen(IAsyncResult result)
        {
			this._ChannelManagerBase.EndOpen(Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

		/// <summary>
		/// Blocking open that uses the manager's default timeout; Add_Opening and Add_Opened
		/// handlers fire during this call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
        public void Open()
        {
			this._ChannelManagerBase.Open();
        }

		[System.Runtime.InteropServices.DispId(45)]
        public void Open(TimeSpan timeout)
        {
			this._ChannelManagerBase.Open((System.TimeSpan)timeout);
        }

		/// <summary>
		/// Returns the inner manager's text, so the wrapper is indistinguishable from it in string
		/// output.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
        public override string ToString()
        {
		    return this._ChannelManagerBase.ToString();
		}

		/// <summary>
		/// The result is the inner manager's Equals applied to the unwrapped argument, so comparing
		/// against another wrapper compares the underlying objects.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
        public override bool Equals(object obj)
        {
		    return this._ChannelManagerBase.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

        /// <summary>
        /// ClrObject overload of the same comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public bool Equals(ClrObject obj)
        {
		    return this._ChannelManagerBase.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

        /// <summary>
        /// Delegates to the inner manager so that two wrappers around the same instance hash alike,
        /// in line with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public override int GetHashCode()
        {
		    return this._ChannelManagerBase.GetHashCode();
		}

        /// <summary>
        /// Each As* method wraps the same inner instance under another declared type without
        /// creating a new manager.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public CommunicationObject AsCommunicationObject()
        { 
            return Common.ClrUtils.Wrap<CommunicationObject>(this._ChannelManagerBase);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public ICommunicationObject AsICommunicationObject()
        { 
            return Common.ClrUtils.Wrap<ICommunicationObject>(this._ChannelManagerBase);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts()
        { 
            return Common.ClrUtils.Wrap<IDefaultCommunicationTimeouts>(this._ChannelManagerBase);
        }

        /// <summary>
        /// Hides object.GetType without override and reports the inner manager's runtime type; a
        /// call through an object-typed reference still reaches object.GetType and returns this
        /// wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public Type GetType()
        { 
            return this._ChannelManagerBase.GetType();
        }

        /// <summary>
        /// base.GetType() returns this wrapper class's own type, the opposite of what GetType above
        /// reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public Type GetWrappedType()
        { 
            return base.GetType();
        }

        /// <summary>
        /// Returns the raw manager, bypassing every wrapping conversion in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public object Unwrap()
        { 
            return this._ChannelManagerBase;
        }

        /// <summary>
        /// The pointer comes from ClrUtils for the inner manager, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public IntPtr AsPointer()
        { 
            return Common.ClrUtils.AsPointer(this._ChannelManagerBase);
        }

        /// <summary>
        /// Same result as the implicit ClrObject conversion, but without its null handling, because
        /// this instance always exists.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public ClrObject AsClrObject()
        { 
            return Common.ClrUtils.AsClrObject(this._ChannelManagerBase);
        }
    }
}
