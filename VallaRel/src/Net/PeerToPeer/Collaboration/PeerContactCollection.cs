/*
 * Exposes a framework PeerContactCollection to a native host through numbered dispatch members.
 * Each wrapper holds one inner collection and every member forwards to it. Contacts cross the
 * boundary by casting between the wrapper PeerContact and the framework PeerContact on each call,
 * so the inner list only ever stores framework contacts. The four implicit conversions move
 * between wrapper, inner collection and ClrObject, and each maps null to null. GetEnumerator and
 * the As... members pass the same inner collection to ClrUtils.Wrap instead of building a new
 * list.
 */
namespace VallaRel.Net.PeerToPeer.Collaboration {
    using System;
    using VallaRel.Common;
    using VallaRel.Net.PeerToPeer;
    using VallaRel.Net.PeerToPeer.Collaboration;
    using System.Net.PeerToPeer.Collaboration;
	
	
	/// <summary>
	/// Wraps a PeerContactCollection for native callers. Members forward to the inner list, so
	/// indexes and order follow the wrapped collection.
	/// </summary>
	public class PeerContactCollection : IClrObject {
        
        /// <summary>
        /// Every member forwards to this collection. It is assigned only in the constructors, so a
        /// wrapper never switches collections, and a null stored here makes each forwarding member
        /// throw NullReferenceException.
        /// </summary>
        private System.Net.PeerToPeer.Collaboration.PeerContactCollection _PeerContactCollection;

        /// <summary>
        /// Stores the reference as given, with no null check. The implicit conversions below are
        /// the route that turns null into null instead of into a wrapper around null.
        /// </summary>
        public PeerContactCollection(System.Net.PeerToPeer.Collaboration.PeerContactCollection peerContactCollection) {
            _PeerContactCollection = peerContactCollection;
        }

        /// <summary>
        /// Accepts a generic collection wrapper and unwraps it to the concrete collection type
        /// before storing it.
        /// </summary>
        public PeerContactCollection(VallaRel.Collections.ObjectModel.GenericCollection collection) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.Net.PeerToPeer.Collaboration.PeerContactCollection>(collection)) {
        }

        /// <summary>
        /// A non-null value always gets a fresh wrapper, so converting the same collection twice
        /// gives two distinct wrapper objects over one list.
        /// </summary>
        public static implicit operator PeerContactCollection(System.Net.PeerToPeer.Collaboration.PeerContactCollection peerContactCollection)
        {
            if (peerContactCollection == null)
            {
                return null;
            }
            else
            {
                return new PeerContactCollection(peerContactCollection);
            }
        }
        
