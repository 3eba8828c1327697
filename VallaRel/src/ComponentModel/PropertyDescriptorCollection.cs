/*
 * Wraps a framework PropertyDescriptorCollection so that code working with ClrObject handles or
 * COM dispatch can use it. Each member forwards to the one held collection, unwrapping wrapper
 * arguments through ClrUtils on the way in and wrapping results on the way out. Implicit
 * conversions let the wrapper, the raw collection and a ClrObject stand in for one another, and
 * each conversion maps null to null.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.ComponentModel;
namespace VallaRel.ComponentModel
{
    public class PropertyDescriptorCollection : IClrObject
    {
        /// <summary>
        /// This is the only state and every member reads it, so a wrapper built around null fails
        /// on its first member call, not at construction.
        /// </summary>
        private System.ComponentModel.PropertyDescriptorCollection _PropertyDescriptorCollection;

        public PropertyDescriptorCollection(System.ComponentModel.PropertyDescriptorCollection propertyDescriptorCollection)
        {
            _PropertyDescriptorCollection = propertyDescriptorCollection;
        }

        /// <summary>
        /// The framework constructor gets the array through a conversion of
        /// PropertyDescriptorArray, and the collection it builds is writable.
        /// </summary>
        public PropertyDescriptorCollection(PropertyDescriptorArray properties)
        {
            _PropertyDescriptorCollection = new System.ComponentModel.PropertyDescriptorCollection(properties);
        }

        /// <summary>
        /// With readOnly true, the framework collection rejects Add, Clear, Insert, Remove and
        /// RemoveAt with NotSupportedException, and these forwarders pass that exception on
        /// unchanged.
        /// </summary>
        public PropertyDescriptorCollection(PropertyDescriptorArray properties, bool readOnly)
        {
            _PropertyDescriptorCollection = new System.ComponentModel.PropertyDescriptorCollection(properties, readOnly);
        }

        public static implicit operator PropertyDescriptorCollection(System.ComponentModel.PropertyDescriptorCollection propertyDescriptorCollection)
        {
            return propertyDescriptorCollection != null ? new PropertyDescriptorCollection(propertyDescriptorCollection) : null;
        }

        public static implicit operator System.ComponentModel.PropertyDescriptorCollection(PropertyDescriptorCollection propertyDescriptorCollection)
        {
            return propertyDescriptorCollection != null ? propertyDescriptorCollection._PropertyDescriptorCollection : null;
        }

        public static implicit operator PropertyDescriptorCollection(ClrObject rObject)
        {
            // Null is cast to ClrObject so that both sides of the comparison have one type. The
            // cast of the unwrapped value throws InvalidCastException when the handle holds some
            // other kind of object.
            return rObject != (ClrObject)null ? new PropertyDescriptorCollection((System.ComponentModel.PropertyDescriptorCollection)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(PropertyDescriptorCollection propertyDescriptorCollection)
        {
            return propertyDescriptorCollection != null ? ClrUtils.AsClrObject(propertyDescriptorCollection._PropertyDescriptorCollection) : null;
        }

        /// <summary>
        /// The DispId numbers give late-bound callers a fixed identifier for each member, so
        /// renumbering them changes what existing dispatch clients call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int Count { get { return _PropertyDescriptorCollection.Count; } }

        [System.Runtime.InteropServices.DispId(1)]
        public PropertyDescriptor this[int index] { get { return (PropertyDescriptor)_PropertyDescriptorCollection[index]; } }

        /// <summary>
        /// The framework returns null when no descriptor has this name, so callers must check the
        /// result. Find below also offers a case-insensitive lookup.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public PropertyDescriptor this[string name] { get { return (PropertyDescriptor)_PropertyDescriptorCollection[name]; } }

        [System.Runtime.InteropServices.DispId(3)]
        public int Add(PropertyDescriptor value) { return _PropertyDescriptorCollection.Add(value); }

        [System.Runtime.InteropServices.DispId(4)]
        public void Clear() { _PropertyDescriptorCollection.Clear(); }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Contains(PropertyDescriptor value) { return _PropertyDescriptorCollection.Contains(value); }

        [System.Runtime.InteropServices.DispId(6)]
        public void CopyTo(Array array, int index) { _PropertyDescriptorCollection.CopyTo(array, index); }

        [System.Runtime.InteropServices.DispId(7)]
        public PropertyDescriptor Find(string name, bool ignoreCase) { return (PropertyDescriptor)_PropertyDescriptorCollection.Find(name, ignoreCase); }

        [System.Runtime.InteropServices.DispId(8)]
        public int IndexOf(PropertyDescriptor value) { return _PropertyDescriptorCollection.IndexOf(value); }

        [System.Runtime.InteropServices.DispId(9)]
        public void Insert(int index, PropertyDescriptor value) { _PropertyDescriptorCollection.Insert(index, value); }

        [System.Runtime.InteropServices.DispId(10)]
        public void Remove(PropertyDescriptor value) { _PropertyDescriptorCollection.Remove(value); }

        [System.Runtime.InteropServices.DispId(11)]
        public void RemoveAt(int index) { _PropertyDescriptorCollection.RemoveAt(index); }

        /// <summary>
        /// The framework Sort builds and returns a new collection and leaves this one in its order.
        /// The cast goes through the implicit conversion above, so each call yields a fresh
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public PropertyDescriptorCollection Sort() { return (PropertyDescriptorCollection)_PropertyDescriptorCollection.Sort(); }

        [System.Runtime.InteropServices.DispId(13)]
        public PropertyDescriptorCollection Sort(StringArray names) { return (PropertyDescriptorCollection)_PropertyDescriptorCollection.Sort((string[])names); }

        /// <summary>
        /// The comparer is unwrapped to the framework IComparer first, so a VallaRel IComparer can
        /// be passed where the framework expects its own interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public PropertyDescriptorCollection Sort(StringArray names, IComparer comparer) { return (PropertyDescriptorCollection)_PropertyDescriptorCollection.Sort((string[])names, ClrUtils.UnWrap<System.Collections.IComparer>(comparer)); }

        [System.Runtime.InteropServices.DispId(15)]
        public PropertyDescriptorCollection Sort(IComparer comparer) { return (PropertyDescriptorCollection)_PropertyDescriptorCollection.Sort(ClrUtils.UnWrap<System.Collections.IComparer>(comparer)); }

        [System.Runtime.InteropServices.DispId(16)]
        public IEnumerator GetEnumerator() { return ClrUtils.Wrap<IEnumerator>(_PropertyDescriptorCollection.GetEnumerator()); }

        [System.Runtime.InteropServices.DispId(17)]
        public override string ToString() { return _PropertyDescriptorCollection.ToString(); }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the held collection's Equals
        /// runs. GetHashCode forwards to the same held collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public override bool Equals(object obj) { return _PropertyDescriptorCollection.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(19)]
        public bool Equals(ClrObject obj) { return _PropertyDescriptorCollection.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(20)]
        public override int GetHashCode() { return _PropertyDescriptorCollection.GetHashCode(); }

        [System.Runtime.InteropServices.DispId(21)]
        public ICollection AsICollection() { return ClrUtils.Wrap<ICollection>(_PropertyDescriptorCollection); }

        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerable AsIEnumerable() { return ClrUtils.Wrap<IEnumerable>(_PropertyDescriptorCollection); }

        [System.Runtime.InteropServices.DispId(23)]
        public IList AsIList() { return ClrUtils.Wrap<IList>(_PropertyDescriptorCollection); }

        [System.Runtime.InteropServices.DispId(24)]
        public IDictionary AsIDictionary() { return ClrUtils.Wrap<IDictionary>(_PropertyDescriptorCollection); }

        /// <summary>
        /// This hides object.GetType so that it reports the held collection's runtime type.
        /// GetWrappedType calls base.GetType and so reports this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public new Type GetType() { return (Type)_PropertyDescriptorCollection.GetType(); }

        [System.Runtime.InteropServices.DispId(26)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// Returns the held reference itself, so changes made through it are seen by this wrapper
        /// and by any other wrapper around the same collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public object Unwrap() { return _PropertyDescriptorCollection; }

        [System.Runtime.InteropServices.DispId(28)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_PropertyDescriptorCollection); }

        [System.Runtime.InteropServices.DispId(29)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_PropertyDescriptorCollection); }
    }
}
