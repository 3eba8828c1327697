/*
 * Exposes a WPF System.Windows.Input.CommandBindingCollection through an IClrObject wrapper whose
 * members carry DispIds for COM late binding. The wrapper keeps no items of its own. Every list
 * operation forwards to the private WPF collection, converting VallaRel CommandBinding wrappers to
 * WPF bindings on the way in and back on the way out. Collection arguments and results cross the
 * boundary through ClrUtils.UnWrap and ClrUtils.Wrap. The implicit operators convert between the
 * wrapper, the WPF collection and ClrObject, each mapping null to null.
 */
using VallaRel.Common;
#pragma warning disable 1591
using System;

namespace VallaRel.Windows.Input
{
    public class CommandBindingCollection : IClrObject
    {
        /// <summary>
        /// The one WPF collection all members act on; Unwrap hands out this same reference, so
        /// edits made through the raw collection are seen through the wrapper and the reverse.
        /// </summary>
        private System.Windows.Input.CommandBindingCollection _CommandBindingCollection;        
        /// <summary>
        /// Stores the argument without a null check; a wrapper built on null throws
        /// NullReferenceException from its first member call.
        /// </summary>
        public CommandBindingCollection(System.Windows.Input.CommandBindingCollection commandBindingCollection) { _CommandBindingCollection = commandBindingCollection; }
        /// <summary>
        /// Starts from a new, empty WPF collection.
        /// </summary>
        public CommandBindingCollection() { _CommandBindingCollection = new System.Windows.Input.CommandBindingCollection(); }
        /// <summary>
        /// Unwraps the VallaRel list to a System.Collections.IList and lets the WPF constructor
        /// fill the new collection from it.
        /// </summary>
        public CommandBindingCollection(VallaRel.Collections.IList commandBindings) { _CommandBindingCollection = new System.Windows.Input.CommandBindingCollection(ClrUtils.UnWrap<System.Collections.IList>(commandBindings)); }
        public static implicit operator CommandBindingCollection(System.Windows.Input.CommandBindingCollection commandBindingCollection) => commandBindingCollection != null ? new CommandBindingCollection(commandBindingCollection) : null;
        public static implicit operator System.Windows.Input.CommandBindingCollection(CommandBindingCollection commandBindingCollection) => commandBindingCollection?._CommandBindingCollection;
        /// <summary>
        /// Direct cast: a ClrObject whose unwrapped value is not a WPF CommandBindingCollection
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator CommandBindingCollection(ClrObject rObject) => rObject != null ? new CommandBindingCollection((System.Windows.Input.CommandBindingCollection)ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(CommandBindingCollection commandBindingCollection) => commandBindingCollection != null ? ClrUtils.AsClrObject(commandBindingCollection?._CommandBindingCollection) : null;
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Windows.Input.CommandBinding this[int index] { get { return (CommandBinding)_CommandBindingCollection[index]; } set { _CommandBindingCollection[index] = (System.Windows.Input.CommandBinding)value; } }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsFixedSize { get { return (_CommandBindingCollection as System.Collections.IList).IsFixedSize; } }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsSynchronized { get { return (_CommandBindingCollection as System.Collections.ICollection).IsSynchronized; } }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public object SyncRoot { get { return (_CommandBindingCollection as System.Collections.ICollection).SyncRoot; } }
        /// <summary>
        /// Returns the SyncRoot object passed through ClrUtils.AsClrObject, for callers that only
        /// take ClrObject values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject((_CommandBindingCollection as System.Collections.ICollection).SyncRoot); } }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool IsReadOnly { get { return _CommandBindingCollection.IsReadOnly; } }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public int Count { get { return _CommandBindingCollection.Count; } }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public int Add(VallaRel.Windows.Input.CommandBinding commandBinding) { return _CommandBindingCollection.Add((System.Windows.Input.CommandBinding)commandBinding); }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void AddRange(VallaRel.Collections.ICollection collection) { _CommandBindingCollection.AddRange(ClrUtils.UnWrap<System.Collections.ICollection>(collection)); }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void Insert(int index, VallaRel.Windows.Input.CommandBinding commandBinding) { _CommandBindingCollection.Insert(index, (System.Windows.Input.CommandBinding)commandBinding); }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void Remove(VallaRel.Windows.Input.CommandBinding commandBinding) { _CommandBindingCollection.Remove((System.Windows.Input.CommandBinding)commandBinding); }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void RemoveAt(int index) { _CommandBindingCollection.RemoveAt(index); }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public void Clear() { _CommandBindingCollection.Clear(); }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public int IndexOf(VallaRel.Windows.Input.CommandBinding value) { return _CommandBindingCollection.IndexOf((System.Windows.Input.CommandBinding)value); }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public bool Contains(VallaRel.Windows.Input.CommandBinding commandBinding) { return _CommandBindingCollection.Contains((System.Windows.Input.CommandBinding)commandBinding); }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void CopyTo(VallaRel.Windows.Input.CommandBindingArray commandBindings, int index) { _CommandBindingCollection.CopyTo((System.Windows.Input.CommandBinding[])commandBindings, index); }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.Collections.IEnumerator GetEnumerator() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_CommandBindingCollection.GetEnumerator()); }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public override string ToString() { return _CommandBindingCollection.ToString(); }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public override bool Equals(object obj) { return _CommandBindingCollection.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public bool Equals(ClrObject obj) { return _CommandBindingCollection.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public override int GetHashCode() => _CommandBindingCollection.GetHashCode();
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public VallaRel.Collections.IList AsIList() => ClrUtils.Wrap<VallaRel.Collections.IList>(_CommandBindingCollection);
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public VallaRel.Collections.ICollection AsICollection() => ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CommandBindingCollection);
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() => ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_CommandBindingCollection);
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public Type GetType() => _CommandBindingCollection.GetType();
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public Type GetWrappedType() => base.GetType();
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public object Unwrap() => _CommandBindingCollection;
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_CommandBindingCollection);
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_CommandBindingCollection);
    }
}
