/*
 * Wraps a System.Windows.Forms.TableLayoutControlCollection so that code working with VallaRel
 * types can add, find, reorder and remove a table layout panel's child controls. A single private
 * field holds the System collection, and every member forwards to it. On the way in, VallaRel
 * control types are cast to their System counterparts; on the way out, results are cast or wrapped
 * back. Implicit operators convert in both directions between the wrapper, the System type and
 * ClrObject, mapping null to null. The As... methods pass the same underlying collection to
 * ClrUtils.Wrap to get views typed as a base class or an interface. Warning CS1591 (missing XML
 * comment) is off for the file and restored at its end.
 */
#pragma warning disable 1591

namespace VallaRel.Windows.Forms {
    
    
    /// <summary>
    /// Represents a collection of <see cref="T:System.Windows.Forms.Control" /> objects.
    /// </summary>
    public  class TableLayoutControlCollection : VallaRel.IClrObject {
        
        /// <summary>
        /// Set once by a constructor and never reassigned. Every member reads it without a null
        /// check, so a wrapper built around null throws NullReferenceException on first use.
        /// </summary>
        private System.Windows.Forms.TableLayoutControlCollection _TableLayoutControlCollection;
        
        // Constructor
        public TableLayoutControlCollection(System.Windows.Forms.TableLayoutControlCollection tableLayoutControlCollection) {
            // Stores the given reference as is, with no null check.
            _TableLayoutControlCollection = tableLayoutControlCollection;
        }
        
        // Constructor
        public TableLayoutControlCollection(VallaRel.Windows.Forms.TableLayoutPanel container) {
            // Builds a new System collection owned by the given panel, after casting the VallaRel
            // panel to System.Windows.Forms.TableLayoutPanel.
            _TableLayoutControlCollection = new System.Windows.Forms.TableLayoutControlCollection(((System.Windows.Forms.TableLayoutPanel)(container)));
        }
        
        /// <summary>
        /// Accepts a base-class wrapper and passes ClrUtils.UnWrap's result, typed as the System
        /// table layout collection, to the first constructor.
        /// </summary>
        public TableLayoutControlCollection(VallaRel.Windows.Forms.Control_ControlCollection controlcollection) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.TableLayoutControlCollection>(controlcollection)) {
        }
        
