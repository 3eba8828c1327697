/*
 * Wraps a System.Windows.Forms.TableLayoutRowStyleCollection, the list of RowStyle entries that
 * size a table layout panel's rows, behind VallaRel types. One private field holds the System
 * collection, and each member forwards to it. Style wrappers are converted to System types by cast
 * on the way in and back again on the way out. Implicit operators convert among the wrapper, the
 * System type and ClrObject, with null mapping to null. Equality and hashing come from the
 * underlying collection, so separate wrappers of one collection agree.
 */
#pragma warning disable 1591

namespace VallaRel.Windows.Forms {
    
    
    /// <summary>
    /// Represents a collection of row style objects for a <see cref="T:System.Windows.Forms.TableLayoutPanel" /> control.
    /// </summary>
    public  class TableLayoutRowStyleCollection : VallaRel.IClrObject {
        
        /// <summary>
        /// Never reassigned after construction; members use it without a null check.
        /// </summary>
        private System.Windows.Forms.TableLayoutRowStyleCollection _TableLayoutRowStyleCollection;
        
        // Constructor
        public TableLayoutRowStyleCollection(System.Windows.Forms.TableLayoutRowStyleCollection tableLayoutRowStyleCollection) {
            _TableLayoutRowStyleCollection = tableLayoutRowStyleCollection;
        }
        
        /// <summary>
        /// Unwraps a base-class style collection wrapper and passes the result, typed as a row
        /// style collection, to the first constructor.
        /// </summary>
        public TableLayoutRowStyleCollection(VallaRel.Windows.Forms.TableLayoutStyleCollection tablelayoutstylecollection) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.TableLayoutRowStyleCollection>(tablelayoutstylecollection)) {
        }
        
        public static implicit operator VallaRel.Windows.Forms.TableLayoutRowStyleCollection(System.Windows.Forms.TableLayoutRowStyleCollection tableLayoutRowStyleCollection) {
            if ((tableLayoutRowStyleCollection != null)) {
                // Every conversion allocates a new wrapper, so use Equals rather than == to
                // compare the results.
                return new TableLayoutRowStyleCollection(tableLayoutRowStyleCollection);
            }
            else {
                return null;
            }
        }
        
        public static implicit operator System.Windows.Forms.TableLayoutRowStyleCollection(VallaRel.Windows.Forms.TableLayoutRowStyleCollection tableLayoutRowStyleCollection) {
            if ((tableLayoutRowStyleCollection != null)) {
                return tableLayoutRowStyleCollection._TableLayoutRowStyleCollection;
            }
            else {
                return null;
            }
        }
        
        public static implicit operator VallaRel.Windows.Forms.TableLayoutRowStyleCollection(ClrObject rObject) {
            if ((rObject != null)) {
                // Throws InvalidCastException if the unwrapped object is not a row style
                // collection.
                return new TableLayoutRowStyleCollection(((System.Windows.Forms.TableLayoutRowStyleCollection)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(VallaRel.Windows.Forms.TableLayoutRowStyleCollection tableLayoutRowStyleCollection) {
            if ((tableLayoutRowStyleCollection != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(tableLayoutRowStyleCollection._TableLayoutRowStyleCollection);
            }
            else {
                return null;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Windows.Forms.RowStyle this[int index] {
            get {
                // The index is zero-based and matches the row index, so entry 0 sizes the first
                // row; an index out of range throws ArgumentOutOfRangeException.
                return ((VallaRel.Windows.Forms.RowStyle)(_TableLayoutRowStyleCollection[index]));
            }
            set {
                // Replaces the style at index; Count stays the same.
                _TableLayoutRowStyleCollection[index] = ((System.Windows.Forms.RowStyle)(value));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public int Count {
            get {
                return _TableLayoutRowStyleCollection.Count;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public int Add(VallaRel.Windows.Forms.RowStyle rowStyle) {
            // Returns the zero-based index where the style was appended, which equals Count minus
            // one afterward. A style already owned by a collection throws ArgumentException.
            return _TableLayoutRowStyleCollection.Add(((System.Windows.Forms.RowStyle)(rowStyle)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Insert(int index, VallaRel.Windows.Forms.RowStyle rowStyle) {
            // Later entries move up by one, so a style inserted at 0 becomes the one that sizes
            // the first row.
            _TableLayoutRowStyleCollection.Insert(index, ((System.Windows.Forms.RowStyle)(rowStyle)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void Remove(VallaRel.Windows.Forms.RowStyle rowStyle) {
            // A style not in the collection is ignored.
            _TableLayoutRowStyleCollection.Remove(((System.Windows.Forms.RowStyle)(rowStyle)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool Contains(VallaRel.Windows.Forms.RowStyle rowStyle) {
            return _TableLayoutRowStyleCollection.Contains(((System.Windows.Forms.RowStyle)(rowStyle)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public int IndexOf(VallaRel.Windows.Forms.RowStyle rowStyle) {
            // Returns -1 when the style is not in the collection.
            return _TableLayoutRowStyleCollection.IndexOf(((System.Windows.Forms.RowStyle)(rowStyle)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public int Add(VallaRel.Windows.Forms.TableLayoutStyle style) {
            // Accepts any TableLayoutStyle, not only RowStyle. This overload is chosen when the
            // argument's static type is the base style wrapper.
            return _TableLayoutRowStyleCollection.Add(((System.Windows.Forms.TableLayoutStyle)(style)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void Clear() {
            // Removes all styles; the panel's RowCount is a separate setting and does not change.
            _TableLayoutRowStyleCollection.Clear();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void RemoveAt(int index) {
            // Entries after index shift down by one, so each of them now sizes the row above the
            // one it sized before.
            _TableLayoutRowStyleCollection.RemoveAt(index);
        }
        
        /// <summary>
        /// Gets a string representation for this style collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override string ToString() {
            return _TableLayoutRowStyleCollection.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override bool Equals(object obj) {
            // obj is unwrapped first, so a wrapper equals both the System collection it holds and
            // any other wrapper of that collection.
            return _TableLayoutRowStyleCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Equals(ClrObject obj) {
            return _TableLayoutRowStyleCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override int GetHashCode() {
            // Hashes the underlying collection, in step with Equals above.
            return _TableLayoutRowStyleCollection.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.Windows.Forms.TableLayoutStyleCollection AsTableLayoutStyleCollection() {
            // Passes the underlying collection to ClrUtils.Wrap for a view typed as the base style
            // collection; the interface views below follow the same pattern.
            return VallaRel.Common.ClrUtils.Wrap<TableLayoutStyleCollection>(_TableLayoutRowStyleCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.Collections.IList AsIList() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_TableLayoutRowStyleCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.Collections.ICollection AsICollection() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_TableLayoutRowStyleCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_TableLayoutRowStyleCollection);
        }
        
        /// Gets the System::Type of the instance.
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public VallaRel.Type GetType() {
            // Reports the underlying collection's runtime type, hiding object.GetType on the
            // wrapper.
            return ((System.Type)(_TableLayoutRowStyleCollection.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public System.Type GetWrappedType() {
            // Returns the wrapper's own class, because base.GetType() runs object.GetType on this
            // instance.
            return ((System.Type)(base.GetType()));
        }
        
        /// For internal use only.
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public object Unwrap() {
            // Returns the live underlying collection.
            return _TableLayoutRowStyleCollection;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_TableLayoutRowStyleCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_TableLayoutRowStyleCollection);
        }
    }
}

#pragma warning restore 1591
