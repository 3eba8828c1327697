/*
 * Wraps a System.Collections.DictionaryBase and forwards each call to it, publishing every member
 * under a fixed DispId. The implicit conversions move between the wrapper, the raw dictionary and
 * ClrObject, and each one turns null into null instead of a wrapper around nothing. The As...
 * methods and Unwrap hand out the same inner dictionary, so changes made through any of them show
 * in all of them.
 */
namespace VallaRel.Collections
{
    using global::System;
    using global::System.Collections;
    using global::System.Runtime.InteropServices;

    public class DictionaryBase : IClrObject
    {
        /// <summary>
        /// Keeps the reference as given, with no null check or copy, so the wrapper and the caller
        /// share one dictionary.
        /// </summary>
        public DictionaryBase(global::System.Collections.DictionaryBase dictionaryBase)
        {
            _DictionaryBase = dictionaryBase;
        }

        public static implicit operator DictionaryBase(global::System.Collections.DictionaryBase dictionaryBase)
        {
            if (dictionaryBase != null)
            {
                return new DictionaryBase(dictionaryBase);
            }

            return null;
        }

        public static implicit operator global::System.Collections.DictionaryBase(DictionaryBase dictionaryBase)
        {
            if (dictionaryBase != null)
            {
                return dictionaryBase._DictionaryBase;
            }

            return null;
        }

        public static implicit operator DictionaryBase(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                // The unwrapped object must be a System.Collections.DictionaryBase, or this cast
                // throws InvalidCastException.
                return new DictionaryBase((global::System.Collections.DictionaryBase) Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(DictionaryBase dictionaryBase)
        {
            if (dictionaryBase != null)
            {
                // Converts the inner dictionary rather than this wrapper.
                return Common.ClrUtils.AsClrObject(dictionaryBase._DictionaryBase);
            }

            return null;
        }

        #region Implementation of DictionaryBase

        private global::System.Collections.DictionaryBase _DictionaryBase;

        [DispId(0)]
        public int Count
        {
            get { return _DictionaryBase.Count; }
        }

        [DispId(1)]
        /// <summary>
        ///     Copies the specified array.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <param name="index">The index.</param>
        public void CopyTo(global::VallaRel.Array array, int index)
        {
            // DictionaryBase.CopyTo writes the entries as DictionaryEntry pairs starting at index,
            // so the destination needs Count free slots from there; for example, Count 3 at index
            // 2 needs a length of at least 5.
            _DictionaryBase.CopyTo((global::System.Array) array, index);
        }

        [DispId(2)]
        public void Clear()
        {
            // DictionaryBase.Clear runs the subclass's OnClear and OnClearComplete hooks around
            // emptying the inner table.
            _DictionaryBase.Clear();
        }

        [DispId(3)]
        public IDictionaryEnumerator GetEnumerator()
        {
            return Common.ClrUtils.Wrap<IDictionaryEnumerator>(_DictionaryBase.GetEnumerator());
        }

        #endregion

        [DispId(4)]
        public override string ToString()
        {
            return _DictionaryBase.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so the comparison is made against the object it
            // carries; DictionaryBase does not override Equals, so this is reference identity
            // unless a subclass overrides it.
            return _DictionaryBase.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _DictionaryBase.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            // Taken from the inner dictionary so that it stays consistent with Equals above.
            return _DictionaryBase.GetHashCode();
        }

        [DispId(8)]
        public IDictionary AsIDictionary()
        {
            return Common.ClrUtils.Wrap<IDictionary>(_DictionaryBase);
        }

        [DispId(9)]
        public ICollection AsICollection()
        {
            return Common.ClrUtils.Wrap<ICollection>(_DictionaryBase);
        }

        [DispId(10)]
        public IEnumerable AsIEnumerable()
        {
            return Common.ClrUtils.Wrap<IEnumerable>(_DictionaryBase);
        }

        [DispId(11)]
        public new global::VallaRel.Type GetType()
        {
            // This hides object.GetType rather than overriding it: it reports the inner
            // dictionary's runtime type, while a caller holding the wrapper as object still gets
            // the wrapper's class.
            return (global::VallaRel.Type) _DictionaryBase.GetType();
        }

        [DispId(12)]
        public global::VallaRel.Type GetWrappedType()
        {
            return (global::VallaRel.Type) base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _DictionaryBase;
        }

        [DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_DictionaryBase);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_DictionaryBase);
        }
    }
}