        /// <summary>
        /// Each conversion of a non-null System collection allocates a new wrapper, so two
        /// conversions of the same collection give different references. Compare them with Equals,
        /// not ==.
        /// </summary>
        public static implicit operator VallaRel.Windows.Forms.TableLayoutControlCollection(System.Windows.Forms.TableLayoutControlCollection tableLayoutControlCollection) {
            if ((tableLayoutControlCollection != null)) {
                return new TableLayoutControlCollection(tableLayoutControlCollection);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the stored field itself, so changes made through the result show through this
        /// wrapper too.
        /// </summary>
        public static implicit operator System.Windows.Forms.TableLayoutControlCollection(VallaRel.Windows.Forms.TableLayoutControlCollection tableLayoutControlCollection) {
            if ((tableLayoutControlCollection != null)) {
                return tableLayoutControlCollection._TableLayoutControlCollection;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// A null ClrObject gives null. Otherwise the unwrapped value is cast to the System
        /// collection type, and the cast throws InvalidCastException if it holds some other type.
        /// </summary>
        public static implicit operator VallaRel.Windows.Forms.TableLayoutControlCollection(ClrObject rObject) {
            if ((rObject != null)) {
                return new TableLayoutControlCollection(((System.Windows.Forms.TableLayoutControlCollection)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The underlying collection, not the wrapper, is what goes to ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(VallaRel.Windows.Forms.TableLayoutControlCollection tableLayoutControlCollection) {
            if ((tableLayoutControlCollection != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(tableLayoutControlCollection._TableLayoutControlCollection);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Gets the container for the <see cref="T:System.Windows.Forms.Control" /> collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Windows.Forms.TableLayoutPanel Container {
            get {
                // The System container is converted to the VallaRel panel type by the cast; the
                // result is not cached between reads.
                return ((VallaRel.Windows.Forms.TableLayoutPanel)(_TableLayoutControlCollection.Container));
            }
        }
        
        /// <summary>
        /// Gets the <see cref="T:System.Windows.Forms.Control" /> object that owns this collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Windows.Forms.Control Owner {
            get {
                return ((VallaRel.Windows.Forms.Control)(_TableLayoutControlCollection.Owner));
            }
        }
        
        /// <summary>
        /// Gets the control at the specified index in the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Windows.Forms.Control this[int index] {
            get {
                // Indexes are zero-based; an out-of-range index throws ArgumentOutOfRangeException
                // from the underlying collection.
                return ((VallaRel.Windows.Forms.Control)(_TableLayoutControlCollection[index]));
            }
        }
        
        /// <summary>
        /// Gets the control with the specified key.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.Windows.Forms.Control this[string key] {
            get {
                // Looks a control up by its Name, ignoring case. An unknown or null key returns
                // null instead of throwing.
                return ((VallaRel.Windows.Forms.Control)(_TableLayoutControlCollection[key]));
            }
        }
        
        /// <summary>
        /// DispId numbers run from 0 upward in member order. Late-bound callers bind to these
        /// numbers, so changing one breaks them even when the member name stays the same.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool IsReadOnly {
            get {
                return _TableLayoutControlCollection.IsReadOnly;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public int Count {
            get {
                return _TableLayoutControlCollection.Count;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public void Add(VallaRel.Windows.Forms.Control control, int column, int row) {
            // Sets the control's column and row on the container before adding it. A value of -1
            // for either leaves that position to the panel's flow; values below -1 throw
            // ArgumentOutOfRangeException.
            _TableLayoutControlCollection.Add(((System.Windows.Forms.Control)(control)), column, row);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool ContainsKey(string key) {
            // Compares Name case-insensitively, the same way as the string indexer.
            return _TableLayoutControlCollection.ContainsKey(key);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void Add(VallaRel.Windows.Forms.Control value) {
            // Adds without a cell position, so the panel puts the control in the next free cell as
            // its GrowStyle allows.
            _TableLayoutControlCollection.Add(((System.Windows.Forms.Control)(value)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void AddRange(VallaRel.Windows.Forms.ControlArray controls) {
            // Adds the controls in array order, each as if passed to the single-control Add.
            _TableLayoutControlCollection.AddRange(((System.Windows.Forms.Control[])(controls)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public bool Contains(VallaRel.Windows.Forms.Control control) {
            return _TableLayoutControlCollection.Contains(((System.Windows.Forms.Control)(control)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.Windows.Forms.ControlArray Find(string key, bool searchAllChildren) {
            // With searchAllChildren true, the search also covers nested child collections. The
            // System array of matches is converted to ControlArray.
            return ((VallaRel.Windows.Forms.ControlArray)(_TableLayoutControlCollection.Find(key, searchAllChildren)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public VallaRel.Collections.IEnumerator GetEnumerator() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_TableLayoutControlCollection.GetEnumerator());
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public int IndexOf(VallaRel.Windows.Forms.Control control) {
            // Returns -1 when the control is not in this collection.
            return _TableLayoutControlCollection.IndexOf(((System.Windows.Forms.Control)(control)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public int IndexOfKey(string key) {
            // Returns -1 when no control has that Name, compared case-insensitively.
            return _TableLayoutControlCollection.IndexOfKey(key);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void Remove(VallaRel.Windows.Forms.Control value) {
            // Removing a control that is not a child does nothing. A removed control is detached
            // from the panel but not disposed.
            _TableLayoutControlCollection.Remove(((System.Windows.Forms.Control)(value)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void RemoveAt(int index) {
            // The control at index is detached without being disposed, and later controls shift
            // down by one.
            _TableLayoutControlCollection.RemoveAt(index);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void RemoveByKey(string key) {
            // Removes the first control whose Name matches, ignoring case; if none matches,
            // nothing happens.
            _TableLayoutControlCollection.RemoveByKey(key);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Clear() {
            // Detaches every control without disposing any of them.
            _TableLayoutControlCollection.Clear();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public int GetChildIndex(VallaRel.Windows.Forms.Control child) {
            // Throws ArgumentException when the control is not in the collection; the overload
            // below with throwException false returns -1 instead.
            return _TableLayoutControlCollection.GetChildIndex(((System.Windows.Forms.Control)(child)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public int GetChildIndex(VallaRel.Windows.Forms.Control child, bool throwException) {
            return _TableLayoutControlCollection.GetChildIndex(((System.Windows.Forms.Control)(child)), throwException);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void SetChildIndex(VallaRel.Windows.Forms.Control child, int newIndex) {
            // Moves the control to newIndex in the collection's order, which is also its z-order;
            // -1 moves it to the end.
            _TableLayoutControlCollection.SetChildIndex(((System.Windows.Forms.Control)(child)), newIndex);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public override bool Equals(object obj) {
            // Unwraps obj first, so a wrapper and the System collection it holds compare equal.
            // This matches GetHashCode below, which hashes the same underlying object.
            return _TableLayoutControlCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public bool Equals(ClrObject obj) {
            return _TableLayoutControlCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public override int GetHashCode() {
            return _TableLayoutControlCollection.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public void CopyTo(System.Array array, int index) {
            // Copies the controls into array, starting at the given destination index.
            _TableLayoutControlCollection.CopyTo(((System.Array)(array)), index);
        }
        
        /// <summary>
        /// Gets a string representation for this control collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public override string ToString() {
            return _TableLayoutControlCollection.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public VallaRel.Windows.Forms.Control_ControlCollection AsControl_ControlCollection() {
            // Passes the underlying collection, not this wrapper, to ClrUtils.Wrap to get a view
            // typed as the base control collection. The As... methods below do the same for each
            // interface.
            return VallaRel.Common.ClrUtils.Wrap<Control_ControlCollection>(_TableLayoutControlCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public VallaRel.Collections.IList AsIList() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_TableLayoutControlCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public VallaRel.Collections.ICollection AsICollection() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_TableLayoutControlCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_TableLayoutControlCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public VallaRel.ICloneable AsICloneable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ICloneable>(_TableLayoutControlCollection);
        }
        
        /// Gets the System::Type of the instance.
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public VallaRel.Type GetType() {
            // Reports the wrapped collection's runtime type and hides object.GetType, so calling
            // GetType on this class does not give the wrapper's type.
            return ((System.Type)(_TableLayoutControlCollection.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public System.Type GetWrappedType() {
            // base.GetType() runs object.GetType on this instance, so this returns the wrapper's
            // own class, the opposite of GetType above.
            return ((System.Type)(base.GetType()));
        }
        
        /// For internal use only.
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public object Unwrap() {
            // Hands out the live underlying collection, the same reference that the conversion to
            // the System type returns.
            return _TableLayoutControlCollection;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public VallaRel.IntPtr AsPointer() {
            // The underlying collection, not the wrapper, is what goes to ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_TableLayoutControlCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_TableLayoutControlCollection);
        }
    }
}

#pragma warning restore 1591
