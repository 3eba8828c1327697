/*
 * Wraps a System.DirectoryServices.PropertyCollection, such as the one DirectoryEntry.Properties
 * yields, for late-bound callers, forwarding members to the single inner collection in
 * _PropertyCollection. Framework results such as value collections, name lists and enumerators
 * come back through casts or ClrUtils.Wrap as VallaRel types. The implicit operators convert
 * between this wrapper, the framework type and ClrObject, mapping null to null. The As methods
 * expose the same inner collection as dictionary, collection or enumerable views.
 */
using System;

using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.DirectoryServices
{
    public class PropertyCollection : IClrObject
    {
        #region Fields

        /// <summary>
        /// Sole state; only the constructor assigns it.
        /// </summary>
        private System.DirectoryServices.PropertyCollection _PropertyCollection;

        #endregion

        #region Constructors

        /// <summary>
        /// The only constructor, so a wrapper can only surround an existing framework collection;
        /// null is stored unchecked.
        /// </summary>
        public PropertyCollection(System.DirectoryServices.PropertyCollection propertyCollection)
        {
            _PropertyCollection = propertyCollection;
        }

        #endregion

        #region Operators

        /// <summary>
        /// Creates a new wrapper for each conversion; DirectoryEntry.Properties goes through this
        /// operator.
        /// </summary>
        public static implicit operator PropertyCollection(System.DirectoryServices.PropertyCollection propertyCollection)
        {
            if (propertyCollection != null)
                return new PropertyCollection(propertyCollection);
            else
                return null;
        }

        public static implicit operator System.DirectoryServices.PropertyCollection(PropertyCollection propertyCollection)
        {
            if (propertyCollection != null)
                return propertyCollection._PropertyCollection;
            else
                return null;
        }

        /// <summary>
        /// Casts the unwrapped object to the framework collection, so a ClrObject holding another
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator PropertyCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new PropertyCollection((System.DirectoryServices.PropertyCollection)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(PropertyCollection propertyCollection)
        {
            if (propertyCollection != null)
                return ClrUtils.AsClrObject(propertyCollection._PropertyCollection);
            else
                return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// DispId 0 marks the indexer as the default member, so late-bound callers can index the
        /// collection without naming a member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.DirectoryServices.PropertyValueCollection this[string propertyName]
        {
            // The framework's value collection for the name is cast to the VallaRel
            // PropertyValueCollection; use Contains to test whether the name is present.
            get { return (PropertyValueCollection)_PropertyCollection[propertyName]; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public int Count
        {
            get { return _PropertyCollection.Count; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.ICollection PropertyNames
        {
            // Property names and, below, the value collections come back as wrapped ICollection
            // views over the framework collections.
            get { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PropertyCollection.PropertyNames); }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.ICollection Values
        {
            get { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PropertyCollection.Values); }
        }
        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(4)]
        public bool Contains(string propertyName)
        {
            return _PropertyCollection.Contains(propertyName);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public void CopyTo(VallaRel.DirectoryServices.PropertyValueCollectionArray array, int index)
        {
            // The array wrapper is cast to a framework PropertyValueCollection array, and index is
            // the starting position in that destination array.
            _PropertyCollection.CopyTo((System.DirectoryServices.PropertyValueCollection[])array, index);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Collections.IDictionaryEnumerator GetEnumerator()
        {
            // The framework enumerator is wrapped as an IDictionaryEnumerator, so callers walk
            // name and value pairs.
            return ClrUtils.Wrap<VallaRel.Collections.IDictionaryEnumerator>(_PropertyCollection.GetEnumerator());
        }

        #endregion

        #region _System.Object Overrides

        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString()
        {
            return _PropertyCollection.ToString();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(System.Object obj)
        {
            // Equality and hashing follow the inner collection, with obj unwrapped by ClrUtils
            // before the comparison.
            return _PropertyCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _PropertyCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode()
        {
            return _PropertyCollection.GetHashCode();
        }

        #endregion

        #region _VallaRel.ComponentModel Member_s

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Collections.IDictionary AsIDictionary()
        {
            // This and the next two methods each wrap the inner collection under a different
            // interface type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_PropertyCollection);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PropertyCollection);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_PropertyCollection);
        }

        #region _IClrObject Member_s

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetType()
        {
            // Reports the inner collection's framework type; GetWrappedType below reports this
            // wrapper's own class instead.
            return (Type)_PropertyCollection.GetType();
        }
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            // Returns the framework collection itself, the same object the implicit conversion to
            // the framework type yields.
            return _PropertyCollection;
        }
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PropertyCollection);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PropertyCollection);
        }

        #endregion
        #endregion
    }
}
