using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection.Context;


namespace VallaRel.Diagnostics
{
	/// <summary>
	/// CLR Proxy for the <see cref="EventLogPermissionEntry"/> class.
	/// </summary>
	public class EventLogPermissionEntry : IClrObject {

		/// <summary>
		/// The wrapped framework entry. It is immutable, so this wrapper only reads from it.
		/// </summary>
		private System.Diagnostics.EventLogPermissionEntry _instance;

		#region Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="EventLogPermissionEntry"/> class.
		/// </summary>
		public EventLogPermissionEntry (System.Diagnostics.EventLogPermissionEntry eventLogPermissionEntry) {
			// Stored without a null check. The operators below return null instead of wrapping
			// null.
			_instance = eventLogPermissionEntry;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EventLogPermissionEntry"/> class.
		/// </summary>
		public EventLogPermissionEntry (EventLogPermissionAccess permissionAccess, String machineName) {
			// Access level and machine name are fixed here. The properties below have no setters.
			_instance = new System.Diagnostics.EventLogPermissionEntry (permissionAccess, machineName);
		}
		#endregion
		#region System.Diagnostics.EventLogPermissionEntry Wrapper Code

		/// <summary>
		/// Converts a <see cref="System.Diagnostics.EventLogPermissionEntry"/> object to a <see cref="EventLogPermissionEntry"/> object.
		/// </summary>
		/// <param name="eventLogPermissionEntry">The <see cref="System.Diagnostics.EventLogPermissionEntry"/> object to convert.</param>
		public static implicit operator EventLogPermissionEntry (System.Diagnostics.EventLogPermissionEntry eventLogPermissionEntry) {
			// A null input gives a null wrapper.
			if (eventLogPermissionEntry != null) {
				return new EventLogPermissionEntry (eventLogPermissionEntry);
			}
			return null;
		}

		/// <summary>
		/// Converts a <see cref="EventLogPermissionEntry"/> object to a <see cref="System.Diagnostics.EventLogPermissionEntry"/> object.
		/// </summary>
		/// <param name="eventLogPermissionEntry">The <see cref="EventLogPermissionEntry"/> object to convert.</param>
		public static implicit operator System.Diagnostics.EventLogPermissionEntry (EventLogPermissionEntry eventLogPermissionEntry) {
			if (eventLogPermissionEntry != null) {
				// Returns the very entry held by this wrapper.
				return  (System.Diagnostics.EventLogPermissionEntry)eventLogPermissionEntry._instance;
			}
			return null;
		}
		/// <summary>
		/// Converts a <see cref="ClrObject"/> to a <see cref="EventLogPermissionEntry"/> object.
		/// </summary>
		/// <param name="rObject">The <see cref="ClrObject"/> object to convert.</param>
		public static implicit operator EventLogPermissionEntry (ClrObject rObject) {
			// check for null object first.
			if (rObject != null) {
				// The direct cast fails for a ClrObject holding any other type.
				return new EventLogPermissionEntry ((System.Diagnostics.EventLogPermissionEntry)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Converts a <see cref="EventLogPermissionEntry"/> object to a <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="eventLogPermissionEntry">The <see cref="EventLogPermissionEntry"/> object to convert.</param>
		public static implicit operator ClrObject (EventLogPermissionEntry eventLogPermissionEntry) {
			if (eventLogPermissionEntry != null) {
				return ClrUtils.AsClrObject (eventLogPermissionEntry._instance);
			}
			return null;
		}

		/// <summary>
		/// Wrapped <see cref="MachineName" /> property.
		/// </summary>
		[DispId(0)]
		public String MachineName {
			// Read-only. Making a different entry means constructing a new one.
			get { return _instance.MachineName; }
		}

		/// <summary>
		/// Wrapped <see cref="PermissionAccess" /> property.
		/// </summary>
		[DispId(1)]
		public EventLogPermissionAccess PermissionAccess {
			get { return _instance.PermissionAccess; }
		}





		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionEntry.ToString" /> method.
		/// </summary>
		[DispId(2)]
		public override String ToString () {
			return ((System.Diagnostics.EventLogPermissionEntry)_instance).ToString (); 
		}

		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionEntry.Equals" /> method.
		/// </summary>
		[DispId(3)]
		public override Boolean Equals (Object obj) {
			// Compares by the underlying entry after unwrapping the argument.
			return ((System.Diagnostics.EventLogPermissionEntry)_instance).Equals (ClrUtils.UnwrapObject (obj)); 
		}

		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionEntry.Equals" /> method.
		/// </summary>
		[DispId(4)]
		public Boolean Equals (ClrObject obj) {
			return ((System.Diagnostics.EventLogPermissionEntry)_instance).Equals (ClrUtils.UnwrapObject (obj)); 
		}

		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionEntry.GetHashCode" /> method.
		/// </summary>
		[DispId(5)]
		public override Int32 GetHashCode () {
			// Forwarded to stay consistent with the forwarded Equals.
			return ((System.Diagnostics.EventLogPermissionEntry)_instance).GetHashCode (); 
		}
		#endregion
		#region System.Object Wrapper Code
		/// <summary>
		/// Gets the type of the instance inside the wrapper.
		/// </summary>
		[DispId(6)]
		public new Type GetType () {
			// Reports the framework entry type, not the wrapper type.
			return (Type)_instance.GetType();
		}

		/// <summary>
		/// Gets the type of the wrapper.
		/// </summary>
		[DispId(7)]
		public Type GetWrappedType () {
			return (Type)base.GetType();
		}
		#endregion
		#region VallaRel.ClrLibrary.IClrObject Wrapper Code
		/// <summary>
		/// Returns the underlying object being wrapped.
		/// </summary>
		[DispId(8)]
		public object Unwrap () {
			// Gives out the live framework entry.
			return _instance;
		}

		/// <summary>
		/// Returns a unmanaged IUnknown pointer to the runtime callable object.
		/// </summary>
		[DispId(9)]
		public IntPtr AsPointer () {
			return ClrUtils.AsPointer (_instance);
		}

		/// <summary>
		/// Converts this to a <see cref="ClrObject"/>.
		/// </summary>
		[DispId(10)]
		public ClrObject AsClrObject () {
			return ClrUtils.AsClrObject (_instance);
		}
		#endregion
	}
}
