/*
 * Exposes a System.ServiceModel.Activities.Configuration.EtwTrackingBehaviorElement, a behavior
 * extension element, to COM late binding and to the library's ClrObject and VallaRel ServiceModel
 * configuration types. Each instance holds one element reference, and the properties, CopyFrom and
 * the comparison methods forward to it. AsBehaviorExtensionElement presents the element as a
 * general BehaviorExtensionElement, and the matching constructor takes it back.
 */
namespace VallaRel.ServiceModel.Activities.Configuration {
	using VallaRel.Common;
	using VallaRel.ServiceModel.Configuration;
	using System.Runtime.InteropServices;
	
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IClrObject))]
	public class EtwTrackingBehaviorElement
			: IClrObject {
		/// <summary>
		/// Only the constructors assign this field, so an instance stays bound to one element for
		/// its lifetime.
		/// </summary>
		private System.ServiceModel.Activities.Configuration.EtwTrackingBehaviorElement _EtwTrackingBehaviorElement;
		/// <summary>
		/// Stores the argument without a null check; only the implicit operators turn a null
		/// element into a null wrapper.
		/// </summary>
		public EtwTrackingBehaviorElement(System.ServiceModel.Activities.Configuration.EtwTrackingBehaviorElement etwTrackingBehaviorElement) {
			_EtwTrackingBehaviorElement = etwTrackingBehaviorElement;
		}
		
		public EtwTrackingBehaviorElement() {
			_EtwTrackingBehaviorElement = new System.ServiceModel.Activities.Configuration.EtwTrackingBehaviorElement();
		}
		
		public EtwTrackingBehaviorElement(VallaRel.ServiceModel.Configuration.BehaviorExtensionElement behaviorextensionelement)
			: this(ClrUtils.UnWrap<System.ServiceModel.Activities.Configuration.EtwTrackingBehaviorElement>(behaviorextensionelement)) {
		}
		
		/// <summary>
		/// A new wrapper is created on every conversion; nothing is cached.
		/// </summary>
		public static implicit operator EtwTrackingBehaviorElement(System.ServiceModel.Activities.Configuration.EtwTrackingBehaviorElement etwTrackingBehaviorElement) {
			if ((etwTrackingBehaviorElement != null)) {
				return new EtwTrackingBehaviorElement(etwTrackingBehaviorElement);
			}
			return null;
		}
		
		public static implicit operator System.ServiceModel.Activities.Configuration.EtwTrackingBehaviorElement(EtwTrackingBehaviorElement etwTrackingBehaviorElement) {
			if ((etwTrackingBehaviorElement != null)) {
				return etwTrackingBehaviorElement._EtwTrackingBehaviorElement;
			}
			return null;
		}
		
		/// <summary>
		/// Goes through ClrUtils.UnwrapObject and a direct cast, so an object of another type
		/// throws InvalidCastException.
		/// </summary>
		public static implicit operator EtwTrackingBehaviorElement(ClrObject rObject) {
			if ((rObject != null)) {
				return new EtwTrackingBehaviorElement(((System.ServiceModel.Activities.Configuration.EtwTrackingBehaviorElement)(ClrUtils.UnwrapObject(rObject))));
			}
			return null;
		}
		
		public static implicit operator ClrObject(EtwTrackingBehaviorElement etwTrackingBehaviorElement) {
			if ((etwTrackingBehaviorElement != null)) {
				return ClrUtils.AsClrObject(etwTrackingBehaviorElement._EtwTrackingBehaviorElement);
			}
			return null;
		}
		
		/// <summary>
		/// Read-only; the element's value is cast to the Type that the unqualified name resolves to
		/// in this scope.
		/// </summary>
		[DispId(0)]
		public Type BehaviorType {
			get {
				return ((Type)(_EtwTrackingBehaviorElement.BehaviorType));
			}
		}
		
		/// <summary>
		/// A plain string passes straight through in both directions; any checks that apply are the
		/// element's own.
		/// </summary>
		[DispId(1)]
		public string ProfileName {
			get {
				return _EtwTrackingBehaviorElement.ProfileName;
			}
			set {
				_EtwTrackingBehaviorElement.ProfileName = value;
			}
		}
		
		[DispId(2)]
		public string ConfigurationElementName {
			get {
				return _EtwTrackingBehaviorElement.ConfigurationElementName;
			}
		}
		
		[DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
			get {
				return ((VallaRel.Configuration.ConfigurationLockCollection)(_EtwTrackingBehaviorElement.LockAttributes));
			}
		}
		
		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
			get {
				return ((VallaRel.Configuration.ConfigurationLockCollection)(_EtwTrackingBehaviorElement.LockAllAttributesExcept));
			}
		}
		
		[DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements {
			get {
				return ((VallaRel.Configuration.ConfigurationLockCollection)(_EtwTrackingBehaviorElement.LockElements));
			}
		}
		
		[DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
			get {
				return ((VallaRel.Configuration.ConfigurationLockCollection)(_EtwTrackingBehaviorElement.LockAllElementsExcept));
			}
		}
		
		[DispId(7)]
		public bool LockItem {
			get {
				return _EtwTrackingBehaviorElement.LockItem;
			}
			set {
				_EtwTrackingBehaviorElement.LockItem = value;
			}
		}
		
		[DispId(8)]
		public VallaRel.Configuration.ElementInformation ElementInformation {
			get {
				return ((VallaRel.Configuration.ElementInformation)(_EtwTrackingBehaviorElement.ElementInformation));
			}
		}
		
		[DispId(9)]
		public VallaRel.Configuration.Configuration CurrentConfiguration {
			get {
				return ((VallaRel.Configuration.Configuration)(_EtwTrackingBehaviorElement.CurrentConfiguration));
			}
		}
		
		/// <summary>
		/// Passes the VallaRel extension element to the wrapped element's CopyFrom, which compiles
		/// only through a conversion from it to the parameter type that method takes.
		/// </summary>
		[DispId(10)]
		public void CopyFrom(VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement from) {
			_EtwTrackingBehaviorElement.CopyFrom(from);
		}
		
		[DispId(11)]
		public bool IsReadOnly() {
			return _EtwTrackingBehaviorElement.IsReadOnly();
		}
		
		[DispId(12)]
		public override bool Equals(object compareTo) {
			// The element's own Equals decides the result, comparing against what
			// ClrUtils.UnwrapObject returns for the argument.
			return _EtwTrackingBehaviorElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		/// <summary>
		/// Does the same unwrapping and comparison as the object overload, and is chosen at compile
		/// time when the argument is typed as ClrObject.
		/// </summary>
		[DispId(13)]
		public bool Equals(ClrObject compareTo) {
			return _EtwTrackingBehaviorElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		[DispId(14)]
		public override int GetHashCode() {
			return _EtwTrackingBehaviorElement.GetHashCode();
		}
		
		[DispId(15)]
		public override string ToString() {
			return _EtwTrackingBehaviorElement.ToString();
		}
		
		/// <summary>
		/// Presents the element under the general BehaviorExtensionElement wrapper via
		/// ClrUtils.Wrap; the constructor taking a BehaviorExtensionElement goes the other way
		/// through ClrUtils.UnWrap.
		/// </summary>
		[DispId(16)]
		public VallaRel.ServiceModel.Configuration.BehaviorExtensionElement AsBehaviorExtensionElement() {
			return ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BehaviorExtensionElement>(_EtwTrackingBehaviorElement);
		}
		
		/// <summary>
		/// Hides object.GetType and reports the wrapped element's runtime type rather than this
		/// wrapper's; GetWrappedType returns the wrapper's type.
		/// </summary>
		[DispId(17)]
		public Type GetType() {
			return ((Type)(_EtwTrackingBehaviorElement.GetType()));
		}

		[DispId(18)]
		public Type GetWrappedType() {
			return ((Type)(base.GetType()));
		}

		[DispId(19)]
		public object Unwrap() {
			return _EtwTrackingBehaviorElement;
		}

		[DispId(20)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_EtwTrackingBehaviorElement);
		}

		[DispId(21)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_EtwTrackingBehaviorElement);
		}
	}
}
