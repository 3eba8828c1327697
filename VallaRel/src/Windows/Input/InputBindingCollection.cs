/*
 * Exposes a WPF System.Windows.Input.InputBindingCollection as an IClrObject, with DispIds on each
 * member so COM late binding can call them. The private WPF collection holds all the data. Item
 * arguments are converted from VallaRel InputBinding wrappers to WPF bindings before each call,
 * and indexer reads convert back. ClrUtils.UnWrap and ClrUtils.Wrap carry list, collection and
 * enumerator values across the boundary. The four implicit operators switch between wrapper, WPF
 * collection and ClrObject, returning null for null input.
 */
using VallaRel.Common;
using System;
#pragma warning disable 1591

namespace VallaRel.Windows.Input
{
    public class InputBindingCollection : IClrObject
    {
        /// <summary>
        /// The single WPF collection every member operates on; Unwrap and AsClrObject expose this
        /// very reference.
        /// </summary>
        private System.Windows.Input.InputBindingCollection _InputBindingCollection;
        /// <summary>
        /// Keeps the given collection as is, with no null check, so members of a wrapper over null
        /// throw NullReferenceException.
        /// </summary>
        public InputBindingCollection(System.Windows.Input.InputBindingCollection inputBindingCollection) { _InputBindingCollection = inputBindingCollection; }
        /// <summary>
        /// Builds a new, empty WPF collection.
        /// </summary>
        public InputBindingCollection() { _InputBindingCollection = new System.Windows.Input.InputBindingCollection(); }
        /// <summary>
        /// The VallaRel list is unwrapped to a System.Collections.IList, from which the WPF
        /// constructor fills the new collection.
        /// </summary>
        public InputBindingCollection(VallaRel.Collections.IList inputBindings) { _InputBindingCollection = new System.Windows.Input.InputBindingCollection(ClrUtils.UnWrap<System.Collections.IList>(inputBindings)); }
        public static implicit operator InputBindingCollection(System.Windows.Input.InputBindingCollection inputBindingCollection) => inputBindingCollection != null ? new InputBindingCollection(inputBindingCollection) : null;
        public static implicit operator System.Windows.Input.InputBindingCollection(InputBindingCollection inputBindingCollection) => inputBindingCollection?._InputBindingCollection;
        /// <summary>
        /// Casts the unwrapped value directly, so a ClrObject not holding a WPF
        /// InputBindingCollection throws InvalidCastException.
        /// </summary>
        public static implicit operator InputBindingCollection(ClrObject rObject) => rObject != null ? new InputBindingCollection((System.Windows.Input.InputBindingCollection)ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(InputBindingCollection inputBindingCollection) => inputBindingCollection != null ? ClrUtils.AsClrObject(inputBindingCollection?._InputBindingCollection) : null;
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Windows.Input.InputBinding this[int index] { get { return (InputBinding)_InputBindingCollection[index]; } set { _InputBindingCollection[index] = (System.Windows.Input.InputBinding)value; } }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsSynchronized { get { return _InputBindingCollection.IsSynchronized; } }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsFixedSize { get { return _InputBindingCollection.IsFixedSize; } }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Count { get { return _InputBindingCollection.Count; } }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public object SyncRoot { get { return _InputBindingCollection.SyncRoot; } }
        /// <summary>
        /// Gives the same SyncRoot as the property above, passed through ClrUtils.AsClrObject for
        /// callers working in ClrObject values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_InputBindingCollection.SyncRoot); } }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool IsReadOnly { get { return _InputBindingCollection.IsReadOnly; } }
        /// <summary>
        /// Returns the index the WPF collection reports for the added binding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public int Add(VallaRel.Windows.Input.InputBinding inputBinding) { return _InputBindingCollection.Add((System.Windows.Input.InputBinding)inputBinding); }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public int IndexOf(VallaRel.Windows.Input.InputBinding value) { return _InputBindingCollection.IndexOf((System.Windows.Input.InputBinding)value); }
        /// <summary>
        /// Unwraps the argument to a System.Collections.ICollection for the WPF AddRange.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void AddRange(VallaRel.Collections.ICollection collection) { _InputBindingCollection.AddRange(ClrUtils.UnWrap<System.Collections.ICollection>(collection)); }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void Insert(int index, VallaRel.Windows.Input.InputBinding inputBinding) { _InputBindingCollection.Insert(index, (System.Windows.Input.InputBinding)inputBinding); }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void Remove(VallaRel.Windows.Input.InputBinding inputBinding) { _InputBindingCollection.Remove((System.Windows.Input.InputBinding)inputBinding); }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public void RemoveAt(int index) { _InputBindingCollection.RemoveAt(index); }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Clear() { _InputBindingCollection.Clear(); }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.Collections.IEnumerator GetEnumerator() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_InputBindingCollection.GetEnumerator()); }
        /// <summary>
        /// Converts the VallaRel binding to its WPF form before testing membership in the WPF
        /// collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public bool Contains(VallaRel.Windows.Input.InputBinding key) { return _InputBindingCollection.Contains((System.Windows.Input.InputBinding)key); }
        /// <summary>
        /// The VallaRel array is converted to a WPF InputBinding[]; copying starts at index in that
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void CopyTo(VallaRel.Windows.Input.InputBindingArray inputBindings, int index) { _InputBindingCollection.CopyTo((System.Windows.Input.InputBinding[])inputBindings, index); }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public override string ToString() { return _InputBindingCollection.ToString(); }
        /// <summary>
        /// Unwraps the argument, so comparing with another wrapper or a ClrObject tests the
        /// underlying WPF collections; GetHashCode also comes from that collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public override bool Equals(object obj) { return _InputBindingCollection.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public bool Equals(ClrObject obj) { return _InputBindingCollection.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public override int GetHashCode() => _InputBindingCollection.GetHashCode();
        /// <summary>
        /// Each As* method hands this same WPF collection to ClrUtils.Wrap under a different
        /// VallaRel interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public VallaRel.Collections.IList AsIList() => ClrUtils.Wrap<VallaRel.Collections.IList>(_InputBindingCollection);
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public VallaRel.Collections.ICollection AsICollection() => ClrUtils.Wrap<VallaRel.Collections.ICollection>(_InputBindingCollection);
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() => ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_InputBindingCollection);
        /// <summary>
        /// Hides object.GetType and returns the wrapped WPF collection's type; the wrapper's own
        /// type comes from GetWrappedType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public Type GetType() => _InputBindingCollection.GetType();
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public Type GetWrappedType() => base.GetType();
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public object Unwrap() => _InputBindingCollection;
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_InputBindingCollection);
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_InputBindingCollection);
    }
}
