/*
 * Wraps a WCF System.ServiceModel.Configuration.OneWayElement as a VallaRel.IClrObject. One
 * framework instance is held in a private field, and every property and method except
 * GetWrappedType forwards to it. Where a member is inherited, the code casts the field up to
 * BindingElementExtensionElement, ServiceModelExtensionElement or ConfigurationElement. Implicit
 * conversions move between the wrapper, the framework type and VallaRel.ClrObject, with null
 * mapped to null. ApplyConfiguration and CopyFrom take VallaRel wrappers and cast them to
 * framework types before making the framework call.
 */
namespace VallaRel.ServiceModel.Configuration {
    
    
    public class OneWayElement : VallaRel.IClrObject {
        
        /// <summary>
        /// Holds all settings for this wrapper and is never reassigned after construction in this
        /// class.
        /// </summary>
        private System.ServiceModel.Configuration.OneWayElement _OneWayElement;
        
        /// <summary>
        /// No null check is made here. A wrapper over null throws NullReferenceException from any
        /// member that touches the field.
        /// </summary>
        public OneWayElement(System.ServiceModel.Configuration.OneWayElement oneWayElement) {
            this._OneWayElement = oneWayElement;
        }
        
        /// <summary>
        /// Starts from a framework OneWayElement with default values.
        /// </summary>
        public OneWayElement() {
            this._OneWayElement = new System.ServiceModel.Configuration.OneWayElement();
        }
        
        /// <summary>
        /// Chains to the first constructor with the framework object that ClrUtils.UnWrap extracts
        /// from the base-type wrapper. That object must be a OneWayElement for the cast to succeed.
        /// </summary>
        public OneWayElement(BindingElementExtensionElement bindingelementextensionelement) : 
                this((System.ServiceModel.Configuration.OneWayElement)VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.OneWayElement>(bindingelementextensionelement)) {
        }
        
        
        /// <summary>
        /// A new wrapper is allocated per conversion, so wrapper identity is not element identity.
        /// </summary>
        public static implicit operator OneWayElement(System.ServiceModel.Configuration.OneWayElement oneWayElement) {
            if ((oneWayElement == null)) {
                return null;
            }
            else {
                return new OneWayElement(oneWayElement);
            }
        }
        
        /// <summary>
        /// Returns the stored reference without making a copy, so framework code and this wrapper
        /// act on one object.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.OneWayElement(OneWayElement oneWayElement) {
            if ((oneWayElement == null)) {
                return null;
            }
            else {
                return oneWayElement._OneWayElement;
            }
        }
        
