/*
 * Wraps three WCF configuration elements (named-pipe binding, named-pipe security and TCP binding)
 * so that callers working through `ClrObject` handles, or through COM dispatch IDs, can read and
 * change them. Each wrapper holds one framework element in a private field and forwards every
 * property and method to it, so writes go straight into that element. Implicit conversions move
 * values in both directions between the wrapper, the raw framework element and a `ClrObject`, and
 * they keep null as null. Nested elements such as `Security` come back as new wrappers around the
 * framework's child objects, and `As…` methods re-present the same element under a base-type
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// Forwards every member to one framework `NetNamedPipeBindingElement`. The wrapper keeps no
	/// state of its own, so two wrappers built over the same element see each other's changes.
	/// </summary>
	public class NetNamedPipeBindingElement: IClrObject
	{
		/// <summary>
		/// Set once by a constructor and never reassigned. No member checks it for null, so a
		/// wrapper built with the wrapping constructor and a null argument fails on the first
		/// member it uses.
		/// </summary>
		System.ServiceModel.Configuration.NetNamedPipeBindingElement _NetNamedPipeBindingElement;
		/// <summary>
		/// Stores the given element by reference without copying it, so later changes made through
		/// this wrapper show up in that same framework object.
		/// </summary>
		public NetNamedPipeBindingElement(System.ServiceModel.Configuration.NetNamedPipeBindingElement netNamedPipeBindingElement)
		{
			this._NetNamedPipeBindingElement = netNamedPipeBindingElement;
		}
		/// <summary>
		/// Creates a fresh framework element under the given binding configuration name. This is
		/// the value `Name` returns until it is changed.
		/// </summary>
		public NetNamedPipeBindingElement(string name)
		{
			this._NetNamedPipeBindingElement = new System.ServiceModel.Configuration.NetNamedPipeBindingElement( name);
		}
		public NetNamedPipeBindingElement()
		{
			this._NetNamedPipeBindingElement = new System.ServiceModel.Configuration.NetNamedPipeBindingElement();
		}
		/// <summary>
		/// Narrows a base-type wrapper back to this type by handing it to `ClrUtils.UnWrap` with
		/// the named-pipe element as the target type, then reuses the wrapping constructor. It is
		/// the reverse of `AsStandardBindingElement`, so both views share one framework element.
		/// </summary>
		public NetNamedPipeBindingElement(StandardBindingElement standardbindingelement):
			this(ClrUtils.UnWrap<System.ServiceModel.Configuration.NetNamedPipeBindingElement>( standardbindingelement))
		{
		}
		/// <summary>
		/// Maps null to null instead of building a wrapper around null. Because of this, a null
		/// framework value converts to a null wrapper and does not break the field's rule.
		/// </summary>
		public static implicit operator NetNamedPipeBindingElement(System.ServiceModel.Configuration.NetNamedPipeBindingElement netNamedPipeBindingElement)
		{
			if (netNamedPipeBindingElement != null)
				return new NetNamedPipeBindingElement(netNamedPipeBindingElement);
			return null;
		}
		/// <summary>
		/// Hands back the inner element itself, not a copy, so edits made through either reference
		/// are visible to the other.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.NetNamedPipeBindingElement(NetNamedPipeBindingElement netNamedPipeBindingElement)
		{
			if (netNamedPipeBindingElement != null)
				return netNamedPipeBindingElement._NetNamedPipeBindingElement;
			return null;
		}
		/// <summary>
		/// Gets the framework object from the `ClrObject` through `ClrUtils.UnwrapObject` and casts
		/// it. If that object is some other type, the cast throws `InvalidCastException` instead of
		/// returning null.
		/// </summary>
		public static implicit operator NetNamedPipeBindingElement(ClrObject rObject)
		{
			if (rObject != null)
				return new NetNamedPipeBindingElement((System.ServiceModel.Configuration.NetNamedPipeBindingElement)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// Null stays null. Otherwise the inner element, not the wrapper, is what
		/// `ClrUtils.AsClrObject` receives.
		/// </summary>
		public static implicit operator ClrObject(NetNamedPipeBindingElement netNamedPipeBindingElement)
		{
			if (netNamedPipeBindingElement != null)
				return ClrUtils.AsClrObject( netNamedPipeBindingElement._NetNamedPipeBindingElement);
			return null;
		}
		/// <summary>
		/// The `DispId` values give COM dispatch identifiers, which start at 0 in each class and
		/// count up in declaration order. Inserting or reordering a member shifts the identifiers
		/// that clients bound by ID rely on.
		/// </summary>
		[DispId(0)]
		public bool TransactionFlow
		{ 
			get
			{
				return this._NetNamedPipeBindingElement.TransactionFlow;
			}
			set
			{
				this._NetNamedPipeBindingElement.TransactionFlow = value;
			}

		}
		[DispId(1)]
		public System.ServiceModel.TransferMode TransferMode
		{ 
			get
			{
				return this._NetNamedPipeBindingElement.TransferMode;
			}
			set
			{
				this._NetNamedPipeBindingElement.TransferMode = value;
			}

		}
		/// <summary>
		/// The wrapper exposes its own `TransactionProtocol` type, so both the getter and the
		/// setter convert explicitly between it and `System.ServiceModel.TransactionProtocol`.
		/// </summary>
		[DispId(2)]
		public TransactionProtocol TransactionProtocol
		{ 
			get
			{
				return (TransactionProtocol) this._NetNamedPipeBindingElement.TransactionProtocol;
			}
			set
			{
				this._NetNamedPipeBindingElement.TransactionProtocol = (System.ServiceModel.TransactionProtocol) value;
			}

		}
		[DispId(3)]
		public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
		{ 
			get
			{
				return this._NetNamedPipeBindingElement.HostNameComparisonMode;
			}
			set
			{
				this._NetNamedPipeBindingElement.HostNameComparisonMode = value;
			}

		}
		[DispId(4)]
		public long MaxBufferPoolSize
		{ 
			get
			{
				return this._NetNamedPipeBindingElement.MaxBufferPoolSize;
			}
			set
			{
				this._NetNamedPipeBindingElement.MaxBufferPoolSize = value;
			}

		}
		[DispId(5)]
		public int MaxBufferSize
		{ 
			get
			{
				return this._NetNamedPipeBindingElement.MaxBufferSize;
			}
			set
			{
				this._NetNamedPipeBindingElement.MaxBufferSize = value;
			}

		}
		[DispId(6)]
		public int MaxConnections
		{ 
			get
			{
				return this._NetNamedPipeBindingElement.MaxConnections;
			}
			set
			{
				this._NetNamedPipeBindingElement.MaxConnections = value;
			}

		}
		[DispId(7)]
		public long MaxReceivedMessageSize
		{ 
			get
			{
				return this._NetNamedPipeBindingElement.MaxReceivedMessageSize;
			}
			set
			{
				this._NetNamedPipeBindingElement.MaxReceivedMessageSize = value;
			}

		}
		/// <summary>
		/// The property is get-only because the framework element owns this child object. Callers
		/// change quotas through the returned object, not by replacing it.
		/// </summary>
		[DispId(8)]
		public XmlDictionaryReaderQuotasElement ReaderQuotas
		{ 
			get
			{
				return (XmlDictionaryReaderQuotasElement) this._NetNamedPipeBindingElement.ReaderQuotas;
			}
		}
		/// <summary>
		/// The cast uses `NetNamedPipeSecurityElement`'s implicit operator, which wraps the
		/// framework child by reference. Changes made through the returned wrapper therefore change
		/// this binding's security settings, and a null child gives a null wrapper.
		/// </summary>
		[DispId(9)]
		public NetNamedPipeSecurityElement Security
		{ 
			get
			{
				return (NetNamedPipeSecurityElement) this._NetNamedPipeBindingElement.Security;
			}
		}
		[DispId(10)]
		public string Name
		{ 
			get
			{
				return this._NetNamedPipeBindingElement.Name;
			}
			set
			{
				this._NetNamedPipeBindingElement.Name = value;
			}

		}
		[DispId(11)]
		public TimeSpan CloseTimeout
		{ 
			get
			{
				return (TimeSpan) this._NetNamedPipeBindingElement.CloseTimeout;
			}
			set
			{
				this._NetNamedPipeBindingElement.CloseTimeout = (System.TimeSpan) value;
			}

		}
		[DispId(12)]
		public TimeSpan OpenTimeout
		{ 
			get
			{
				return (TimeSpan) this._NetNamedPipeBindingElement.OpenTimeout;
			}
			set
			{
				this._NetNamedPipeBindingElement.OpenTimeout = (System.TimeSpan) value;
			}

		}
		[DispId(13)]
		public TimeSpan ReceiveTimeout
		{ 
			get
			{
				return (TimeSpan) this._NetNamedPipeBindingElement.ReceiveTimeout;
			}
			set
			{
				this._NetNamedPipeBindingElement.ReceiveTimeout = (System.TimeSpan) value;
			}

		}
		[DispId(14)]
		public TimeSpan SendTimeout
		{ 
			get
			{
				return (TimeSpan) this._NetNamedPipeBindingElement.SendTimeout;
			}
			set
			{
				this._NetNamedPipeBindingElement.SendTimeout = (System.TimeSpan) value;
			}

		}
		/// <summary>
		/// Returns a conversion of the framework lock collection. Like the other `Lock…`
		/// properties, it is get-only, and lock entries are changed through the collection it
		/// returns.
		/// </summary>
		[DispId(15)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{ 
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) this._NetNamedPipeBindingElement.LockAttributes;
			}
		}
		[DispId(16)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{ 
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) this._NetNamedPipeBindingElement.LockAllAttributesExcept;
			}
		}
		[DispId(17)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{ 
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) this._NetNamedPipeBindingElement.LockElements;
			}
		}
		[DispId(18)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{ 
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) this._NetNamedPipeBindingElement.LockAllElementsExcept;
			}
		}
		[DispId(19)]
		public bool LockItem
		{ 
			get
			{
				return this._NetNamedPipeBindingElement.LockItem;
			}
			set
			{
				this._NetNamedPipeBindingElement.LockItem = value;
			}

		}
		[DispId(20)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{ 
			get
			{
				return (VallaRel.Configuration.ElementInformation) this._NetNamedPipeBindingElement.ElementInformation;
			}
		}
		[DispId(21)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{ 
			get
			{
				return (VallaRel.Configuration.Configuration) this._NetNamedPipeBindingElement.CurrentConfiguration;
			}
		}
		/// <summary>
		/// Converts the caller's binding wrapper to the framework `Binding` and passes it on, so
		/// the framework element's settings are written onto that binding object.
		/// </summary>
		[DispId(22)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.Binding binding)
		{
			this._NetNamedPipeBindingElement.ApplyConfiguration((System.ServiceModel.Channels.Binding) binding);
		}
		[DispId(23)]
		public bool IsReadOnly()
		{
			return this._NetNamedPipeBindingElement.IsReadOnly();
		}
		/// <summary>
		/// Passes `compareTo` through `ClrUtils.UnwrapObject` before comparing, so the result comes
		/// from the framework element's own `Equals` and not from reference equality of wrappers.
		/// </summary>
		[DispId(24)]
		public override bool Equals(object compareTo)
		{
			return this._NetNamedPipeBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		[DispId(25)]
		public bool Equals(ClrObject compareTo)
		{
			return this._NetNamedPipeBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		/// <summary>
		/// Forwards to the inner element so that hashing stays consistent with `Equals`. Two
		/// wrappers over the same element give equal hashes.
		/// </summary>
		[DispId(26)]
		public override int GetHashCode()
		{
			return this._NetNamedPipeBindingElement.GetHashCode();
		}
		[DispId(27)]
		public override string ToString()
		{
			return this._NetNamedPipeBindingElement.ToString();
		}
		/// <summary>
		/// Re-wraps the same inner element under the base-type wrapper, with no copy. The
		/// `StandardBindingElement` constructor turns that view back into this type.
		/// </summary>
		[DispId(28)]
		public StandardBindingElement AsStandardBindingElement()
		{
			return ClrUtils.Wrap<StandardBindingElement>( this._NetNamedPipeBindingElement);
		}
		[DispId(29)]
		public IBindingConfigurationElement AsIBindingConfigurationElement()
		{
			return ClrUtils.Wrap<IBindingConfigurationElement>( this._NetNamedPipeBindingElement);
		}
		/// <summary>
		/// Hides `object.GetType` and reports the framework element's runtime type, not the
		/// wrapper's.
		/// </summary>
		[DispId(30)]
		public new Type GetType()
		{
			return (Type) this._NetNamedPipeBindingElement.GetType();
		}
		/// <summary>
		/// `base.GetType()` is `object.GetType` called on this instance, so this returns the
		/// wrapper class's own type, which is the opposite of the `GetType` above.
		/// </summary>
		[DispId(31)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
		/// <summary>
		/// Returns the same inner element that the implicit conversion to the framework type gives.
		/// </summary>
		[DispId(32)]
		public object Unwrap()
		{
			return this._NetNamedPipeBindingElement;
		}
		/// <summary>
		/// Forwards to `ClrUtils.AsPointer` with the inner element, not the wrapper.
		/// </summary>
		[DispId(33)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer( this._NetNamedPipeBindingElement);
		}
		[DispId(34)]
		public VallaRel.ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._NetNamedPipeBindingElement);
		}
	}
	/// <summary>
	/// Forwards every member to one framework `NetNamedPipeSecurityElement`.
	/// `NetNamedPipeBindingElement.Security` hands out wrappers of this type by reference, so edits
	/// reach the owning binding.
	/// </summary>
	public class NetNamedPipeSecurityElement: IClrObject
	{
		/// <summary>
		/// Assigned only in a constructor and never checked for null by any member. A null here
		/// surfaces on the first access.
		/// </summary>
		System.ServiceModel.Configuration.NetNamedPipeSecurityElement _NetNamedPipeSecurityElement;
		/// <summary>
		/// Keeps the given element by reference. The binding wrapper's `Security` getter depends on
		/// this, because a copy would cut edits off from the binding.
		/// </summary>
		public NetNamedPipeSecurityElement(System.ServiceModel.Configuration.NetNamedPipeSecurityElement netNamedPipeSecurityElement)
		{
			this._NetNamedPipeSecurityElement = netNamedPipeSecurityElement;
		}
		public NetNamedPipeSecurityElement()
		{
			this._NetNamedPipeSecurityElement = new System.ServiceModel.Configuration.NetNamedPipeSecurityElement();
		}
		/// <summary>
		/// Narrows a `ServiceModelConfigurationElement` view back to this type through
		/// `ClrUtils.UnWrap`. It is the reverse of `AsServiceModelConfigurationElement`.
		/// </summary>
		public NetNamedPipeSecurityElement(ServiceModelConfigurationElement servicemodelconfigurationelement):
			this(ClrUtils.UnWrap<System.ServiceModel.Configuration.NetNamedPipeSecurityElement>( servicemodelconfigurationelement))
		{
		}
		/// <summary>
		/// Maps null to null. This is why `NetNamedPipeBindingElement.Security` gives null, rather
		/// than a wrapper around null, when the framework child is null.
		/// </summary>
		public static implicit operator NetNamedPipeSecurityElement(System.ServiceModel.Configuration.NetNamedPipeSecurityElement netNamedPipeSecurityElement)
		{
			if (netNamedPipeSecurityElement != null)
				return new NetNamedPipeSecurityElement(netNamedPipeSecurityElement);
			return null;
		}
		public static implicit operator System.ServiceModel.Configuration.NetNamedPipeSecurityElement(NetNamedPipeSecurityElement netNamedPipeSecurityElement)
		{
			if (netNamedPipeSecurityElement != null)
				return netNamedPipeSecurityElement._NetNamedPipeSecurityElement;
			return null;
		}
		/// <summary>
		/// An unwrapped object of any other type makes the cast throw `InvalidCastException`. Only
		/// a null `rObject` gives null.
		/// </summary>
		public static implicit operator NetNamedPipeSecurityElement(ClrObject rObject)
		{
			if (rObject != null)
				return new NetNamedPipeSecurityElement((System.ServiceModel.Configuration.NetNamedPipeSecurityElement)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(NetNamedPipeSecurityElement netNamedPipeSecurityElement)
		{
			if (netNamedPipeSecurityElement != null)
				return ClrUtils.AsClrObject( netNamedPipeSecurityElement._NetNamedPipeSecurityElement);
			return null;
		}
		/// <summary>
		/// Dispatch identifiers start again at 0 here because they are scoped to each class.
		/// </summary>
		[DispId(0)]
		public System.ServiceModel.NetNamedPipeSecurityMode Mode
		{ 
			get
			{
				return this._NetNamedPipeSecurityElement.Mode;
			}
			set
			{
				this._NetNamedPipeSecurityElement.Mode = value;
			}

		}
		/// <summary>
		/// Get-only. The transport settings belong to the framework element and are changed through
		/// the returned object.
		/// </summary>
		[DispId(1)]
		public NamedPipeTransportSecurityElement Transport
		{ 
			get
			{
				return (NamedPipeTransportSecurityElement) this._NetNamedPipeSecurityElement.Transport;
			}
		}
		[DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{ 
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) this._NetNamedPipeSecurityElement.LockAttributes;
			}
		}
		[DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{ 
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) this._NetNamedPipeSecurityElement.LockAllAttributesExcept;
			}
		}
		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{ 
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) this._NetNamedPipeSecurityElement.LockElements;
			}
		}
		[DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{ 
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) this._NetNamedPipeSecurityElement.LockAllElementsExcept;
			}
		}
		[DispId(6)]
		public bool LockItem
		{ 
			get
			{
				return this._NetNamedPipeSecurityElement.LockItem;
			}
			set
			{
				this._NetNamedPipeSecurityElement.LockItem = value;
			}

		}
		[DispId(7)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{ 
			get
			{
				return (VallaRel.Configuration.ElementInformation) this._NetNamedPipeSecurityElement.ElementInformation;
			}
		}
		[DispId(8)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{ 
			get
			{
				return (VallaRel.Configuration.Configuration) this._NetNamedPipeSecurityElement.CurrentConfiguration;
			}
		}
		[DispId(9)]
		public bool IsReadOnly()
		{
			return this._NetNamedPipeSecurityElement.IsReadOnly();
		}
		/// <summary>
		/// Unwraps the argument through `ClrUtils.UnwrapObject` so the comparison is between
		/// framework objects. A wrapper compared with the raw element it holds therefore uses the
		/// framework element's own `Equals`.
		/// </summary>
		[DispId(10)]
		public override bool Equals(object compareTo)
		{
			return this._NetNamedPipeSecurityElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		[DispId(11)]
		public bool Equals(ClrObject compareTo)
		{
			return this._NetNamedPipeSecurityElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		[DispId(12)]
		public override int GetHashCode()
		{
			return this._NetNamedPipeSecurityElement.GetHashCode();
		}
		[DispId(13)]
		public override string ToString()
		{
			return this._NetNamedPipeSecurityElement.ToString();
		}
		/// <summary>
		/// Presents the same inner element under the base-type wrapper, with no copy.
		/// </summary>
		[DispId(14)]
		public ServiceModelConfigurationElement AsServiceModelConfigurationElement()
		{
			return ClrUtils.Wrap<ServiceModelConfigurationElement>( this._NetNamedPipeSecurityElement);
		}
		[DispId(15)]
		public new Type GetType()
		{
			return (Type) this._NetNamedPipeSecurityElement.GetType();
		}
		/// <summary>
		/// Returns the wrapper class's own type. `GetType` above returns the framework element's
		/// type.
		/// </summary>
		[DispId(16)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
		[DispId(17)]
		public object Unwrap()
		{
			return this._NetNamedPipeSecurityElement;
		}
		[DispId(18)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer( this._NetNamedPipeSecurityElement);
		}
		[DispId(19)]
		public VallaRel.ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._NetNamedPipeSecurityElement);
		}
	}
	/// <summary>
	/// Same forwarding pattern as the named-pipe binding wrapper. It adds `ListenBacklog`,
	/// `PortSharingEnabled` and `ReliableSession`, so its dispatch identifiers differ from the
	/// named-pipe class from `ListenBacklog` onward.
	/// </summary>
	public class NetTcpBindingElement: IClrObject
	{
		/// <summary>
		/// The only state. Every member forwards to it without a null check.
		/// </summary>
		System.ServiceModel.Configuration.NetTcpBindingElement _NetTcpBindingElement;
		/// <summary>
		/// Keeps the caller's element by reference, so the caller and this wrapper share one
		/// configuration element.
		/// </summary>
		public NetTcpBindingElement(System.ServiceModel.Configuration.NetTcpBindingElement netTcpBindingElement)
		{
			this._NetTcpBindingElement = netTcpBindingElement;
		}
		/// <summary>
		/// Creates a new framework element with the given configuration name, which `Name` then
		/// returns.
		/// </summary>
		public NetTcpBindingElement(string name)
		{
			this._NetTcpBindingElement = new System.ServiceModel.Configuration.NetTcpBindingElement( name);
		}
		public NetTcpBindingElement()
		{
			this._NetTcpBindingElement = new System.ServiceModel.Configuration.NetTcpBindingElement();
		}
		/// <summary>
		/// Narrows a `StandardBindingElement` view back to the TCP type through `ClrUtils.UnWrap`,
		/// then stores it with the wrapping constructor.
		/// </summary>
		public NetTcpBindingElement(StandardBindingElement standardbindingelement):
			this(ClrUtils.UnWrap<System.ServiceModel.Configuration.NetTcpBindingElement>( standardbindingelement))
		{
		}
		/// <summary>
		/// Null maps to null, and any other value is wrapped by reference.
		/// </summary>
		public static implicit operator NetTcpBindingElement(System.ServiceModel.Configuration.NetTcpBindingElement netTcpBindingElement)
		{
			if (netTcpBindingElement != null)
				return new NetTcpBindingElement(netTcpBindingElement);
			return null;
		}
		public static implicit operator System.ServiceModel.Configuration.NetTcpBindingElement(NetTcpBindingElement netTcpBindingElement)
		{
			if (netTcpBindingElement != null)
				return netTcpBindingElement._NetTcpBindingElement;
			return null;
		}
		/// <summary>
		/// Casts the object unwrapped from `rObject`. A `ClrObject` holding any other type makes
		/// the cast throw `InvalidCastException`.
		/// </summary>
		public static implicit operator NetTcpBindingElement(ClrObject rObject)
		{
			if (rObject != null)
				return new NetTcpBindingElement((System.ServiceModel.Configuration.NetTcpBindingElement)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(NetTcpBindingElement netTcpBindingElement)
		{
			if (netTcpBindingElement != null)
				return ClrUtils.AsClrObject( netTcpBindingElement._NetTcpBindingElement);
			return null;
		}
		[DispId(0)]
		public bool TransactionFlow
		{ 
			get
			{
				return this._NetTcpBindingElement.TransactionFlow;
			}
			set
			{
				this._NetTcpBindingElement.TransactionFlow = value;
			}

		}
		[DispId(1)]
		public System.ServiceModel.TransferMode TransferMode
		{ 
			get
			{
				return this._NetTcpBindingElement.TransferMode;
			}
			set
			{
				this._NetTcpBindingElement.TransferMode = value;
			}

		}
		[DispId(2)]
		public TransactionProtocol TransactionProtocol
		{ 
			get
			{
				return (TransactionProtocol) this._NetTcpBindingElement.TransactionProtocol;
			}
			set
			{
				this._NetTcpBindingElement.TransactionProtocol = (System.ServiceModel.TransactionProtocol) value;
			}

		}
		[DispId(3)]
		public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
		{ 
			get
			{
				return this._NetTcpBindingElement.HostNameComparisonMode;
			}
			set
			{
				this._NetTcpBindingElement.HostNameComparisonMode = value;
			}

		}
		/// <summary>
		/// This member and the next four exist on the TCP binding only. `PortSharingEnabled` and
		/// `ReliableSession` also take dispatch identifiers, which pushes `Security` to 12 here,
		/// against 9 in the named-pipe class.
		/// </summary>
		[DispId(4)]
		public int ListenBacklog
		{ 
			get
			{
				return this._NetTcpBindingElement.ListenBacklog;
			}
			set
			{
				this._NetTcpBindingElement.ListenBacklog = value;
			}

		}
		[DispId(5)]
		public long MaxBufferPoolSize
		{ 
			get
			{
				return this._NetTcpBindingElement.MaxBufferPoolSize;
			}
			set
			{
				this._NetTcpBindingElement.MaxBufferPoolSize = value;
			}

		}
		[DispId(6)]
		public int MaxBufferSize
		{ 
			get
			{
				return this._NetTcpBindingElement.MaxBufferSize;
			}
			set
			{
				this._NetTcpBindingElement.MaxBufferSize = value;
			}

		}
		[DispId(7)]
		public int MaxConnections
		{ 
			get
			{
				return this._NetTcpBindingElement.MaxConnections;
			}
			set
			{
				this._NetTcpBindingElement.MaxConnections = value;
			}

		}
		[DispId(8)]
		public long MaxReceivedMessageSize
		{ 
			get
			{
				return this._NetTcpBindingElement.MaxReceivedMessageSize;
			}
			set
			{
				this._NetTcpBindingElement.MaxReceivedMessageSize = value;
			}

		}
		[DispId(9)]
		public bool PortSharingEnabled
		{ 
			get
			{
				return this._NetTcpBindingElement.PortSharingEnabled;
			}
			set
			{
				this._NetTcpBindingElement.PortSharingEnabled = value;
			}

		}
		[DispId(10)]
		public XmlDictionaryReaderQuotasElement ReaderQuotas
		{ 
			get
			{
				return (XmlDictionaryReaderQuotasElement) this._NetTcpBindingElement.ReaderQuotas;
			}
		}
		/// <summary>
		/// Get-only. The reliable-session settings belong to the framework element and are changed
		/// through the returned object.
		/// </summary>
		[DispId(11)]
		public StandardBindingOptionalReliableSessionElement ReliableSession
		{ 
			get
			{
				return (StandardBindingOptionalReliableSessionElement) this._NetTcpBindingElement.ReliableSession;
			}
		}
		/// <summary>
		/// Converts the framework child to `NetTcpSecurityElement`. Edits go through that returned
		/// object, because this property has no setter.
		/// </summary>
		[DispId(12)]
		public NetTcpSecurityElement Security
		{ 
			get
			{
				return (NetTcpSecurityElement) this._NetTcpBindingElement.Security;
			}
		}
		[DispId(13)]
		public string Name
		{ 
			get
			{
				return this._NetTcpBindingElement.Name;
			}
			set
			{
				this._NetTcpBindingElement.Name = value;
			}

		}
		[DispId(14)]
		public TimeSpan CloseTimeout
		{ 
			get
			{
				return (TimeSpan) this._NetTcpBindingElement.CloseTimeout;
			}
			set
			{
				this._NetTcpBindingElement.CloseTimeout = (System.TimeSpan) value;
			}

		}
		[DispId(15)]
		public TimeSpan OpenTimeout
		{ 
			get
			{
				return (TimeSpan) this._NetTcpBindingElement.OpenTimeout;
			}
			set
			{
				this._NetTcpBindingElement.OpenTimeout = (System.TimeSpan) value;
			}

		}
		[DispId(16)]
		public TimeSpan ReceiveTimeout
		{ 
			get
			{
				return (TimeSpan) this._NetTcpBindingElement.ReceiveTimeout;
			}
			set
			{
				this._NetTcpBindingElement.ReceiveTimeout = (System.TimeSpan) value;
			}

		}
		[DispId(17)]
		public TimeSpan SendTimeout
		{ 
			get
			{
				return (TimeSpan) this._NetTcpBindingElement.SendTimeout;
			}
			set
			{
				this._NetTcpBindingElement.SendTimeout = (System.TimeSpan) value;
			}

		}
		[DispId(18)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{ 
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) this._NetTcpBindingElement.LockAttributes;
			}
		}
		[DispId(19)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{ 
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) this._NetTcpBindingElement.LockAllAttributesExcept;
			}
		}
		[DispId(20)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{ 
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) this._NetTcpBindingElement.LockElements;
			}
		}
		[DispId(21)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{ 
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) this._NetTcpBindingElement.LockAllElementsExcept;
			}
		}
		[DispId(22)]
		public bool LockItem
		{ 
			get
			{
				return this._NetTcpBindingElement.LockItem;
			}
			set
			{
				this._NetTcpBindingElement.LockItem = value;
			}

		}
		[DispId(23)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{ 
			get
			{
				return (VallaRel.Configuration.ElementInformation) this._NetTcpBindingElement.ElementInformation;
			}
		}
		[DispId(24)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{ 
			get
			{
				return (VallaRel.Configuration.Configuration) this._NetTcpBindingElement.CurrentConfiguration;
			}
		}
		/// <summary>
		/// Converts the wrapper binding to the framework `Binding` and forwards it, so this
		/// element's settings are applied to that binding.
		/// </summary>
		[DispId(25)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.Binding binding)
		{
			this._NetTcpBindingElement.ApplyConfiguration((System.ServiceModel.Channels.Binding) binding);
		}
		[DispId(26)]
		public bool IsReadOnly()
		{
			return this._NetTcpBindingElement.IsReadOnly();
		}
		/// <summary>
		/// Compares through the unwrapped argument, so equality follows the framework element and
		/// not wrapper identity.
		/// </summary>
		[DispId(27)]
		public override bool Equals(object compareTo)
		{
			return this._NetTcpBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		[DispId(28)]
		public bool Equals(ClrObject compareTo)
		{
			return this._NetTcpBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		/// <summary>
		/// Uses the inner element's hash so that it agrees with the forwarded `Equals`.
		/// </summary>
		[DispId(29)]
		public override int GetHashCode()
		{
			return this._NetTcpBindingElement.GetHashCode();
		}
		[DispId(30)]
		public override string ToString()
		{
			return this._NetTcpBindingElement.ToString();
		}
		/// <summary>
		/// Re-presents the same TCP element as a `StandardBindingElement` wrapper. The constructor
		/// at the top of the class narrows it back.
		/// </summary>
		[DispId(31)]
		public StandardBindingElement AsStandardBindingElement()
		{
			return ClrUtils.Wrap<StandardBindingElement>( this._NetTcpBindingElement);
		}
		[DispId(32)]
		public IBindingConfigurationElement AsIBindingConfigurationElement()
		{
			return ClrUtils.Wrap<IBindingConfigurationElement>( this._NetTcpBindingElement);
		}
		/// <summary>
		/// Reports the framework element's runtime type, hiding `object.GetType` for callers who
		/// hold this class directly.
		/// </summary>
		[DispId(33)]
		public new Type GetType()
		{
			return (Type) this._NetTcpBindingElement.GetType();
		}
		/// <summary>
		/// Returns this wrapper's own class type through `object.GetType`.
		/// </summary>
		[DispId(34)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
		/// <summary>
		/// Returns the live inner element. Changes made through it are visible through this
		/// wrapper.
		/// </summary>
		[DispId(35)]
		public object Unwrap()
		{
			return this._NetTcpBindingElement;
		}
		/// <summary>
		/// Passes the inner element, not the wrapper, to `ClrUtils.AsPointer`.
		/// </summary>
		[DispId(36)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer( this._NetTcpBindingElement);
		}
		/// <summary>
		/// Gives the same result as the implicit conversion to `ClrObject` for a wrapper that is
		/// not null.
		/// </summary>
		[DispId(37)]
		public VallaRel.ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._NetTcpBindingElement);
		}
	}
}
