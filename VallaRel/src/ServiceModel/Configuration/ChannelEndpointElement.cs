/*
 * Wraps a WCF System.ServiceModel.Configuration.ChannelEndpointElement in a COM-visible class
 * whose members carry fixed DispIds. Every property and method forwards to the one framework
 * instance held in _ChannelEndpointElement, so changes made through the wrapper land directly on
 * the framework element. Implicit operators convert between the wrapper, the framework type and
 * ClrObject, and each maps null to null. ClrUtils handles the wrapping and unwrapping on the
 * ClrObject and ConfigurationElement paths.
 */
using System.ServiceModel.Configuration;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
	public class ChannelEndpointElement : IClrObject
	{
		/// <summary>
		/// The wrapped framework element, which every member reads or writes. Members dereference
		/// it without a check, so it must be non-null for any property or method call to work.
		/// </summary>
		private System.ServiceModel.Configuration.ChannelEndpointElement _ChannelEndpointElement;

		public ChannelEndpointElement(System.ServiceModel.Configuration.ChannelEndpointElement channelEndpointElement)
		{
			_ChannelEndpointElement = channelEndpointElement;
		}

		public ChannelEndpointElement()
		{ _ChannelEndpointElement = new System.ServiceModel.Configuration.ChannelEndpointElement(); }

		public ChannelEndpointElement(EndpointAddress address, string contractType)
		{ _ChannelEndpointElement = new System.ServiceModel.Configuration.ChannelEndpointElement(address, contractType); }

		/// <summary>
		/// Unwraps the generic ConfigurationElement wrapper to the framework type with
		/// ClrUtils.UnWrap, then delegates to the wrapping constructor so both paths store one
		/// instance.
		/// </summary>
		public ChannelEndpointElement(ConfigurationElement configurationelement)
			: this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ChannelEndpointElement>(configurationelement))
		{ }

		public static implicit operator ChannelEndpointElement(System.ServiceModel.Configuration.ChannelEndpointElement channelEndpointElement)
		{ return channelEndpointElement != null ? new ChannelEndpointElement(channelEndpointElement) : null; }

		public static implicit operator System.ServiceModel.Configuration.ChannelEndpointElement(ChannelEndpointElement channelEndpointElement)
		{ return channelEndpointElement != null ? channelEndpointElement._ChannelEndpointElement : null; }

		/// <summary>
		/// The unwrapped object is cast to the framework type, so a ClrObject that holds some other
		/// type throws InvalidCastException here.
		/// </summary>
		public static implicit operator ChannelEndpointElement(ClrObject rObject)
		{ return rObject != null ? new ChannelEndpointElement((System.ServiceModel.Configuration.ChannelEndpointElement)ClrUtils.UnwrapObject(rObject)) : null; }

		/// <summary>
		/// Wraps the inner framework element, not this wrapper, so the resulting ClrObject refers
		/// to the framework object.
		/// </summary>
		public static implicit operator ClrObject(ChannelEndpointElement channelEndpointElement)
		{ return channelEndpointElement != null ? ClrUtils.AsClrObject(channelEndpointElement._ChannelEndpointElement) : null; }

		[DispId(0)]
		public Uri Address
		{
			get { return _ChannelEndpointElement.Address; }
			set { _ChannelEndpointElement.Address = value; }
		}

		[DispId(1)]
		public string BehaviorConfiguration
		{
			get { return _ChannelEndpointElement.BehaviorConfiguration; }
			set { _ChannelEndpointElement.BehaviorConfiguration = value; }
		}

		[DispId(2)]
		public string Binding
		{
			get { return _ChannelEndpointElement.Binding; }
			set { _ChannelEndpointElement.Binding = value; }
		}

		[DispId(3)]
		public string BindingConfiguration
		{
			get { return _ChannelEndpointElement.BindingConfiguration; }
			set { _ChannelEndpointElement.BindingConfiguration = value; }
		}

		[DispId(4)]
		public string Contract
		{
			get { return _ChannelEndpointElement.Contract; }
			set { _ChannelEndpointElement.Contract = value; }
		}

		/// <summary>
		/// There is no setter here; callers change the returned child element in place rather than
		/// assigning a new one.
		/// </summary>
		[DispId(5)]
		public AddressHeaderCollectionElement Headers
		{ get { return _ChannelEndpointElement.Headers; } }

		[DispId(6)]
		public IdentityElement Identity
		{ get { return _ChannelEndpointElement.Identity; } }

		[DispId(7)]
		public string Name
		{
			get { return _ChannelEndpointElement.Name; }
			set { _ChannelEndpointElement.Name = value; }
		}

		[DispId(8)]
		public string Kind
		{
			get { return _ChannelEndpointElement.Kind; }
			set { _ChannelEndpointElement.Kind = value; }
		}

		[DispId(9)]
		public string EndpointConfiguration
		{
			get { return _ChannelEndpointElement.EndpointConfiguration; }
			set { _ChannelEndpointElement.EndpointConfiguration = value; }
		}

		[DispId(10)]
		public ConfigurationLockCollection LockAttributes
		{ get { return _ChannelEndpointElement.LockAttributes; } }

		[DispId(11)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{ get { return _ChannelEndpointElement.LockAllAttributesExcept; } }

		[DispId(12)]
		public ConfigurationLockCollection LockElements
		{ get { return _ChannelEndpointElement.LockElements; } }

		[DispId(13)]
		public ConfigurationLockCollection LockAllElementsExcept
		{ get { return _ChannelEndpointElement.LockAllElementsExcept; } }

		[DispId(14)]
		public bool LockItem
		{
			get { return _ChannelEndpointElement.LockItem; }
			set { _ChannelEndpointElement.LockItem = value; }
		}

		[DispId(15)]
		public ElementInformation ElementInformation
		{ get { return _ChannelEndpointElement.ElementInformation; } }

		[DispId(16)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{ get { return _ChannelEndpointElement.CurrentConfiguration; } }

		#region Method Implementations

		[DispId(17)]
		public bool IsReadOnly() {
			return _ChannelEndpointElement.IsReadOnly();
		}

		/// <summary>
		/// Unwraps the argument before comparing, so a wrapper or ClrObject argument is compared as
		/// its underlying framework object, using the framework element's own Equals.
		/// </summary>
		[DispId(18)]
		public override bool Equals(object compareTo) {
			return _ChannelEndpointElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(19)]
		public bool Equals(ClrObject compareTo) {
			return _ChannelEndpointElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(20)]
		public override int GetHashCode() {
			return _ChannelEndpointElement.GetHashCode();
		}

		[DispId(21)]
		public override string ToString() {
			return _ChannelEndpointElement.ToString();
		}

		[DispId(22)]
		public ConfigurationElement AsConfigurationElement() 
		{ return ClrUtils.Wrap<ConfigurationElement>(_ChannelEndpointElement); }

		/// <summary>
		/// Hides object.GetType so callers see the wrapped framework type. GetWrappedType below
		/// reaches this wrapper's own runtime type through base.GetType.
		/// </summary>
		[DispId(23)]
		new public Type GetType() {
			return _ChannelEndpointElement.GetType();
		}

		[DispId(24)]
		public Type GetWrappedType() {
			return (System.Type)base.GetType();
		}

		/// <summary>
		/// Returns the inner instance itself, which this wrapper shares with the caller.
		/// </summary>
		[DispId(25)]
		public object Unwrap() {
			return _ChannelEndpointElement;
		}

		[DispId(26)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_ChannelEndpointElement);
		}

		[DispId(27)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_ChannelEndpointElement);
		}
		#endregion Method Implementations
	}
}
