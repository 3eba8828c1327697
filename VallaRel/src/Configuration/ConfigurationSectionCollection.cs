/*
 * Wraps a System.Configuration.ConfigurationSectionCollection so that callers using VallaRel types
 * can read, add, remove and enumerate configuration sections by name or by position. One field
 * holds the framework collection, and each member forwards to it. On the way in, members convert
 * VallaRel wrapper arguments to framework types, and on the way out they convert results back to
 * wrappers. Implicit operators let the wrapper, the framework collection and ClrObject stand in
 * for one another. The As... methods hand the same inner collection to ClrUtils.Wrap for other
 * wrapper views.
 */
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Runtime.Serialization;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Runtime.Serialization;
using System.Security.Permissions;

using PtrToStructureHelper = System.Runtime.InteropServices.Marshal;
using DllFuncRedirectionDelegate_TheFunction = System.Delegate;

namespace VallaRel.Configuration {
    public class ConfigurationSectionCollection : IClrObject {
        /// <summary>
        /// All state lives in this framework collection, and the wrapper adds none. If a
        /// constructor is given null, the field stays null and every member that calls into it
        /// throws NullReferenceException.
        /// </summary>
        private System.Configuration.ConfigurationSectionCollection _ConfigurationSectionCollection;

        /*** GET WRAPPERED ***/
        public ConfigurationSectionCollection(System.Configuration.ConfigurationSectionCollection configurationSectionCollection) {
            // Only the reference is stored, so this wrapper and the caller share one collection,
            // and edits made through either are visible in both.
            _ConfigurationSectionCollection = configurationSectionCollection;
        }

        /*** INS - DOTNET ***/
        public ConfigurationSectionCollection(VallaRel.Collections.Specialized.NameObjectCollectionBase nameobjectcollectionbase) : this(ClrUtils.UnWrap<System.Configuration.ConfigurationSectionCollection>(nameobjectcollectionbase))
        {
        }


        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so a wrapper built through this
        /// conversion never has a null field. Each call creates a new wrapper, so converting one
        /// collection twice gives two distinct wrappers over the same inner object.
        /// </summary>
        public static implicit operator ConfigurationSectionCollection(System.Configuration.ConfigurationSectionCollection configurationSectionCollection) {
            return (configurationSectionCollection == null) ? null : new ConfigurationSectionCollection(configurationSectionCollection);
        }

