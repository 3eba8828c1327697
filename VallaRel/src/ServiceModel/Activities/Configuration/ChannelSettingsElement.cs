/*
 * Exposes a System.ServiceModel.Activities.Configuration.ChannelSettingsElement to COM late
 * binding and to the library's ClrObject and VallaRel configuration types. Each instance holds one
 * element reference. The properties and most methods forward to that element, casting values
 * between System types and the VallaRel types of the same name. The implicit operators convert
 * among the wrapper, the raw element and ClrObject, and map null to null on each path.
 */
namespace VallaRel.ServiceModel.Activities.Configuration {
	using VallaRel.Common;
	using VallaRel.Configuration;
	using VallaRel.ServiceModel.Configuration;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// With ClassInterfaceType.None, COM clients get no generated class interface and see
	/// IClrObject by default, so late-bound callers reach members by the DispId numbers below,
	/// which must stay unique within this class.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IClrObject))]
	public class ChannelSettingsElement
			: IClrObject {
		/// <summary>
		/// All settings live in this element and the wrapper keeps no state of its own, so two
		/// wrappers over one element share every change.
		/// </summary>
		private System.ServiceModel.Activities.Configuration.ChannelSettingsElement _ChannelSettingsElement;
		public ChannelSettingsElement(System.ServiceModel.Activities.Configuration.ChannelSettingsElement channelSettingsElement) {
			_ChannelSettingsElement = channelSettingsElement;
		}
		
		public ChannelSettingsElement() {
			_ChannelSettingsElement = new System.ServiceModel.Activities.Configuration.ChannelSettingsElement();
		}
		
		/// <summary>
		/// Takes the element in the form AsConfigurationElement presents it, recovers the concrete
		/// type with ClrUtils.UnWrap, then chains to the wrapping constructor.
		/// </summary>
		public ChannelSettingsElement(VallaRel.Configuration.ConfigurationElement configurationelement)
			: this(ClrUtils.UnWrap<System.ServiceModel.Activities.Configuration.ChannelSettingsElement>(configurationelement)) {
		}
		
		/// <summary>
		/// Each call builds a new wrapper, so converting one element twice yields two distinct
		/// objects that are equal by Equals but not by reference.
		/// </summary>
		public static implicit operator ChannelSettingsElement(System.ServiceModel.Activities.Configuration.ChannelSettingsElement channelSettingsElement) {
			if ((channelSettingsElement != null)) {
				return new ChannelSettingsElement(channelSettingsElement);
			}
			return null;
		}
		
		public static implicit operator System.ServiceModel.Activities.Configuration.ChannelSettingsElement(ChannelSettingsElement channelSettingsElement) {
			if ((channelSettingsElement != null)) {
				return channelSettingsElement._ChannelSettingsElement;
			}
			return null;
		}
		
		/// <summary>
		/// The unwrapped object is cast directly, so an object of another type throws
		/// InvalidCastException instead of giving null.
		/// </summary>
		public static implicit operator ChannelSettingsElement(ClrObject rObject) {
			if ((rObject != null)) {
				return new ChannelSettingsElement(((System.ServiceModel.Activities.Configuration.ChannelSettingsElement)(ClrUtils.UnwrapObject(rObject))));
			}
			return null;
		}
		
		public static implicit operator ClrObject(ChannelSettingsElement channelSettingsElement) {
			if ((channelSettingsElement != null)) {
				return ClrUtils.AsClrObject(channelSettingsElement._ChannelSettingsElement);
			}
			return null;
		}
		
		/// <summary>
		/// This TimeSpan is whatever the unqualified name resolves to in this namespace scope; the
		/// getter casts into it and the setter casts back to System.TimeSpan.
		/// </summary>
		[DispId(0)]
		public TimeSpan IdleTimeout {
			get {
				return ((TimeSpan)(_ChannelSettingsElement.IdleTimeout));
			}
			set {
				_ChannelSettingsElement.IdleTimeout = ((System.TimeSpan)(value));
			}
		}
		
		[DispId(1)]
		public TimeSpan LeaseTimeout {
			get {
				return ((TimeSpan)(_ChannelSettingsElement.LeaseTimeout));
			}
			set {
				_ChannelSettingsElement.LeaseTimeout = ((System.TimeSpan)(value));
			}
		}
		
		[DispId(2)]
		public int MaxItemsInCache {
			get {
				return _ChannelSettingsElement.MaxItemsInCache;
			}
			set {
				_ChannelSettingsElement.MaxItemsInCache = value;
			}
		}
		
		[DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
			get {
				return ((VallaRel.Configuration.ConfigurationLockCollection)(_ChannelSettingsElement.LockAttributes));
			}
		}
		
		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
			get {
				return ((VallaRel.Configuration.ConfigurationLockCollection)(_ChannelSettingsElement.LockAllAttributesExcept));
			}
		}
		
		[DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements {
			get {
				return ((VallaRel.Configuration.ConfigurationLockCollection)(_ChannelSettingsElement.LockElements));
			}
		}
		
		[DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
			get {
				return ((VallaRel.Configuration.ConfigurationLockCollection)(_ChannelSettingsElement.LockAllElementsExcept));
			}
		}
		
		[DispId(7)]
		public bool LockItem {
			get {
				return _ChannelSettingsElement.LockItem;
			}
			set {
				_ChannelSettingsElement.LockItem = value;
			}
		}
		
		[DispId(8)]
		public VallaRel.Configuration.ElementInformation ElementInformation {
			get {
				return ((VallaRel.Configuration.ElementInformation)(_ChannelSettingsElement.ElementInformation));
			}
		}
		
		[DispId(9)]
		public VallaRel.Configuration.Configuration CurrentConfiguration {
			get {
				return ((VallaRel.Configuration.Configuration)(_ChannelSettingsElement.CurrentConfiguration));
			}
		}
		
		[DispId(10)]
		public bool IsReadOnly() {
			return _ChannelSettingsElement.IsReadOnly();
		}
		
		/// <summary>
		/// The element's own Equals decides the result, comparing against what
		/// ClrUtils.UnwrapObject returns for the argument; GetHashCode forwards to the same element
		/// so the two stay consistent.
		/// </summary>
		[DispId(11)]
		public override bool Equals(object compareTo) {
			return _ChannelSettingsElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		[DispId(12)]
		public bool Equals(ClrObject compareTo) {
			return _ChannelSettingsElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		[DispId(13)]
		public override int GetHashCode() {
			return _ChannelSettingsElement.GetHashCode();
		}
		
		[DispId(14)]
		public override string ToString() {
			return _ChannelSettingsElement.ToString();
		}
		
		[DispId(15)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement() {
			return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_ChannelSettingsElement);
		}
		
		[DispId(16)]
		public Type GetType() {
			return ((Type)(_ChannelSettingsElement.GetType()));
		}

		/// <summary>
		/// Calls object.GetType on the wrapper itself, so it returns this wrapper class, whereas
		/// GetType above reports the wrapped element's type.
		/// </summary>
		[DispId(17)]
		public Type GetWrappedType() {
			return ((Type)(base.GetType()));
		}

		[DispId(18)]
		public object Unwrap() {
			return _ChannelSettingsElement;
		}

		[DispId(19)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_ChannelSettingsElement);
		}

		[DispId(20)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_ChannelSettingsElement);
		}
	}
}
