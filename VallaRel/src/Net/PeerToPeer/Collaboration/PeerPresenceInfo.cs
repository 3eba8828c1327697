using VallaRel.Common;
using System;
using System.Net.PeerToPeer.Collaboration;

namespace VallaRel.
	Net.
	PeerToPeer.
	Collaboration
{
	/// <summary>
	/// Contains information about a peers presence.
	/// </summary>
	public partial class PeerPresenceInfo :
		IClrObject
	{
		/// <summary>
		/// Wrapped framework presence info. Getters and setters change it in place.
		/// </summary>
		private System.Net.PeerToPeer.Collaboration.PeerPresenceInfo _PeerPresenceInfo;
		
		public PeerPresenceInfo(
			global::System.Net.PeerToPeer.Collaboration.PeerPresenceInfo peerPresenceInfo)
		{
			this._PeerPresenceInfo = peerPresenceInfo;
		}
		
		/// <summary>
		/// Creates a new framework presence info holding its default status and text.
		/// </summary>
		public PeerPresenceInfo()
		{
			this._PeerPresenceInfo = new global::System.Net.PeerToPeer.Collaboration.PeerPresenceInfo();
		}
		
		public PeerPresenceInfo(
			global::System.Net.PeerToPeer.Collaboration.PeerPresenceStatus presenceStatus,
			global::System.String description)
		{
			// Builds the framework object from a status and description; any argument check is
			// done by the framework constructor.
			this._PeerPresenceInfo = new global::System.Net.PeerToPeer.Collaboration.PeerPresenceInfo(presenceStatus, description);
		}
		
		public static
		implicit operator
		VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerPresenceInfo(System.Net.PeerToPeer.
			Collaboration.
			PeerPresenceInfo peerPresenceInfo)
		{
			// Null maps to null, so a missing presence result stays null for the host.
			if (peerPresenceInfo != null)
				return new
					VallaRel.Net.PeerToPeer.
						Collaboration.
						PeerPresenceInfo(peerPresenceInfo);
			return null;
		}
		
		public static
		implicit operator
		System.Net.PeerToPeer.
			Collaboration.
			PeerPresenceInfo(
			VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerPresenceInfo peerPresenceInfo)
		{
			// Hands back the held instance, so later changes through the wrapper show in the
			// result.
			if (peerPresenceInfo != null)
				return peerPresenceInfo._PeerPresenceInfo;
			return null;
		}
		
		public static
		implicit operator
		VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerPresenceInfo(
			ClrObject rObject)
		{
			// A direct cast; a ClrObject holding another type throws InvalidCastException.
			if (rObject != null)
				return new
					VallaRel.Net.PeerToPeer.
						Collaboration.
						PeerPresenceInfo(
					(System.Net.PeerToPeer.
						Collaboration.
						PeerPresenceInfo)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		
		public static
		implicit operator
		ClrObject(
		VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerPresenceInfo peerPresenceInfo)
		{
			if (peerPresenceInfo != null)
				return ClrUtils.AsClrObject(peerPresenceInfo._PeerPresenceInfo);
			return null;
		}

		/// <summary>
		/// Retrieves or set the presence status of the peer contained in this instance of the object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Net.PeerToPeer.Collaboration.PeerPresenceStatus
		PresenceStatus
		{
			get { return _PeerPresenceInfo.PresenceStatus; }
			// Uses the framework enum directly, so no conversion happens on either side.
			set { _PeerPresenceInfo.PresenceStatus = value; }
		} /* discrete interface fix up */

		/// <summary>
		/// Retrieves or sets the descriptive presence data for the peer contained in this PeerPresenceInfo instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public String
		DescriptiveText
		{
			get { return _PeerPresenceInfo.DescriptiveText; }
			set { _PeerPresenceInfo.DescriptiveText = value; }
		} /* discrete interface fix up */

		/// <summary>
		/// Provides a string representation of this object.
		/// </summary>
		/// <returns>A String that contains the name of the PeerPresenceInfo.</returns>
		[System.Runtime.InteropServices.DispId(2)]
		public override String
		ToString()
		{
			return _PeerPresenceInfo.ToString();
		} /* discrete method fix up */

		/// <summary>
		/// Indicates whether the PeerPresenceInfo is equal to a specified object.
		/// </summary>
		/// <param name="obj">The object to be compared with this PeerPresenceInfo.</param>
		/// <returns>true if the PeerPresenceInfo is equal to the obj parameter; otherwise false.</returns>
		[System.Runtime.InteropServices.DispId(3)]
		public override Boolean
		Equals(
			Object obj)
		{
			// Unwraps first so wrappers and framework objects compare by the framework's equality.
			return _PeerPresenceInfo.Equals(ClrUtils.UnwrapObject(obj));
		} /* discrete method fix up */
		
		[System.Runtime.InteropServices.DispId(4)]
		public Boolean
		Equals(
			ClrObject obj)
		{
			return _PeerPresenceInfo.Equals(ClrUtils.UnwrapObject(obj));
		} /* discrete method fix up */

		/// <summary>
		/// Returns the hash code for the current PeerPresenceInfo that can be used in hash algorithms and data structures such as a hash table.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code that can be used in hash algorithms and data structures such as a hash table.</returns>
		[System.Runtime.InteropServices.DispId(5)]
		public override int
		GetHashCode()
		{
			// Taken from the wrapped value to stay consistent with Equals.
			return _PeerPresenceInfo.GetHashCode();
		} /* discrete method fix up */

		/// <summary>
		/// Hides object.GetType to report the framework type to the host.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public new Type GetType()
		{
			return this._PeerPresenceInfo.GetType();
		}
		
		/// <summary>
		/// The wrapper's own type, because GetType is hidden.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public object Unwrap()
		{
			return this._PeerPresenceInfo;
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._PeerPresenceInfo);
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._PeerPresenceInfo);
		}
	}
}
