/*
 * Wraps two WCF objects, a WebSocketTransportSettings and a NetHttpsBinding, in VallaRel classes
 * that each hold one System instance and forward their properties and most methods to it. Values
 * move between the wrapper, the System type and a ClrObject handle through implicit conversions
 * that map null to null in every direction, so a null never turns into a wrapper around nothing.
 * The binding's generic channel methods receive their type argument as a runtime Type value, so
 * they cannot be written as ordinary generic calls; they go through a lazily cached ClrObject
 * handle and InvokeGenericMethod, which names the target method and its parameter types as data.
 * Each public member carries a fixed DispId so late-bound COM callers can reach it by number.
 */
namespace VallaRel
{
	namespace ServiceModel
	{
		namespace Channels
		{
			/// <summary>
			/// Holds nothing but a reference to one
			/// System.ServiceModel.Channels.WebSocketTransportSettings, so wrappers built around
			/// the same System instance all read and change that one settings object.
			/// </summary>
			public class WebSocketTransportSettings : IClrObject
			{
				/// <summary>
				/// Assigned only in the constructors and never reassigned afterwards, so every
				/// member below reads and writes this one instance.
				/// </summary>
				private global::System.ServiceModel.Channels.WebSocketTransportSettings _WebSocketTransportSettings;
				
				/// <summary>
				/// Adopts the given instance as is, without copying and without a null check;
				/// callers that may hold null should use the implicit conversion below, which
				/// returns null instead of a wrapper whose members would throw
				/// NullReferenceException.
				/// </summary>
				public WebSocketTransportSettings(global::System.ServiceModel.Channels.WebSocketTransportSettings webSocketTransportSettings)
				{
					_WebSocketTransportSettings = webSocketTransportSettings;
				}
				
				/// <summary>
				/// Creates a fresh framework settings object, so a wrapper made this way starts
				/// from the framework defaults.
				/// </summary>
				public WebSocketTransportSettings()
				{
					_WebSocketTransportSettings = new global::System.ServiceModel.Channels.WebSocketTransportSettings();
				}
				
				/// <summary>
				/// Lets a System settings value appear wherever the wrapper type is expected; the
				/// NetHttpsBinding.WebSocketSettings getter further down depends on this.
				/// </summary>
				public static implicit operator WebSocketTransportSettings(global::System.ServiceModel.Channels.WebSocketTransportSettings webSocketTransportSettings)
				{
					// The cast to object forces a plain reference comparison, so any equality
					// operator the System type might define is not involved.
					if ((object) webSocketTransportSettings != null)
					{
						return new WebSocketTransportSettings(webSocketTransportSettings);
					}
					return null;
				}
				
				/// <summary>
				/// Returns the held reference itself rather than a copy, so changes made through
				/// the result show through this wrapper; Equals(WebSocketTransportSettings) also
				/// goes through this conversion.
				/// </summary>
				public static implicit operator global::System.ServiceModel.Channels.WebSocketTransportSettings(WebSocketTransportSettings webSocketTransportSettings)
				{
					if (webSocketTransportSettings != null)
					{
						return webSocketTransportSettings._WebSocketTransportSettings;
					}
					return null;
				}
				
				/// <summary>
				/// Builds a wrapper from a ClrObject handle by passing it through
				/// ClrUtils.UnwrapObject and casting the result, so the handle must lead to a
				/// System WebSocketTransportSettings for the cast to succeed.
				/// </summary>
				public static implicit operator WebSocketTransportSettings(ClrObject rObject)
				{
					// The null literal is typed as ClrObject so the comparison is resolved on
					// ClrObject's operators.
					if (rObject != (ClrObject) null)
					{
						return new WebSocketTransportSettings((global::System.ServiceModel.Channels.WebSocketTransportSettings) global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
					}
					return null;
				}
				
				/// <summary>
				/// Produces a handle for the wrapped System instance, not for this wrapper object.
				/// </summary>
				public static implicit operator ClrObject(WebSocketTransportSettings webSocketTransportSettings)
				{
					if (webSocketTransportSettings != null)
					{
						return global::VallaRel.Common.ClrUtils.AsClrObject(webSocketTransportSettings._WebSocketTransportSettings);
					}
					return null;
				}
				
				/// <summary>
				/// DispId values run from 0 upward in declaration order and are the numbers COM
				/// late-bound callers use, so inserting, removing or reordering members changes the
				/// IDs those callers see.
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(0)]
				public global::System.ServiceModel.Channels.WebSocketTransportUsage TransportUsage
				{
					get
					{
						return _WebSocketTransportSettings.TransportUsage;
					}
					set
					{
						_WebSocketTransportSettings.TransportUsage = value;
					}
				}
				
