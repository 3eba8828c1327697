/*
 * Exposes a System.ServiceModel DelegatingHandlerElementCollection through a wrapper that holds
 * one reference to it, and most members forward to that instance. Keys, comparison arguments and
 * ClrObject inputs pass through ClrUtils.UnwrapObject on the way in. Results that are framework
 * objects come back cast or wrapped as VallaRel types, so callers work with wrapper types on both
 * sides. Implicit conversions let the wrapper, the raw collection and a ClrObject stand in for one
 * another, and null maps to null in each direction.
 */
namespace VallaRel.ServiceModel.Configuration {
    using VallaRel.Common;
    using VallaRel.Configuration;
    
    public class DelegatingHandlerElementCollection : IClrObject {
        
        /// <summary>
        /// Only the constructors assign this field, so a wrapper refers to the same collection for
        /// its whole lifetime.
        /// </summary>
        private System.ServiceModel.Configuration.DelegatingHandlerElementCollection _DelegatingHandlerElementCollection;
        
        /// <summary>
        /// The argument is stored without a null check; with null stored, any member that
        /// dereferences the field throws NullReferenceException.
        /// </summary>
        public DelegatingHandlerElementCollection(System.ServiceModel.Configuration.DelegatingHandlerElementCollection delegatingHandlerElementCollection) {
            _DelegatingHandlerElementCollection = delegatingHandlerElementCollection;
        }
        
        /// <summary>
        /// Builds the wrapper over a newly created, empty collection rather than an existing one.
        /// </summary>
        public DelegatingHandlerElementCollection() {
            _DelegatingHandlerElementCollection = new System.ServiceModel.Configuration.DelegatingHandlerElementCollection();
        }
        
        /// <summary>
        /// Recovers the concrete collection from the generic collection wrapper with
        /// ClrUtils.UnWrap, then chains to the first constructor.
        /// </summary>
        public DelegatingHandlerElementCollection(GenericServiceModelConfigurationElementCollection servicemodelconfigurationelementcollection) : 
                this(ClrUtils.UnWrap<System.ServiceModel.Configuration.DelegatingHandlerElementCollection>(servicemodelconfigurationelementcollection)) {
        }
        
