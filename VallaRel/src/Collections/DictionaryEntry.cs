/*
 * Wraps a System.Collections.DictionaryEntry, a key and value pair, so late-bound callers can read
 * and change both halves. Because the wrapped pair is a struct, the wrapper holds its own copy,
 * and changes made through Key or Value stay in that copy and never reach the collection the entry
 * came from. Every boxing step in Unwrap, AsPointer, AsClrObject and the ClrObject conversion
 * hands out a separate snapshot. Implicit conversions move between the wrapper, the struct and
 * ClrObject.
 */
using VallaRel.Common;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Collections
{
    public class DictionaryEntry
      : IClrObject
    {
        #region Private Data

        /// <summary>
        /// The struct is held by value, and the setters below change this field in place. The
        /// wrapper itself is therefore mutable, while copies taken earlier keep the old key and
        /// value.
        /// </summary>
        private System.Collections.DictionaryEntry _DictionaryEntry;
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Public Methods

        public DictionaryEntry(System.Collections.DictionaryEntry dictionaryEntry)
        {
            _DictionaryEntry = dictionaryEntry;
        }

        ///////////////////////////////////////////////////////////////////////

        public DictionaryEntry(object key, object value)
        {
            // Stores the arguments as given, without unwrapping, whereas the ClrObject overload
            // below unwraps them first.
            _DictionaryEntry = new System.Collections.DictionaryEntry(key, value);
        }

        ///////////////////////////////////////////////////////////////////////

        public DictionaryEntry(ClrObject key, ClrObject value)
        {
            _DictionaryEntry = new System.Collections.DictionaryEntry(
                ClrUtils.UnwrapObject(key),
                ClrUtils.UnwrapObject(value)
            );
        }

        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Explicit Conversion Operators

        public static implicit operator DictionaryEntry(
            System.Collections.DictionaryEntry dictionaryEntry /* in */
            )
        {
            // No null check is needed because the source is a struct; each conversion copies it
            // into a new wrapper.
            return new DictionaryEntry(dictionaryEntry);
        }

        ///////////////////////////////////////////////////////////////////////

        public static implicit operator System.Collections.DictionaryEntry(
            DictionaryEntry dictionaryEntry /* in */
            )
        {
            // A null wrapper becomes the default entry, whose Key and Value are both null.
            return (dictionaryEntry != null) ? dictionaryEntry._DictionaryEntry :
                default(System.Collections.DictionaryEntry);
        }

        ///////////////////////////////////////////////////////////////////////

        public static implicit operator DictionaryEntry(
            ClrObject rObject
            )
        {
            // The cast unboxes, so an unwrapped object that is not a DictionaryEntry raises
            // InvalidCastException.
            return (rObject != null) ? new DictionaryEntry(
                (System.Collections.DictionaryEntry)ClrUtils.UnwrapObject(
                rObject)) : null;
        }

        ///////////////////////////////////////////////////////////////////////

        public static implicit operator ClrObject(
            DictionaryEntry dictionaryEntry
            )
        {
            // Boxes a copy of the pair as it is now, so later setter calls on this wrapper are not
            // seen through the returned object.
            return (dictionaryEntry != null) ? ClrUtils.AsClrObject(
                (object)dictionaryEntry._DictionaryEntry) : null;
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region System.Collections.IDictionaryEntry Members

        [DispId(0)]
        public object Key
        {
            // The entry itself does no checks on keys, so a null key is accepted here.
            get { return _DictionaryEntry.Key; }
            set { _DictionaryEntry.Key = value; }
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(1)]
        public ClrObject Key_
        {
            get { return ClrUtils.AsClrObject(_DictionaryEntry.Key); }
            // Stores the unwrapped form, so Key and Key_ read back the same underlying object.
            set { _DictionaryEntry.Key = ClrUtils.UnwrapObject(value); }
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(2)]
        public object Value
        {
            get { return _DictionaryEntry.Value; }
            set { _DictionaryEntry.Value = value; }
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(3)]
        public ClrObject Value_
        {
            get { return ClrUtils.AsClrObject(_DictionaryEntry.Value); }
            // Like Key_, this stores the unwrapped value, so Value and Value_ see one object.
            set { _DictionaryEntry.Value = ClrUtils.UnwrapObject(value); }
        }

        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Method Specific Overloads

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Uses the struct's value equality, so the result is true only when the unwrapped
            // argument is a DictionaryEntry whose Key and Value each equal this entry's.
            return _DictionaryEntry.Equals(ClrUtils.UnwrapObject(obj));
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _DictionaryEntry.Equals(ClrUtils.UnwrapObject(obj));
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(6)]
        public override int GetHashCode()
        {
            return _DictionaryEntry.GetHashCode();
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(7)]
        public override string ToString()
        {
            return _DictionaryEntry.ToString();
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region System.ValueType Members

        [DispId(8)]
        public ValueType AsValueType()
        {
            // Boxes a copy before wrapping, so the view does not follow later changes made through
            // this wrapper.
            return ClrUtils.Wrap<ValueType>((object)_DictionaryEntry);
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Type Methods

        [DispId(9)]
        public new Type GetType()
        {
            // Boxing lets GetType be called on the struct, and it reports the DictionaryEntry type
            // rather than this wrapper class.
            return (Type)((object)_DictionaryEntry).GetType();
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region IAnything Members

        [DispId(11)]
        public object Unwrap()
        {
            // Returns a boxed copy, not a live reference, so changes made to the result do not
            // reach this wrapper.
            return _DictionaryEntry;
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object)_DictionaryEntry);
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object)_DictionaryEntry);
        }
        #endregion
    }
}
