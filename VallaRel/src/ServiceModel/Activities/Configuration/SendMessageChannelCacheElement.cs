/*
 * Exposes a System.ServiceModel.Activities.Configuration.SendMessageChannelCacheElement to COM
 * late binding and to ClrObject and VallaRel ServiceModel configuration types. Besides its own
 * AllowUnsafeCaching flag, it hands out its nested factory and channel settings through the
 * implicit operators of FactorySettingsElement and ChannelSettingsElement. Callers therefore edit
 * those nested elements through their own wrappers. Most other members forward to the one held
 * element.
 */
namespace VallaRel.ServiceModel.Activities.Configuration {
	using VallaRel.Common;
	using VallaRel.ServiceModel.Configuration;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// DispId values are numbered for this class alone; LockAttributes, for example, is 5 here but
	/// 3 in FactorySettingsElement, so late-bound callers must use this class's numbers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IClrObject))]
	public class SendMessageChannelCacheElement
			: IClrObject {
		private System.ServiceModel.Activities.Configuration.SendMessageChannelCacheElement _SendMessageChannelCacheElement;
		public SendMessageChannelCacheElement(System.ServiceModel.Activities.Configuration.SendMessageChannelCacheElement sendMessageChannelCacheElement) {
			_SendMessageChannelCacheElement = sendMessageChannelCacheElement;
		}
		
		public SendMessageChannelCacheElement() {
			_SendMessageChannelCacheElement = new System.ServiceModel.Activities.Configuration.SendMessageChannelCacheElement();
		}
		
		/// <summary>
		/// Recovers the concrete element with ClrUtils.UnWrap from a BehaviorExtensionElement
		/// wrapper, such as the one AsBehaviorExtensionElement returns.
		/// </summary>
		public SendMessageChannelCacheElement(VallaRel.ServiceModel.Configuration.BehaviorExtensionElement behaviorextensionelement)
			: this(ClrUtils.UnWrap<System.ServiceModel.Activities.Configuration.SendMessageChannelCacheElement>(behaviorextensionelement)) {
		}
		
		public static implicit operator SendMessageChannelCacheElement(System.ServiceModel.Activities.Configuration.SendMessageChannelCacheElement sendMessageChannelCacheElement) {
			if ((sendMessageChannelCacheElement != null)) {
				return new SendMessageChannelCacheElement(sendMessageChannelCacheElement);
			}
			return null;
		}
		
		public static implicit operator System.ServiceModel.Activities.Configuration.SendMessageChannelCacheElement(SendMessageChannelCacheElement sendMessageChannelCacheElement) {
			if ((sendMessageChannelCacheElement != null)) {
				return sendMessageChannelCacheElement._SendMessageChannelCacheElement;
			}
			return null;
		}
		
		/// <summary>
		/// A ClrObject holding anything other than this element type fails the direct cast with
		/// InvalidCastException.
		/// </summary>
		public static implicit operator SendMessageChannelCacheElement(ClrObject rObject) {
			if ((rObject != null)) {
				return new SendMessageChannelCacheElement(((System.ServiceModel.Activities.Configuration.SendMessageChannelCacheElement)(ClrUtils.UnwrapObject(rObject))));
			}
			return null;
		}
		
		public static implicit operator ClrObject(SendMessageChannelCacheElement sendMessageChannelCacheElement) {
			if ((sendMessageChannelCacheElement != null)) {
				return ClrUtils.AsClrObject(sendMessageChannelCacheElement._SendMessageChannelCacheElement);
			}
			return null;
		}
		
		/// <summary>
		/// A plain bool passes straight to the element in both directions.
		/// </summary>
		[DispId(0)]
		public bool AllowUnsafeCaching {
			get {
				return _SendMessageChannelCacheElement.AllowUnsafeCaching;
			}
			set {
				_SendMessageChannelCacheElement.AllowUnsafeCaching = value;
			}
		}
		
		/// <summary>
		/// Read-only, but not frozen: the cast runs FactorySettingsElement's implicit operator.
		/// That operator returns null for a null element, and otherwise a new wrapper around the
		/// element this property returned, so the wrapper's setters edit that element. Two non-null
		/// reads give two wrapper objects.
		/// </summary>
		[DispId(1)]
		public FactorySettingsElement FactorySettings {
			get {
				return ((FactorySettingsElement)(_SendMessageChannelCacheElement.FactorySettings));
			}
		}
		
		/// <summary>
		/// Takes the same route through ChannelSettingsElement's implicit operator; for example,
		/// setting MaxItemsInCache on the result writes the value into the element that
		/// ChannelSettings returned.
		/// </summary>
		[DispId(2)]
		public ChannelSettingsElement ChannelSettings {
			get {
				return ((ChannelSettingsElement)(_SendMessageChannelCacheElement.ChannelSettings));
			}
		}
		
		[DispId(3)]
		public Type BehaviorType {
			get {
				return ((Type)(_SendMessageChannelCacheElement.BehaviorType));
			}
		}
		
		[DispId(4)]
		public string ConfigurationElementName {
			get {
				return _SendMessageChannelCacheElement.ConfigurationElementName;
			}
		}
		
		[DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
			get {
				return ((VallaRel.Configuration.ConfigurationLockCollection)(_SendMessageChannelCacheElement.LockAttributes));
			}
		}
		
		[DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
			get {
				return ((VallaRel.Configuration.ConfigurationLockCollection)(_SendMessageChannelCacheElement.LockAllAttributesExcept));
			}
		}
		
		[DispId(7)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements {
			get {
				return ((VallaRel.Configuration.ConfigurationLockCollection)(_SendMessageChannelCacheElement.LockElements));
			}
		}
		
		[DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
			get {
				return ((VallaRel.Configuration.ConfigurationLockCollection)(_SendMessageChannelCacheElement.LockAllElementsExcept));
			}
		}
		
		[DispId(9)]
		public bool LockItem {
			get {
				return _SendMessageChannelCacheElement.LockItem;
			}
			set {
				_SendMessageChannelCacheElement.LockItem = value;
			}
		}
		
		[DispId(10)]
		public VallaRel.Configuration.ElementInformation ElementInformation {
			get {
				return ((VallaRel.Configuration.ElementInformation)(_SendMessageChannelCacheElement.ElementInformation));
			}
		}
		
		[DispId(11)]
		public VallaRel.Configuration.Configuration CurrentConfiguration {
			get {
				return ((VallaRel.Configuration.Configuration)(_SendMessageChannelCacheElement.CurrentConfiguration));
			}
		}
		
		/// <summary>
		/// Hands the VallaRel extension element to the wrapped element's CopyFrom, relying on a
		/// conversion to the parameter type that method takes.
		/// </summary>
		[DispId(12)]
		public void CopyFrom(VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement from) {
			_SendMessageChannelCacheElement.CopyFrom(from);
		}
		
		[DispId(13)]
		public bool IsReadOnly() {
			return _SendMessageChannelCacheElement.IsReadOnly();
		}
		
		[DispId(14)]
		public override bool Equals(object compareTo) {
			return _SendMessageChannelCacheElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		/// <summary>
		/// Chosen over the object overload when the argument is typed as ClrObject; both unwrap the
		/// argument and let the element's Equals decide.
		/// </summary>
		[DispId(15)]
		public bool Equals(ClrObject compareTo) {
			return _SendMessageChannelCacheElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		[DispId(16)]
		public override int GetHashCode() {
			return _SendMessageChannelCacheElement.GetHashCode();
		}
		
		[DispId(17)]
		public override string ToString() {
			return _SendMessageChannelCacheElement.ToString();
		}
		
		[DispId(18)]
		public VallaRel.ServiceModel.Configuration.BehaviorExtensionElement AsBehaviorExtensionElement() {
			return ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BehaviorExtensionElement>(_SendMessageChannelCacheElement);
		}
		
		[DispId(19)]
		public Type GetType() {
			return ((Type)(_SendMessageChannelCacheElement.GetType()));
		}

		/// <summary>
		/// Reports this wrapper class via object.GetType, while GetType above reports the element's
		/// type.
		/// </summary>
		[DispId(20)]
		public Type GetWrappedType() {
			return ((Type)(base.GetType()));
		}

		/// <summary>
		/// Returns the element itself as object, the same reference the implicit conversion to the
		/// System type yields.
		/// </summary>
		[DispId(21)]
		public object Unwrap() {
			return _SendMessageChannelCacheElement;
		}

		[DispId(22)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_SendMessageChannelCacheElement);
		}

		/// <summary>
		/// Gives the same result as the implicit conversion to ClrObject, but can be called only on
		/// a non-null wrapper.
		/// </summary>
		[DispId(23)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_SendMessageChannelCacheElement);
		}
	}
}
