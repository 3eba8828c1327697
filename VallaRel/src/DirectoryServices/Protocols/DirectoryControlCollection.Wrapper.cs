/*
 * Exposes a System.DirectoryServices.Protocols.DirectoryControlCollection to late-bound clients.
 * DirectoryControl wrappers are converted to inner controls on the way in and back to wrappers on
 * the way out. The collection holds only raw library controls, so lookups and equality follow the
 * inner objects, not the wrapper instances. Views as CollectionBase, IList, ICollection or
 * IEnumerable, and the enumerator, are produced through ClrUtils.Wrap over the one inner
 * collection. Implicit conversions to and from the raw collection and ClrObject map null to null.
 */
using VallaRel.Collections;

namespace VallaRel.DirectoryServices.Protocols {
	public class DirectoryControlCollection : IClrObject
	{
		/// <summary>
		/// The backing collection that every member reads and changes.
		/// </summary>
		private System.DirectoryServices.Protocols.DirectoryControlCollection _DirectoryControlCollection;
		public DirectoryControlCollection(System.DirectoryServices.Protocols.DirectoryControlCollection directoryControlCollection)
		{
			_DirectoryControlCollection = directoryControlCollection;
		}
		public DirectoryControlCollection() {
			_DirectoryControlCollection = new System.DirectoryServices.Protocols.DirectoryControlCollection();
		}
		/// <summary>
		/// Recovers the raw collection from a CollectionBase wrapper with UnWrap, then chains to
		/// the wrapping constructor above.
		/// </summary>
		public DirectoryControlCollection(CollectionBase collectionbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.Protocols.DirectoryControlCollection>(collectionbase)) {
		}
		public static implicit operator DirectoryControlCollection(System.DirectoryServices.Protocols.DirectoryControlCollection directoryControlCollection)
		{
    	    if (directoryControlCollection != null)
    	    {
    	        return new DirectoryControlCollection(directoryControlCollection);
    	    }
    	    return null;
		}
		public static implicit operator System.DirectoryServices.Protocols.DirectoryControlCollection(DirectoryControlCollection directoryControlCollection)
		{
    	    if (directoryControlCollection != null)
    	    {
    	        return directoryControlCollection._DirectoryControlCollection;
    	    }
    	    return null;
		}
		public static implicit operator DirectoryControlCollection(ClrObject rObject) {
    	    if (rObject != null)
			{ 
				return new DirectoryControlCollection((System.DirectoryServices.Protocols.DirectoryControlCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator ClrObject(DirectoryControlCollection directoryControlCollection) {
    	    if (directoryControlCollection != null)
    	    {
    	        return VallaRel.Common.ClrUtils.AsClrObject(directoryControlCollection._DirectoryControlCollection);
    	    }
    	    return null;
		}
		[System.Runtime.InteropServices.DispId(0)]public DirectoryControl this[int index]
		{
    	    get
	    	{
    	        // The cast runs the implicit operator, which builds a new DirectoryControl wrapper
    	        // on each read. Two reads of the same index therefore give different wrapper
    	        // objects over the same control. An index outside 0..Count-1 is rejected by the
    	        // library.
    	        return (DirectoryControl)_DirectoryControlCollection[index];
			}
			set
			{
				// Setting unwraps the wrapper to its inner control. A null wrapper passes null to
				// the library collection, whose own validation decides whether that is accepted.
				_DirectoryControlCollection[index] = (System.DirectoryServices.Protocols.DirectoryControl)value;
			}
		}

		/// <summary>
		/// Forwarded to the inner CollectionBase capacity. The library rejects a value below Count.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]public int Capacity
		{
    	    get
	    	{
    	        return _DirectoryControlCollection.Capacity;
			}
			set
			{
				_DirectoryControlCollection.Capacity = value;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]public int Count
		{
    	    get
	    	{
    	        return _DirectoryControlCollection.Count;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]public int Add(DirectoryControl control)
		{
			// Returns the index the library gave the new element. For example, the first Add on an
			// empty collection returns 0 and the next returns 1.
			return _DirectoryControlCollection.Add((System.DirectoryServices.Protocols.DirectoryControl)control);
		}
		[System.Runtime.InteropServices.DispId(4)]public void AddRange(DirectoryControlArray controls)
		{
			// The DirectoryControlArray is converted to DirectoryControl[] first. Its controls are
			// then appended in order after the existing ones.
			_DirectoryControlCollection.AddRange((System.DirectoryServices.Protocols.DirectoryControl[])controls);
		}
		[System.Runtime.InteropServices.DispId(5)]public void AddRange(DirectoryControlCollection controlCollection)
		{
			// The argument is unwrapped to its raw collection, and its controls are appended after
			// the existing ones.
			_DirectoryControlCollection.AddRange((System.DirectoryServices.Protocols.DirectoryControlCollection)controlCollection);
		}
		[System.Runtime.InteropServices.DispId(6)]public bool Contains(DirectoryControl value)
		{
			// Contains, IndexOf and Remove all unwrap the argument first. A lookup therefore finds
			// an element when the inner controls compare equal, even if the wrapper passed in is
			// not the one used to add it, such as a wrapper freshly read from the indexer.
			return _DirectoryControlCollection.Contains((System.DirectoryServices.Protocols.DirectoryControl)value);
		}
		[System.Runtime.InteropServices.DispId(7)]public void CopyTo(DirectoryControlArray array, int index)
		{
			// Copies the raw controls into the DirectoryControl[] obtained by converting array,
			// starting at position index of that array.
			_DirectoryControlCollection.CopyTo((System.DirectoryServices.Protocols.DirectoryControl[])array, index);
		}
		[System.Runtime.InteropServices.DispId(8)]public int IndexOf(DirectoryControl value)
		{
			// Returns -1 when the unwrapped control is not in the collection.
			return _DirectoryControlCollection.IndexOf((System.DirectoryServices.Protocols.DirectoryControl)value);
		}
		[System.Runtime.InteropServices.DispId(9)]public void Insert(int index, DirectoryControl value)
		{
			// An index equal to Count appends. A negative index or one above Count is rejected by
			// the library.
			_DirectoryControlCollection.Insert(index, (System.DirectoryServices.Protocols.DirectoryControl)value);
		}
		[System.Runtime.InteropServices.DispId(10)]public void Remove(DirectoryControl value)
		{
			_DirectoryControlCollection.Remove((System.DirectoryServices.Protocols.DirectoryControl)value);
		}
		[System.Runtime.InteropServices.DispId(11)]public void Clear()
		{
			_DirectoryControlCollection.Clear();
		}
		[System.Runtime.InteropServices.DispId(12)]public void RemoveAt(int index)
		{
			// Later elements shift down by one. For example, after RemoveAt(0) the element that
			// was at index 1 is at index 0.
			_DirectoryControlCollection.RemoveAt(index);
		}
		/// <summary>
		/// The enumerator is wrapped so scripting clients see the VallaRel enumerator interface
		/// instead of the raw CLR one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DirectoryControlCollection.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(14)]public override string ToString() {
			return _DirectoryControlCollection.ToString();
		}

		[System.Runtime.InteropServices.DispId(15)]public override bool Equals(object obj) {
			// Equality and the hash code both come from the inner collection, which keeps the two
			// consistent.
			return _DirectoryControlCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(16)]public bool Equals(ClrObject obj) {
			return _DirectoryControlCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(17)]public override int GetHashCode() {
			return _DirectoryControlCollection.GetHashCode();
		}

		/// <summary>
		/// Each As* method wraps the same inner collection as another VallaRel type, for callers
		/// that expect that type instead of the typed members here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]public CollectionBase AsCollectionBase() {
			return VallaRel.Common.ClrUtils.Wrap<CollectionBase>(_DirectoryControlCollection);
		}

		[System.Runtime.InteropServices.DispId(19)]public VallaRel.Collections.IList AsIList() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_DirectoryControlCollection);
		}

		[System.Runtime.InteropServices.DispId(20)]public VallaRel.Collections.ICollection AsICollection() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DirectoryControlCollection);
		}

		[System.Runtime.InteropServices.DispId(21)]public VallaRel.Collections.IEnumerable AsIEnumerable() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DirectoryControlCollection);
		}

		[System.Runtime.InteropServices.DispId(22)]public new Type GetType() {
			// Hides object.GetType and reports the inner collection's type. GetWrappedType reports
			// this wrapper's own class.
			return (Type)_DirectoryControlCollection.GetType();
		}

		[System.Runtime.InteropServices.DispId(23)]public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(24)]public object Unwrap() {
			return _DirectoryControlCollection;
		}

		[System.Runtime.InteropServices.DispId(25)]public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_DirectoryControlCollection);
		}

		[System.Runtime.InteropServices.DispId(26)]public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_DirectoryControlCollection);
		}
	}
}
