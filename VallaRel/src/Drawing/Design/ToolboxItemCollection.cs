#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Drawing.Design
{
    /// <summary>
    /// class to extend the native ToolboxItemCollection.
    /// </summary>
    public class ToolboxItemCollection : IClrObject
    {
        /// <summary>
        /// member wrapper object
        /// </summary>
        private System.Drawing.Design.ToolboxItemCollection _ToolboxItemCollection;

        #region Constructors .........................................
        /// <summary>
        /// Constructor which create new instance from the Wrapper Class
        /// with the respecting ToolboxItemCollection.
        /// </summary>
        public ToolboxItemCollection(System.Drawing.Design.ToolboxItemCollection toolboxItemCollection)
        {
            // The native collection is kept by reference, so this wrapper reflects that same
            // instance.
            _ToolboxItemCollection = toolboxItemCollection;
        }

        /// <summary>
        /// Constructor which create new instance from the Wrapper Class
        /// with the respecting ToolboxItemCollection.
        /// </summary>
        public ToolboxItemCollection(ToolboxItemCollection value)
        {
            // The wrapper argument is turned back into its native collection through the implicit
            // operator, and its items are copied into a new native collection. The result does not
            // share an instance with the argument.
            _ToolboxItemCollection = new System.Drawing.Design.ToolboxItemCollection((System.Drawing.Design.ToolboxItemCollection)value);
        }

        /// <summary>
        /// Constructor which create a new instance from the Wrapper Class
        /// with the parameter of type ToolboxItem[]
        /// </summary>
        public ToolboxItemCollection(ToolboxItemArray value)
        {
            // The items are copied into a new native collection, so later writes to the source
            // array do not show up here.
            _ToolboxItemCollection = new System.Drawing.Design.ToolboxItemCollection((System.Drawing.Design.ToolboxItem[])value);
        }

        /// <summary>
        /// Constructor to wrapper immutable ReadOnlyCollectionBase.
        /// </summary>
        public ToolboxItemCollection(VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase):
               this(ClrUtils.UnWrap<System.Drawing.Design.ToolboxItemCollection>(readonlycollectionbase))
        {
        }
        #endregion Constructors ......................................

        #region public operator ......................................
        /// <summary>
        ///         This is needed for conversion of System.Drawing.Design.ToolboxItemCollection to ToolboxItemCollection.
        /// </summary>
        public static implicit operator ToolboxItemCollection(System.Drawing.Design.ToolboxItemCollection toolboxItemCollection)
        {
            // Null maps to null instead of to a wrapper holding null.
            if (toolboxItemCollection == null) return null;
            // Each conversion allocates a new wrapper around the same native collection.
            return new ToolboxItemCollection(toolboxItemCollection);
        }

        /// <summary>
        ///         This is needed for conversion of ToolboxItemCollection to System.Drawing.Design.ToolboxItemCollection.
        /// </summary>
        public static implicit operator System.Drawing.Design.ToolboxItemCollection(ToolboxItemCollection toolboxItemCollection)
        {
            // Null in gives null out.
            if (toolboxItemCollection == null) return null;
            // This returns the live native collection, not a copy.
            return toolboxItemCollection._ToolboxItemCollection;
        }

        /// <summary>
        ///         This is needed for implicit conversion of ClrObject to ToolboxItemCollection.
        /// </summary>
        public static implicit operator ToolboxItemCollection(ClrObject rObject)
        {
            // A null ClrObject becomes a null wrapper.
            if (rObject == null) return null;
            // The cast throws InvalidCastException when the payload is not a native
            // ToolboxItemCollection.
            return new ToolboxItemCollection((System.Drawing.Design.ToolboxItemCollection)rObject.UnwrapObject());
        }

        /// <summary>
        ///         This is needed for implicit conversion of ToolboxItemCollection to ClrObject.
        /// </summary>
        public static implicit operator ClrObject(ToolboxItemCollection toolboxItemCollection)
        {
            // Null stays null.
            if (toolboxItemCollection == null) return null;
            // This exposes the native collection, not this wrapper, so the round trip through
            // ClrObject builds a new wrapper.
            return toolboxItemCollection._ToolboxItemCollection.AsClrObject();
        }
        #endregion public operator ...................................

        #region public Indexer .......................................
        /// <summary>
        /// Gets the System.Drawing.Design.ToolboxItem at the specified index in the System.Drawing.Design.ToolboxItemCollection.
        /// read-only
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public ToolboxItem this[int index] { get { return (ToolboxItem)_ToolboxItemCollection[index]; } }
        #endregion public Indexer ....................................

        #region public Properties ....................................
        /// <summary>
        /// Gets the number of objects in the collection.
        /// read-only
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int Count { get { return _ToolboxItemCollection.Count; } }
        #endregion public Properties .................................

        #region public Methods .......................................
        /// <summary>
        /// returns 'true'  if the item exists in the ToolBoxItemCollection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool Contains(ToolboxItem value) { return _ToolboxItemCollection.Contains((System.Drawing.Design.ToolboxItem)value); }

        /// <summary>
        /// Copies the collection to the destination array. The specified index is the position in the destination array where copying begins.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void CopyTo(ToolboxItemArray array, int index) { _ToolboxItemCollection.CopyTo((System.Drawing.Design.ToolboxItem[])array, index); }

        /// <summary>
        /// Gets the index of the specified item in the System.Drawing.Design.ToolboxItemCollection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public int IndexOf(ToolboxItem value) { return _ToolboxItemCollection.IndexOf((System.Drawing.Design.ToolboxItem)value); }

        /// <summary>
        /// Get the associated IEnumerator instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The native enumerator is wrapped, so enumeration walks the native collection
            // directly.
            return _ToolboxItemCollection.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }
        #endregion public Methods ....................................

        #region Object Overrides .....................................
        /// <summary>
        /// get a string that represent this object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString() { return _ToolboxItemCollection.ToString(); }

        /// <summary>
        /// determine if this object is equal to another object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj) { return _ToolboxItemCollection.Equals(obj.UnwrapObject()); }

        /// <summary>
        /// determine if this object is equal to another object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj) { return _ToolboxItemCollection.Equals(obj.UnwrapObject()); }

        /// <summary>
        /// Get hash code for this object
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode() { return _ToolboxItemCollection.GetHashCode(); }
        #endregion Object Overrides ..................................

        #region Interface Implemnetations ............................
        /// <summary>
        /// Return interface ReadOnlyCollectionBase
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Collections.ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        { return ((System.Collections.ICollection)_ToolboxItemCollection).Wrap<VallaRel.Collections.ReadOnlyCollectionBase>(); }

        /// <summary>
        /// Return interface ICollection
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Collections.ICollection AsICollection()
        { return ((System.Collections.ICollection)_ToolboxItemCollection).Wrap<VallaRel.Collections.ICollection>(); }

        /// <summary>
        /// Return interface IEnumerable
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        { return ((System.Collections.IEnumerable)_ToolboxItemCollection).Wrap<VallaRel.Collections.IEnumerable>(); }
        #endregion Interface Implemnetations .........................

        #region new methods ..........................................
        /// <summary>
        /// Returns the System.Type for the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        new public Type GetType() { return (Type)_ToolboxItemCollection.GetType(); }
        #endregion new methods .......................................

        #region Unwrap ...............................................
        /// <summary>
        /// Get base wrapped type
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// Unwrap this object
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap() { return _ToolboxItemCollection; }
        /// <summary>
        /// Unwrap AsPointer
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.IntPtr AsPointer() {return ClrUtils.AsPointer(_ToolboxItemCollection); }
        /// <summary>
        /// Unwrap AsClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ToolboxItemCollection); }
        #endregion Unwrap ............................................
    }
}
