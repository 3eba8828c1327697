using VallaRel.Common;
using System;
using System.Net.PeerToPeer.Collaboration;
using System.ComponentModel;

namespace VallaRel.
	Net.
	PeerToPeer.
	Collaboration
{
	/// <summary>
	/// Represents a peer in the infrastructure. This is the main class in the Collaboration infrastructure.
	/// </summary>
	public partial class Peer :
		IClrObject
	{
		/// <summary>
		/// Wrapped framework peer. Every member forwards to it, so a wrapper built over null fails
		/// on first use rather than at construction.
		/// </summary>
		private System.Net.PeerToPeer.Collaboration.Peer _Peer;
		
		/// <summary>
		/// Stores the given framework peer as is, without copying, so changes made through either
		/// object are seen by both.
		/// </summary>
		public Peer(
			global::System.Net.PeerToPeer.Collaboration.Peer peer)
		{
			this._Peer = peer;
		}
		
		public static
		implicit operator
		VallaRel.Net.PeerToPeer.
			Collaboration.
			Peer(System.Net.PeerToPeer.
			Collaboration.
			Peer peer)
		{
			// A null framework peer maps to a null wrapper, so optional values crossing the bridge
			// stay null instead of turning into an empty wrapper.
			if (peer != null)
				return new
					VallaRel.Net.PeerToPeer.
						Collaboration.
						Peer(peer);
			return null;
		}
		
		public static
		implicit operator
		System.Net.PeerToPeer.
			Collaboration.
			Peer(
			VallaRel.Net.PeerToPeer.
			Collaboration.
			Peer peer)
		{
			// Unwrapping hands back the very instance held, not a copy; disposing it also disposes
			// what this wrapper uses.
			if (peer != null)
				return peer._Peer;
			return null;
		}
		
		public static
		implicit operator
		VallaRel.Net.PeerToPeer.
			Collaboration.
			Peer(
			ClrObject rObject)
		{
			// The unwrapped object is cast directly, so a ClrObject holding anything other than a
			// framework Peer throws InvalidCastException here.
			if (rObject != null)
				return new
					VallaRel.Net.PeerToPeer.
						Collaboration.
						Peer(
					(System.Net.PeerToPeer.
						Collaboration.
						Peer)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		
		public static
		implicit operator
		ClrObject(
		VallaRel.Net.PeerToPeer.
			Collaboration.
			Peer peer)
		{
			// Null stays null when passing back to the host, matching the other conversions.
			if (peer != null)
				return ClrUtils.AsClrObject(peer._Peer);
			return null;
		}

		/// <summary>
		/// PeerEndPoints
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerEndPointCollection
			PeerEndPoints
		{
			// Each read builds a new collection wrapper through the implicit conversion, so two
			// reads give different wrapper objects over the same framework value.
			get { return (VallaRel.Net.PeerToPeer.Collaboration.PeerEndPointCollection)_Peer.PeerEndPoints; }
		} /* discrete interface fix up */

		/// <summary>
		/// Whether peer is online or offline
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public Boolean
		IsOnline
		{
			get { return _Peer.IsOnline; }
		} /* discrete interface fix up */

		/// <summary>
		/// Gets or sets the object that is used to marshal the event-handler calls that are issued as a result of a invite.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ComponentModel.ISynchronizeInvoke
		SynchronizingObject
		{
			// The host sees its own ISynchronizeInvoke type; the setter unwraps back to the
			// framework interface before storing it.
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_Peer.SynchronizingObject); }
			set { _Peer.SynchronizingObject = ClrUtils.UnWrap<System.ComponentModel.ISynchronizeInvoke>(value); }
		} /* discrete interface fix up */

		/// <summary>
		/// Raised when an asynchronous invite operation successfully completes, is cancelled, or raises an exception.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public void Add_InviteCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The host object and raw function pointer are registered against the framework peer
			// under the event name, so removal must pass the same pointer to find the entry.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("InviteCompleted", this._Peer, DelphiObject, FunctionPointer);
		} /* discrete event fix up */
		
		[System.Runtime.InteropServices.DispId(4)]
		public void Remove_InviteCompleted(IntPtr FunctionPointer)
		{
			// Removal is keyed by the function pointer alone, not the host object, for this peer
			// and event name.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("InviteCompleted", this._Peer, FunctionPointer);
		} /* discrete event fix up */
		
		[System.Runtime.InteropServices.DispId(5)]
		public void Add_InviteCompleted(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Same registration as the pointer form but keyed by a managed delegate; remove it
			// through the delegate overload.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("InviteCompleted", this._Peer, DelphiObject, ADelegate);
		} /* discrete event fix up */
		
		[System.Runtime.InteropServices.DispId(6)]
		public void Remove_InviteCompleted(Delegate ADelegate)
		{
			// Must receive the same delegate that was registered, or nothing is removed.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("InviteCompleted", this._Peer, ADelegate);
		} /* discrete event fix up */

		/// <summary>
		/// Retrieves presence information for the specified endpoint from the peer infrastructure.
		/// </summary>
		/// <param name="peerEndPoint">The endpoint for which presence information is retrieved.</param>
		/// <returns>A PeerPresenceInfo object that contains the presence information for the specified peer.</returns>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerPresenceInfo
		GetPresenceInfo(
			VallaRel.Net.PeerToPeer.
				Collaboration.
				PeerEndPoint peerEndPoint)
		{
			// The endpoint wrapper is converted before the call and the result wrapped after; a
			// null result from the framework stays null.
			return (VallaRel.Net.PeerToPeer.Collaboration.PeerPresenceInfo)_Peer.GetPresenceInfo((System.Net.PeerToPeer.Collaboration.PeerEndPoint)peerEndPoint);
		} /* discrete method fix up */

		/// <summary>
		/// Retrieves all objects from this instance of the class.
		/// </summary>
		/// <returns>A PeerObjectCollection that contains all the objects for this peer.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerObjectCollection
		GetObjects()
		{
			return (VallaRel.Net.PeerToPeer.Collaboration.PeerObjectCollection)_Peer.GetObjects();
		} /* discrete method fix up */

		/// <summary>
		/// Retrieves an object from this instance of the class, based on a specified object ID.
		/// </summary>
		/// <param name="objectId">The ID for the object to be retrieved.</param>
		/// <returns>A PeerObjectCollection that contains the object referenced by the objectId parameter.</returns>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerObjectCollection
		GetObjects(
			Guid objectId)
		{
			// Filters to the single object with this ID but still returns a collection, which can
			// be empty.
			return (VallaRel.Net.PeerToPeer.Collaboration.PeerObjectCollection)_Peer.GetObjects((System.Guid)objectId);
		} /* discrete method fix up */

		/// <summary>
		/// Invites a peer into an application. This overload invites the peer into the currently running application.
		/// </summary>
		/// <returns>A PeerInvitationResponse that indicates the response of the peer invitation, for example, whether the invitee accepted or not.</returns>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerInvitationResponse
		Invite()
		{
			// Blocks until the invitee responds; the result is wrapped for the host.
			return (VallaRel.Net.PeerToPeer.Collaboration.PeerInvitationResponse)_Peer.Invite();
		} /* discrete method fix up */

		/// <summary>
		/// Invites a peer into an application.
		/// </summary>
		/// <param name="applicationToInvite">The application into which the instance of this class instance is invited.</param>
		/// <param name="message">The invitation message to display to the user taking the invitation.</param>
		/// <param name="invitationData">A Byte[] that contains application-specific data.</param>
		/// <returns>A PeerInvitationResponse that contains the results of the invitation. Information includes whether the invitee accepted the invitation.</returns>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerInvitationResponse
		Invite(
			VallaRel.Net.PeerToPeer.
				Collaboration.
				PeerApplication applicationToInvite,
			String message,
			VallaRel.ByteArray invitationData)
		{
			// The wrapper arguments convert to framework types first, so a null application or
			// data array reaches the framework as null.
			return (VallaRel.Net.PeerToPeer.Collaboration.PeerInvitationResponse)_Peer.Invite((System.Net.PeerToPeer.Collaboration.PeerApplication)applicationToInvite, message, (Byte[])invitationData);
		} /* discrete method fix up */

		/// <summary>
		/// Invites a peer into an application asynchronously.
		/// </summary>
		/// <param name="userToken">A user-defined object. This object is returned to the caller when the InviteCompleted event is raised. This allows the caller to associate a call with a corresponding result.</param>
		[System.Runtime.InteropServices.DispId(12)]
		public void
		InviteAsync(
			Object userToken)
		{
			// The token is unwrapped so the framework gets the raw object; the same raw object
			// comes back in InviteCompleted and is what InviteAsyncCancel must match.
			_Peer.InviteAsync(ClrUtils.UnwrapObject(userToken));
		} /* discrete method fix up */
		
		[System.Runtime.InteropServices.DispId(13)]
		public void
		InviteAsync(
			ClrObject userToken)
		{
			// ClrObject overload of the previous call, so a host that holds a ClrObject can pass
			// it straight in; the unwrapping is the same.
			_Peer.InviteAsync(ClrUtils.UnwrapObject(userToken));
		} /* discrete method fix up */

		/// <summary>
		/// Invites a peer into an application asynchronously.
		/// </summary>
		/// <param name="applicationToInvite">The application into which the instance of this class instance is invited.</param>
		/// <param name="message">The invitation message to display to the user taking the invitation.</param>
		/// <param name="invitationData">A Byte[] that contains application-specific data.</param>
		/// <param name="userToken">A user-defined object. This object is returned to the caller when the InviteCompleted event is raised. This allows the caller to associate a call with a corresponding result.</param>
		[System.Runtime.InteropServices.DispId(14)]
		public void
		InviteAsync(
			VallaRel.Net.PeerToPeer.
				Collaboration.
				PeerApplication applicationToInvite,
			String message,
			VallaRel.ByteArray invitationData,
			Object userToken)
		{
			// Completion is reported only through InviteCompleted; handlers run on
			// SynchronizingObject when one is set.
			_Peer.InviteAsync((System.Net.PeerToPeer.Collaboration.PeerApplication)applicationToInvite, message, (Byte[])invitationData, ClrUtils.UnwrapObject(userToken));
		} /* discrete method fix up */
		
		[System.Runtime.InteropServices.DispId(15)]
		public void
		InviteAsync(
			VallaRel.Net.PeerToPeer.
				Collaboration.
				PeerApplication applicationToInvite,
			String message,
			VallaRel.ByteArray invitationData,
			ClrObject userToken)
		{
			// ClrObject token form of the full asynchronous invite; both forms unwrap to the same
			// raw token.
			_Peer.InviteAsync((System.Net.PeerToPeer.Collaboration.PeerApplication)applicationToInvite, message, (Byte[])invitationData, ClrUtils.UnwrapObject(userToken));
		} /* discrete method fix up */

		/// <summary>
		/// Cancels an asynchronous invite operation.
		/// </summary>
		/// <param name="userToken">A user defined object that differentiates one async invite operation from another.</param>
		[System.Runtime.InteropServices.DispId(16)]
		public void
		InviteAsyncCancel(
			Object userToken)
		{
			// Cancels the operation whose unwrapped token matches the one given to InviteAsync.
			_Peer.InviteAsyncCancel(ClrUtils.UnwrapObject(userToken));
		} /* discrete method fix up */
		
		[System.Runtime.InteropServices.DispId(17)]
		public void
		InviteAsyncCancel(
			ClrObject userToken)
		{
			// ClrObject form; it unwraps the same way, so a token passed one way can be cancelled
			// the other.
			_Peer.InviteAsyncCancel(ClrUtils.UnwrapObject(userToken));
		} /* discrete method fix up */

		/// <summary>
		/// Indicates whether the current peer is equal to a specified peer.
		/// </summary>
		/// <param name="other">The peer to compare with the current peer.</param>
		/// <returns>true if the two peers are equal; otherwise false.</returns>
		[System.Runtime.InteropServices.DispId(18)]
		public Boolean
		Equals(
			VallaRel.Net.PeerToPeer.
				Collaboration.
				Peer other)
		{
			// Equality is decided by the framework peers, not by wrapper identity, so two wrappers
			// over equal peers compare equal.
			return _Peer.Equals((System.Net.PeerToPeer.Collaboration.Peer)other);
		} /* discrete method fix up */

		/// <summary>
		/// Provides a string representation of the Peer object.
		/// </summary>
		/// <returns>A String that contains the name of the Peer object.</returns>
		[System.Runtime.InteropServices.DispId(19)]
		public override String
		ToString()
		{
			return _Peer.ToString();
		} /* discrete method fix up */

		/// <summary>
		/// Releases the managed and unmanaged resources that are used by the Peer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void
		Dispose()
		{
			// Disposes the shared framework peer; every wrapper and conversion that holds it is
			// affected.
			_Peer.Dispose();
		} /* discrete method fix up */

		/// <summary>
		/// Indicates whether the Peer is equal to a specified object.
		/// </summary>
		/// <param name="obj">The object to be compared with this Peer.</param>
		/// <returns>true if the Peer is equal to the obj parameter; otherwise false.</returns>
		[System.Runtime.InteropServices.DispId(21)]
		public override Boolean
		Equals(
			Object obj)
		{
			// Unwrapping lets a wrapper or ClrObject compare equal to the framework peer it holds.
			return _Peer.Equals(ClrUtils.UnwrapObject(obj));
		} /* discrete method fix up */
		
		[System.Runtime.InteropServices.DispId(22)]
		public Boolean
		Equals(
			ClrObject obj)
		{
			return _Peer.Equals(ClrUtils.UnwrapObject(obj));
		} /* discrete method fix up */

		/// <summary>
		/// Returns the hash code for the current Peer that can be used in hash algorithms and data structures such as a hash table.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code that can be used in hash algorithms and data structures such as a hash table.</returns>
		[System.Runtime.InteropServices.DispId(23)]
		public override int
		GetHashCode()
		{
			// Taken from the wrapped peer so that it stays consistent with Equals.
			return _Peer.GetHashCode();
		} /* discrete method fix up */

		/// <summary>
		/// Views the wrapped peer through the host's IDisposable interface instead of this
		/// wrapper's members.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(this._Peer);
		}
		
		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._Peer);
		}
		
		/// <summary>
		/// Hides object.GetType so the host sees the framework type and not the wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public new Type GetType()
		{
			return this._Peer.GetType();
		}
		
		/// <summary>
		/// Returns the wrapper's own type, because GetType is hidden by the member above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(28)]
		public object Unwrap()
		{
			// Returns the held framework instance without copying it.
			return this._Peer;
		}
		
		[System.Runtime.InteropServices.DispId(29)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._Peer);
		}
		
		[System.Runtime.InteropServices.DispId(30)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._Peer);
		}
	}
}
