using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    
    /// <summary>Represents a collection of controls.</summary>
    public class Form_ControlCollection : IClrObject
    {
        /// <summary>
        /// Holds the framework ControlCollection of a form; all changes go straight to the form's
        /// real child list.
        /// </summary>
        private System.Windows.Forms.Form.ControlCollection _ControlCollection;

        public Form_ControlCollection(System.Windows.Forms.Form.ControlCollection form_ControlCollection)
        {
            _ControlCollection = form_ControlCollection;
        }

        /// <summary>
        /// A new collection tied to the given form; it is separate from the form's own Controls
        /// collection.
        /// </summary>
        public Form_ControlCollection(Form owner)
        {
            _ControlCollection = new System.Windows.Forms.Form.ControlCollection((System.Windows.Forms.Form)owner);
        }

        /// <summary>
        /// The unwrap must yield a Form.ControlCollection; a plain Control.ControlCollection fails
        /// the cast.
        /// </summary>
        public Form_ControlCollection(Control_ControlCollection controlcollection) : this(ClrUtils.UnWrap<System.Windows.Forms.Form.ControlCollection>(controlcollection)) { }

        public static implicit operator Form_ControlCollection(System.Windows.Forms.Form.ControlCollection form_ControlCollection)
        {
            return form_ControlCollection != null ? new Form_ControlCollection(form_ControlCollection) : (Form_ControlCollection)null;
        }

        public static implicit operator System.Windows.Forms.Form.ControlCollection(Form_ControlCollection form_ControlCollection)
        {
            return form_ControlCollection != null ? form_ControlCollection._ControlCollection : (System.Windows.Forms.Form.ControlCollection)null;
        }

        public static implicit operator Form_ControlCollection(ClrObject rObject)
        {
            // Throws InvalidCastException if the ClrObject holds a control collection that does
            // not belong to a form.
            return !(rObject == (ClrObject)null) ? new Form_ControlCollection((System.Windows.Forms.Form.ControlCollection)ClrUtils.UnwrapObject(rObject)) : (Form_ControlCollection)null;
        }

        public static implicit operator ClrObject(Form_ControlCollection form_ControlCollection)
        {
            // Null stays null, so a missing collection reaches COM as null and not as an empty
            // ClrObject.
            return form_ControlCollection != null ? ClrUtils.AsClrObject(form_ControlCollection._ControlCollection) : (ClrObject)null;
        }

        /// <summary>Gets the object that owns this control collection.</summary>
        /// <returns>The <see cref="T:VallaRel.Windows.Forms.Control" /> object that owns this control collection.</returns>
        [DispId(0)]
        public Control Owner
        {
            get
            {
                // The owner is returned as the general Control wrapper even though the owner is a
                // Form.
                return (Control)_ControlCollection.Owner;
            }
        }

        /// <summary>Gets a control in the collection at the specified indexed location.</summary>
        /// <returns>The <see cref="T:VallaRel.Windows.Forms.Control" /> within the collection at the specified indexed location.</returns>
        /// <param name="index">The index of the control to return.</param>
        [DispId(1)]
        public Control this[int index]
        {
            get
            {
                // An index outside 0 to Count - 1 throws ArgumentOutOfRangeException from the
                // framework collection.
                return (Control)_ControlCollection[index];
            }
        }

        /// <summary> Gets a control in the collection with the specified key. </summary>
        /// <returns> The <see cref="T:System.Windows.Forms.Control" /> with the specified key, or null if the key is not a valid key in the collection. </returns>
        /// <param name="key"> The name of the control to return. </param>
        [DispId(2)]
        public Control this[string key]
        {
            get
            {
                // Gives null for a missing, null or empty key; with duplicate names the first
                // match is returned.
                return (Control)_ControlCollection[key];
            }
        }

        /// <summary>Gets a value indicating whether the collection is read-only or can be modified.</summary>
        /// <returns>true if the collection is read-only; otherwise, false.</returns>
        [DispId(3)]
        public bool IsReadOnly
        {
            get
            {
                return _ControlCollection.IsReadOnly;
            }
        }

        /// <summary> Gets the number of controls in the collection. </summary>
        /// <returns> The number of controls in the collection. </returns>
        [DispId(4)]
        public int Count
        {
            get
            {
                return _ControlCollection.Count;
            }
        }

        /// <summary> Adds a control to the end of the collection. </summary>
        /// <param name="value"> The <see cref="T:System.Windows.Forms.Control" /> to add. </param>
        [DispId(5)]
        public void Add(Control value)
        {
            // Adding a form-owned collection's child goes through Form.ControlCollection, which
            // rejects a top-level form unless TopLevel is false.
            _ControlCollection.Add((System.Windows.Forms.Control)value);
        }

        /// <summary> Removes a control from the collection. </summary>
        /// <param name="value"> The <see cref="T:System.Windows.Forms.Control" /> to remove. </param>
        [DispId(6)]
        public void Remove(Control value)
        {
            // Removing a control that is not in the collection does nothing.
            _ControlCollection.Remove((System.Windows.Forms.Control)value);
        }

        /// <summary> Determines if the collection contains a control with the specified key. </summary>
        /// <returns> true if collection contains a control with the specified key; otherwise, false. </returns>
        /// <param name="key"> The key to check for. </param>
        [DispId(7)]
        public bool ContainsKey(string key)
        {
            // Name matching is case-insensitive in the framework, so "ok" and "OK" are the same
            // key.
            return _ControlCollection.ContainsKey(key);
        }

        /// <summary>Adds an array of control objects to the collection.</summary>
        /// <param name="controls">A <see cref="T:VallaRel.Windows.Forms.Control" />[] that contains the controls to add to the collection.</param>
        [DispId(8)]
        public void AddRange(ControlArray controls)
        {
            // The ControlArray cast must give a Control[]; a null array throws
            // ArgumentNullException.
            _ControlCollection.AddRange((System.Windows.Forms.Control[])controls);
        }

        /// <summary>Determines whether the collection contains the specified control.</summary>
        /// <returns>true if the specified control is a member of the collection; otherwise, false.</returns>
        /// <param name="control">The control to locate in the collection.</param>
        [DispId(9)]
        public bool Contains(Control control)
        {
            return _ControlCollection.Contains((System.Windows.Forms.Control)control);
        }

        /// <summary>Searches the control's namespace for the specified control names.</summary>
        /// <returns>A <see cref="T:System.Windows.Forms.Control" />[] that contains any controls that match the <paramref name="key" /> name that is passed.</returns>
        /// <param name="key">The name of the control to search for.</param>
        /// <param name="searchAllChildren">true to search all child controls; otherwise, false.</param>
        [DispId(10)]
        public ControlArray Find(string key, bool searchAllChildren)
        {
            // With searchAllChildren true the search runs through nested child collections, not
            // just direct children.
            return (ControlArray)_ControlCollection.Find(key, searchAllChildren);
        }

        /// <summary>Returns an enumerator that can be used to iterate through the control collection.</summary>
        /// <returns>
        /// An <see cref="T:System.Collections.IEnumerator" /> that can be used to iterate through the control collection.</returns>
        [DispId(11)]
        public IEnumerator GetEnumerator()
        {
            // Wraps the framework enumerator; changing the collection while enumerating can make
            // the enumerator throw.
            return ClrUtils.Wrap<IEnumerator>(_ControlCollection.GetEnumerator());
        }

        /// <summary>Retrieves the index of the specified child control in the control collection.</summary>
        /// <returns>The zero-based index value of the child control based on its position in the control collection; or -1 if the value of <paramref name="control" /> is null.</returns>
        /// <param name="control">The child control to search for in the control collection</param>
        [DispId(12)]
        public int IndexOf(Control control)
        {
            // Returns -1 when the control is null or not a child.
            return _ControlCollection.IndexOf((System.Windows.Forms.Control)control);
        }

        /// <summary> Retrieves the index of the first occurrence of a control with the specified key within the collection. </summary>
        /// <returns> The zero-based index of the first occurrence of the child control in the control collection, if found; otherwise, -1. </returns>
        /// <param name="key"> The key of the child control to search for. </param>
        [DispId(13)]
        public int IndexOfKey(string key)
        {
            // Returns -1 for a null, empty or unknown key.
            return _ControlCollection.IndexOfKey(key);
        }

        /// <summary>Removes a control from the collection at the specified index</summary>
        /// <param name="index">The index within the collection in which to remove the form.</param>
        [DispId(14)]
        public void RemoveAt(int index)
        {
            // Each removal shifts later controls down by one, so removing by rising index skips
            // every second control.
            _ControlCollection.RemoveAt(index);
        }

        /// <summary>Removes a control from the collection with the specified key.</summary>
        /// <param name="key">The key of the control to remove.</param>
        [DispId(15)]
        public void RemoveByKey(string key)
        {
            // Only the first control with a matching key is removed; an unknown key does nothing.
            _ControlCollection.RemoveByKey(key);
        }

        /// <summary> Removes all controls from the collection. </summary>
        [DispId(16)]
        public void Clear()
        {
            // Removes every child but does not dispose them; the caller still owns those controls.
            _ControlCollection.Clear();
        }

        /// <summary>Returns a zero-based index value for the specified <see cref="T:System.Windows.Forms.Control" />.</summary>
        /// <returns>A zero-based index value that represents the location of the <paramref name="child" /> in the collection, or -1 if the child is not found in the collection.</returns>
        /// <param name="child">The <see cref="T:System.Windows.Forms.Control" /> to search for.</param>
        [DispId(17)]
        public int GetChildIndex(Control child)
        {
            // The one-argument overload throws ArgumentException if the child is missing; pass
            // throwException false to get -1.
            return _ControlCollection.GetChildIndex((System.Windows.Forms.Control)child);
        }

        /// <summary>Returns a zero-based index value for the specified <see cref="T:System.Windows.Forms.Control" />.</summary>
        /// <returns>A zero-based index value that represents the location of the <paramref name="child" /> in the collection.</returns>
        /// <param name="child">The <see cref="T:System.Windows.Forms.Control" /> to search for.</param>
        /// <param name="throwException">true to throw an exception if the <paramref name="child" /> control is not found; otherwise, false.</param>
        [DispId(18)]
        public int GetChildIndex(Control child, bool throwException)
        {
            return _ControlCollection.GetChildIndex((System.Windows.Forms.Control)child, throwException);
        }

        /// <summary>Sets the index of the specified child control to the specified index.</summary>
        /// <param name="child">A <see cref="T:System.Windows.Forms.Control" /> that represents the child control.</param>
        /// <param name="newIndex">The index of the control within the <see cref="T:System.Windows.Forms.Control.ControlCollection" /> to search for.</param>
        [DispId(19)]
        public void SetChildIndex(Control child, int newIndex)
        {
            // Child index also sets z-order, so moving a control to index 0 brings it to the
            // front.
            _ControlCollection.SetChildIndex((System.Windows.Forms.Control)child, newIndex);
        }

        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        /// <param name="obj">The object to compare to the current object. </param>
        [DispId(20)]
        public override bool Equals(object obj)
        {
            return _ControlCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>Determines whether the specified object is equivalent to this object.</summary>
        /// <returns>true if the specified object is equivalent to this <see cref="T:VallaRel.Windows.Forms.Form_ControlCollection" />; otherwise, false.</returns>
        /// <param name="obj">Another object to compare to.</param>
        [DispId(21)]
        public bool Equals(ClrObject obj)
        {
            return _ControlCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>Serves as a hash function for a particular type.</summary>
        /// <returns>A hash code for the current <see cref="T:VallaRel.Windows.Forms.Form_ControlCollection" />.</returns>
        [DispId(22)]
        public override int GetHashCode()
        {
            return _ControlCollection.GetHashCode();
        }

        /// <summary>Copies all the elements of the current one-dimensional  array to the specified one-dimensional array starting at the specified destination array index.</summary>
        /// <param name="array">A one-dimensional <see cref="T:System.Array" /> that is the destination of the elements copied from the current array. </param>
        /// <param name="index">The destination index where to copy the items. </param>
        [DispId(23)]
        public void CopyTo(Array array, int index)
        {
            _ControlCollection.CopyTo((System.Array)array, index);
        }

        /// <summary>Provides some interesting information about the collection in String form.</summary>
        /// <returns>A string representation of the collection, which includes the name of the owning control and the number of <see cref="T:System.Windows.Forms.Control" /> objects in this collection. If the collection is empty, the text "0 objects" is appended to the owner's string representation; otherwise, '{' appended to the owner's string representation, followed by a comma-separated list of child control strings, followed by '}'.</returns>
        [DispId(24)]
        public override string ToString()
        {
            return _ControlCollection.ToString();
        }

        [DispId(25)]
        public Control_ControlCollection AsControl_ControlCollection()
        {
            // Goes through the implicit conversion to the framework object, then re-wraps it as
            // the base-class collection; the same object is under both wrappers.
            return ClrUtils.Wrap<Control_ControlCollection>((System.Windows.Forms.Control.ControlCollection)this);
        }

        /// <summary>Gets an <see cref="T:VallaRel.Collections.IList" /> interface to the collection.</summary>
        /// <returns>An <see cref="T:VallaRel.Collections.IList" />. </returns>
        [DispId(26)]
        public IList AsIList()
        {
            // IList, ICollection, IEnumerable and ICloneable views wrap the same collection, so
            // changes through any view show up in all.
            return ClrUtils.Wrap<IList>((System.Windows.Forms.Control.ControlCollection)this);
        }

        /// <summary>Gets an <see cref="T:VallaRel.Collections.ICollection" /> interface to the collection.</summary>
        /// <returns>An <see cref="T:VallaRel.Collections.ICollection" />. </returns>
        [DispId(27)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>((System.Windows.Forms.Control.ControlCollection)this);
        }

        /// <summary>Gets an <see cref="T:VallaRel.Collections.IEnumerable" /> interface to the collection.</summary>
        /// <returns>An <see cref="T:VallaRel.Collections.IEnumerable" />. </returns>
        [DispId(28)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>((System.Windows.Forms.Control.ControlCollection)this);
        }

        /// <summary>Gets an <see cref="T:System.ICloneable" /> interface to the collection.</summary>
        /// <returns>An <see cref="T:System.ICloneable" />. </returns>
        [DispId(29)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>((System.Windows.Forms.Control.ControlCollection)this);
        }

        [DispId(30)]
        public new Type GetType()
        {
            // Reports Form.ControlCollection, the wrapped type, not this wrapper.
            return (Type)_ControlCollection.GetType();
        }

        [DispId(31)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(32)]
        public object Unwrap()
        {
            return _ControlCollection;
        }

        [DispId(33)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ControlCollection);
        }

        [DispId(34)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ControlCollection);
        }
    }
}