				[global::System.Runtime.InteropServices.DispId(1)]
				public bool CreateNotificationOnConnection
				{
					get
					{
						return _WebSocketTransportSettings.CreateNotificationOnConnection;
					}
					set
					{
						_WebSocketTransportSettings.CreateNotificationOnConnection = value;
					}
				}
				
				/// <summary>
				/// Both accessors compile only because VallaRel.TimeSpan converts implicitly to and
				/// from the framework's TimeSpan type.
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(2)]
				public global::VallaRel.TimeSpan KeepAliveInterval
				{
					get
					{
						return _WebSocketTransportSettings.KeepAliveInterval;
					}
					set
					{
						_WebSocketTransportSettings.KeepAliveInterval = value;
					}
				}
				
				[global::System.Runtime.InteropServices.DispId(3)]
				public string SubProtocol
				{
					get
					{
						return _WebSocketTransportSettings.SubProtocol;
					}
					set
					{
						_WebSocketTransportSettings.SubProtocol = value;
					}
				}
				
				[global::System.Runtime.InteropServices.DispId(4)]
				public bool DisablePayloadMasking
				{
					get
					{
						return _WebSocketTransportSettings.DisablePayloadMasking;
					}
					set
					{
						_WebSocketTransportSettings.DisablePayloadMasking = value;
					}
				}
				
				/// <summary>
				/// No validation happens here; the value goes straight to the framework setter, and
				/// any exception that setter throws reaches the caller unchanged.
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(5)]
				public int MaxPendingConnections
				{
					get
					{
						return _WebSocketTransportSettings.MaxPendingConnections;
					}
					set
					{
						_WebSocketTransportSettings.MaxPendingConnections = value;
					}
				}
				
				/// <summary>
				/// The argument passes through the implicit conversion to the System type first, so
				/// a null wrapper becomes null and two wrappers are compared by their wrapped
				/// instances rather than by wrapper identity.
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(6)]
				public bool Equals(WebSocketTransportSettings other)
				{
					return _WebSocketTransportSettings.Equals((global::System.ServiceModel.Channels.WebSocketTransportSettings) other);
				}
				
