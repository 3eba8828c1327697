namespace VallaRel.ServiceModel.Activities.Tracking.Configuration {
    using System;
    using System.Runtime.InteropServices;
    using System.Configuration;
    using VallaRel.Common;
    using VallaRel.Collections;
    using VallaRel.Configuration;
    
    
    // <summary>
    // Wrapped class 'System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElementCollection'.
    // </summary>
    public class ProfileWorkflowElementCollection : IClrObject {
        
        /// <summary>
        /// Every member forwards to this instance. The constructors that take an argument store it
        /// without a null check.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElementCollection _ProfileWorkflowElementCollection;
        
        /// <summary>
        /// The given collection is shared, not copied. ProfileElement.Workflows hands in the
        /// profile's live collection this way.
        /// </summary>
        public ProfileWorkflowElementCollection(System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElementCollection profileWorkflowElementCollection) {
            this._ProfileWorkflowElementCollection = profileWorkflowElementCollection;
        }
        
        /// <summary>
        /// Creates an empty, detached framework collection that belongs to no profile.
        /// </summary>
        public ProfileWorkflowElementCollection() {
            this._ProfileWorkflowElementCollection = new System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElementCollection();
        }
        
        /// <summary>
        /// This only works when the generic wrapper holds a ProfileWorkflowElementCollection.
        /// </summary>
        public ProfileWorkflowElementCollection(GenericTrackingConfigurationCollection trackingconfigurationcollection) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElementCollection>(trackingconfigurationcollection)) {
        }
        
        /// <summary>
        /// A null framework reference maps to a null wrapper, never to a wrapper around null.
        /// </summary>
        public static implicit operator ProfileWorkflowElementCollection(System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElementCollection profileWorkflowElementCollection) {
            if ((profileWorkflowElementCollection != null)) {
                return new ProfileWorkflowElementCollection(profileWorkflowElementCollection);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the inner instance itself, so any edits made after unwrapping still show through
        /// this wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElementCollection(ProfileWorkflowElementCollection profileWorkflowElementCollection) {
            if ((profileWorkflowElementCollection != null)) {
                return profileWorkflowElementCollection._ProfileWorkflowElementCollection;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the ClrObject holds a different type. Only null
        /// gives null.
        /// </summary>
        public static implicit operator ProfileWorkflowElementCollection(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new ProfileWorkflowElementCollection(((System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElementCollection)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Null stays null. Otherwise the ClrObject refers to the inner framework collection.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(ProfileWorkflowElementCollection profileWorkflowElementCollection) {
            if ((profileWorkflowElementCollection != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(profileWorkflowElementCollection._ProfileWorkflowElementCollection);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Gets the type of the <see cref="T:System.Configuration.ConfigurationElementCollection" />.
        /// </summary>
        [DispId(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType {
            get {
                return this._ProfileWorkflowElementCollection.CollectionType;
            }
        }
        
        /// <summary>
        /// Gets or sets the element at the specified index.
        /// </summary>
        [DispId(1)]
        public ProfileWorkflowElement this[int index] {
            get {
                // The framework element is cast through ProfileWorkflowElement's conversion, which
                // gives a new wrapper on every read.
                return ((ProfileWorkflowElement)(this._ProfileWorkflowElementCollection[index]));
            }
            set {
                // The wrapper is unwrapped before it is stored, so the collection keeps the
                // caller's framework element.
                this._ProfileWorkflowElementCollection[index] = value;
            }
        }
        
        /// <summary>
        /// Gets the number of elements contained in the <see cref="T:System.Configuration.ConfigurationElementCollection" />.
        /// </summary>
        [DispId(2)]
        public int Count {
            get {
                return this._ProfileWorkflowElementCollection.Count;
            }
        }
        
        /// <summary>
        /// Gets or sets the collection-level attribute that specifies whether the Reset method clears the contents of the <see cref="T:System.Configuration.ConfigurationElementCollection" />.
        /// </summary>
        [DispId(3)]
        public bool EmitClear {
            get {
                return this._ProfileWorkflowElementCollection.EmitClear;
            }
            set {
                this._ProfileWorkflowElementCollection.EmitClear = value;
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether access to the collection is synchronized (thread safe).
        /// </summary>
        [DispId(4)]
        public bool IsSynchronized {
            get {
                return this._ProfileWorkflowElementCollection.IsSynchronized;
            }
        }
        
        /// <summary>
        /// Gets an object used to synchronize access to the collection.
        /// </summary>
        [DispId(5)]
        public object SyncRoot {
            get {
                // This is the raw object form. SyncRoot_ gives the same object as a ClrObject.
                return this._ProfileWorkflowElementCollection.SyncRoot;
            }
        }
        
        /// <summary>
        /// Gets an object used to synchronize access to the collection.
        /// </summary>
        [DispId(6)]
        public VallaRel.ClrObject SyncRoot_ {
            get {
                // Wraps the same sync object as SyncRoot, so all callers lock on one instance.
                return VallaRel.Common.ClrUtils.AsClrObject(this._ProfileWorkflowElementCollection.SyncRoot);
            }
        }
        
        /// <summary>
        /// Gets the collection of locked attributes.
        /// </summary>
        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._ProfileWorkflowElementCollection.LockAttributes));
            }
        }
        
        /// <summary>
        /// Gets the collection of lock-all-attributes-except settings.
        /// </summary>
        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._ProfileWorkflowElementCollection.LockAllAttributesExcept));
            }
        }
        
        /// <summary>
        /// Gets the collection of locked elements.
        /// </summary>
        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._ProfileWorkflowElementCollection.LockElements));
            }
        }
        
        /// <summary>
        /// Gets the collection of lock-all-elements-except settings.
        /// </summary>
        [DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._ProfileWorkflowElementCollection.LockAllElementsExcept));
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the element is locked.
        /// </summary>
        [DispId(11)]
        public bool LockItem {
            get {
                return this._ProfileWorkflowElementCollection.LockItem;
            }
            set {
                this._ProfileWorkflowElementCollection.LockItem = value;
            }
        }
        
        /// <summary>
        /// Gets the <see cref="T:System.Configuration.ElementInformation" /> object, which contains additional contextual information about the <see cref="T:System.Configuration.ConfigurationElement" />.
        /// </summary>
        [DispId(12)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                return ((VallaRel.Configuration.ElementInformation)(this._ProfileWorkflowElementCollection.ElementInformation));
            }
        }
        
        /// <summary>
        /// Gets the configuration object that is used to read and write.
        /// </summary>
        [DispId(13)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                return ((VallaRel.Configuration.Configuration)(this._ProfileWorkflowElementCollection.CurrentConfiguration));
            }
        }
        
        /// <summary>
        /// Adds a configuration element to the configuration element collection.
        /// </summary>
        /// <param name="element">The <see cref="T:System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElement" /> to add.</param>
        [DispId(14)]
        public void Add(ProfileWorkflowElement element) {
            // The element added is the unwrapped framework instance, shared with the caller rather
            // than copied.
            this._ProfileWorkflowElementCollection.Add(element);
        }
        
        /// <summary>
        /// Removes all configuration element objects from the collection.
        /// </summary>
        [DispId(15)]
        public void Clear() {
            this._ProfileWorkflowElementCollection.Clear();
        }
        
        /// <summary>
        /// Gets the index of a specified configuration element in the configuration element collection.
        /// </summary>
        /// <param name="element">The <see cref="T:System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElement" />.</param>
        /// <returns>
        /// The index of the element specified by <paramref name="element" />.
        /// </returns>
        [DispId(16)]
        public int IndexOf(ProfileWorkflowElement element) {
            // The lookup runs on the unwrapped element, so a new wrapper over the same framework
            // element still matches.
            return this._ProfileWorkflowElementCollection.IndexOf(element);
        }
        
        /// <summary>
        /// Removes a <see cref="T:System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElement" /> from the <see cref="T:System.Configuration.ConfigurationElementCollection" />.
        /// </summary>
        /// <param name="element">The <see cref="T:System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElement" />.</param>
        [DispId(17)]
        public void Remove(ProfileWorkflowElement element) {
            this._ProfileWorkflowElementCollection.Remove(element);
        }
        
        /// <summary>
        /// Removes the <see cref="T:System.Configuration.ConfigurationElement" /> at the specified index location.
        /// </summary>
        /// <param name="index">The index location of the <see cref="T:System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElement" /> to remove.</param>
        [DispId(18)]
        public void RemoveAt(int index) {
            this._ProfileWorkflowElementCollection.RemoveAt(index);
        }
        
        /// <summary>
        /// Gets a value indicating whether the object is read-only.
        /// </summary>
        /// <returns>
        /// false in all cases.
        /// </returns>
        [DispId(19)]
        public bool IsReadOnly() {
            return this._ProfileWorkflowElementCollection.IsReadOnly();
        }
        
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="compareTo">The object to compare with the current object.</param>
        /// <returns>
        /// true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(20)]
        public override bool Equals(object compareTo) {
            // The argument is unwrapped before comparing, so a wrapper and its bare collection
            // compare equal.
            return this._ProfileWorkflowElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="compareTo">The object to compare with the current object.</param>
        /// <returns>
        /// true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(21)]
        public bool Equals(VallaRel.ClrObject compareTo) {
            // This is the ClrObject overload for COM callers and follows the same rule as the
            // object overload.
            return this._ProfileWorkflowElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object" />.
        /// </returns>
        [DispId(22)]
        public override int GetHashCode() {
            // Matches Equals by hashing the inner collection.
            return this._ProfileWorkflowElementCollection.GetHashCode();
        }
        
        /// <summary>
        /// Copies the contents of the <see cref="T:System.Configuration.ConfigurationElementCollection" /> to the specified array starting at the specified index.
        /// </summary>
        /// <param name="array">The array in which to receive the elements of the <see cref="T:System.Configuration.ConfigurationElementCollection" />.</param>
        /// <param name="index">The index in the array specified by <paramref name="array" />
        /// where the copying operation begins.
        /// </param>
        [DispId(23)]
        public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index) {
            // The wrapped array is converted to a ConfigurationElement array, and the framework's
            // bounds rules then apply.
            this._ProfileWorkflowElementCollection.CopyTo(((System.Configuration.ConfigurationElement[])(array)), index);
        }
        
        /// <summary>
        /// Returns an enumerator that iterates through the <see cref="T:System.Configuration.ConfigurationElementCollection" />.
        /// </summary>
        /// <returns>
        /// An enumerator that iterates through the <see cref="T:System.Configuration.ConfigurationElementCollection" />.
        /// </returns>
        [DispId(24)]
        public VallaRel.Collections.IEnumerator GetEnumerator() {
            // Items come out as framework elements, not as ProfileWorkflowElement wrappers.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._ProfileWorkflowElementCollection.GetEnumerator());
        }
        
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        [DispId(25)]
        public override string ToString() {
            return this._ProfileWorkflowElementCollection.ToString();
        }
        
        /// <summary>
        /// Treats the current instance as a GenericTrackingConfigurationCollection
        /// </summary>
        [DispId(26)]
        public GenericTrackingConfigurationCollection AsGenericTrackingConfigurationCollection() {
            // Returns a new generic wrapper over the same instance. It is the inverse of the
            // generic constructor.
            return VallaRel.Common.ClrUtils.Wrap<GenericTrackingConfigurationCollection>(this._ProfileWorkflowElementCollection);
        }
        
        /// <summary>
        /// Treats the current instance as a ICollection
        /// </summary>
        [DispId(27)]
        public VallaRel.Collections.ICollection AsICollection() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._ProfileWorkflowElementCollection);
        }
        
        /// <summary>
        /// Treats the current instance as a IEnumerable
        /// </summary>
        [DispId(28)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._ProfileWorkflowElementCollection);
        }
        
        /// <summary>
        /// Gets the Type for the current instance
        /// </summary>
        [DispId(29)]
        public new VallaRel.Type GetType() {
            // This hides object.GetType and reports the framework collection type.
            return ((System.Type)(this._ProfileWorkflowElementCollection.GetType()));
        }
        
        /// <summary>
        /// Gets the Type for the wrapped instance
        /// </summary>
        [DispId(30)]
        public new System.Type GetWrappedType() {
            // base.GetType returns the wrapper class, not the framework type.
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// Unwraps this instance and returns the underlying object
        /// </summary>
        [DispId(31)]
        public object Unwrap() {
            return this._ProfileWorkflowElementCollection;
        }
        
        /// <summary>
        /// Unwraps this instance and returns the underlying IntPtr
        /// </summary>
        [DispId(32)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._ProfileWorkflowElementCollection);
        }
        
        /// <summary>
        /// Wraps the returned instance in a ClrObject
        /// </summary>
        [DispId(33)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._ProfileWorkflowElementCollection);
        }
    }
}
