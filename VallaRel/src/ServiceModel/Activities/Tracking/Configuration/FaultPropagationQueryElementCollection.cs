namespace VallaRel.ServiceModel.Activities.Tracking.Configuration {
    using System;
    using System.Runtime.InteropServices;
    using System.Configuration;
    using VallaRel.Common;
    using VallaRel.Collections;
    using VallaRel.Configuration;
    
    
    // <summary>
    // Wrapped class 'System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElementCollection'.
    // </summary>
    public class FaultPropagationQueryElementCollection : IClrObject {
        
        /// <summary>
        /// Every member forwards to this instance, so it must never be null. The constructor taking
        /// the framework object and the GenericTrackingConfigurationCollection constructor store
        /// what they get without checking, so a null passed there only fails on first use.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElementCollection _FaultPropagationQueryElementCollection;
        
        /// <summary>
        /// The given object is shared, not copied. Changes made through this wrapper show up in
        /// every other holder of the same framework collection.
        /// </summary>
        public FaultPropagationQueryElementCollection(System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElementCollection faultPropagationQueryElementCollection) {
            this._FaultPropagationQueryElementCollection = faultPropagationQueryElementCollection;
        }
        
        /// <summary>
        /// Creates a new, empty framework collection. It is not attached to any loaded
        /// configuration until it is added to one.
        /// </summary>
        public FaultPropagationQueryElementCollection() {
            this._FaultPropagationQueryElementCollection = new System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElementCollection();
        }
        
        /// <summary>
        /// Unwraps the generic form into the concrete framework type. This only works when the
        /// generic wrapper really holds a FaultPropagationQueryElementCollection.
        /// </summary>
        public FaultPropagationQueryElementCollection(GenericTrackingConfigurationCollection trackingconfigurationcollection) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElementCollection>(trackingconfigurationcollection)) {
        }
        
        /// <summary>
        /// A null framework reference maps to a null wrapper, not to a wrapper around null. This
        /// keeps the rule that the inner field is never null when the conversion is used.
        /// </summary>
        public static implicit operator FaultPropagationQueryElementCollection(System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElementCollection faultPropagationQueryElementCollection) {
            if ((faultPropagationQueryElementCollection != null)) {
                return new FaultPropagationQueryElementCollection(faultPropagationQueryElementCollection);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Hands back the same inner instance this wrapper holds, so callers can pass the wrapper
        /// wherever the framework type is expected.
        /// </summary>
        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElementCollection(FaultPropagationQueryElementCollection faultPropagationQueryElementCollection) {
            if ((faultPropagationQueryElementCollection != null)) {
                return faultPropagationQueryElementCollection._FaultPropagationQueryElementCollection;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The cast after UnwrapObject throws InvalidCastException if the ClrObject holds some
        /// other type. Only a null ClrObject is turned into a null result.
        /// </summary>
        public static implicit operator FaultPropagationQueryElementCollection(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new FaultPropagationQueryElementCollection(((System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElementCollection)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Null stays null on the way out too. Going from wrapper to ClrObject and back yields a
        /// new wrapper over the same inner object.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(FaultPropagationQueryElementCollection faultPropagationQueryElementCollection) {
            if ((faultPropagationQueryElementCollection != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(faultPropagationQueryElementCollection._FaultPropagationQueryElementCollection);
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
                return this._FaultPropagationQueryElementCollection.CollectionType;
            }
        }
        
        /// <summary>
        /// Gets or sets the element at the specified index.
        /// </summary>
        [DispId(1)]
        public FaultPropagationQueryElement this[int index] {
            // The framework indexer returns the element typed as its base class. The cast goes
            // through FaultPropagationQueryElement's own conversion from the framework type.
            get {
                return ((FaultPropagationQueryElement)(this._FaultPropagationQueryElementCollection[index]));
            }
            set {
                // The value is converted to the framework element before it is stored. A null
                // wrapper therefore arrives as null at the framework indexer.
                this._FaultPropagationQueryElementCollection[index] = value;
            }
        }
        
        /// <summary>
        /// Gets the number of elements contained in the <see cref="T:System.Configuration.ConfigurationElementCollection" />.
        /// </summary>
        [DispId(2)]
        public int Count {
            get {
                return this._FaultPropagationQueryElementCollection.Count;
            }
        }
        
        /// <summary>
        /// Gets or sets the collection-level attribute that specifies whether the Reset method clears the contents of the <see cref="T:System.Configuration.ConfigurationElementCollection" />.
        /// </summary>
        [DispId(3)]
        public bool EmitClear {
            get {
                return this._FaultPropagationQueryElementCollection.EmitClear;
            }
            set {
                this._FaultPropagationQueryElementCollection.EmitClear = value;
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether access to the collection is synchronized (thread safe).
        /// </summary>
        [DispId(4)]
        public bool IsSynchronized {
            get {
                return this._FaultPropagationQueryElementCollection.IsSynchronized;
            }
        }
        
        /// <summary>
        /// Gets an object used to synchronize access to the collection.
        /// </summary>
        [DispId(5)]
        public object SyncRoot {
            // This is the raw object form for in-process callers. SyncRoot_ exposes the same
            // object wrapped as a ClrObject for script clients.
            get {
                return this._FaultPropagationQueryElementCollection.SyncRoot;
            }
        }
        
        /// <summary>
        /// Gets an object used to synchronize access to the collection.
        /// </summary>
        [DispId(6)]
        public VallaRel.ClrObject SyncRoot_ {
            // Wraps the same sync object that SyncRoot returns, so COM callers lock on one shared
            // instance.
            get {
                return VallaRel.Common.ClrUtils.AsClrObject(this._FaultPropagationQueryElementCollection.SyncRoot);
            }
        }
        
        /// <summary>
        /// Gets the collection of locked attributes.
        /// </summary>
        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._FaultPropagationQueryElementCollection.LockAttributes));
            }
        }
        
        /// <summary>
        /// Gets the collection of lock-all-attributes-except settings.
        /// </summary>
        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._FaultPropagationQueryElementCollection.LockAllAttributesExcept));
            }
        }
        
        /// <summary>
        /// Gets the collection of locked elements.
        /// </summary>
        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._FaultPropagationQueryElementCollection.LockElements));
            }
        }
        
        /// <summary>
        /// Gets the collection of lock-all-elements-except settings.
        /// </summary>
        [DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(this._FaultPropagationQueryElementCollection.LockAllElementsExcept));
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the element is locked.
        /// </summary>
        [DispId(11)]
        public bool LockItem {
            get {
                return this._FaultPropagationQueryElementCollection.LockItem;
            }
            set {
                this._FaultPropagationQueryElementCollection.LockItem = value;
            }
        }
        
        /// <summary>
        /// Gets the <see cref="T:System.Configuration.ElementInformation" /> object, which contains additional contextual information about the <see cref="T:System.Configuration.ConfigurationElement" />.
        /// </summary>
        [DispId(12)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                return ((VallaRel.Configuration.ElementInformation)(this._FaultPropagationQueryElementCollection.ElementInformation));
            }
        }
        
        /// <summary>
        /// Gets the configuration object that is used to read and write.
        /// </summary>
        [DispId(13)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                return ((VallaRel.Configuration.Configuration)(this._FaultPropagationQueryElementCollection.CurrentConfiguration));
            }
        }
        
        /// <summary>
        /// Adds a configuration element to the configuration element collection.
        /// </summary>
        /// <param name="element">The <see cref="T:System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElement" /> to add.</param>
        [DispId(14)]
        public void Add(FaultPropagationQueryElement element) {
            // The element is unwrapped to its framework instance, so the collection keeps the
            // caller's object rather than a copy.
            this._FaultPropagationQueryElementCollection.Add(element);
        }
        
        /// <summary>
        /// Removes all configuration element objects from the collection.
        /// </summary>
        [DispId(15)]
        public void Clear() {
            this._FaultPropagationQueryElementCollection.Clear();
        }
        
        /// <summary>
        /// Gets the index of a specified configuration element in the configuration element collection.
        /// </summary>
        /// <param name="element">The <see cref="T:System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElement" />.</param>
        /// <returns>
        /// The index of the element specified by <paramref name="element" />.
        /// </returns>
        [DispId(16)]
        public int IndexOf(FaultPropagationQueryElement element) {
            // The lookup runs on the unwrapped framework element, so a newly made wrapper over the
            // same framework object still finds it.
            return this._FaultPropagationQueryElementCollection.IndexOf(element);
        }
        
        /// <summary>
        /// Removes a <see cref="T:System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElement" /> from the <see cref="T:System.Configuration.ConfigurationElementCollection" />.
        /// </summary>
        /// <param name="element">The <see cref="T:System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElement" />.</param>
        [DispId(17)]
        public void Remove(FaultPropagationQueryElement element) {
            this._FaultPropagationQueryElementCollection.Remove(element);
        }
        
        /// <summary>
        /// Removes the <see cref="T:System.Configuration.ConfigurationElement" /> at the specified index location.
        /// </summary>
        /// <param name="index">The index location of the <see cref="T:System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElement" /> to remove.</param>
        [DispId(18)]
        public void RemoveAt(int index) {
            this._FaultPropagationQueryElementCollection.RemoveAt(index);
        }
        
        /// <summary>
        /// Gets a value indicating whether the object is read-only.
        /// </summary>
        /// <returns>
        /// false in all cases.
        /// </returns>
        [DispId(19)]
        public bool IsReadOnly() {
            return this._FaultPropagationQueryElementCollection.IsReadOnly();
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
            // The argument is unwrapped before comparing. As a result, a wrapper and its bare
            // framework object compare equal both ways round through this wrapper.
            return this._FaultPropagationQueryElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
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
            // This overload serves COM callers that hold only a ClrObject. The comparison rule is
            // the same as in the object overload.
            return this._FaultPropagationQueryElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object" />.
        /// </returns>
        [DispId(22)]
        public override int GetHashCode() {
            // Uses the inner object's hash so that it matches Equals. Two wrappers over one
            // collection hash the same.
            return this._FaultPropagationQueryElementCollection.GetHashCode();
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
            // The wrapped array is converted to a ConfigurationElement array. The copy then
            // follows the framework's bounds rules for index and length.
            this._FaultPropagationQueryElementCollection.CopyTo(((System.Configuration.ConfigurationElement[])(array)), index);
        }
        
        /// <summary>
        /// Returns an enumerator that iterates through the <see cref="T:System.Configuration.ConfigurationElementCollection" />.
        /// </summary>
        /// <returns>
        /// An enumerator that iterates through the <see cref="T:System.Configuration.ConfigurationElementCollection" />.
        /// </returns>
        [DispId(24)]
        public VallaRel.Collections.IEnumerator GetEnumerator() {
            // Enumerates the framework collection directly, so the items come out as framework
            // elements and not as wrappers.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._FaultPropagationQueryElementCollection.GetEnumerator());
        }
        
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        [DispId(25)]
        public override string ToString() {
            return this._FaultPropagationQueryElementCollection.ToString();
        }
        
        /// <summary>
        /// Treats the current instance as a GenericTrackingConfigurationCollection
        /// </summary>
        [DispId(26)]
        public GenericTrackingConfigurationCollection AsGenericTrackingConfigurationCollection() {
            // Returns a new generic wrapper over the same instance. It is the inverse of the
            // GenericTrackingConfigurationCollection constructor.
            return VallaRel.Common.ClrUtils.Wrap<GenericTrackingConfigurationCollection>(this._FaultPropagationQueryElementCollection);
        }
        
        /// <summary>
        /// Treats the current instance as a ICollection
        /// </summary>
        [DispId(27)]
        public VallaRel.Collections.ICollection AsICollection() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._FaultPropagationQueryElementCollection);
        }
        
        /// <summary>
        /// Treats the current instance as a IEnumerable
        /// </summary>
        [DispId(28)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._FaultPropagationQueryElementCollection);
        }
        
        /// <summary>
        /// Gets the Type for the current instance
        /// </summary>
        [DispId(29)]
        public new VallaRel.Type GetType() {
            // This hides object.GetType and reports the framework type, so script clients see the
            // wrapped type rather than the wrapper type.
            return ((System.Type)(this._FaultPropagationQueryElementCollection.GetType()));
        }
        
        /// <summary>
        /// Gets the Type for the wrapped instance
        /// </summary>
        [DispId(30)]
        public new System.Type GetWrappedType() {
            // base.GetType bypasses the hiding method above and returns the wrapper class itself.
            // Despite its name, that is what this method reports.
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// Unwraps this instance and returns the underlying object
        /// </summary>
        [DispId(31)]
        public object Unwrap() {
            return this._FaultPropagationQueryElementCollection;
        }
        
        /// <summary>
        /// Unwraps this instance and returns the underlying IntPtr
        /// </summary>
        [DispId(32)]
        public VallaRel.IntPtr AsPointer() {
            // The pointer refers to the inner framework object, not to this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(this._FaultPropagationQueryElementCollection);
        }
        
        /// <summary>
        /// Wraps the returned instance in a ClrObject
        /// </summary>
        [DispId(33)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._FaultPropagationQueryElementCollection);
        }
    }
}
