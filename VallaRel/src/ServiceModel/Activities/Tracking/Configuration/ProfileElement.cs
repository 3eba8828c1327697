namespace VallaRel.ServiceModel.Activities.Tracking.Configuration {
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Configuration;
    
    
    // <summary>
    // Wrapped class 'System.ServiceModel.Activities.Tracking.Configuration.ProfileElement'.
    // </summary>
    public class ProfileElement : IClrObject {
        
        /// <summary>
        /// Every member forwards to this instance. The constructors that take an argument store it
        /// without a null check.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.Configuration.ProfileElement _ProfileElement;
        
        /// <summary>
        /// The given element is shared, not copied, so any edits are seen by the configuration
        /// section that owns it.
        /// </summary>
        public ProfileElement(System.ServiceModel.Activities.Tracking.Configuration.ProfileElement profileElement) {
            this._ProfileElement = profileElement;
        }
        
        /// <summary>
        /// Creates a detached framework element that has no name and no parent configuration.
        /// </summary>
        public ProfileElement() {
            this._ProfileElement = new System.ServiceModel.Activities.Tracking.Configuration.ProfileElement();
        }
        
        /// <summary>
        /// This only works when the TrackingConfigurationElement actually wraps a ProfileElement.
        /// </summary>
        public ProfileElement(TrackingConfigurationElement trackingconfigurationelement) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.ProfileElement>(trackingconfigurationelement)) {
        }
        
        /// <summary>
        /// A null framework reference maps to a null wrapper, never to a wrapper around null.
        /// </summary>
        public static implicit operator ProfileElement(System.ServiceModel.Activities.Tracking.Configuration.ProfileElement profileElement) {
            if ((profileElement != null)) {
                return new ProfileElement(profileElement);
            }
            else {
                return null;
            }
        }
        
        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.ProfileElement(ProfileElement profileElement) {
            if ((profileElement != null)) {
                return profileElement._ProfileElement;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the ClrObject holds a different type. Only null
        /// gives null.
        /// </summary>
        public static implicit operator ProfileElement(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new ProfileElement(((System.ServiceModel.Activities.Tracking.Configuration.ProfileElement)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Goes through AsClrObject on the inner element, so the ClrObject refers to the framework
        /// instance and not to this wrapper.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(ProfileElement profileElement) {
            if ((profileElement != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(profileElement._ProfileElement);
            }
            else {
                return null;
            }
        }
        
        [DispId(0)]
        public object ElementKey {
            get {
                // The key is whatever the framework element returns. ElementKey_ wraps the same
                // value for script clients.
                return this._ProfileElement.ElementKey;
            }
        }
        
        [DispId(1)]
        public VallaRel.ClrObject ElementKey_ {
            get {
                // Wraps the key as a ClrObject so that COM callers can compare it or pass it back.
                return VallaRel.Common.ClrUtils.AsClrObject(this._ProfileElement.ElementKey);
            }
        }
        
        [DispId(2)]
        public string Name {
            get {
                return this._ProfileElement.Name;
            }
            set {
                this._ProfileElement.Name = value;
            }
        }
        
        [DispId(3)]
        public ProfileWorkflowElementCollection Workflows {
            get {
                // Each read builds a new wrapper, while the workflow collection underneath stays
                // the same one. Changes made through any copy therefore reach this profile.
                return ((ProfileWorkflowElementCollection)(this._ProfileElement.Workflows));
            }
        }
        
        /// <summary>
        /// Gets the collection of locked attributes.
        /// </summary>
        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._ProfileElement.LockAttributes));
            }
        }
        
        /// <summary>
        /// Gets the collection of lock-all-attributes-except settings.
        /// </summary>
        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._ProfileElement.LockAllAttributesExcept));
            }
        }
        
        /// <summary>
        /// Gets the collection of locked elements.
        /// </summary>
        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._ProfileElement.LockElements));
            }
        }
        
        /// <summary>
        /// Gets the collection of lock-all-elements-except settings.
        /// </summary>
        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._ProfileElement.LockAllElementsExcept));
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the element is locked.
        /// </summary>
        [DispId(8)]
        public bool LockItem {
            get {
                return this._ProfileElement.LockItem;
            }
            set {
                this._ProfileElement.LockItem = value;
            }
        }
        
        /// <summary>
        /// Gets the <see cref="T:System.Configuration.ElementInformation" /> object, which contains additional contextual information about the <see cref="T:System.Configuration.ConfigurationElement" />.
        /// </summary>
        [DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                return ((VallaRel.Configuration.ElementInformation)(this._ProfileElement.ElementInformation));
            }
        }
        
        /// <summary>
        /// Gets the configuration object that is used to read and write.
        /// </summary>
        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                return ((VallaRel.Configuration.Configuration)(this._ProfileElement.CurrentConfiguration));
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether the object is read-only.
        /// </summary>
        /// <returns>
        /// false in all cases.
        /// </returns>
        [DispId(11)]
        public bool IsReadOnly() {
            return this._ProfileElement.IsReadOnly();
        }
        
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="compareTo">The object to compare with the current object.</param>
        /// <returns>
        /// true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(12)]
        public override bool Equals(object compareTo) {
            // The argument is unwrapped first, so a wrapper and its bare framework element compare
            // equal.
            return this._ProfileElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="compareTo">The object to compare with the current object.</param>
        /// <returns>
        /// true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(13)]
        public bool Equals(VallaRel.ClrObject compareTo) {
            return this._ProfileElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object" />.
        /// </returns>
        [DispId(14)]
        public override int GetHashCode() {
            // Matches Equals by hashing the inner element, so all wrappers over one element hash
            // alike.
            return this._ProfileElement.GetHashCode();
        }
        
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        [DispId(15)]
        public override string ToString() {
            return this._ProfileElement.ToString();
        }
        
        /// <summary>
        /// Treats the current instance as a TrackingConfigurationElement
        /// </summary>
        [DispId(16)]
        public TrackingConfigurationElement AsTrackingConfigurationElement() {
            return VallaRel.Common.ClrUtils.Wrap<TrackingConfigurationElement>(this._ProfileElement);
        }
        
        /// <summary>
        /// Gets the Type for the current instance
        /// </summary>
        [DispId(17)]
        public new VallaRel.Type GetType() {
            // This hides object.GetType and reports the framework ProfileElement type.
            return ((System.Type)(this._ProfileElement.GetType()));
        }
        
        /// <summary>
        /// Gets the Type for the wrapped instance
        /// </summary>
        [DispId(18)]
        public new System.Type GetWrappedType() {
            // base.GetType returns the wrapper class, which is the reverse of what the method name
            // suggests.
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// Unwraps this instance and returns the underlying object
        /// </summary>
        [DispId(19)]
        public object Unwrap() {
            return this._ProfileElement;
        }
        
        /// <summary>
        /// Unwraps this instance and returns the underlying IntPtr
        /// </summary>
        [DispId(20)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._ProfileElement);
        }
        
        /// <summary>
        /// Wraps the returned instance in a ClrObject
        /// </summary>
        [DispId(21)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._ProfileElement);
        }
    }
}
