/*
 * Exposes one System.Net.PeerToPeer.PeerNameResolver to late-bound callers and forwards each call
 * to the inner framework resolver after converting VallaRel arguments by cast. The Resolve
 * overloads block and return the found records as a PeerNameRecordCollection. The ResolveAsync
 * overloads return nothing and report through the framework's ResolveProgressChanged and
 * ResolveCompleted events. Callers hook those events through the Add_ and Remove_ methods, which
 * pass function pointers or delegates to the shared ClrEventCallbacks instance together with the
 * event name and the inner resolver. To receive progress or completion, a caller registers before
 * starting ResolveAsync, and it can cancel by passing the same user state to ResolveAsyncCancel.
 */
namespace VallaRel.Net.PeerToPeer
{
	using System;
	using System.Runtime.InteropServices;

	using VallaRel.Common;

	public class PeerNameResolver : IClrObject
	{
		/// <summary>
		/// Inner framework resolver. It is also the object handed to ClrEventCallbacks, so event
		/// registrations are made against it rather than against this wrapper.
		/// </summary>
		private System.Net.PeerToPeer.PeerNameResolver _PeerNameResolver;

		/// <summary>
		/// Adopts the framework resolver without copying. Because event registration passes the
		/// inner resolver, wrappers around the same framework object hand the same object to
		/// ClrEventCallbacks.
		/// </summary>
		public PeerNameResolver(System.Net.PeerToPeer.PeerNameResolver peerNameResolver)
		{
			this._PeerNameResolver = peerNameResolver;
		}

		public PeerNameResolver()
		{
			this._PeerNameResolver = new System.Net.PeerToPeer.PeerNameResolver();
		}

		/// <summary>
		/// Builds a new wrapper on every conversion and maps a null framework resolver to a null
		/// wrapper.
		/// </summary>
		public static implicit operator PeerNameResolver (System.Net.PeerToPeer.PeerNameResolver peerNameResolver)
		{
			return peerNameResolver != null ? new PeerNameResolver(peerNameResolver) : (PeerNameResolver) null;
		}

		public static implicit operator System.Net.PeerToPeer.PeerNameResolver (PeerNameResolver peerNameResolver)
		{
			return peerNameResolver != null ? peerNameResolver._PeerNameResolver : null;
		}

		/// <summary>
		/// The unwrapped value is cast to the framework resolver type, so a ClrObject holding
		/// anything else makes this conversion throw InvalidCastException.
		/// </summary>
		public static implicit operator PeerNameResolver (ClrObject rObject)
		{
			return rObject != null ? new PeerNameResolver((System.Net.PeerToPeer.PeerNameResolver) ClrUtils.UnwrapObject(rObject)) : (PeerNameResolver) null;
		}

		public static implicit operator ClrObject (PeerNameResolver peerNameResolver)
		{
			return peerNameResolver != null ? ClrUtils.AsClrObject(peerNameResolver._PeerNameResolver) : (ClrObject) null;
		}

		#region Event Registration

		/// <summary>
		/// Registers a native callback by handing DelphiObject and FunctionPointer, together with
		/// the event name string and the inner resolver, to ClrEventCallbacks.Instance. The string
		/// is the only event identifier in the call, so Remove_ResolveProgressChanged must pass the
		/// identical spelling.
		/// </summary>
		[DispId(0)]
		public void Add_ResolveProgressChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ResolveProgressChanged", this._PeerNameResolver, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal takes only the function pointer and not DelphiObject, so the pointer alone has
		/// to pick out the registration to drop for this event and resolver.
		/// </summary>
		[DispId(1)]
		public void Remove_ResolveProgressChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResolveProgressChanged", this._PeerNameResolver, FunctionPointer);
		}

