using System.Runtime.InteropServices;
using CommonIDictionaryEnumerator = System.Collections.IDictionaryEnumerator;
using CommonIEnumerator = System.Collections.IEnumerator;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Collections
{
    /// <summary>
    /// Wraps a non-generic System.Collections.IDictionaryEnumerator for scripting clients. Key,
    /// Value and Entry read the current position of the wrapped enumerator.
    /// </summary>
    public class IDictionaryEnumerator : IClrObject
    {
        /// <summary>
        /// Wrap a raw CLR object into the CLR library library generated classes.
        /// </summary>
        /// <param name="iDictionaryEnumerator">The raw CLR object to wrap.</param>
        public IDictionaryEnumerator(CommonIDictionaryEnumerator iDictionaryEnumerator)
        {
            _IDictionaryEnumerator = iDictionaryEnumerator;
        }

        private CommonIDictionaryEnumerator _IDictionaryEnumerator;
        
        #region Operator

        /// <summary>
        /// Convert a CLR COM Object ClrObject into a VallaRel.Collections.IDictionaryEnumerator wrapper object.
        /// </summary>
        /// <param name="rObject">The object to cast into a the CLR type System.Collections.IDictionaryEnumerator, and the wrap as a VallaRel.Collections.IDictionaryEnumerator.</param>
        public static implicit operator IDictionaryEnumerator(ClrObject rObject)
        {
            if (rObject == (ClrObject)null) { return null; }
            // If the held object does not implement IDictionaryEnumerator, this throws
            // InvalidCastException.
            return new IDictionaryEnumerator((CommonIDictionaryEnumerator)rObject.UnwrapObject());
        }
            
        /// <summary>
            /// Extract the underlying CLR (System.Collections.IDictionaryEnumerator) from its VallaRel.Collections.IDictionaryEnumerator wrapper object,
            /// and convert the CLR object into a CLR COM Object ClrObject.
            /// </summary>
            /// <param name="iDictionaryEnumerator">The wrapper object from which the underlying CLR library object is extracted.</param>
            /// <returns>The underlying CLR objecct from the wrapper object cast as a CLR COM compatible ClrObject.</returns>
        public static implicit operator ClrObject(IDictionaryEnumerator iDictionaryEnumerator)
            {
            if (iDictionaryEnumerator == null) { return null; }
                return ((object)iDictionaryEnumerator._IDictionaryEnumerator).AsClrObject();
            }

        /// <summary>
        /// This gives code in this library direct access to the wrapped enumerator without going
        /// through a ClrObject.
        /// </summary>
        internal CommonIDictionaryEnumerator AsObject
        {
            get { return _IDictionaryEnumerator; }
        }
        
        #endregion
        
        #region  Properites
        
        /// <summary>
        /// Like Current, Key, Value and Entry throw unless the last MoveNext call returned true.
        /// </summary>
        [DispId(0)]
        public object Key
        {
            get { return _IDictionaryEnumerator.Key; }
        }
        
        [DispId(1)]
        public ClrObject Key_
        {
            get { return _IDictionaryEnumerator.Key.AsClrObject(); }
        }
        
        [DispId(2)]
        public object Value
        {
            get { return _IDictionaryEnumerator.Value; }
        }
        
        [DispId(3)]
        public ClrObject Value_
        {
            get { return _IDictionaryEnumerator.Value.AsClrObject(); }
        }
        
        [DispId(4)]
        public VallaRel.Collections.DictionaryEntry Entry
        {
            // This relies on a conversion from System.Collections.DictionaryEntry to the
            // VallaRel.Collections.DictionaryEntry wrapper.
            get { return (VallaRel.Collections.DictionaryEntry)_IDictionaryEnumerator.Entry; }
        }
        #endregion
        
        #region Methods

        [DispId(5)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The IEnumerator view shares this enumerator's position, so MoveNext through it
            // advances Key and Value here.
            return _IDictionaryEnumerator.Wrap<VallaRel.Collections.IEnumerator>();
        }
        
        [DispId(6)]
        public new VallaRel.Type GetType()
        {
            return this._IDictionaryEnumerator.GetType();
        }
        
        [DispId(7)]
        public System.Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(8)]
        public object Unwrap()
        {
            return this._IDictionaryEnumerator;
        }
        
        [DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return _IDictionaryEnumerator.AsPointer();
        }
        
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return _IDictionaryEnumerator.AsClrObject();
        }
        
        #endregion
    }
}