        /// <summary>
        /// Hands back the stored reference itself, so edits made through the result are seen
        /// through this wrapper and the reverse.
        /// </summary>
        public static implicit operator System.Net.PeerToPeer.Collaboration.PeerContactCollection(PeerContactCollection peerContactCollection)
        {
            if (peerContactCollection == null)
            {
                return null;
            }
            else
            {
                return peerContactCollection._PeerContactCollection;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is of some other
        /// type.
        /// </summary>
        public static implicit operator PeerContactCollection(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }
            else
            {
                return new PeerContactCollection(((System.Net.PeerToPeer.Collaboration.PeerContactCollection)(ClrUtils.UnwrapObject(rObject))));
            }
        }

        /// <summary>
        /// The inner collection, not this wrapper, is turned into the ClrObject, so the host gets a
        /// handle to the framework object.
        /// </summary>
        public static implicit operator ClrObject(PeerContactCollection peerContactCollection)
        {
            if (peerContactCollection == null)
            {
                return null;
            }
            else
            {
                return ClrUtils.AsClrObject(peerContactCollection._PeerContactCollection);
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public int Count {
            get {
                // Read live on each call, so it reflects Add, Insert, Remove and Clear made
                // through any wrapper sharing the inner collection. An empty collection gives 0.
                return _PeerContactCollection.Count;
            }
        }
        
        /// <summary>
        /// Elements are converted to and from wrappers on each access, so reading the same index
        /// twice gives two different wrapper objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public PeerContact this[int index] {
            get {
                // Index bounds are checked by the inner collection: with Count 3, indexes 0 to 2
                // are valid and index 3 throws ArgumentOutOfRangeException.
                return ((PeerContact)(_PeerContactCollection[index]));
            }
            set {
                // Replaces the element at the index in place; Count does not change.
                _PeerContactCollection[index] = ((System.Net.PeerToPeer.Collaboration.PeerContact)(value));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString() {
            return _PeerContactCollection.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Add(PeerContact item) {
            // Appends at the end, so with 2 elements the new contact lands at index 2.
            _PeerContactCollection.Add(((System.Net.PeerToPeer.Collaboration.PeerContact)(item)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void Clear() {
            // Count becomes 0 for every wrapper that shares this inner collection, since they all
            // point at the same list.
            _PeerContactCollection.Clear();
        }
        
        /// <summary>
        /// The array wrapper is handed straight to CopyTo, so index bounds and space checks are
        /// left to the wrapped collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void CopyTo(PeerContactArray array, int index) {
            // The elements are written from the given index onward: with 3 contacts and index 2,
            // they fill array slots 2, 3 and 4.
            _PeerContactCollection.CopyTo(array, index);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Contains(PeerContact item) {
            // Returns false rather than throwing when no element matches.
            return _PeerContactCollection.Contains(((System.Net.PeerToPeer.Collaboration.PeerContact)(item)));
        }
        
        /// <summary>
        /// Returns a wrapped enumerator of the live collection, so changing the collection while
        /// enumerating it follows the wrapped type's rules.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator() {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_PeerContactCollection.GetEnumerator());
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public int IndexOf(PeerContact item) {
            // Gives the first matching index, or -1 when none matches.
            return _PeerContactCollection.IndexOf(((System.Net.PeerToPeer.Collaboration.PeerContact)(item)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void Insert(int index, PeerContact item) {
            // Later elements shift up by one: inserting at 1 into [a, b, c] gives [a, new, b, c].
            // An index equal to Count appends; a larger one throws ArgumentOutOfRangeException.
            _PeerContactCollection.Insert(index, ((System.Net.PeerToPeer.Collaboration.PeerContact)(item)));
        }
        
        /// <summary>
        /// The item is converted to the wrapped contact, so matching depends on the wrapped
        /// contact's equality, not on wrapper identity.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public bool Remove(PeerContact item) {
            // Removes only the first match and returns false when nothing matched.
            return _PeerContactCollection.Remove(((System.Net.PeerToPeer.Collaboration.PeerContact)(item)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void RemoveAt(int index) {
            // Later elements shift down by one, so any index read before this call may now name a
            // different contact.
            _PeerContactCollection.RemoveAt(index);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public override bool Equals(object obj) {
            // The comparison is made by the inner collection's Equals after the argument is
            // unwrapped.
            return _PeerContactCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _PeerContactCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public override int GetHashCode() {
            // The hash comes from the inner collection, so two wrappers over one collection give
            // the same hash code.
            return _PeerContactCollection.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.Collections.ObjectModel.GenericCollection AsGenericCollection() {
            // Each As... member passes the same inner collection to ClrUtils.Wrap under a
            // different interface, so the host reaches one set of contacts through several
            // dispatch views.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_PeerContactCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_PeerContactCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public VallaRel.Collections.IList AsIList() {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_PeerContactCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public VallaRel.Collections.ICollection AsICollection() {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PeerContactCollection);
        }
        
        /// <summary>
        /// Hides object.GetType and reports the wrapped collection type. GetWrappedType reports
        /// this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public VallaRel.Type GetType() {
            return ((System.Type)(_PeerContactCollection.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public object Unwrap() {
            // Returns the same reference that the conversion to the framework type gives.
            return _PeerContactCollection;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_PeerContactCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_PeerContactCollection);
        }
    }
}
