/*
 * Exposes a System.ServiceModel.Activities.Configuration.FactorySettingsElement to COM late
 * binding and to ClrObject and VallaRel configuration types.
 * SendMessageChannelCacheElement.FactorySettings hands out this type, wrapping the nested element
 * that property reads. Setting IdleTimeout, LeaseTimeout or MaxItemsInCache here therefore changes
 * the element that property returned. The members forward to the one held element and cast between
 * System and VallaRel types.
 */
namespace VallaRel.ServiceModel.Activities.Configuration {
	using VallaRel.Common;
	using VallaRel.Configuration;
	using VallaRel.ServiceModel.Configuration;
	using System.Runtime.InteropServices;
	
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IClrObject))]
	public class FactorySettingsElement
			: IClrObject {
		/// <summary>
		/// This is the only state; the wrapper holds a reference, not a copy, so edits made through
		/// it land on the element itself.
		/// </summary>
		private System.ServiceModel.Activities.Configuration.FactorySettingsElement _FactorySettingsElement;
		public FactorySettingsElement(System.ServiceModel.Activities.Configuration.FactorySettingsElement factorySettingsElement) {
			_FactorySettingsElement = factorySettingsElement;
		}
		
		/// <summary>
		/// Creates a new element carrying the System type's defaults, for use where no existing
		/// element is at hand.
		/// </summary>
		public FactorySettingsElement() {
			_FactorySettingsElement = new System.ServiceModel.Activities.Configuration.FactorySettingsElement();
		}
		
		public FactorySettingsElement(VallaRel.Configuration.ConfigurationElement configurationelement)
			: this(ClrUtils.UnWrap<System.ServiceModel.Activities.Configuration.FactorySettingsElement>(configurationelement)) {
		}
		
		/// <summary>
		/// Null stays null; otherwise a new wrapper is built around the element, which is how
		/// FactorySettings on SendMessageChannelCacheElement produces its result.
		/// </summary>
		public static implicit operator FactorySettingsElement(System.ServiceModel.Activities.Configuration.FactorySettingsElement factorySettingsElement) {
			if ((factorySettingsElement != null)) {
				return new FactorySettingsElement(factorySettingsElement);
			}
			return null;
		}
		
		/// <summary>
		/// Returns the stored reference itself, so the System code receives the very element this
		/// wrapper edits.
		/// </summary>
		public static implicit operator System.ServiceModel.Activities.Configuration.FactorySettingsElement(FactorySettingsElement factorySettingsElement) {
			if ((factorySettingsElement != null)) {
				return factorySettingsElement._FactorySettingsElement;
			}
			return null;
		}
		
		public static implicit operator FactorySettingsElement(ClrObject rObject) {
			if ((rObject != null)) {
				return new FactorySettingsElement(((System.ServiceModel.Activities.Configuration.FactorySettingsElement)(ClrUtils.UnwrapObject(rObject))));
			}
			return null;
		}
		
		public static implicit operator ClrObject(FactorySettingsElement factorySettingsElement) {
			if ((factorySettingsElement != null)) {
				return ClrUtils.AsClrObject(factorySettingsElement._FactorySettingsElement);
			}
			return null;
		}
		
		[DispId(0)]
		public TimeSpan IdleTimeout {
			get {
				return ((TimeSpan)(_FactorySettingsElement.IdleTimeout));
			}
			set {
				_FactorySettingsElement.IdleTimeout = ((System.TimeSpan)(value));
			}
		}
		
		/// <summary>
		/// Follows the same pattern as IdleTimeout: an explicit cast to System.TimeSpan on set, and
		/// a cast back on get.
		/// </summary>
		[DispId(1)]
		public TimeSpan LeaseTimeout {
			get {
				return ((TimeSpan)(_FactorySettingsElement.LeaseTimeout));
			}
			set {
				_FactorySettingsElement.LeaseTimeout = ((System.TimeSpan)(value));
			}
		}
		
		/// <summary>
		/// The int goes to the element unchanged; the wrapper adds no range check, so any limits
		/// come from the element.
		/// </summary>
		[DispId(2)]
		public int MaxItemsInCache {
			get {
				return _FactorySettingsElement.MaxItemsInCache;
			}
			set {
				_FactorySettingsElement.MaxItemsInCache = value;
			}
		}
		
		[DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
			get {
				return ((VallaRel.Configuration.ConfigurationLockCollection)(_FactorySettingsElement.LockAttributes));
			}
		}
		
		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
			get {
				return ((VallaRel.Configuration.ConfigurationLockCollection)(_FactorySettingsElement.LockAllAttributesExcept));
			}
		}
		
		[DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements {
			get {
				return ((VallaRel.Configuration.ConfigurationLockCollection)(_FactorySettingsElement.LockElements));
			}
		}
		
		[DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
			get {
				return ((VallaRel.Configuration.ConfigurationLockCollection)(_FactorySettingsElement.LockAllElementsExcept));
			}
		}
		
		[DispId(7)]
		public bool LockItem {
			get {
				return _FactorySettingsElement.LockItem;
			}
			set {
				_FactorySettingsElement.LockItem = value;
			}
		}
		
		/// <summary>
		/// Fetched from the element on each read and cast to the VallaRel type; the wrapper keeps
		/// nothing between reads.
		/// </summary>
		[DispId(8)]
		public VallaRel.Configuration.ElementInformation ElementInformation {
			get {
				return ((VallaRel.Configuration.ElementInformation)(_FactorySettingsElement.ElementInformation));
			}
		}
		
		[DispId(9)]
		public VallaRel.Configuration.Configuration CurrentConfiguration {
			get {
				return ((VallaRel.Configuration.Configuration)(_FactorySettingsElement.CurrentConfiguration));
			}
		}
		
		[DispId(10)]
		public bool IsReadOnly() {
			return _FactorySettingsElement.IsReadOnly();
		}
		
		[DispId(11)]
		public override bool Equals(object compareTo) {
			return _FactorySettingsElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		[DispId(12)]
		public bool Equals(ClrObject compareTo) {
			return _FactorySettingsElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		/// <summary>
		/// Forwards to the element so hashing agrees with Equals, which the element also decides.
		/// </summary>
		[DispId(13)]
		public override int GetHashCode() {
			return _FactorySettingsElement.GetHashCode();
		}
		
		[DispId(14)]
		public override string ToString() {
			return _FactorySettingsElement.ToString();
		}
		
		/// <summary>
		/// Wraps the same element under the general ConfigurationElement type; passing that result
		/// to the ConfigurationElement constructor recovers the element through ClrUtils.UnWrap.
		/// </summary>
		[DispId(15)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement() {
			return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_FactorySettingsElement);
		}
		
		[DispId(16)]
		public Type GetType() {
			return ((Type)(_FactorySettingsElement.GetType()));
		}

		/// <summary>
		/// Returns this wrapper class, taken from object.GetType on the wrapper, not the element's
		/// type.
		/// </summary>
		[DispId(17)]
		public Type GetWrappedType() {
			return ((Type)(base.GetType()));
		}

		[DispId(18)]
		public object Unwrap() {
			return _FactorySettingsElement;
		}

		/// <summary>
		/// Hands the element, not the wrapper, to ClrUtils.AsPointer.
		/// </summary>
		[DispId(19)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_FactorySettingsElement);
		}

		[DispId(20)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_FactorySettingsElement);
		}
	}
}