        /// <summary>
        /// Returns the inner collection itself, so a null wrapper yields null.
        /// </summary>
        public static implicit operator System.Configuration.ConfigurationSectionCollection(ConfigurationSectionCollection configurationSectionCollection) {
            return (configurationSectionCollection == null) ? null : configurationSectionCollection._ConfigurationSectionCollection;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework collection type, so a ClrObject holding
        /// any other kind of object throws InvalidCastException here.
        /// </summary>
        public static implicit operator ConfigurationSectionCollection(ClrObject rObject) {
            return (rObject == null) ? null : new ConfigurationSectionCollection((System.Configuration.ConfigurationSectionCollection)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Goes straight to the inner collection, so the resulting ClrObject refers to the
        /// framework object, not to this wrapper.
        /// </summary>
        public static implicit operator ClrObject(ConfigurationSectionCollection configurationSectionCollection) {
            return (configurationSectionCollection == null) ? null : ClrUtils.AsClrObject(configurationSectionCollection._ConfigurationSectionCollection);
        }
        /// <summary>
        /// Looks the section up by name through the framework indexer, then casts the framework
        /// section to the VallaRel ConfigurationSection type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)] public ConfigurationSection this[string name] {
            get {
                return (ConfigurationSection)_ConfigurationSectionCollection[name];
            }
        }
        /// <summary>
        /// Positional lookup; the index counts from zero, so with 3 sections only 0, 1 and 2
        /// address a section.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)] public ConfigurationSection this[int index] {
            get {
                return (ConfigurationSection)_ConfigurationSectionCollection[index];
            }
        }
        /// <summary>
        /// Read from the inner collection on every call, so it reflects Add, Remove, RemoveAt and
        /// Clear at once.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)] public int Count => _ConfigurationSectionCollection.Count;

        /// <summary>
        /// The framework key collection is cast to the NameObjectCollectionBase_KeysCollection
        /// wrapper type before it is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)] public NameObjectCollectionBase_KeysCollection Keys => (NameObjectCollectionBase_KeysCollection)_ConfigurationSectionCollection.Keys;

        [System.Runtime.InteropServices.DispId(4)] public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
            // Each argument is converted from its VallaRel type to the framework type before the
            // framework collection writes its data.
            _ConfigurationSectionCollection.GetObjectData((System.Runtime.Serialization.SerializationInfo)(System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)(System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(5)] public void Add(string name, ConfigurationSection section) {
            // The section wrapper is converted to a framework section first, so the inner
            // collection stores the framework object under the given name.
            _ConfigurationSectionCollection.Add(name, (System.Configuration.ConfigurationSection)(System.Configuration.ConfigurationSection)section);
        }

        [System.Runtime.InteropServices.DispId(6)] public void Clear() {
            _ConfigurationSectionCollection.Clear();
        }

        [System.Runtime.InteropServices.DispId(7)] public void CopyTo(ConfigurationSectionArray array, int index) {
            // The array wrapper is converted to a framework ConfigurationSection[], and the inner
            // collection copies its sections into that array starting at position index.
            _ConfigurationSectionCollection.CopyTo((System.Configuration.ConfigurationSection[])(System.Configuration.ConfigurationSection[])array, index);
        }

        [System.Runtime.InteropServices.DispId(8)] public ConfigurationSection Get(int index) {
            // Same lookup as the int indexer, written as a method.
            return (ConfigurationSection)_ConfigurationSectionCollection.Get(index);
        }

        [System.Runtime.InteropServices.DispId(9)] public ConfigurationSection Get(string name) {
            // Same lookup as the string indexer, written as a method.
            return (ConfigurationSection)_ConfigurationSectionCollection.Get(name);
        }

        [System.Runtime.InteropServices.DispId(10)] public VallaRel.Collections.IEnumerator GetEnumerator() {
            // The framework enumerator is wrapped so callers step through the inner collection
            // through the VallaRel IEnumerator interface.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ConfigurationSectionCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(11)] public string GetKey(int index) {
            return _ConfigurationSectionCollection.GetKey(index);
        }

        [System.Runtime.InteropServices.DispId(12)] public void Remove(string name) {
            _ConfigurationSectionCollection.Remove(name);
        }

        [System.Runtime.InteropServices.DispId(13)] public void RemoveAt(int index) {
            _ConfigurationSectionCollection.RemoveAt(index);
        }

        [System.Runtime.InteropServices.DispId(14)] public void OnDeserialization(object sender) {
            // Both overloads unwrap sender first, so the framework callback receives the inner
            // object, not a wrapper.
            _ConfigurationSectionCollection.OnDeserialization(ClrUtils.UnwrapObject(sender));
        }

        [System.Runtime.InteropServices.DispId(15)] public void OnDeserialization(ClrObject sender) {
            _ConfigurationSectionCollection.OnDeserialization(ClrUtils.UnwrapObject(sender));
        }

        [System.Runtime.InteropServices.DispId(16)] public override string ToString() {
            return _ConfigurationSectionCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(17)] public override bool Equals(object obj) {
            // The argument is unwrapped first, so comparing with another wrapper or a ClrObject
            // compares the framework objects themselves.
            return _ConfigurationSectionCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(18)] public bool Equals(ClrObject obj) {
            return _ConfigurationSectionCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(19)] public override int GetHashCode() {
            // Taken from the inner collection, so it agrees with Equals, which also compares inner
            // objects.
            return _ConfigurationSectionCollection.GetHashCode();
        }


        /*** UNWRAPPED ***/
        [System.Runtime.InteropServices.DispId(20)] public VallaRel.Collections.Specialized.NameObjectCollectionBase AsNameObjectCollectionBase() {
            // Passes the inner collection to ClrUtils.Wrap to get a NameObjectCollectionBase view.
            // The As... methods below do the same for the interfaces the framework collection
            // implements.
            return ClrUtils.Wrap<VallaRel.Collections.Specialized.NameObjectCollectionBase>(_ConfigurationSectionCollection);
        }

        [System.Runtime.InteropServices.DispId(21)] public VallaRel.Collections.ICollection AsICollection() {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ConfigurationSectionCollection);
        }

        [System.Runtime.InteropServices.DispId(22)] public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ConfigurationSectionCollection);
        }

        [System.Runtime.InteropServices.DispId(23)] public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ConfigurationSectionCollection);
        }

        [System.Runtime.InteropServices.DispId(24)] public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback() {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(_ConfigurationSectionCollection);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Type GetType() {
            // Hides object.GetType. It returns the type of the inner framework collection,
            // converted to VallaRel.Type, not the type of the wrapper.
            return _ConfigurationSectionCollection.GetType();
        }
        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.Type GetWrappedType() {
            // base.GetType() is object.GetType, so this reports the wrapper class itself, the
            // counterpart of GetType above.
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(27)]
        public object Unwrap() {
            // Returns the inner reference as object, for callers that need the raw framework
            // collection.
            return _ConfigurationSectionCollection;
        }

        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_ConfigurationSectionCollection);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public ClrObject AsClrObject() {
            // Gives the same result as the implicit ClrObject conversion, but is called on an
            // existing wrapper, so it has no null branch.
            return ClrUtils.AsClrObject(_ConfigurationSectionCollection);
        }

    }
}
