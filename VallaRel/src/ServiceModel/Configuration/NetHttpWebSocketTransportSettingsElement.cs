/*
 * Wraps a System.ServiceModel.Configuration.NetHttpWebSocketTransportSettingsElement and holds
 * only that one reference, so every property read, property write and method call is forwarded to
 * the wrapped element. Implicit conversions move values between the wrapper, the framework element
 * and ClrObject, and the Interop members hand the same element out through ClrUtils in other
 * forms. DispId attributes give each public member a fixed dispatch id, from 0 to 25, for
 * late-bound callers.
 */
using System;
using System.Configuration;

using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;

using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Configuration
{
	public class NetHttpWebSocketTransportSettingsElement : IClrObject
	{
		#region Common

		/// <summary>
		/// This is the wrapper's only state, and setters write straight into it, so all wrappers
		/// built over one framework element see each other's changes.
		/// </summary>
		private System.ServiceModel.Configuration.NetHttpWebSocketTransportSettingsElement _NetHttpWebSocketTransportSettingsElement;
		/// <summary>
		/// Stores the given element as it is, with no null check; if null is passed, every later
		/// member that dereferences the field throws NullReferenceException.
		/// </summary>
		public NetHttpWebSocketTransportSettingsElement(System.ServiceModel.Configuration.NetHttpWebSocketTransportSettingsElement netHttpWebSocketTransportSettingsElement) { _NetHttpWebSocketTransportSettingsElement = netHttpWebSocketTransportSettingsElement;; }
		/// <summary>
		/// Starts from a new framework element with its default values, which this wrapper alone
		/// holds until Unwrap or a conversion hands it out.
		/// </summary>
		public NetHttpWebSocketTransportSettingsElement() { _NetHttpWebSocketTransportSettingsElement = new System.ServiceModel.Configuration.NetHttpWebSocketTransportSettingsElement(); }
		/// <summary>
		/// Recovers the derived framework element from a base-class wrapper through
		/// ClrUtils.UnWrap, then runs the storing constructor above;
		/// AsWebSocketTransportSettingsElement goes the other way.
		/// </summary>
		public NetHttpWebSocketTransportSettingsElement(WebSocketTransportSettingsElement websockettransportsettingselement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.NetHttpWebSocketTransportSettingsElement>(websockettransportsettingselement))
		{
		}
		/// <summary>
		/// Null maps to null in each direction, so converting a null wrapper does not throw;
		/// otherwise the stored reference itself is returned.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.NetHttpWebSocketTransportSettingsElement(NetHttpWebSocketTransportSettingsElement netHttpWebSocketTransportSettingsElement) { return netHttpWebSocketTransportSettingsElement != null ? netHttpWebSocketTransportSettingsElement._NetHttpWebSocketTransportSettingsElement : null; }
		/// <summary>
		/// Each conversion allocates a new wrapper, so converting one element twice gives two
		/// distinct wrapper objects that still share state.
		/// </summary>
		public static implicit operator NetHttpWebSocketTransportSettingsElement(System.ServiceModel.Configuration.NetHttpWebSocketTransportSettingsElement netHttpWebSocketTransportSettingsElement) { return netHttpWebSocketTransportSettingsElement != null ? new NetHttpWebSocketTransportSettingsElement(netHttpWebSocketTransportSettingsElement) : null; }
		/// <summary>
		/// The unwrapped object is cast to the framework type, so a ClrObject holding any other
		/// type makes this throw InvalidCastException.
		/// </summary>
		public static implicit operator NetHttpWebSocketTransportSettingsElement(ClrObject rObject) { return rObject != null ? new NetHttpWebSocketTransportSettingsElement((System.ServiceModel.Configuration.NetHttpWebSocketTransportSettingsElement)ClrUtils.UnwrapObject(rObject)) : null; }
		public static implicit operator ClrObject(NetHttpWebSocketTransportSettingsElement netHttpWebSocketTransportSettingsElement) { return netHttpWebSocketTransportSettingsElement != null ? ClrUtils.AsClrObject(netHttpWebSocketTransportSettingsElement._NetHttpWebSocketTransportSettingsElement) : null; }

		#endregion

		#region Properties

		/// <summary>
		/// Dispatch ids run from 0 here to 25 in sequence; a new member needs an unused id, and
		/// renumbering changes what late-bound callers reach by id.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.ServiceModel.Channels.WebSocketTransportUsage TransportUsage { get { return _NetHttpWebSocketTransportSettingsElement.TransportUsage; } set { _NetHttpWebSocketTransportSettingsElement.TransportUsage = value; } }
		[System.Runtime.InteropServices.DispId(1)]
		public System.String SubProtocol { get { return _NetHttpWebSocketTransportSettingsElement.SubProtocol; } set { _NetHttpWebSocketTransportSettingsElement.SubProtocol = value; } }
		[System.Runtime.InteropServices.DispId(2)]
		public System.Boolean CreateNotificationOnConnection { get { return _NetHttpWebSocketTransportSettingsElement.CreateNotificationOnConnection; } set { _NetHttpWebSocketTransportSettingsElement.CreateNotificationOnConnection = value; } }
		[System.Runtime.InteropServices.DispId(3)]
		public TimeSpan KeepAliveInterval { get { return (TimeSpan)_NetHttpWebSocketTransportSettingsElement.KeepAliveInterval; } set { _NetHttpWebSocketTransportSettingsElement.KeepAliveInterval = value; } }
		[System.Runtime.InteropServices.DispId(4)]
		public System.Boolean DisablePayloadMasking { get { return _NetHttpWebSocketTransportSettingsElement.DisablePayloadMasking; } set { _NetHttpWebSocketTransportSettingsElement.DisablePayloadMasking = value; } }
		[System.Runtime.InteropServices.DispId(5)]
		public System.Int32 MaxPendingConnections { get { return _NetHttpWebSocketTransportSettingsElement.MaxPendingConnections; } set { _NetHttpWebSocketTransportSettingsElement.MaxPendingConnections = value; } }
		/// <summary>
		/// The four lock collections, ElementInformation and CurrentConfiguration have no setter;
		/// each read casts the framework value to the matching VallaRel type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection)_NetHttpWebSocketTransportSettingsElement.LockAttributes; } }
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_NetHttpWebSocketTransportSettingsElement.LockAllAttributesExcept; } }
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection)_NetHttpWebSocketTransportSettingsElement.LockElements; } }
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_NetHttpWebSocketTransportSettingsElement.LockAllElementsExcept; } }
		[System.Runtime.InteropServices.DispId(10)]
		public System.Boolean LockItem { get { return _NetHttpWebSocketTransportSettingsElement.LockItem; } set { _NetHttpWebSocketTransportSettingsElement.LockItem = value; } }
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Configuration.ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)_NetHttpWebSocketTransportSettingsElement.ElementInformation; } }
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_NetHttpWebSocketTransportSettingsElement.CurrentConfiguration; } }

		#endregion
		
		#region Methods

		/// <summary>
		/// InitializeFrom and ApplyConfiguration pass settings straight to the framework element's
		/// method of the same name and add no checks of their own.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void InitializeFrom(VallaRel.ServiceModel.Channels.WebSocketTransportSettings settings) { _NetHttpWebSocketTransportSettingsElement.InitializeFrom(settings); }
		[System.Runtime.InteropServices.DispId(14)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.WebSocketTransportSettings settings) { _NetHttpWebSocketTransportSettingsElement.ApplyConfiguration(settings); }
		[System.Runtime.InteropServices.DispId(15)]
		public System.Boolean IsReadOnly() { return _NetHttpWebSocketTransportSettingsElement.IsReadOnly(); }
		/// <summary>
		/// compareTo first goes through ClrUtils.UnwrapObject, so the result comes from the
		/// framework element's own Equals; GetHashCode below also defers to that element, which
		/// keeps the two consistent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public override System.Boolean Equals(System.Object compareTo) { return _NetHttpWebSocketTransportSettingsElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
		/// <summary>
		/// Follows the same path as the overload above and is chosen when the argument's static
		/// type is ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public System.Boolean Equals(ClrObject compareTo) { return _NetHttpWebSocketTransportSettingsElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
		[System.Runtime.InteropServices.DispId(18)]
		public override System.Int32 GetHashCode() { return _NetHttpWebSocketTransportSettingsElement.GetHashCode(); }
		[System.Runtime.InteropServices.DispId(19)]
		public override System.String ToString() { return _NetHttpWebSocketTransportSettingsElement.ToString(); }

		#endregion

		#region Interop

		[System.Runtime.InteropServices.DispId(20)]
		public WebSocketTransportSettingsElement AsWebSocketTransportSettingsElement() { return ClrUtils.Wrap<WebSocketTransportSettingsElement>(_NetHttpWebSocketTransportSettingsElement); }
		/// <summary>
		/// Hides object.GetType with new, so it reports the framework element's type only when
		/// called through this class's type; through an object reference, the wrapper's type is
		/// returned.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public new Type GetType() { return _NetHttpWebSocketTransportSettingsElement.GetType(); }
		/// <summary>
		/// base.GetType() runs object.GetType on this wrapper, so the result is the wrapper's own
		/// runtime type, the mirror of GetType above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public Type GetWrappedType() { return base.GetType(); }
		/// <summary>
		/// Hands out the stored reference itself, so changes made through it show up in this
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public object Unwrap() { return _NetHttpWebSocketTransportSettingsElement; }
		/// <summary>
		/// AsPointer and AsClrObject pass the stored element to ClrUtils, not the wrapper, so
		/// callers get a form of the framework object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_NetHttpWebSocketTransportSettingsElement); }
		[System.Runtime.InteropServices.DispId(25)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_NetHttpWebSocketTransportSettingsElement); }
		
		#endregion
	}
}
