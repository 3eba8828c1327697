/*
 * Wraps a System.Net.Mail.AlternateViewCollection so callers working with ClrObject and the
 * VallaRel collection types can count, index, add, insert, remove and dispose mail alternate
 * views. Nearly every member delegates to the one wrapped collection, converting AlternateView
 * wrappers to the raw type on the way in and back on the way out. The implicit operators convert
 * between the wrapper, the raw collection and ClrObject, mapping null to null. Because the
 * constructors store the collection by reference, changes made through any of these forms are
 * shared.
 */
using VallaRel;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Net.Mail;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Mail
{
    #region Non Generic

    public class AlternateViewCollection : IClrObject
    {
        private System.Net.Mail.AlternateViewCollection _AlternateViewCollection;

        #region CTor
        public AlternateViewCollection(System.Net.Mail.AlternateViewCollection alternateViewCollection)
        {
            _AlternateViewCollection = alternateViewCollection;
        }

        /// <summary>
        /// Unwraps the generic collection wrapper to the raw collection and then stores it through
        /// the main constructor.
        /// </summary>
        public AlternateViewCollection(GenericCollection collection) :
            this(ClrUtils.UnWrap<System.Net.Mail.AlternateViewCollection>(collection))
        {
        }
        #endregion

        #region Implicit
        public static implicit operator AlternateViewCollection(System.Net.Mail.AlternateViewCollection alternateViewCollection)
        {
            if (alternateViewCollection != null) return new AlternateViewCollection(alternateViewCollection);
            return null;
        }
        public static implicit operator System.Net.Mail.AlternateViewCollection(AlternateViewCollection alternateViewCollection)
        {
            if (alternateViewCollection != null) return alternateViewCollection._AlternateViewCollection;
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds anything other than an
        /// AlternateViewCollection.
        /// </summary>
        public static implicit operator AlternateViewCollection(ClrObject rObject)
        {
            if (rObject != null) return new AlternateViewCollection((System.Net.Mail.AlternateViewCollection)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Wraps the raw collection rather than this wrapper object.
        /// </summary>
        public static implicit operator ClrObject(AlternateViewCollection alternateViewCollection)
        {
            if (alternateViewCollection != null) return ClrUtils.AsClrObject(alternateViewCollection._AlternateViewCollection);
            return null;
        }
        #endregion

        [DispId( 0 )] public int Count
        {
            get { return _AlternateViewCollection.Count; }
        }

        /// <summary>
        /// Converts between wrapper and raw view in both directions; an index outside 0..Count-1
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId( 1 )] public AlternateView this[int index]
        {
            get { return (AlternateView) _AlternateViewCollection[index]; }
            set { _AlternateViewCollection[index] = (System.Net.Mail.AlternateView) value; }
        }

        [DispId( 2 )] public void Dispose()
        {
            _AlternateViewCollection.Dispose();
        }

        [DispId( 3 )] public void Add(AlternateView item)
        {
            _AlternateViewCollection.Add((System.Net.Mail.AlternateView) item);
        }

        [DispId( 4 )] public void Clear()
        {
            _AlternateViewCollection.Clear();
        }

        [DispId( 5 )] public void CopyTo(AlternateViewArray array, int index)
        {
            // The implicit operator hands over the wrapper's live array, so the copy lands
            // directly in it; the array needs at least index + Count slots.
            _AlternateViewCollection.CopyTo((System.Net.Mail.AlternateView[]) array, index);
        }

        [DispId( 6 )] public bool Contains(AlternateView item)
        {
            // Contains, IndexOf and Remove match on the raw view using Equals.
            return _AlternateViewCollection.Contains((System.Net.Mail.AlternateView) item);
        }

        [DispId( 7 )] public GenericIEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<GenericIEnumerator>(_AlternateViewCollection.GetEnumerator());
        }

        [DispId( 8 )] public int IndexOf(AlternateView item)
        {
            return _AlternateViewCollection.IndexOf((System.Net.Mail.AlternateView) item);
        }

        [DispId( 9 )] public void Insert(int index, AlternateView item)
        {
            _AlternateViewCollection.Insert(index, (System.Net.Mail.AlternateView) item);
        }

        [DispId( 10 )] public bool Remove(AlternateView item)
        {
            // Removes the first matching view and returns false when none matches.
            return _AlternateViewCollection.Remove((System.Net.Mail.AlternateView) item);
        }

        [DispId( 11 )] public void RemoveAt(int index)
        {
            _AlternateViewCollection.RemoveAt(index);
        }

        [DispId( 12 )] public override string ToString()
        {
            return _AlternateViewCollection.ToString();
        }

        [DispId( 13 )] public override bool Equals(object obj)
        {
            // Unwraps obj first, so comparing against another wrapper or against the raw
            // collection compares the underlying collections.
            return _AlternateViewCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId( 14 )] public bool Equals(ClrObject obj)
        {
            return _AlternateViewCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId( 15 )] public override int GetHashCode()
        {
            // Taken from the raw collection, so it stays consistent with Equals, which compares
            // the raw collections.
            return _AlternateViewCollection.GetHashCode();
        }

        [DispId( 16 )] public GenericCollection AsGenericCollection()
        {
            return ClrUtils.Wrap<GenericCollection>(_AlternateViewCollection);
        }
 
        [DispId( 17 )] public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_AlternateViewCollection);
        }
 
        [DispId( 18 )] public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_AlternateViewCollection);
        }
 
        [DispId( 19 )] public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_AlternateViewCollection);
        }

        [DispId( 20 )] public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_AlternateViewCollection);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped collection's type, while GetWrappedType,
        /// through base.GetType(), reports this wrapper's type.
        /// </summary>
        [DispId( 21 )] public new Type GetType()
        {
            return _AlternateViewCollection.GetType();
        }

        [DispId( 22 )] public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId( 23 )] public object Unwrap()
        {
            return _AlternateViewCollection;
        }

        [DispId( 24 )] public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AlternateViewCollection);
        }

        [DispId( 25 )] public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AlternateViewCollection);
        }
    }
    #endregion
}