        /// <summary>
        /// A null collection becomes a null wrapper, never a wrapper around null.
        /// </summary>
        public static implicit operator DelegatingHandlerElementCollection(System.ServiceModel.Configuration.DelegatingHandlerElementCollection delegatingHandlerElementCollection) {
            if ((delegatingHandlerElementCollection != null)) {
                return new DelegatingHandlerElementCollection(delegatingHandlerElementCollection);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the held reference itself rather than a copy, so a change made through either
        /// the raw collection or the wrapper shows through the other.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.DelegatingHandlerElementCollection(DelegatingHandlerElementCollection delegatingHandlerElementCollection) {
            if ((delegatingHandlerElementCollection != null)) {
                return delegatingHandlerElementCollection._DelegatingHandlerElementCollection;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The unwrapped object is cast to the concrete collection type, so a ClrObject holding any
        /// other type throws InvalidCastException.
        /// </summary>
        public static implicit operator DelegatingHandlerElementCollection(ClrObject rObject) {
            if ((rObject != ((ClrObject)(null)))) {
                return new DelegatingHandlerElementCollection(((System.ServiceModel.Configuration.DelegatingHandlerElementCollection)(ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Goes through ClrUtils.AsClrObject just as the AsClrObject method does, so both routes
        /// give the same form.
        /// </summary>
        public static implicit operator ClrObject(DelegatingHandlerElementCollection delegatingHandlerElementCollection) {
            if ((delegatingHandlerElementCollection != null)) {
                return ClrUtils.AsClrObject(delegatingHandlerElementCollection._DelegatingHandlerElementCollection);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The DispIds run from 0 here to 39 at AsClrObject with no gaps. COM late-bound callers
        /// reach members by these numbers, so existing ones should not be reassigned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType {
            get {
                return _DelegatingHandlerElementCollection.CollectionType;
            }
        }
        
        /// <summary>
        /// Looks an element up by its key; the key is unwrapped before it is passed to the
        /// collection, as ContainsKey and RemoveAt do.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public DelegatingHandlerElement this[object key] {
            get {
                return ((DelegatingHandlerElement)(_DelegatingHandlerElementCollection[ClrUtils.UnwrapObject(key)]));
            }
            // Assigning the wrapper value to the framework indexer compiles only because an
            // implicit conversion from DelegatingHandlerElement exists.
            set {
                _DelegatingHandlerElementCollection[ClrUtils.UnwrapObject(key)] = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public DelegatingHandlerElement this[int index] {
            get {
                return ((DelegatingHandlerElement)(_DelegatingHandlerElementCollection[index]));
            }
            set {
                _DelegatingHandlerElementCollection[index] = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Count {
            get {
                return _DelegatingHandlerElementCollection.Count;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool EmitClear {
            get {
                return _DelegatingHandlerElementCollection.EmitClear;
            }
            set {
                _DelegatingHandlerElementCollection.EmitClear = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool IsSynchronized {
            get {
                return _DelegatingHandlerElementCollection.IsSynchronized;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object SyncRoot {
            get {
                return _DelegatingHandlerElementCollection.SyncRoot;
            }
        }
        
        /// <summary>
        /// Returns the same object as SyncRoot, converted with ClrUtils.AsClrObject for callers
        /// that work in ClrObject values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject SyncRoot_ {
            get {
                return ClrUtils.AsClrObject(_DelegatingHandlerElementCollection.SyncRoot);
            }
        }
        
        /// <summary>
        /// This and the three lock properties below cast the framework lock collection to the
        /// VallaRel ConfigurationLockCollection on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public ConfigurationLockCollection LockAttributes {
            get {
                return ((ConfigurationLockCollection)(_DelegatingHandlerElementCollection.LockAttributes));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return ((ConfigurationLockCollection)(_DelegatingHandlerElementCollection.LockAllAttributesExcept));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public ConfigurationLockCollection LockElements {
            get {
                return ((ConfigurationLockCollection)(_DelegatingHandlerElementCollection.LockElements));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ConfigurationLockCollection LockAllElementsExcept {
            get {
                return ((ConfigurationLockCollection)(_DelegatingHandlerElementCollection.LockAllElementsExcept));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool LockItem {
            get {
                return _DelegatingHandlerElementCollection.LockItem;
            }
            set {
                _DelegatingHandlerElementCollection.LockItem = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                return ((VallaRel.Configuration.ElementInformation)(_DelegatingHandlerElementCollection.ElementInformation));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                return ((VallaRel.Configuration.Configuration)(_DelegatingHandlerElementCollection.CurrentConfiguration));
            }
        }
        
        /// <summary>
        /// The wrapper element is converted implicitly to the framework element, so that element,
        /// not this wrapper, is what gets stored.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void Add(DelegatingHandlerElement element) {
            _DelegatingHandlerElementCollection.Add(element);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Clear() {
            _DelegatingHandlerElementCollection.Clear();
        }
        
        /// <summary>
        /// Both ContainsKey overloads send the key through ClrUtils.UnwrapObject, so a raw key and
        /// a ClrObject key take the same path. A ClrObject argument selects the second overload at
        /// compile time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public bool ContainsKey(object key) {
            return _DelegatingHandlerElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public bool ContainsKey(ClrObject key) {
            return _DelegatingHandlerElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
        }
        
        /// <summary>
        /// start is the position in array where copying begins, and the VallaRel array reaches the
        /// framework CopyTo through an implicit conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void CopyTo(DelegatingHandlerElementArray array, int start) {
            _DelegatingHandlerElementCollection.CopyTo(array, start);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public int IndexOf(DelegatingHandlerElement element) {
            return _DelegatingHandlerElementCollection.IndexOf(element);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void Remove(DelegatingHandlerElement element) {
            _DelegatingHandlerElementCollection.Remove(element);
        }
        
        /// <summary>
        /// Removes by key after unwrapping it. An int argument binds to RemoveAt(int) below
        /// instead, so RemoveAt(2) drops the third element while RemoveAt((object)2) removes the
        /// entry keyed 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public void RemoveAt(object key) {
            _DelegatingHandlerElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public void RemoveAt(ClrObject key) {
            _DelegatingHandlerElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public void RemoveAt(int index) {
            _DelegatingHandlerElementCollection.RemoveAt(index);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public bool IsReadOnly() {
            return _DelegatingHandlerElementCollection.IsReadOnly();
        }
        
        /// <summary>
        /// The argument is unwrapped and compared against the held collection, not against this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public override bool Equals(object compareTo) {
            return _DelegatingHandlerElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public bool Equals(ClrObject compareTo) {
            return _DelegatingHandlerElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        
        /// <summary>
        /// Forwarding the hash as well as Equals keeps the two consistent with each other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public override int GetHashCode() {
            return _DelegatingHandlerElementCollection.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public void CopyTo(ConfigurationElementArray array, int index) {
            _DelegatingHandlerElementCollection.CopyTo(array, index);
        }
        
        /// <summary>
        /// The framework enumerator is wrapped with ClrUtils.Wrap, so callers receive the VallaRel
        /// IEnumerator type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public VallaRel.Collections.IEnumerator GetEnumerator() {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DelegatingHandlerElementCollection.GetEnumerator());
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public override string ToString() {
            return _DelegatingHandlerElementCollection.ToString();
        }
        
        /// <summary>
        /// This and the next two methods pass the held collection to ClrUtils.Wrap, each with a
        /// different target type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public GenericServiceModelConfigurationElementCollection AsGenericServiceModelConfigurationElementCollection() {
            return ClrUtils.Wrap<GenericServiceModelConfigurationElementCollection>(_DelegatingHandlerElementCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public VallaRel.Collections.ICollection AsICollection() {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DelegatingHandlerElementCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DelegatingHandlerElementCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public Type GetType() {
            return ((Type)(_DelegatingHandlerElementCollection.GetType()));
        }
        
        /// <summary>
        /// base.GetType is object.GetType on this instance, so it reports the wrapper's runtime
        /// type, whereas GetType above reports the held collection's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public Type GetWrappedType() {
            return ((Type)(base.GetType()));
        }
        
        /// <summary>
        /// Returns the held reference, so changes made through it are visible through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public object Unwrap() {
            return _DelegatingHandlerElementCollection;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_DelegatingHandlerElementCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_DelegatingHandlerElementCollection);
        }
    }
}
