/*
 * Wraps a WPF FamilyTypefaceCollection so it can be used through numbered dispatch IDs and
 * ClrObject. Each member forwards to the held collection, casting wrapper FamilyTypeface values to
 * the WPF type on the way in and back on the way out. The wrapper keeps no other state, so every
 * change lands in the underlying collection and is seen by anyone else holding it. Implicit
 * conversions map null to null in both directions and otherwise pass the same collection reference
 * rather than a copy.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Windows.Media;

namespace VallaRel.Windows.Media
{
    public class FamilyTypefaceCollection : IClrObject
    {
        /// <summary>
        /// The wrapper's only state, set once by the constructor.
        /// </summary>
        private System.Windows.Media.FamilyTypefaceCollection _FamilyTypefaceCollection;

        public FamilyTypefaceCollection(System.Windows.Media.FamilyTypefaceCollection familyTypefaceCollection)
        {
            this._FamilyTypefaceCollection = familyTypefaceCollection;
        }

        public static implicit operator FamilyTypefaceCollection(System.Windows.Media.FamilyTypefaceCollection familyTypefaceCollection)
        {
            if (familyTypefaceCollection != null)
                return new FamilyTypefaceCollection(familyTypefaceCollection);

            return null;
        }

        public static implicit operator System.Windows.Media.FamilyTypefaceCollection(FamilyTypefaceCollection familyTypefaceCollection)
        {
            if (familyTypefaceCollection != null)
                return familyTypefaceCollection._FamilyTypefaceCollection;

            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts it; a payload that is not a WPF FamilyTypefaceCollection
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator FamilyTypefaceCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new FamilyTypefaceCollection((System.Windows.Media.FamilyTypefaceCollection)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        /// <summary>
        /// Returns a ClrObject around the underlying collection, not around this wrapper.
        /// </summary>
        public static implicit operator ClrObject(FamilyTypefaceCollection familyTypefaceCollection)
        {
            if (familyTypefaceCollection != null)
                return ClrUtils.AsClrObject(familyTypefaceCollection._FamilyTypefaceCollection);
            
            return null;
        }

        [DispId(0)]
        public int Count
        {
            get { return _FamilyTypefaceCollection.Count; }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get { return _FamilyTypefaceCollection.IsReadOnly; }
        }

        /// <summary>
        /// Elements are converted by cast in both directions, so reads give a wrapper and writes
        /// store the WPF value.
        /// </summary>
        [DispId(2)]
        public FamilyTypeface this[int index]
        {
            get
            {
                return (FamilyTypeface)_FamilyTypefaceCollection[index];
            }

            set
            {
                _FamilyTypefaceCollection[index] = (System.Windows.Media.FamilyTypeface)value;
            }
        }

        /// <summary>
        /// Enumerates the underlying collection directly.
        /// </summary>
        [DispId(3)]
        public GenericIEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<GenericIEnumerator>(_FamilyTypefaceCollection.GetEnumerator());
        }

        [DispId(4)]
        public void Add(FamilyTypeface item)
        {
            _FamilyTypefaceCollection.Add((System.Windows.Media.FamilyTypeface)item);
        }

        [DispId(5)]
        public void Clear()
        {
            _FamilyTypefaceCollection.Clear();
        }

        [DispId(6)]
        public bool Contains(FamilyTypeface item)
        {
            return _FamilyTypefaceCollection.Contains((System.Windows.Media.FamilyTypeface)item);
        }

        /// <summary>
        /// Copies into the FamilyTypefaceArray's own backing array, because the conversion returns
        /// that array rather than a copy; the array must have room from index onward.
        /// </summary>
        [DispId(7)]
        public void CopyTo(FamilyTypefaceArray array, int index)
        {
            _FamilyTypefaceCollection.CopyTo((System.Windows.Media.FamilyTypeface[])array, index);
        }

        /// <summary>
        /// Returns false, not an error, when the item is absent.
        /// </summary>
        [DispId(8)]
        public bool Remove(FamilyTypeface item)
        {
            return _FamilyTypefaceCollection.Remove((System.Windows.Media.FamilyTypeface)item);
        }

        /// <summary>
        /// Returns -1 when the item is absent.
        /// </summary>
        [DispId(9)]
        public int IndexOf(FamilyTypeface item)
        {
            return _FamilyTypefaceCollection.IndexOf((System.Windows.Media.FamilyTypeface)item);
        }

        [DispId(10)]
        public void Insert(int index, FamilyTypeface item)
        {
            _FamilyTypefaceCollection.Insert(index, (System.Windows.Media.FamilyTypeface)item);
        }

        [DispId(11)]
        public void RemoveAt(int index)
        {
            _FamilyTypefaceCollection.RemoveAt(index);
        }

        [DispId(12)]
        public override string ToString()
        {
            return _FamilyTypefaceCollection.ToString();
        }

        /// <summary>
        /// Unwraps the argument first, so a wrapper or ClrObject around the same collection
        /// compares equal. GetHashCode also forwards, which keeps the two consistent.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _FamilyTypefaceCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _FamilyTypefaceCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _FamilyTypefaceCollection.GetHashCode();
        }
        
        [DispId(16)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_FamilyTypefaceCollection);
        }

        [DispId(17)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_FamilyTypefaceCollection);
        }

        [DispId(18)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_FamilyTypefaceCollection);
        }

        /// <summary>
        /// Reports the underlying collection's type; GetWrappedType returns this wrapper class
        /// instead.
        /// </summary>
        [DispId(19)]
        public Type GetType()
        {
            return (Type)_FamilyTypefaceCollection.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(21)]
        public object Unwrap()
        {
            return _FamilyTypefaceCollection;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FamilyTypefaceCollection);
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FamilyTypefaceCollection);
        }
    }
}