        /// <summary>
        /// A null ClrObject gives a null wrapper. Otherwise the unwrapped object is cast to
        /// OneWayElement, which throws InvalidCastException for any other type, and then wrapped.
        /// </summary>
        public static implicit operator OneWayElement(VallaRel.ClrObject rObject) {
            if ((rObject == null)) {
                return null;
            }
            else {
                return new OneWayElement((System.ServiceModel.Configuration.OneWayElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
        }
        
        public static implicit operator VallaRel.ClrObject(OneWayElement oneWayElement) {
            if ((oneWayElement == null)) {
                return null;
            }
            else {
                return VallaRel.Common.ClrUtils.AsClrObject(oneWayElement._OneWayElement);
            }
        }
        
        /// <summary>
        /// DispIds fix each member's ID for late-bound COM callers, starting at 0 here. This
        /// property is read-only and is reached through BindingElementExtensionElement, which
        /// declares it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Type BindingElementType {
            get {
                return ((System.Type)(((System.ServiceModel.Configuration.BindingElementExtensionElement)(this._OneWayElement)).BindingElementType));
            }
        }
        
        /// <summary>
        /// Getter only: the nested channel pool settings are cast to the VallaRel
        /// ChannelPoolSettingsElement wrapper. Pool values are changed on the returned object
        /// rather than by assignment.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ChannelPoolSettingsElement ChannelPoolSettings {
            get {
                return ((ChannelPoolSettingsElement)(this._OneWayElement.ChannelPoolSettings));
            }
        }
        
        /// <summary>
        /// Passes the value straight to the framework property, so any range check belongs to the
        /// framework.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public int MaxAcceptedChannels {
            get {
                return this._OneWayElement.MaxAcceptedChannels;
            }
            set {
                this._OneWayElement.MaxAcceptedChannels = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public bool PacketRoutable {
            get {
                return this._OneWayElement.PacketRoutable;
            }
            set {
                this._OneWayElement.PacketRoutable = value;
            }
        }
        
        /// <summary>
        /// Comes from ServiceModelExtensionElement and has no setter here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public string ConfigurationElementName {
            get {
                return ((System.ServiceModel.Configuration.ServiceModelExtensionElement)(this._OneWayElement)).ConfigurationElementName;
            }
        }
        
        /// <summary>
        /// Each lock collection is exposed read-only, cast from the framework ConfigurationElement
        /// collection to the VallaRel wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)(this._OneWayElement)).LockAttributes));
            }
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)(this._OneWayElement)).LockAllAttributesExcept));
            }
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)(this._OneWayElement)).LockElements));
            }
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)(this._OneWayElement)).LockAllElementsExcept));
            }
        }
        
        /// <summary>
        /// Forwards to the ConfigurationElement flag that locks this element as a whole.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool LockItem {
            get {
                return ((System.Configuration.ConfigurationElement)(this._OneWayElement)).LockItem;
            }
            set {
                ((System.Configuration.ConfigurationElement)(this._OneWayElement)).LockItem = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                return ((VallaRel.Configuration.ElementInformation)(((System.Configuration.ConfigurationElement)(this._OneWayElement)).ElementInformation));
            }
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                return ((VallaRel.Configuration.Configuration)(((System.Configuration.ConfigurationElement)(this._OneWayElement)).CurrentConfiguration));
            }
        }
        
        /// <summary>
        /// Casts the VallaRel BindingElement to the framework BindingElement and then forwards. The
        /// settings held here are written onto the framework object obtained by that cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void ApplyConfiguration(VallaRel.ServiceModel.Channels.BindingElement bindingElement) {
            ((System.ServiceModel.Configuration.BindingElementExtensionElement)(this._OneWayElement)).ApplyConfiguration(((System.ServiceModel.Channels.BindingElement)(bindingElement)));
        }
        
        /// <summary>
        /// Copies settings from another extension element into the inner element. The argument is
        /// cast to the framework ServiceModelExtensionElement first, so the copy happens between
        /// framework objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void CopyFrom(ServiceModelExtensionElement from) {
            ((System.ServiceModel.Configuration.ServiceModelExtensionElement)(this._OneWayElement)).CopyFrom(((System.ServiceModel.Configuration.ServiceModelExtensionElement)(from)));
        }
        
        /// <summary>
        /// The setters forward without consulting this flag, so a read-only framework element
        /// rejects them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public bool IsReadOnly() {
            return ((System.Configuration.ConfigurationElement)(this._OneWayElement)).IsReadOnly();
        }
        
        /// <summary>
        /// Unwraps compareTo through ClrUtils.UnwrapObject and lets the inner element compare.
        /// GetHashCode below also uses the inner element, keeping the two in step.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object compareTo) {
            return this._OneWayElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(VallaRel.ClrObject compareTo) {
            return this._OneWayElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode() {
            return this._OneWayElement.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public override string ToString() {
            return this._OneWayElement.ToString();
        }
        
        /// <summary>
        /// Exposes the same inner element through ClrUtils.Wrap as a BindingElementExtensionElement
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public BindingElementExtensionElement AsBindingElementExtensionElement() {
            return VallaRel.Common.ClrUtils.Wrap<BindingElementExtensionElement>(this._OneWayElement);
        }
        
        /// <summary>
        /// The new modifier hides object.GetType only for calls typed as OneWayElement. The result
        /// is the inner element's type as VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public new VallaRel.Type GetType() {
            return ((System.Type)(this._OneWayElement.GetType()));
        }
        
        /// <summary>
        /// Returns the wrapper's own runtime type, because base.GetType resolves to object.GetType
        /// on this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// Gives back the inner element as object, for callers that need the raw framework
        /// instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public object Unwrap() {
            return this._OneWayElement;
        }
        
        /// <summary>
        /// Both this method and AsClrObject below hand the inner element, not the wrapper, to
        /// ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._OneWayElement);
        }
        
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._OneWayElement);
        }
    }
}
