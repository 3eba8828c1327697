/*
 * Wraps a System.ServiceModel.Configuration.NetHttpsBindingElement and holds only that reference,
 * forwarding each property and method to it, so changes made through any wrapper land on the
 * shared framework element. Values cross the boundary in three ways. Primitives and enums pass
 * through unchanged. Nested elements such as WebSocketSettings, Security and ReaderQuotas come
 * back as VallaRel types through casts. Conversions to and from ClrObject go through ClrUtils. The
 * Interop members expose the same element as a base type or interface, or as a raw object, pointer
 * or ClrObject. Dispatch ids 0 to 39 fix each member's identity for late-bound callers.
 */
using System;
using System.Configuration;

using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;

using VallaRel.Common;
using VallaRel.Text;
using VallaRel.Configuration;
using VallaRel.ServiceModel;

namespace VallaRel.ServiceModel.Configuration
{
	public class NetHttpsBindingElement : IClrObject
	{
		#region Common

		/// <summary>
		/// This is the wrapper's only state; no member caches anything, so each read returns the
		/// framework element's current value.
		/// </summary>
		private System.ServiceModel.Configuration.NetHttpsBindingElement _NetHttpsBindingElement;
		/// <summary>
		/// There is no null check here: a null argument is stored, and any later member access
		/// throws NullReferenceException.
		/// </summary>
		public NetHttpsBindingElement(System.ServiceModel.Configuration.NetHttpsBindingElement netHttpsBindingElement) { _NetHttpsBindingElement = netHttpsBindingElement;; }
		/// <summary>
		/// Passes name to the framework constructor; afterwards Name reads and writes that same
		/// element.
		/// </summary>
		public NetHttpsBindingElement(System.String name) { _NetHttpsBindingElement = new System.ServiceModel.Configuration.NetHttpsBindingElement(name); }
		/// <summary>
		/// Every attribute starts at the framework default, and the new element belongs to this
		/// wrapper until Unwrap or a conversion hands it out.
		/// </summary>
		public NetHttpsBindingElement() { _NetHttpsBindingElement = new System.ServiceModel.Configuration.NetHttpsBindingElement(); }
		/// <summary>
		/// Takes a base-class wrapper, recovers the derived framework element through
		/// ClrUtils.UnWrap and stores it through the first constructor; AsHttpBindingBaseElement
		/// goes the other way.
		/// </summary>
		public NetHttpsBindingElement(HttpBindingBaseElement httpbindingbaseelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.NetHttpsBindingElement>(httpbindingbaseelement))
		{
		}
		/// <summary>
		/// Null stays null in every conversion here; a non-null value either returns the stored
		/// reference or is wrapped in a new wrapper object.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.NetHttpsBindingElement(NetHttpsBindingElement netHttpsBindingElement) { return netHttpsBindingElement != null ? netHttpsBindingElement._NetHttpsBindingElement : null; }
		public static implicit operator NetHttpsBindingElement(System.ServiceModel.Configuration.NetHttpsBindingElement netHttpsBindingElement) { return netHttpsBindingElement != null ? new NetHttpsBindingElement(netHttpsBindingElement) : null; }
		/// <summary>
		/// A null ClrObject gives null without calling ClrUtils, while an unwrapped value that is
		/// not a framework NetHttpsBindingElement makes the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator NetHttpsBindingElement(ClrObject rObject) { return rObject != null ? new NetHttpsBindingElement((System.ServiceModel.Configuration.NetHttpsBindingElement)ClrUtils.UnwrapObject(rObject)) : null; }
		public static implicit operator ClrObject(NetHttpsBindingElement netHttpsBindingElement) { return netHttpsBindingElement != null ? ClrUtils.AsClrObject(netHttpsBindingElement._NetHttpsBindingElement) : null; }

		#endregion

		#region Properties

