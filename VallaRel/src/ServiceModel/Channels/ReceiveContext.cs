/*
 * Exposes a WCF ReceiveContext to a dispatch host, forwarding the state query, the synchronous and
 * Begin/End asynchronous Complete and Abandon calls, and subscriptions to the Faulted event.
 * Faulted can be subscribed in three ways: a managed EventHandler kept by ClrEventCallbacks, a
 * host object with a raw function pointer, or a host object with a Delegate. Each removal must use
 * the same form as its matching add. The Begin methods wrap the WCF IAsyncResult and the End
 * methods unwrap it, so results flow back through this wrapper. There is no parameterless
 * constructor, so an instance always starts from an existing WCF context or from a conversion.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Channels
{
	public class ReceiveContext : IClrObject
	{
		/// <summary>
		/// Must be non-null, since every member dereferences it directly.
		/// </summary>
		private System.ServiceModel.Channels.ReceiveContext _ReceiveContext;

		public ReceiveContext(System.ServiceModel.Channels.ReceiveContext receiveContext)
		{
			_ReceiveContext = receiveContext;
		}

		public static implicit operator ReceiveContext(System.ServiceModel.Channels.ReceiveContext receiveContext)
		{
			return receiveContext != null ? new ReceiveContext(receiveContext) : null;
		}

		public static implicit operator System.ServiceModel.Channels.ReceiveContext(ReceiveContext receiveContext)
		{
			return receiveContext != null ? receiveContext._ReceiveContext : null;
		}

		public static implicit operator ReceiveContext(ClrObject rObject)
		{
			return rObject != null ? new ReceiveContext((System.ServiceModel.Channels.ReceiveContext)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(ReceiveContext receiveContext)
		{
			return receiveContext != null ? ClrUtils.AsClrObject(receiveContext._ReceiveContext) : null;
		}

		/// <summary>
		/// Read live on each access, so it tracks Complete and Abandon calls made through any
		/// reference to the same context.
		/// </summary>
		[DispId(0)]
		public System.ServiceModel.Channels.ReceiveContextState State
		{
			get
			{
				return _ReceiveContext.State;
			}
		}

		[DispId(1)]
		public void Add_Faulted(EventHandler Event)
		{
			// A null handler is ignored, so nothing is registered. Remove_Faulted ignores null the
			// same way.
			if(Event == null ) return;
			// Each call builds a new closure, so this lambda could never be matched on removal by
			// itself. The delegate actually attached is the one KeepHandler returns, which is what
			// lets Remove_Faulted find it again.
			_ReceiveContext.Faulted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Faulted", _ReceiveContext, Event, ((sender, e) => Event(sender, e)));
		}
		
		/// <summary>
		/// ClrEventCallbacks hands back the delegate that Add_Faulted subscribed for this handler,
		/// so this detaches it.
		/// </summary>
		[DispId(2)]
		public void Remove_Faulted(EventHandler Event)
		{
			if(Event == null ) return;
			_ReceiveContext.Faulted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Faulted", _ReceiveContext, Event, ((sender, e) => Event(sender, e)));
		}
		
		/// <summary>
		/// Registers a host callback under the event name "Faulted" for this context. The host
		/// object pointer travels with the function pointer.
		/// </summary>
		[DispId(3)]
		public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(@"Faulted", _ReceiveContext, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Takes only the function pointer, so that pointer alone picks which registration for this
		/// context is dropped.
		/// </summary>
		[DispId(4)]
		public void Remove_Faulted(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"Faulted", _ReceiveContext, FunctionPointer);
		}

		/// <summary>
		/// Same as the pointer form, but the callback is a Delegate, and Remove_Faulted(Delegate)
		/// is its counterpart.
		/// </summary>
		[DispId(5)]
		public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(@"Faulted", _ReceiveContext, DelphiObject, ADelegate);
		}

		[DispId(6)]
		public void Remove_Faulted(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"Faulted", _ReceiveContext, ADelegate);
		}

		[DispId(7)]
		public void Abandon(TimeSpan timeout)
		{
			 _ReceiveContext.Abandon(timeout);
		}

		/// <summary>
		/// Passes the exception along with the abandon request, where the overload above passes
		/// only the timeout.
		/// </summary>
		[DispId(8)]
		public void Abandon(Exception exception, TimeSpan timeout)
		{
			 _ReceiveContext.Abandon((System.Exception)exception, timeout);
		}

		/// <summary>
		/// The caller's callback receives a wrapped IAsyncResult. That same wrapper must be passed
		/// to EndAbandon, which unwraps it again. A null callback is skipped when the operation
		/// finishes.
		/// </summary>
		[DispId(9)]
		public IAsyncResult BeginAbandon(TimeSpan timeout, AsyncCallback callback, object state)
		{
			// The state is unwrapped before it reaches WCF, so WCF receives the underlying object
			// instead of the caller's wrapper.
			return ClrUtils.Wrap<IAsyncResult>(_ReceiveContext.BeginAbandon(timeout, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		/// <summary>
		/// Differs from the overload above only in taking a ClrObject state, which overload
		/// resolution picks when the caller holds a handle.
		/// </summary>
		[DispId(10)]
		public IAsyncResult BeginAbandon(TimeSpan timeout, AsyncCallback callback, ClrObject state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_ReceiveContext.BeginAbandon(timeout, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		/// <summary>
		/// Same asynchronous pattern as BeginAbandon(timeout, …), with the exception passed through
		/// as the reason.
		/// </summary>
		[DispId(11)]
		public IAsyncResult BeginAbandon(Exception exception, TimeSpan timeout, AsyncCallback callback, object state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_ReceiveContext.BeginAbandon((System.Exception)exception, timeout, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		[DispId(12)]
		public IAsyncResult BeginAbandon(Exception exception, TimeSpan timeout, AsyncCallback callback, ClrObject state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_ReceiveContext.BeginAbandon((System.Exception)exception, timeout, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		/// <summary>
		/// Same wrap, callback and state handling as BeginAbandon. Its result belongs with
		/// EndComplete.
		/// </summary>
		[DispId(13)]
		public IAsyncResult BeginComplete(TimeSpan timeout, AsyncCallback callback, object state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_ReceiveContext.BeginComplete(timeout, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		[DispId(14)]
		public IAsyncResult BeginComplete(TimeSpan timeout, AsyncCallback callback, ClrObject state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_ReceiveContext.BeginComplete(timeout, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		[DispId(15)]
		public void Complete(TimeSpan timeout)
		{
			 _ReceiveContext.Complete(timeout);
		}

		[DispId(16)]
		public void EndAbandon(IAsyncResult result)
		{
			 // UnWrap recovers the inner WCF result from the wrapper returned by a BeginAbandon
			 // overload.
			 _ReceiveContext.EndAbandon(ClrUtils.UnWrap<System.IAsyncResult>(result));
		}

		[DispId(17)]
		public void EndComplete(IAsyncResult result)
		{
			 // Expects the wrapper returned by a BeginComplete overload.
			 _ReceiveContext.EndComplete(ClrUtils.UnWrap<System.IAsyncResult>(result));
		}

		[DispId(18)]
		public override string ToString()
		{
			return _ReceiveContext.ToString();
		}

		[DispId(19)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument first, so a wrapper compares equal to another wrapper or handle
			// over the same context.
			return _ReceiveContext.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(20)]
		public bool Equals(ClrObject obj)
		{
			return _ReceiveContext.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(21)]
		public override int GetHashCode()
		{
			return _ReceiveContext.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType, so it gives the WCF type only when called through this class.
		/// </summary>
		[DispId(22)]
		public Type GetType()
		{
			return _ReceiveContext.GetType();
		}

		/// <summary>
		/// Returns the wrapper's own type through base.GetType().
		/// </summary>
		[DispId(23)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(24)]
		public object Unwrap()
		{
			// Hands back the same instance this wrapper holds, so changes made through it are seen
			// by the wrapper.
			return _ReceiveContext;
		}

		[DispId(25)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ReceiveContext);
		}

		[DispId(26)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ReceiveContext);
		}
	}
}
