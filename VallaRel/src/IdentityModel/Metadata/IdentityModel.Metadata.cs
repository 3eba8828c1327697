/*
 * Wraps three System.IdentityModel.Metadata types in classes that implement IClrObject and carry
 * numbered dispatch IDs: a sorted endpoint dictionary keyed by int, an indexed endpoint, and a
 * plain endpoint. Each wrapper holds one reference to a library object and forwards every property
 * and method to it. Values are converted on the way in and out by implicit operators, which map
 * null to null in both directions. This lets the dictionary hand out IndexedProtocolEndpoint
 * wrappers for library endpoints and accept wrappers back. ClrUtils wraps collection, enumerator,
 * comparer and nullable values, and handles conversion to and from ClrObject and pointers.
 */
using System;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
namespace VallaRel.IdentityModel.Metadata
{
    /// <summary>
    /// Forwards to the library IndexedProtocolEndpointDictionary, a SortedList keyed by int. Keys
    /// stay in ascending order, and entries can be reached by key or by position.
    /// </summary>
    public class IndexedProtocolEndpointDictionary : IClrObject
    {
        /// <summary>
        /// This is the only state, and every member reads or writes through it. Each conversion
        /// builds a new wrapper around the same reference, so several wrappers can share one
        /// dictionary and see each other's changes.
        /// </summary>
        private System.IdentityModel.Metadata.IndexedProtocolEndpointDictionary _IndexedProtocolEndpointDictionary;
        /// <summary>
        /// Stores the reference as given, with no null check, so a wrapper built from null throws
        /// NullReferenceException on its first member use. The implicit operators avoid this by
        /// returning null instead of calling this constructor with null.
        /// </summary>
        public IndexedProtocolEndpointDictionary(System.IdentityModel.Metadata.IndexedProtocolEndpointDictionary indexedProtocolEndpointDictionary) { _IndexedProtocolEndpointDictionary = indexedProtocolEndpointDictionary; }
        public IndexedProtocolEndpointDictionary() { _IndexedProtocolEndpointDictionary = new System.IdentityModel.Metadata.IndexedProtocolEndpointDictionary(); }
        /// <summary>
        /// Extracts the library dictionary from a GenericSortedList wrapper and passes it to the
        /// first constructor, so the new wrapper forwards to that extracted object.
        /// </summary>
        public IndexedProtocolEndpointDictionary(GenericSortedList sortedlist) : this(ClrUtils.UnWrap<System.IdentityModel.Metadata.IndexedProtocolEndpointDictionary>(sortedlist)) { }
        /// <summary>
        /// Lets library results flow straight into wrapper-typed variables. A null stays null
        /// rather than becoming a wrapper around null.
        /// </summary>
        public static implicit operator IndexedProtocolEndpointDictionary(System.IdentityModel.Metadata.IndexedProtocolEndpointDictionary indexedProtocolEndpointDictionary) { return indexedProtocolEndpointDictionary != null ? new IndexedProtocolEndpointDictionary(indexedProtocolEndpointDictionary) : (IndexedProtocolEndpointDictionary)null; }
        public static implicit operator System.IdentityModel.Metadata.IndexedProtocolEndpointDictionary(IndexedProtocolEndpointDictionary indexedProtocolEndpointDictionary) { return indexedProtocolEndpointDictionary != null ? indexedProtocolEndpointDictionary._IndexedProtocolEndpointDictionary : (System.IdentityModel.Metadata.IndexedProtocolEndpointDictionary)null; }
        /// <summary>
        /// The cast throws InvalidCastException if the object held by the ClrObject is not this
        /// dictionary type. A null ClrObject yields null.
        /// </summary>
        public static implicit operator IndexedProtocolEndpointDictionary(ClrObject rObject) { return rObject != (ClrObject)null ? new IndexedProtocolEndpointDictionary((System.IdentityModel.Metadata.IndexedProtocolEndpointDictionary)ClrUtils.UnwrapObject(rObject)) : (IndexedProtocolEndpointDictionary)null; }
        public static implicit operator ClrObject(IndexedProtocolEndpointDictionary indexedProtocolEndpointDictionary) { return indexedProtocolEndpointDictionary != null ? ClrUtils.AsClrObject(indexedProtocolEndpointDictionary._IndexedProtocolEndpointDictionary) : (ClrObject)null; }
        /// <summary>
        /// Default passes through IndexedProtocolEndpoint's implicit operator, so a null from the
        /// library comes back as null rather than as an empty wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public IndexedProtocolEndpoint Default { get { return _IndexedProtocolEndpointDictionary.Default; } }
        /// <summary>
        /// Capacity is the number of allocated slots in the sorted list and is at least Count.
        /// Setting it below Count makes the SortedList throw ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int Capacity { get { return _IndexedProtocolEndpointDictionary.Capacity; } set { _IndexedProtocolEndpointDictionary.Capacity = value; } }
        [System.Runtime.InteropServices.DispId(2)]
        public GenericIComparer Comparer { get { return ClrUtils.Wrap<GenericIComparer>(_IndexedProtocolEndpointDictionary.Comparer); } }
        [System.Runtime.InteropServices.DispId(3)]
        public int Count { get { return _IndexedProtocolEndpointDictionary.Count; } }
        /// <summary>
        /// Keys and Values are the list's live views in key order, wrapped as GenericIList. For
        /// example, after Add(3, a) and then Add(1, b), Keys holds 1 then 3 and Values holds b then
        /// a.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public GenericIList Keys { get { return ClrUtils.Wrap<GenericIList>(_IndexedProtocolEndpointDictionary.Keys); } }
        [System.Runtime.InteropServices.DispId(5)]
        public GenericIList Values { get { return ClrUtils.Wrap<GenericIList>(_IndexedProtocolEndpointDictionary.Values); } }
        /// <summary>
        /// Reading a missing key throws KeyNotFoundException, while setting one replaces the entry
        /// or inserts a new one. The setter's value goes through the implicit operator, so
        /// assigning null stores null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public IndexedProtocolEndpoint this[int key] { get { return _IndexedProtocolEndpointDictionary[key]; } set { _IndexedProtocolEndpointDictionary[key] = value; } }
        /// <summary>
        /// Unlike the indexer setter, Add throws ArgumentException when the key is already present.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void Add(int key, IndexedProtocolEndpoint value) { _IndexedProtocolEndpointDictionary.Add(key, value); }
        [System.Runtime.InteropServices.DispId(8)]
        public void Clear() { _IndexedProtocolEndpointDictionary.Clear(); }
        [System.Runtime.InteropServices.DispId(9)]
        public bool ContainsKey(int key) { return _IndexedProtocolEndpointDictionary.ContainsKey(key); }
        /// <summary>
        /// The wrapper argument is converted to its inner endpoint before the search, so matching
        /// runs against library objects rather than wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public bool ContainsValue(IndexedProtocolEndpoint value) { return _IndexedProtocolEndpointDictionary.ContainsValue(value); }
        [System.Runtime.InteropServices.DispId(11)]
        public GenericIEnumerator GetEnumerator() { return ClrUtils.Wrap<GenericIEnumerator>(_IndexedProtocolEndpointDictionary.GetEnumerator()); }
        /// <summary>
        /// Returns the key's zero-based position in sorted order, or -1 if the key is absent. With
        /// keys 1 and 3, IndexOfKey(3) is 1 and IndexOfKey(2) is -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public int IndexOfKey(int key) { return _IndexedProtocolEndpointDictionary.IndexOfKey(key); }
        [System.Runtime.InteropServices.DispId(13)]
        public int IndexOfValue(IndexedProtocolEndpoint value) { return _IndexedProtocolEndpointDictionary.IndexOfValue(value); }
        /// <summary>
        /// value is given a default first so the out parameter is assigned on every path. The
        /// library call fills _value, and the implicit conversion turns a null result into a null
        /// wrapper, so a miss returns false with value null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public bool TryGetValue(int key, out IndexedProtocolEndpoint value) { value = ClrUtils.GetDefault<IndexedProtocolEndpoint>(); System.IdentityModel.Metadata.IndexedProtocolEndpoint _value = ClrUtils.GetDefault<System.IdentityModel.Metadata.IndexedProtocolEndpoint>(); bool _result = _IndexedProtocolEndpointDictionary.TryGetValue(key, out _value); value = _value; return _result; }
        /// <summary>
        /// RemoveAt takes a position, as returned by IndexOfKey or IndexOfValue, while Remove below
        /// takes a key; mixing them up removes the wrong entry. RemoveAt throws on an out-of-range
        /// position, whereas Remove returns false for a missing key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void RemoveAt(int index) { _IndexedProtocolEndpointDictionary.RemoveAt(index); }
        [System.Runtime.InteropServices.DispId(16)]
        public bool Remove(int key) { return _IndexedProtocolEndpointDictionary.Remove(key); }
        [System.Runtime.InteropServices.DispId(17)]
        public void TrimExcess() { _IndexedProtocolEndpointDictionary.TrimExcess(); }
        [System.Runtime.InteropServices.DispId(18)]
        public override string ToString() { return _IndexedProtocolEndpointDictionary.ToString(); }
        /// <summary>
        /// The argument is unwrapped first, so a wrapper and a raw library object are compared by
        /// the inner object's Equals. Two wrappers around one dictionary therefore compare equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public override bool Equals(object obj) { return _IndexedProtocolEndpointDictionary.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(20)]
        public bool Equals(ClrObject obj) { return _IndexedProtocolEndpointDictionary.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(21)]
        public override int GetHashCode() { return _IndexedProtocolEndpointDictionary.GetHashCode(); }
        /// <summary>
        /// These methods expose the inner dictionary through wrappers for its base type and
        /// interfaces, so each returned view forwards to this same inner object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public GenericSortedList AsGenericSortedList() { return ClrUtils.Wrap<GenericSortedList>(_IndexedProtocolEndpointDictionary); }
        [System.Runtime.InteropServices.DispId(23)]
        public IEnumerable AsIEnumerable() { return ClrUtils.Wrap<IEnumerable>(_IndexedProtocolEndpointDictionary); }
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IDictionary AsIDictionary() { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_IndexedProtocolEndpointDictionary); }
        [System.Runtime.InteropServices.DispId(25)]
        public ICollection AsICollection() { return ClrUtils.Wrap<ICollection>(_IndexedProtocolEndpointDictionary); }
        /// <summary>
        /// new hides object.GetType, so calls typed as this class return the inner object's runtime
        /// type, while GetWrappedType returns this wrapper class's own type through base.GetType. A
        /// call made through an object-typed reference still reaches object.GetType and returns the
        /// wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public new Type GetType() { return _IndexedProtocolEndpointDictionary.GetType(); }
        [System.Runtime.InteropServices.DispId(27)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Unwrap returns the inner reference itself, so changes made through it show up in this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public object Unwrap() { return _IndexedProtocolEndpointDictionary; }
        [System.Runtime.InteropServices.DispId(29)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_IndexedProtocolEndpointDictionary); }
        [System.Runtime.InteropServices.DispId(30)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IndexedProtocolEndpointDictionary); }
    }
    /// <summary>
    /// Wraps an endpoint that adds an integer index and an optional default flag to the binding,
    /// location and response-location URIs.
    /// </summary>
    public class IndexedProtocolEndpoint : IClrObject
    {
        /// <summary>
        /// Each conversion wraps the same reference again, so edits made through any wrapper reach
        /// this one endpoint.
        /// </summary>
        private System.IdentityModel.Metadata.IndexedProtocolEndpoint _IndexedProtocolEndpoint;
        public IndexedProtocolEndpoint(System.IdentityModel.Metadata.IndexedProtocolEndpoint indexedProtocolEndpoint) { _IndexedProtocolEndpoint = indexedProtocolEndpoint; }
        public IndexedProtocolEndpoint() { _IndexedProtocolEndpoint = new System.IdentityModel.Metadata.IndexedProtocolEndpoint(); }
        /// <summary>
        /// The index is stored only on the endpoint. IndexedProtocolEndpointDictionary.Add takes
        /// its key separately, so the two match only if the caller keeps them equal.
        /// </summary>
        public IndexedProtocolEndpoint(int index, Uri binding, Uri location) { _IndexedProtocolEndpoint = new System.IdentityModel.Metadata.IndexedProtocolEndpoint(index, binding, location); }
        /// <summary>
        /// Accepts the base-type wrapper, the reverse of AsProtocolEndpoint, and passes the
        /// extracted library object to the first constructor.
        /// </summary>
        public IndexedProtocolEndpoint(ProtocolEndpoint protocolendpoint) : this(ClrUtils.UnWrap<System.IdentityModel.Metadata.IndexedProtocolEndpoint>(protocolendpoint)) { }
        public static implicit operator IndexedProtocolEndpoint(System.IdentityModel.Metadata.IndexedProtocolEndpoint indexedProtocolEndpoint) { return indexedProtocolEndpoint != null ? new IndexedProtocolEndpoint(indexedProtocolEndpoint) : (IndexedProtocolEndpoint)null; }
        public static implicit operator System.IdentityModel.Metadata.IndexedProtocolEndpoint(IndexedProtocolEndpoint indexedProtocolEndpoint) { return indexedProtocolEndpoint != null ? indexedProtocolEndpoint._IndexedProtocolEndpoint : (System.IdentityModel.Metadata.IndexedProtocolEndpoint)null; }
        /// <summary>
        /// The cast throws InvalidCastException if the object held by the ClrObject is not an
        /// indexed endpoint. A null ClrObject yields null.
        /// </summary>
        public static implicit operator IndexedProtocolEndpoint(ClrObject rObject) { return rObject != (ClrObject)null ? new IndexedProtocolEndpoint((System.IdentityModel.Metadata.IndexedProtocolEndpoint)ClrUtils.UnwrapObject(rObject)) : (IndexedProtocolEndpoint)null; }
        public static implicit operator ClrObject(IndexedProtocolEndpoint indexedProtocolEndpoint) { return indexedProtocolEndpoint != null ? ClrUtils.AsClrObject(indexedProtocolEndpoint._IndexedProtocolEndpoint) : (ClrObject)null; }
        [System.Runtime.InteropServices.DispId(0)]
        public int Index { get { return _IndexedProtocolEndpoint.Index; } set { _IndexedProtocolEndpoint.Index = value; } }
        /// <summary>
        /// IsDefault is a nullable bool, where null means unspecified and is distinct from false.
        /// The getter wraps the bool? as GenericNullable, and the setter unwraps it back before
        /// storing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public GenericNullable IsDefault { get { return ClrUtils.Wrap<GenericNullable>(_IndexedProtocolEndpoint.IsDefault); } set { _IndexedProtocolEndpoint.IsDefault = ClrUtils.UnWrap<bool?>(value); } }
        [System.Runtime.InteropServices.DispId(2)]
        public Uri Binding { get { return _IndexedProtocolEndpoint.Binding; } set { _IndexedProtocolEndpoint.Binding = value; } }
        [System.Runtime.InteropServices.DispId(3)]
        public Uri Location { get { return _IndexedProtocolEndpoint.Location; } set { _IndexedProtocolEndpoint.Location = value; } }
        [System.Runtime.InteropServices.DispId(4)]
        public Uri ResponseLocation { get { return _IndexedProtocolEndpoint.ResponseLocation; } set { _IndexedProtocolEndpoint.ResponseLocation = value; } }
        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString() { return _IndexedProtocolEndpoint.ToString(); }
        /// <summary>
        /// The argument is unwrapped first, so a wrapper and a raw endpoint compare by the inner
        /// object's Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj) { return _IndexedProtocolEndpoint.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj) { return _IndexedProtocolEndpoint.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode() { return _IndexedProtocolEndpoint.GetHashCode(); }
        /// <summary>
        /// Wraps the same inner object as its base type, so Binding, Location and ResponseLocation
        /// edits made through either wrapper change one endpoint.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ProtocolEndpoint AsProtocolEndpoint() { return ClrUtils.Wrap<ProtocolEndpoint>(_IndexedProtocolEndpoint); }
        /// <summary>
        /// Returns the inner endpoint's runtime type, while GetWrappedType returns this wrapper
        /// class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType() { return _IndexedProtocolEndpoint.GetType(); }
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType() { return base.GetType(); }
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap() { return _IndexedProtocolEndpoint; }
        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_IndexedProtocolEndpoint); }
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IndexedProtocolEndpoint); }
    }
    /// <summary>
    /// Wraps a plain endpoint with binding and location URIs and an optional response location,
    /// using the same forwarding and conversion scheme as the indexed endpoint.
    /// </summary>
    public class ProtocolEndpoint : IClrObject
    {
        /// <summary>
        /// This is the sole state, and every member forwards to it. A wrapper built directly from
        /// null fails on first use, which the implicit operators avoid by returning null instead.
        /// </summary>
        private System.IdentityModel.Metadata.ProtocolEndpoint _ProtocolEndpoint;
        public ProtocolEndpoint(System.IdentityModel.Metadata.ProtocolEndpoint protocolEndpoint) { _ProtocolEndpoint = protocolEndpoint; }
        public ProtocolEndpoint() { _ProtocolEndpoint = new System.IdentityModel.Metadata.ProtocolEndpoint(); }
        /// <summary>
        /// Passes both URIs straight to the library constructor, and ResponseLocation is set only
        /// through its own property.
        /// </summary>
        public ProtocolEndpoint(Uri binding, Uri location) { _ProtocolEndpoint = new System.IdentityModel.Metadata.ProtocolEndpoint(binding, location); }
        public static implicit operator ProtocolEndpoint(System.IdentityModel.Metadata.ProtocolEndpoint protocolEndpoint) { return protocolEndpoint != null ? new ProtocolEndpoint(protocolEndpoint) : (ProtocolEndpoint)null; }
        public static implicit operator System.IdentityModel.Metadata.ProtocolEndpoint(ProtocolEndpoint protocolEndpoint) { return protocolEndpoint != null ? protocolEndpoint._ProtocolEndpoint : (System.IdentityModel.Metadata.ProtocolEndpoint)null; }
        /// <summary>
        /// The cast throws InvalidCastException if the ClrObject holds some other type. A null
        /// ClrObject yields null.
        /// </summary>
        public static implicit operator ProtocolEndpoint(ClrObject rObject) { return rObject != (ClrObject)null ? new ProtocolEndpoint((System.IdentityModel.Metadata.ProtocolEndpoint)ClrUtils.UnwrapObject(rObject)) : (ProtocolEndpoint)null; }
        public static implicit operator ClrObject(ProtocolEndpoint protocolEndpoint) { return protocolEndpoint != null ? ClrUtils.AsClrObject(protocolEndpoint._ProtocolEndpoint) : (ClrObject)null; }
        [System.Runtime.InteropServices.DispId(0)]
        public Uri Binding { get { return _ProtocolEndpoint.Binding; } set { _ProtocolEndpoint.Binding = value; } }
        [System.Runtime.InteropServices.DispId(1)]
        public Uri Location { get { return _ProtocolEndpoint.Location; } set { _ProtocolEndpoint.Location = value; } }
        [System.Runtime.InteropServices.DispId(2)]
        public Uri ResponseLocation { get { return _ProtocolEndpoint.ResponseLocation; } set { _ProtocolEndpoint.ResponseLocation = value; } }
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString() { return _ProtocolEndpoint.ToString(); }
        /// <summary>
        /// The argument is unwrapped before comparing, so a wrapper equals a raw endpoint whenever
        /// the inner objects are equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj) { return _ProtocolEndpoint.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj) { return _ProtocolEndpoint.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode() { return _ProtocolEndpoint.GetHashCode(); }
        /// <summary>
        /// Returns the inner endpoint's runtime type, while GetWrappedType returns this wrapper
        /// class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType() { return _ProtocolEndpoint.GetType(); }
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType() { return base.GetType(); }
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap() { return _ProtocolEndpoint; }
        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ProtocolEndpoint); }
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ProtocolEndpoint); }
    }
}