				/// <summary>
				/// Overrides object.Equals but compares the wrapped instance with whatever
				/// ClrUtils.UnwrapObject yields for obj, never with this wrapper itself.
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(7)]
				public override bool Equals(object obj)
				{
					return _WebSocketTransportSettings.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
				}
				
				/// <summary>
				/// An argument that is already a ClrObject picks this exact-match overload over
				/// Equals(object) and over Equals(WebSocketTransportSettings), which would need a
				/// user-defined conversion.
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(8)]
				public bool Equals(ClrObject obj)
				{
					return _WebSocketTransportSettings.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
				}
				
				/// <summary>
				/// Delegates to the wrapped instance just as every Equals overload does, so hashing
				/// and equality agree when wrappers are used as dictionary keys.
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(9)]
				public override int GetHashCode()
				{
					return _WebSocketTransportSettings.GetHashCode();
				}
				
				[global::System.Runtime.InteropServices.DispId(10)]
				public override string ToString()
				{
					return _WebSocketTransportSettings.ToString();
				}
				
				/// <summary>
				/// Hides object.GetType and reports the wrapped framework type; code holding this
				/// wrapper as plain object still calls object.GetType and gets the wrapper class.
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(11)]
				public Type GetType()
				{
					return _WebSocketTransportSettings.GetType();
				}
				
				/// <summary>
				/// base.GetType() skips the hiding method above and returns this wrapper's own
				/// runtime type.
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(12)]
				public Type GetWrappedType()
				{
					return base.GetType();
				}
				
				/// <summary>
				/// Hands out the live instance, so changes made on the result are seen through this
				/// wrapper.
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(13)]
				public object Unwrap()
				{
					return _WebSocketTransportSettings;
				}
				
				/// <summary>
				/// The pointer is taken from the wrapped framework instance, not from the wrapper.
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(14)]
				public VallaRel.IntPtr AsPointer()
				{
					return global::VallaRel.Common.ClrUtils.AsPointer(_WebSocketTransportSettings);
				}
				
				/// <summary>
				/// Gives the same kind of handle as the implicit ClrObject conversion, without that
				/// conversion's null check, since this instance exists.
				/// </summary>
				[global::System.Runtime.InteropServices.DispId(15)]
				public ClrObject AsClrObject()
				{
					return global::VallaRel.Common.ClrUtils.AsClrObject(_WebSocketTransportSettings);
				}
			}
		}
		
		/// <summary>
		/// Wraps one System.ServiceModel.NetHttpsBinding; plain properties and non-generic methods
		/// forward directly, while the generic channel methods call through the cached handle in
		/// _instance.
		/// </summary>
		public class NetHttpsBinding : IClrObject
		{
			/// <summary>
			/// Assigned only by the constructors, which is what lets _Instance be cached for the
			/// wrapper's whole lifetime without going stale.
			/// </summary>
			private global::System.ServiceModel.NetHttpsBinding _NetHttpsBinding;
			/// <summary>
			/// Backing field for the lazily created handle; it stays null until _instance is first
			/// read.
			/// </summary>
			private ClrObject _Instance;
			
			/// <summary>
			/// Adopts the given binding without a null check; the implicit conversion below is the
			/// null-aware path.
			/// </summary>
			public NetHttpsBinding(global::System.ServiceModel.NetHttpsBinding netHttpsBinding)
			{
				_NetHttpsBinding = netHttpsBinding;
			}
			
			public NetHttpsBinding()
			{
				_NetHttpsBinding = new global::System.ServiceModel.NetHttpsBinding();
			}
			
			/// <summary>
			/// The security mode is fixed when the framework binding is constructed.
			/// </summary>
			public NetHttpsBinding(global::System.ServiceModel.BasicHttpsSecurityMode securityMode)
			{
				_NetHttpsBinding = new global::System.ServiceModel.NetHttpsBinding(securityMode);
			}
			
			/// <summary>
			/// Additionally decides at construction whether the reliable session is enabled.
			/// </summary>
			public NetHttpsBinding(global::System.ServiceModel.BasicHttpsSecurityMode securityMode, bool reliableSessionEnabled)
			{
				_NetHttpsBinding = new global::System.ServiceModel.NetHttpsBinding(securityMode, reliableSessionEnabled);
			}
			
			/// <summary>
			/// The name is passed to the framework constructor, which looks up a binding
			/// configuration of that name in the application's configuration.
			/// </summary>
			public NetHttpsBinding(string configurationName)
			{
				_NetHttpsBinding = new global::System.ServiceModel.NetHttpsBinding(configurationName);
			}
			
			/// <summary>
			/// Accepts a base-class wrapper and chains to the first constructor with the result of
			/// ClrUtils.UnWrap requested as the framework NetHttpsBinding; that constructor stores
			/// whatever comes back, without a null check.
			/// </summary>
			public NetHttpsBinding(HttpBindingBase httpbindingbase)
			 : this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ServiceModel.NetHttpsBinding>(httpbindingbase))
			{
			}
			
			/// <summary>
			/// The object cast keeps this a reference comparison, as in the settings wrapper above.
			/// </summary>
			public static implicit operator NetHttpsBinding(global::System.ServiceModel.NetHttpsBinding netHttpsBinding)
			{
				if ((object) netHttpsBinding != null)
				{
					return new NetHttpsBinding(netHttpsBinding);
				}
				return null;
			}
			
			public static implicit operator global::System.ServiceModel.NetHttpsBinding(NetHttpsBinding netHttpsBinding)
			{
				if (netHttpsBinding != null)
				{
					return netHttpsBinding._NetHttpsBinding;
				}
				return null;
			}
			
			/// <summary>
			/// The unwrapped value is cast to the framework binding type, so the handle must lead
			/// to a NetHttpsBinding.
			/// </summary>
			public static implicit operator NetHttpsBinding(ClrObject rObject)
			{
				if (rObject != (ClrObject) null)
				{
					return new NetHttpsBinding((global::System.ServiceModel.NetHttpsBinding) global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				}
				return null;
			}
			
			public static implicit operator ClrObject(NetHttpsBinding netHttpsBinding)
			{
				if (netHttpsBinding != null)
				{
					return global::VallaRel.Common.ClrUtils.AsClrObject(netHttpsBinding._NetHttpsBinding);
				}
				return null;
			}
			
			/// <summary>
			/// Creates the ClrObject handle on first read and reuses it afterwards, so AsClrObject
			/// runs once per wrapper. Because _NetHttpsBinding never changes after construction,
			/// the cached handle always stays the one built from the only binding this wrapper
			/// holds.
			/// </summary>
			internal ClrObject _instance
			{
				get
				{
					// Typed null so the test is resolved on ClrObject's operators.
					if (_Instance == (ClrObject) null)
					{
						_Instance = AsClrObject();
					}
					return _Instance;
				}
			}
			
			[global::System.Runtime.InteropServices.DispId(0)]
			public global::System.ServiceModel.NetHttpMessageEncoding MessageEncoding
			{
				get
				{
					return _NetHttpsBinding.MessageEncoding;
				}
				set
				{
					_NetHttpsBinding.MessageEncoding = value;
				}
			}
			
			[global::System.Runtime.InteropServices.DispId(1)]
			public BasicHttpsSecurity Security
			{
				get
				{
					return _NetHttpsBinding.Security;
				}
				set
				{
					_NetHttpsBinding.Security = value;
				}
			}
			
			[global::System.Runtime.InteropServices.DispId(2)]
			public OptionalReliableSession ReliableSession
			{
				get
				{
					return _NetHttpsBinding.ReliableSession;
				}
				set
				{
					_NetHttpsBinding.ReliableSession = value;
				}
			}
			
			/// <summary>
			/// Read-only; each read runs the implicit conversion at the top of this file and so
			/// returns a new wrapper object. Two reads therefore differ under ==, which compares
			/// wrapper references, and should be compared with Equals, which compares the wrapped
			/// settings.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(3)]
			public global::VallaRel.ServiceModel.Channels.WebSocketTransportSettings WebSocketSettings
			{
				get
				{
					return _NetHttpsBinding.WebSocketSettings;
				}
			}
			
			[global::System.Runtime.InteropServices.DispId(4)]
			public bool AllowCookies
			{
				get
				{
					return _NetHttpsBinding.AllowCookies;
				}
				set
				{
					_NetHttpsBinding.AllowCookies = value;
				}
			}
			
			[global::System.Runtime.InteropServices.DispId(5)]
			public bool BypassProxyOnLocal
			{
				get
				{
					return _NetHttpsBinding.BypassProxyOnLocal;
				}
				set
				{
					_NetHttpsBinding.BypassProxyOnLocal = value;
				}
			}
			
			[global::System.Runtime.InteropServices.DispId(6)]
			public global::System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
			{
				get
				{
					return _NetHttpsBinding.HostNameComparisonMode;
				}
				set
				{
					_NetHttpsBinding.HostNameComparisonMode = value;
				}
			}
			
			/// <summary>
			/// Typed int, while MaxReceivedMessageSize is long; both values reach the framework
			/// setters unchecked, so any range rules and their exceptions come from there.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(7)]
			public int MaxBufferSize
			{
				get
				{
					return _NetHttpsBinding.MaxBufferSize;
				}
				set
				{
					_NetHttpsBinding.MaxBufferSize = value;
				}
			}
			
			[global::System.Runtime.InteropServices.DispId(8)]
			public long MaxBufferPoolSize
			{
				get
				{
					return _NetHttpsBinding.MaxBufferPoolSize;
				}
				set
				{
					_NetHttpsBinding.MaxBufferPoolSize = value;
				}
			}
			
			[global::System.Runtime.InteropServices.DispId(9)]
			public long MaxReceivedMessageSize
			{
				get
				{
					return _NetHttpsBinding.MaxReceivedMessageSize;
				}
				set
				{
					_NetHttpsBinding.MaxReceivedMessageSize = value;
				}
			}
			
			[global::System.Runtime.InteropServices.DispId(10)]
			public Uri ProxyAddress
			{
				get
				{
					return _NetHttpsBinding.ProxyAddress;
				}
				set
				{
					_NetHttpsBinding.ProxyAddress = value;
				}
			}
			
			/// <summary>
			/// Relies on implicit conversions between VallaRel.Xml.XmlDictionaryReaderQuotas and
			/// the framework quotas type in both directions.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(11)]
			public global::VallaRel.Xml.XmlDictionaryReaderQuotas ReaderQuotas
			{
				get
				{
					return _NetHttpsBinding.ReaderQuotas;
				}
				set
				{
					_NetHttpsBinding.ReaderQuotas = value;
				}
			}
			
			/// <summary>
			/// Read-only, as are EnvelopeVersion and MessageVersion: they are reported by the
			/// framework binding and cannot be set through this wrapper.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(12)]
			public string Scheme
			{
				get
				{
					return _NetHttpsBinding.Scheme;
				}
			}
			
			[global::System.Runtime.InteropServices.DispId(13)]
			public EnvelopeVersion EnvelopeVersion
			{
				get
				{
					return _NetHttpsBinding.EnvelopeVersion;
				}
			}
			
			/// <summary>
			/// Depends on VallaRel.Text.Encoding converting implicitly to and from the framework
			/// encoding type.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(14)]
			public global::VallaRel.Text.Encoding TextEncoding
			{
				get
				{
					return _NetHttpsBinding.TextEncoding;
				}
				set
				{
					_NetHttpsBinding.TextEncoding = value;
				}
			}
			
			[global::System.Runtime.InteropServices.DispId(15)]
			public global::System.ServiceModel.TransferMode TransferMode
			{
				get
				{
					return _NetHttpsBinding.TransferMode;
				}
				set
				{
					_NetHttpsBinding.TransferMode = value;
				}
			}
			
			[global::System.Runtime.InteropServices.DispId(16)]
			public bool UseDefaultWebProxy
			{
				get
				{
					return _NetHttpsBinding.UseDefaultWebProxy;
				}
				set
				{
					_NetHttpsBinding.UseDefaultWebProxy = value;
				}
			}
			
			/// <summary>
			/// All four timeout properties use VallaRel.TimeSpan and the same two-way conversion as
			/// the WebSocket keep-alive interval.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(17)]
			public global::VallaRel.TimeSpan CloseTimeout
			{
				get
				{
					return _NetHttpsBinding.CloseTimeout;
				}
				set
				{
					_NetHttpsBinding.CloseTimeout = value;
				}
			}
			
			[global::System.Runtime.InteropServices.DispId(18)]
			public string Name
			{
				get
				{
					return _NetHttpsBinding.Name;
				}
				set
				{
					_NetHttpsBinding.Name = value;
				}
			}
			
			[global::System.Runtime.InteropServices.DispId(19)]
			public string Namespace
			{
				get
				{
					return _NetHttpsBinding.Namespace;
				}
				set
				{
					_NetHttpsBinding.Namespace = value;
				}
			}
			
			[global::System.Runtime.InteropServices.DispId(20)]
			public global::VallaRel.TimeSpan OpenTimeout
			{
				get
				{
					return _NetHttpsBinding.OpenTimeout;
				}
				set
				{
					_NetHttpsBinding.OpenTimeout = value;
				}
			}
			
			[global::System.Runtime.InteropServices.DispId(21)]
			public global::VallaRel.TimeSpan ReceiveTimeout
			{
				get
				{
					return _NetHttpsBinding.ReceiveTimeout;
				}
				set
				{
					_NetHttpsBinding.ReceiveTimeout = value;
				}
			}
			
			[global::System.Runtime.InteropServices.DispId(22)]
			public global::VallaRel.ServiceModel.Channels.MessageVersion MessageVersion
			{
				get
				{
					return _NetHttpsBinding.MessageVersion;
				}
			}
			
			[global::System.Runtime.InteropServices.DispId(23)]
			public global::VallaRel.TimeSpan SendTimeout
			{
				get
				{
					return _NetHttpsBinding.SendTimeout;
				}
				set
				{
					_NetHttpsBinding.SendTimeout = value;
				}
			}
			
			/// <summary>
			/// The first type array fills the generic argument, the second lists the parameter
			/// types that select the framework overload, and the remaining values are the arguments
			/// in that order. For example, with a request-channel interface type as TChannel, this
			/// targets BuildChannelFactory of that type taking a BindingParameterCollection. The
			/// parameters wrapper is passed as is, while the type array names the framework
			/// collection type.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(24)]
			public global::VallaRel.ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, global::VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
			{
				return _instance.InvokeGenericMethod<global::VallaRel.ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory", global::VallaRel.Common.ClrUtils.CreateTypeArray(TChannel), global::VallaRel.Common.ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingParameterCollection)), parameters);
			}
			
			/// <summary>
			/// Not generic, so it forwards directly; the framework collection is returned through
			/// the VallaRel BindingElementCollection return type.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(25)]
			public global::VallaRel.ServiceModel.Channels.BindingElementCollection CreateBindingElements()
			{
				return _NetHttpsBinding.CreateBindingElements();
			}
			
			/// <summary>
			/// The ShouldSerialize methods forward the framework binding's own checks without
			/// adding any logic.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(26)]
			public bool ShouldSerializeReliableSession()
			{
				return _NetHttpsBinding.ShouldSerializeReliableSession();
			}
			
			[global::System.Runtime.InteropServices.DispId(27)]
			public bool ShouldSerializeSecurity()
			{
				return _NetHttpsBinding.ShouldSerializeSecurity();
			}
			
			[global::System.Runtime.InteropServices.DispId(28)]
			public bool ShouldSerializeReaderQuotas()
			{
				return _NetHttpsBinding.ShouldSerializeReaderQuotas();
			}
			
			[global::System.Runtime.InteropServices.DispId(29)]
			public bool ShouldSerializeTextEncoding()
			{
				return _NetHttpsBinding.ShouldSerializeTextEncoding();
			}
			
			/// <summary>
			/// Unlike the collection overload, the argument is passed through ClrUtils.UnwrapObject
			/// first and declared to the call as object[], which selects the framework's
			/// object-array overload.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(30)]
			public global::VallaRel.ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, ObjectArray parameters)
			{
				return _instance.InvokeGenericMethod<global::VallaRel.ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory", global::VallaRel.Common.ClrUtils.CreateTypeArray(TChannel), global::VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object[])), global::VallaRel.Common.ClrUtils.UnwrapObject(parameters));
			}
			
			/// <summary>
			/// The eight BuildChannelListener overloads follow one pattern, each adding leading
			/// address arguments. In each one, the type array must list those arguments in the same
			/// order and count as the values after it, or a different overload, or none, is looked
			/// up.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(31)]
			public global::VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, ObjectArray parameters)
			{
				return _instance.InvokeGenericMethod<global::VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", global::VallaRel.Common.ClrUtils.CreateTypeArray(TChannel), global::VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object[])), global::VallaRel.Common.ClrUtils.UnwrapObject(parameters));
			}
			
			[global::System.Runtime.InteropServices.DispId(32)]
			public global::VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, ObjectArray parameters)
			{
				return _instance.InvokeGenericMethod<global::VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", global::VallaRel.Common.ClrUtils.CreateTypeArray(TChannel), global::VallaRel.Common.ClrUtils.CreateTypeArray(typeof(global::System.Uri), typeof(object[])), listenUriBaseAddress, global::VallaRel.Common.ClrUtils.UnwrapObject(parameters));
			}
			
			[global::System.Runtime.InteropServices.DispId(33)]
			public global::VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ObjectArray parameters)
			{
				return _instance.InvokeGenericMethod<global::VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", global::VallaRel.Common.ClrUtils.CreateTypeArray(TChannel), global::VallaRel.Common.ClrUtils.CreateTypeArray(typeof(global::System.Uri), typeof(string), typeof(object[])), listenUriBaseAddress, listenUriRelativeAddress, global::VallaRel.Common.ClrUtils.UnwrapObject(parameters));
			}
			
			/// <summary>
			/// Here the type array is Uri, string, ListenUriMode and object[], and the values are
			/// listenUriBaseAddress, listenUriRelativeAddress, listenUriMode and the unwrapped
			/// parameters, matching one to one.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(34)]
			public global::VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, global::System.ServiceModel.Description.ListenUriMode listenUriMode, ObjectArray parameters)
			{
				return _instance.InvokeGenericMethod<global::VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", global::VallaRel.Common.ClrUtils.CreateTypeArray(TChannel), global::VallaRel.Common.ClrUtils.CreateTypeArray(typeof(global::System.Uri), typeof(string), typeof(global::System.ServiceModel.Description.ListenUriMode), typeof(object[])), listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, global::VallaRel.Common.ClrUtils.UnwrapObject(parameters));
			}
			
			[global::System.Runtime.InteropServices.DispId(35)]
			public global::VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, global::VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
			{
				return _instance.InvokeGenericMethod<global::VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", global::VallaRel.Common.ClrUtils.CreateTypeArray(TChannel), global::VallaRel.Common.ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingParameterCollection)), parameters);
			}
			
			[global::System.Runtime.InteropServices.DispId(36)]
			public global::VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, global::VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
			{
				return _instance.InvokeGenericMethod<global::VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", global::VallaRel.Common.ClrUtils.CreateTypeArray(TChannel), global::VallaRel.Common.ClrUtils.CreateTypeArray(typeof(global::System.Uri), typeof(global::System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, parameters);
			}
			
			[global::System.Runtime.InteropServices.DispId(37)]
			public global::VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, global::VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
			{
				return _instance.InvokeGenericMethod<global::VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", global::VallaRel.Common.ClrUtils.CreateTypeArray(TChannel), global::VallaRel.Common.ClrUtils.CreateTypeArray(typeof(global::System.Uri), typeof(string), typeof(global::System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, listenUriRelativeAddress, parameters);
			}
			
			[global::System.Runtime.InteropServices.DispId(38)]
			public global::VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, global::System.ServiceModel.Description.ListenUriMode listenUriMode, global::VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
			{
				return _instance.InvokeGenericMethod<global::VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", global::VallaRel.Common.ClrUtils.CreateTypeArray(TChannel), global::VallaRel.Common.ClrUtils.CreateTypeArray(typeof(global::System.Uri), typeof(string), typeof(global::System.ServiceModel.Description.ListenUriMode), typeof(global::System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters);
			}
			
			/// <summary>
			/// Same generic call pattern, but InvokeGenericMethod is asked for a bool, the
			/// framework method's answer to whether a factory can be built.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(39)]
			public bool CanBuildChannelFactory(Type TChannel, ObjectArray parameters)
			{
				return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", global::VallaRel.Common.ClrUtils.CreateTypeArray(TChannel), global::VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object[])), global::VallaRel.Common.ClrUtils.UnwrapObject(parameters));
			}
			
			[global::System.Runtime.InteropServices.DispId(40)]
			public bool CanBuildChannelFactory(Type TChannel, global::VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
			{
				return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", global::VallaRel.Common.ClrUtils.CreateTypeArray(TChannel), global::VallaRel.Common.ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingParameterCollection)), parameters);
			}
			
			[global::System.Runtime.InteropServices.DispId(41)]
			public bool CanBuildChannelListener(Type TChannel, ObjectArray parameters)
			{
				return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", global::VallaRel.Common.ClrUtils.CreateTypeArray(TChannel), global::VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object[])), global::VallaRel.Common.ClrUtils.UnwrapObject(parameters));
			}
			
			[global::System.Runtime.InteropServices.DispId(42)]
			public bool CanBuildChannelListener(Type TChannel, global::VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
			{
				return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", global::VallaRel.Common.ClrUtils.CreateTypeArray(TChannel), global::VallaRel.Common.ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingParameterCollection)), parameters);
			}
			
			/// <summary>
			/// Returns the framework's result typed as object.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(43)]
			public object GetProperty(Type T, global::VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
			{
				return _instance.InvokeGenericMethod<object>("GetProperty", global::VallaRel.Common.ClrUtils.CreateTypeArray(T), global::VallaRel.Common.ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingParameterCollection)), parameters);
			}
			
			/// <summary>
			/// Makes the same call but asks for a ClrObject result; C# cannot overload on return
			/// type alone, so this variant carries a trailing underscore.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(44)]
			public ClrObject GetProperty_(Type T, global::VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
			{
				return _instance.InvokeGenericMethod<ClrObject>("GetProperty", global::VallaRel.Common.ClrUtils.CreateTypeArray(T), global::VallaRel.Common.ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingParameterCollection)), parameters);
			}
			
			[global::System.Runtime.InteropServices.DispId(45)]
			public bool ShouldSerializeName()
			{
				return _NetHttpsBinding.ShouldSerializeName();
			}
			
			[global::System.Runtime.InteropServices.DispId(46)]
			public bool ShouldSerializeNamespace()
			{
				return _NetHttpsBinding.ShouldSerializeNamespace();
			}
			
			[global::System.Runtime.InteropServices.DispId(47)]
			public override string ToString()
			{
				return _NetHttpsBinding.ToString();
			}
			
			/// <summary>
			/// Compares the wrapped binding with ClrUtils.UnwrapObject's result for obj, never this
			/// wrapper itself.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(48)]
			public override bool Equals(object obj)
			{
				return _NetHttpsBinding.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
			
			[global::System.Runtime.InteropServices.DispId(49)]
			public bool Equals(ClrObject obj)
			{
				return _NetHttpsBinding.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
			
			/// <summary>
			/// Matches the Equals overloads by delegating to the same wrapped binding.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(50)]
			public override int GetHashCode()
			{
				return _NetHttpsBinding.GetHashCode();
			}
			
			/// <summary>
			/// Passes the wrapped binding to ClrUtils.Wrap to obtain an HttpBindingBase wrapper,
			/// the type the HttpBindingBase constructor above accepts back.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(51)]
			public HttpBindingBase AsHttpBindingBase()
			{
				return global::VallaRel.Common.ClrUtils.Wrap<HttpBindingBase>(_NetHttpsBinding);
			}
			
			/// <summary>
			/// Same approach, giving a view typed as IDefaultCommunicationTimeouts, which carries
			/// the four timeout values.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(52)]
			public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts()
			{
				return global::VallaRel.Common.ClrUtils.Wrap<IDefaultCommunicationTimeouts>(_NetHttpsBinding);
			}
			
			[global::System.Runtime.InteropServices.DispId(53)]
			public VallaRel.ServiceModel.Channels.IBindingRuntimePreferences AsIBindingRuntimePreferences()
			{
				return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IBindingRuntimePreferences>(_NetHttpsBinding);
			}
			
			/// <summary>
			/// Hides object.GetType and reports the framework binding's type; a caller holding this
			/// as object still gets the wrapper class.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(54)]
			public Type GetType()
			{
				return _NetHttpsBinding.GetType();
			}
			
			/// <summary>
			/// Goes through base.GetType() to report this wrapper's own runtime type.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(55)]
			public Type GetWrappedType()
			{
				return base.GetType();
			}
			
			/// <summary>
			/// Returns the live binding, so changes made on it are visible through every property
			/// of this wrapper.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(56)]
			public object Unwrap()
			{
				return _NetHttpsBinding;
			}
			
			[global::System.Runtime.InteropServices.DispId(57)]
			public VallaRel.IntPtr AsPointer()
			{
				return global::VallaRel.Common.ClrUtils.AsPointer(_NetHttpsBinding);
			}
			
			/// <summary>
			/// Calls ClrUtils.AsClrObject on every use, while _instance calls it once and keeps the
			/// result for the generic calls.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(58)]
			public ClrObject AsClrObject()
			{
				return global::VallaRel.Common.ClrUtils.AsClrObject(_NetHttpsBinding);
			}
		}
	}
}