		[System.Runtime.InteropServices.DispId(0)]
		public System.ServiceModel.NetHttpMessageEncoding MessageEncoding { get { return _NetHttpsBindingElement.MessageEncoding; } set { _NetHttpsBindingElement.MessageEncoding = value; } }
		/// <summary>
		/// ReliableSession, Security and ReaderQuotas have no setter, so callers change them
		/// through the returned object rather than replacing them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.ServiceModel.Configuration.StandardBindingOptionalReliableSessionElement ReliableSession { get { return (VallaRel.ServiceModel.Configuration.StandardBindingOptionalReliableSessionElement)_NetHttpsBindingElement.ReliableSession; } }
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ServiceModel.Configuration.BasicHttpsSecurityElement Security { get { return (VallaRel.ServiceModel.Configuration.BasicHttpsSecurityElement)_NetHttpsBindingElement.Security; } }
		/// <summary>
		/// The getter's cast uses the implicit conversion in
		/// NetHttpWebSocketTransportSettingsElement, so each read builds a new wrapper over the
		/// framework element, or returns null. The setter converts back by taking that wrapper's
		/// stored reference, and a null wrapper is passed on as null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.ServiceModel.Configuration.NetHttpWebSocketTransportSettingsElement WebSocketSettings { get { return (VallaRel.ServiceModel.Configuration.NetHttpWebSocketTransportSettingsElement)_NetHttpsBindingElement.WebSocketSettings; } set { _NetHttpsBindingElement.WebSocketSettings = value; } }
		[System.Runtime.InteropServices.DispId(4)]
		public System.Boolean AllowCookies { get { return _NetHttpsBindingElement.AllowCookies; } set { _NetHttpsBindingElement.AllowCookies = value; } }
		[System.Runtime.InteropServices.DispId(5)]
		public System.Boolean BypassProxyOnLocal { get { return _NetHttpsBindingElement.BypassProxyOnLocal; } set { _NetHttpsBindingElement.BypassProxyOnLocal = value; } }
		[System.Runtime.InteropServices.DispId(6)]
		public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode { get { return _NetHttpsBindingElement.HostNameComparisonMode; } set { _NetHttpsBindingElement.HostNameComparisonMode = value; } }
		/// <summary>
		/// MaxBufferPoolSize and MaxReceivedMessageSize are Int64 while MaxBufferSize is Int32;
		/// values pass through unchanged, and the wrapper does no range check.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public System.Int64 MaxBufferPoolSize { get { return _NetHttpsBindingElement.MaxBufferPoolSize; } set { _NetHttpsBindingElement.MaxBufferPoolSize = value; } }
		[System.Runtime.InteropServices.DispId(8)]
		public System.Int32 MaxBufferSize { get { return _NetHttpsBindingElement.MaxBufferSize; } set { _NetHttpsBindingElement.MaxBufferSize = value; } }
		[System.Runtime.InteropServices.DispId(9)]
		public System.Int64 MaxReceivedMessageSize { get { return _NetHttpsBindingElement.MaxReceivedMessageSize; } set { _NetHttpsBindingElement.MaxReceivedMessageSize = value; } }
		[System.Runtime.InteropServices.DispId(10)]
		public Uri ProxyAddress { get { return (Uri)_NetHttpsBindingElement.ProxyAddress; } set { _NetHttpsBindingElement.ProxyAddress = value; } }
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.ServiceModel.Configuration.XmlDictionaryReaderQuotasElement ReaderQuotas { get { return (VallaRel.ServiceModel.Configuration.XmlDictionaryReaderQuotasElement)_NetHttpsBindingElement.ReaderQuotas; } }
		/// <summary>
		/// TextEncoding is converted between VallaRel.Text.Encoding and the framework encoding by
		/// the cast on read and by an assignment conversion on write.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Text.Encoding TextEncoding { get { return (VallaRel.Text.Encoding)_NetHttpsBindingElement.TextEncoding; } set { _NetHttpsBindingElement.TextEncoding = value; } }
		[System.Runtime.InteropServices.DispId(13)]
		public System.ServiceModel.TransferMode TransferMode { get { return _NetHttpsBindingElement.TransferMode; } set { _NetHttpsBindingElement.TransferMode = value; } }
		[System.Runtime.InteropServices.DispId(14)]
		public System.Boolean UseDefaultWebProxy { get { return _NetHttpsBindingElement.UseDefaultWebProxy; } set { _NetHttpsBindingElement.UseDefaultWebProxy = value; } }
		[System.Runtime.InteropServices.DispId(15)]
		public System.String Name { get { return _NetHttpsBindingElement.Name; } set { _NetHttpsBindingElement.Name = value; } }
		/// <summary>
		/// The four timeouts are TimeSpan values forwarded with no check in the wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public TimeSpan CloseTimeout { get { return (TimeSpan)_NetHttpsBindingElement.CloseTimeout; } set { _NetHttpsBindingElement.CloseTimeout = value; } }
		[System.Runtime.InteropServices.DispId(17)]
		public TimeSpan OpenTimeout { get { return (TimeSpan)_NetHttpsBindingElement.OpenTimeout; } set { _NetHttpsBindingElement.OpenTimeout = value; } }
		[System.Runtime.InteropServices.DispId(18)]
		public TimeSpan ReceiveTimeout { get { return (TimeSpan)_NetHttpsBindingElement.ReceiveTimeout; } set { _NetHttpsBindingElement.ReceiveTimeout = value; } }
		[System.Runtime.InteropServices.DispId(19)]
		public TimeSpan SendTimeout { get { return (TimeSpan)_NetHttpsBindingElement.SendTimeout; } set { _NetHttpsBindingElement.SendTimeout = value; } }
		/// <summary>
		/// The lock collections, ElementInformation and CurrentConfiguration are read-only here and
		/// are cast to VallaRel types on each read.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection)_NetHttpsBindingElement.LockAttributes; } }
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_NetHttpsBindingElement.LockAllAttributesExcept; } }
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection)_NetHttpsBindingElement.LockElements; } }
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_NetHttpsBindingElement.LockAllElementsExcept; } }
		[System.Runtime.InteropServices.DispId(24)]
		public System.Boolean LockItem { get { return _NetHttpsBindingElement.LockItem; } set { _NetHttpsBindingElement.LockItem = value; } }
		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Configuration.ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)_NetHttpsBindingElement.ElementInformation; } }
		[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_NetHttpsBindingElement.CurrentConfiguration; } }

		#endregion
		
		#region Methods

		/// <summary>
		/// Forwards binding to the framework element's ApplyConfiguration and adds no checks of its
		/// own.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.Binding binding) { _NetHttpsBindingElement.ApplyConfiguration(binding); }
		[System.Runtime.InteropServices.DispId(28)]
		public System.Boolean IsReadOnly() { return _NetHttpsBindingElement.IsReadOnly(); }
		/// <summary>
		/// compareTo goes through ClrUtils.UnwrapObject first, so the framework element's Equals
		/// decides the result.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public override System.Boolean Equals(System.Object compareTo) { return _NetHttpsBindingElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
		/// <summary>
		/// Follows the same path as the overload above and is chosen when the argument's static
		/// type is ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public System.Boolean Equals(ClrObject compareTo) { return _NetHttpsBindingElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
		/// <summary>
		/// Defers to the framework element, as Equals does, so equal elements give equal hash
		/// codes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public override System.Int32 GetHashCode() { return _NetHttpsBindingElement.GetHashCode(); }
		[System.Runtime.InteropServices.DispId(32)]
		public override System.String ToString() { return _NetHttpsBindingElement.ToString(); }

		#endregion

		#region Interop

		/// <summary>
		/// AsHttpBindingBaseElement and AsIBindingConfigurationElement hand the same framework
		/// element to ClrUtils.Wrap, typed as its base class or its interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public VallaRel.ServiceModel.Configuration.HttpBindingBaseElement AsHttpBindingBaseElement() { return ClrUtils.Wrap<HttpBindingBaseElement>(_NetHttpsBindingElement); }
		[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.ServiceModel.Configuration.IBindingConfigurationElement AsIBindingConfigurationElement() { return ClrUtils.Wrap<IBindingConfigurationElement>(_NetHttpsBindingElement); }
		/// <summary>
		/// Hides object.GetType with new, so it reports the framework element's type only when
		/// called through this class's type; through an object reference, the wrapper's type is
		/// returned.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		public new Type GetType() { return _NetHttpsBindingElement.GetType(); }
		/// <summary>
		/// base.GetType() runs object.GetType on this wrapper, so the result is the wrapper's own
		/// runtime type, the mirror of GetType above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public Type GetWrappedType() { return base.GetType(); }
		/// <summary>
		/// Returns the stored reference itself, so changes made through it show up in this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public object Unwrap() { return _NetHttpsBindingElement; }
		/// <summary>
		/// AsPointer and AsClrObject pass the stored element to ClrUtils, not the wrapper, so
		/// callers get a form of the framework object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_NetHttpsBindingElement); }
		[System.Runtime.InteropServices.DispId(39)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_NetHttpsBindingElement); }
		
		#endregion
	}
}