		/// <summary>
		/// Delegate overload of the same registration, for callers that supply a managed delegate
		/// instead of a raw function pointer.
		/// </summary>
		[DispId(2)]
		public void Add_ResolveProgressChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ResolveProgressChanged", this._PeerNameResolver, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Removes a delegate registration, passing the same event name and inner resolver that the
		/// registration used.
		/// </summary>
		[DispId(3)]
		public void Remove_ResolveProgressChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResolveProgressChanged", this._PeerNameResolver, ADelegate);
		}


		/// <summary>
		/// Follows the same pattern as the progress event, this time for the event raised when an
		/// asynchronous resolve finishes.
		/// </summary>
		[DispId(4)]
		public void Add_ResolveCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ResolveCompleted", this._PeerNameResolver, DelphiObject, FunctionPointer);
		}

		[DispId(5)]
		public void Remove_ResolveCompleted(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResolveCompleted", this._PeerNameResolver, FunctionPointer);
		}

		[DispId(6)]
		public void Add_ResolveCompleted(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ResolveCompleted", this._PeerNameResolver, DelphiObject, ADelegate);
		}

		[DispId(7)]
		public void Remove_ResolveCompleted(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResolveCompleted", this._PeerNameResolver, ADelegate);
		}

		#endregion

		/// <summary>
		/// Synchronous: it blocks until the framework returns its records, then converts the
		/// collection by cast.
		/// </summary>
		[DispId(8)]
		public PeerNameRecordCollection Resolve(PeerName peerName)
		{
			return (PeerNameRecordCollection) this._PeerNameResolver.Resolve((System.Net.PeerToPeer.PeerName) peerName);
		}

		[DispId(9)]
		public PeerNameRecordCollection Resolve(PeerName peerName, Cloud cloud)
		{
			return (PeerNameRecordCollection) this._PeerNameResolver.Resolve((System.Net.PeerToPeer.PeerName) peerName, (System.Net.PeerToPeer.Cloud) cloud);
		}

		/// <summary>
		/// maxRecords limits how many records the framework returns. It is passed on without any
		/// check here.
		/// </summary>
		[DispId(10)]
		public PeerNameRecordCollection Resolve(PeerName peerName, Int32 maxRecords)
		{
			return (PeerNameRecordCollection) this._PeerNameResolver.Resolve((System.Net.PeerToPeer.PeerName) peerName, maxRecords);
		}

		[DispId(11)]
		public PeerNameRecordCollection Resolve(PeerName peerName, Cloud cloud, Int32 maxRecords)
		{
			return (PeerNameRecordCollection) this._PeerNameResolver.Resolve((System.Net.PeerToPeer.PeerName) peerName, (System.Net.PeerToPeer.Cloud) cloud, maxRecords);
		}

		/// <summary>
		/// userState goes through ClrUtils.UnwrapObject before it reaches the framework.
		/// ResolveAsyncCancel applies the same step, so starting and cancelling derive the
		/// framework state in the same way.
		/// </summary>
		[DispId(12)]
		public void ResolveAsync(PeerName peerName, object userState)
		{
			this._PeerNameResolver.ResolveAsync((System.Net.PeerToPeer.PeerName) peerName, ClrUtils.UnwrapObject(userState));
		}

		/// <summary>
		/// The ClrObject overload mirrors the object overload, and both end in the same
		/// UnwrapObject call.
		/// </summary>
		[DispId(13)]
		public void ResolveAsync(PeerName peerName, ClrObject userState)
		{
			this._PeerNameResolver.ResolveAsync((System.Net.PeerToPeer.PeerName) peerName, ClrUtils.UnwrapObject(userState));
		}

		[DispId(14)]
		public void ResolveAsync(PeerName peerName, Cloud cloud, object userState)
		{
			this._PeerNameResolver.ResolveAsync((System.Net.PeerToPeer.PeerName) peerName, (System.Net.PeerToPeer.Cloud) cloud, ClrUtils.UnwrapObject(userState));
		}

		[DispId(15)]
		public void ResolveAsync(PeerName peerName, Cloud cloud, ClrObject userState)
		{
			this._PeerNameResolver.ResolveAsync((System.Net.PeerToPeer.PeerName) peerName, (System.Net.PeerToPeer.Cloud) cloud, ClrUtils.UnwrapObject(userState));
		}

		[DispId(16)]
		public void ResolveAsync(PeerName peerName, Int32 maxRecords, object userState)
		{
			this._PeerNameResolver.ResolveAsync((System.Net.PeerToPeer.PeerName) peerName, maxRecords, ClrUtils.UnwrapObject(userState));
		}

		[DispId(17)]
		public void ResolveAsync(PeerName peerName, Int32 maxRecords, ClrObject userState)
		{
			this._PeerNameResolver.ResolveAsync((System.Net.PeerToPeer.PeerName) peerName, maxRecords, ClrUtils.UnwrapObject(userState));
		}

		/// <summary>
		/// This is the fullest overload: it passes cloud, record limit and unwrapped state to the
		/// framework in a single call.
		/// </summary>
		[DispId(18)]
		public void ResolveAsync(PeerName peerName, Cloud cloud, Int32 maxRecords, object userState)
		{
			this._PeerNameResolver.ResolveAsync((System.Net.PeerToPeer.PeerName) peerName, (System.Net.PeerToPeer.Cloud) cloud, maxRecords, ClrUtils.UnwrapObject(userState));
		}

		[DispId(19)]
		public void ResolveAsync(PeerName peerName, Cloud cloud, Int32 maxRecords, ClrObject userState)
		{
			this._PeerNameResolver.ResolveAsync((System.Net.PeerToPeer.PeerName) peerName, (System.Net.PeerToPeer.Cloud) cloud, maxRecords, ClrUtils.UnwrapObject(userState));
		}

		/// <summary>
		/// Cancels the asynchronous resolve that was started with a matching user state, so callers
		/// must pass the state they gave to ResolveAsync.
		/// </summary>
		[DispId(20)]
		public void ResolveAsyncCancel(object userState)
		{
			this._PeerNameResolver.ResolveAsyncCancel(ClrUtils.UnwrapObject(userState));
		}

		[DispId(21)]
		public void ResolveAsyncCancel(ClrObject userState)
		{
			this._PeerNameResolver.ResolveAsyncCancel(ClrUtils.UnwrapObject(userState));
		}

		[DispId(22)]
		public override String ToString()
		{
			return this._PeerNameResolver.ToString();
		}

		[DispId(23)]
		public override bool Equals(object obj)
		{
			return this._PeerNameResolver.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(24)]
		public bool Equals(ClrObject obj)
		{
			return this._PeerNameResolver.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(25)]
		public override Int32 GetHashCode()
		{
			return this._PeerNameResolver.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType and reports the type of the inner framework resolver.
		/// </summary>
		[DispId(26)]
		public new VallaRel.Type GetType()
		{
			return (Type) this._PeerNameResolver.GetType();
		}

		/// <summary>
		/// Reports this wrapper class's own type, not the type of the inner resolver.
		/// </summary>
		[DispId(27)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		/// <summary>
		/// Returns the inner reference directly, which is the same object that event registrations
		/// were made against.
		/// </summary>
		[DispId(28)]
		public object Unwrap()
		{
			return this._PeerNameResolver;
		}

		[DispId(29)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._PeerNameResolver);
		}

		[DispId(30)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._PeerNameResolver);
		} // IClrObject.AsClrObject()
	}
}
