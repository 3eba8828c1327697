/*
 * Wraps a platform TouchPointCollection and exposes its list operations by DispId. Item arguments
 * are TouchPoint wrappers that convert implicitly to platform points on the way in. Items read
 * back are converted to new wrappers on the way out, so the stored collection holds only platform
 * points. Every operation acts on the one stored collection, and the As methods pass it to
 * ClrUtils.Wrap to present other collection views.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Drawing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Xml.Serialization;

namespace VallaRel.Windows.Input
{
    public class TouchPointCollection : IClrObject
    {
        #region Private Members
        private System.Windows.Input.TouchPointCollection _TouchPointCollection;
        #endregion

        #region Constructors
        public TouchPointCollection(System.Windows.Input.TouchPointCollection touchPointCollection)
        {
            _TouchPointCollection = touchPointCollection;
        }

        /// <summary>
        /// Starts with an empty platform collection, so Count is 0.
        /// </summary>
        public TouchPointCollection()
        {
            _TouchPointCollection = new System.Windows.Input.TouchPointCollection();
        }

        /// <summary>
        /// Unwraps a GenericCollection wrapper to the platform TouchPointCollection and adopts it
        /// through the first constructor.
        /// </summary>
        public TouchPointCollection(GenericCollection collection) : this(ClrUtils.UnWrap<System.Windows.Input.TouchPointCollection>(collection)) { }

        #endregion

        #region Definitions
        #endregion

        #region Type Conversions

        public static implicit operator TouchPointCollection(System.Windows.Input.TouchPointCollection touchPointCollection)
        {
            return touchPointCollection != null ? 
                new TouchPointCollection(touchPointCollection) : null;
        }

        public static implicit operator System.Windows.Input.TouchPointCollection(TouchPointCollection touchPointCollection)
        {
            return touchPointCollection?._TouchPointCollection;
        }

        public static implicit operator TouchPointCollection(ClrObject rObject)
        {
            return rObject != null ? 
                new TouchPointCollection((System.Windows.Input.TouchPointCollection)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(TouchPointCollection touchPointCollection)
        {
            return touchPointCollection != null ? 
                ClrUtils.AsClrObject(
                    touchPointCollection._TouchPointCollection) : null;
        }

        #endregion

        #region TouchPointCollection Object Implementation

        #region Methods
        [DispId(2)]
        public void Add(TouchPoint item)
        {
            // The wrapper converts implicitly to its stored platform point. A null wrapper becomes
            // null, which the platform collection then accepts or rejects by its own rules.
            _TouchPointCollection.Add(item);
        }

        [DispId(3)]
        public void Clear()
        {
            _TouchPointCollection.Clear();
        }

        [DispId(4)]
        public void CopyTo(TouchPointArray array, int index)
        {
            // The platform call copies points starting at index in the destination. A negative
            // index, or too little room after index, makes it throw.
            _TouchPointCollection.CopyTo(array, index);
        }

        [DispId(5)]
        public bool Contains(TouchPoint item)
        {
            // Matching runs on the unwrapped platform point, so a wrapper finds an item only when
            // the platform collection counts its stored point as equal to one in the list. IndexOf
            // and Remove match the same way.
            return _TouchPointCollection.Contains(item);
        }

        [DispId(6)]
        public GenericIEnumerator GetEnumerator()
        {
            // Wraps the platform enumerator, which walks the live collection and throws
            // InvalidOperationException if the collection changes during enumeration.
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_TouchPointCollection.GetEnumerator());
        }

        [DispId(7)]
        public int IndexOf(TouchPoint item)
        {
            return _TouchPointCollection.IndexOf(item);
        }

        [DispId(8)]
        public void Insert(int index, TouchPoint item)
        {
            // Index may range from 0 to Count inclusive. With Count 3, Insert(3, p) appends at the
            // end and Insert(4, p) throws ArgumentOutOfRangeException.
            _TouchPointCollection.Insert(index, item);
        }

        [DispId(9)]
        public bool Remove(TouchPoint item)
        {
            return _TouchPointCollection.Remove(item);
        }

        [DispId(10)]
        public void RemoveAt(int index)
        {
            // Valid indexes run from 0 to Count - 1. With Count 3, RemoveAt(2) removes the last
            // point and RemoveAt(3) throws ArgumentOutOfRangeException.
            _TouchPointCollection.RemoveAt(index);
        }


        [DispId(15)]
        public GenericCollection AsGenericCollection()
        {
            // This and the three methods below hand the stored collection to ClrUtils.Wrap to
            // present it as another collection type.
            return ClrUtils.Wrap<GenericCollection>(_TouchPointCollection);
        }

        [DispId(16)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_TouchPointCollection);
        }

        [DispId(17)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_TouchPointCollection);
        }

        [DispId(18)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_TouchPointCollection);
        }
        #endregion

        #region Properties

        [DispId(0)]
        public int Count
        {
            get { return _TouchPointCollection.Count; }
        }

        [DispId(1)]
        public TouchPoint this[int index]
        {
            // Each read converts the platform point into a fresh TouchPoint wrapper. Two reads of
            // the same index therefore give different objects that still compare equal through
            // Equals.
            get { return _TouchPointCollection[index]; }
            // Unwraps the value to its platform point and replaces the item in place; the index
            // must lie between 0 and Count - 1.
            set { _TouchPointCollection[index] = value; }
        }

        #endregion

        #endregion

        #region Object Overrides
        [DispId(11)]
        public override string ToString()
        {
            return _TouchPointCollection.ToString();
        }

        [DispId(12)]
        public override bool Equals(object obj)
        {
            // Uses the platform collection's own Equals on the unwrapped argument, which does not
            // compare the collections item by item.
            return _TouchPointCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _TouchPointCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            // Matches Equals by hashing the wrapped collection, not its items.
            return _TouchPointCollection.GetHashCode();
        }


        #endregion

        #region IClrObject Implementation

        [DispId(19)]
        public new Type GetType()
        {
            // Hides object.GetType, so a call through this class reports the platform collection
            // type.
            return _TouchPointCollection.GetType();
        }  // Windows.Input.TouchPointCollection

        [DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(21)]
        public object Unwrap()
        {
            return _TouchPointCollection;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TouchPointCollection);
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TouchPointCollection);
        }

        #endregion
    }
}
