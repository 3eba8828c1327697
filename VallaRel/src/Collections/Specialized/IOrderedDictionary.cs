/*
 * Wraps a System.Collections.Specialized.IOrderedDictionary so callers holding ClrObject handles
 * can read, insert and remove entries by position. Keys and values passed to Insert and SetValue
 * go through ClrUtils.UnwrapObject before they reach the dictionary. GetValue hands entries back
 * as new ClrObject instances, while the indexer moves raw objects in both directions. The implicit
 * operators convert between this wrapper and ClrObject, and null maps to null both ways. The As...
 * methods pass the same inner instance to ClrUtils.Wrap to present it through its base interfaces.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Collections.Specialized
{
    public class IOrderedDictionary : IClrObject
    {
        /// <summary>
        /// Every member forwards to this dictionary, and the constructor does not check it for
        /// null, so a null here surfaces as a NullReferenceException only when a member is used.
        /// </summary>
        private System.Collections.Specialized.IOrderedDictionary _IOrderedDictionary;

        public IOrderedDictionary(System.Collections.Specialized.IOrderedDictionary iOrderedDictionary)
        {
            _IOrderedDictionary = iOrderedDictionary;
        }



        /// <summary>
        /// The unwrapped object is cast explicitly, so a ClrObject holding something that is not an
        /// IOrderedDictionary throws InvalidCastException here instead of producing a wrapper.
        /// </summary>
        public static implicit operator IOrderedDictionary(ClrObject rObject)
        {
            if (rObject != null)
                return new IOrderedDictionary((System.Collections.Specialized.IOrderedDictionary)ClrUtils.UnwrapObject((object)rObject));
            return null;
        }

        public static implicit operator ClrObject(IOrderedDictionary iOrderedDictionary)
        {
            if (iOrderedDictionary != null)
                return ClrUtils.AsClrObject((object)iOrderedDictionary._IOrderedDictionary);
            return null;
        }

        internal System.Collections.Specialized.IOrderedDictionary AsObject
        { get { return _IOrderedDictionary; } }

        /// <summary>
        /// DispId gives each member a fixed dispatch identifier for late-bound callers; the numbers
        /// run from 0 without gaps, and renumbering changes what existing callers bind to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object this[int index]
        {get { return (object)_IOrderedDictionary[(int)index]; } set { _IOrderedDictionary[(int)index] = value; }}

        [System.Runtime.InteropServices.DispId(1)]
        public IDictionaryEnumerator GetEnumerator()
        { return ClrUtils.Wrap<IDictionaryEnumerator>(_IOrderedDictionary.GetEnumerator()); }

        /// <summary>
        /// Both Insert overloads unwrap key and value the same way; callers whose arguments are
        /// typed ClrObject bind to the second overload by overload resolution and get the same
        /// result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void Insert(int index, object key, object value)
        { _IOrderedDictionary.Insert((int)index, ClrUtils.UnwrapObject((object)key), ClrUtils.UnwrapObject((object)value)); }

        [System.Runtime.InteropServices.DispId(3)]
        public void Insert(int index, ClrObject key, ClrObject value)
        { _IOrderedDictionary.Insert((int)index, ClrUtils.UnwrapObject((object)key), ClrUtils.UnwrapObject((object)value)); }

        [System.Runtime.InteropServices.DispId(4)]
        public void RemoveAt(int index)
        { _IOrderedDictionary.RemoveAt((int)index); }


        [System.Runtime.InteropServices.DispId(5)]
        public IDictionary AsIDictionary()
        { return ClrUtils.Wrap<IDictionary>(_IOrderedDictionary); }

        [System.Runtime.InteropServices.DispId(6)]
        public ICollection AsICollection()
        { return ClrUtils.Wrap<ICollection>(_IOrderedDictionary); }

        [System.Runtime.InteropServices.DispId(7)]
        public IEnumerable AsIEnumerable()
        { return ClrUtils.Wrap<IEnumerable>(_IOrderedDictionary); }


        /// <summary>
        /// Hides object.GetType and reports the runtime type of the wrapped dictionary, while
        /// GetWrappedType below reports this wrapper class itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        { return (Type)_IOrderedDictionary.GetType(); }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        { return _IOrderedDictionary; }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_IOrderedDictionary); }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_IOrderedDictionary); }

        /// <summary>
        /// Reads through the indexer and puts a non-null entry in a new ClrObject, so two calls for
        /// the same index give distinct ClrObject instances; a null entry comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject GetValue(int index)
        {
            object obj = this[index];
            if (obj != null)  return new ClrObject(obj);
            return null;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void SetValue(int index, ClrObject value)
        {
            // Stores whatever ClrUtils.UnwrapObject yields for the handle, the same conversion
            // Insert applies, rather than the ClrObject itself.
            this[index] = ClrUtils.UnwrapObject(value);
        }

    }
}
