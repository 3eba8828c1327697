/*
 * Wraps a framework TypeConverter.StandardValuesCollection, the read-only list of values a type
 * converter offers, so that it can pass through ClrObject handles and COM dispatch. Members
 * forward to the one held collection. Implicit conversions move between the wrapper, the raw
 * collection and ClrObject, and map null to null.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.ComponentModel;
namespace VallaRel.ComponentModel
{
    public class TypeConverter_StandardValuesCollection : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field, so a wrapper built around null fails on its first
        /// member call.
        /// </summary>
        private System.ComponentModel.TypeConverter.StandardValuesCollection _StandardValuesCollection;

        public TypeConverter_StandardValuesCollection(System.ComponentModel.TypeConverter.StandardValuesCollection typeConverter_StandardValuesCollection)
        {
            _StandardValuesCollection = typeConverter_StandardValuesCollection;
        }

        public TypeConverter_StandardValuesCollection(VallaRel.Collections.ICollection values)
        {
            // The VallaRel collection is unwrapped to a framework ICollection before the framework
            // constructor receives it.
            _StandardValuesCollection = new System.ComponentModel.TypeConverter.StandardValuesCollection(ClrUtils.UnWrap<System.Collections.ICollection>(values));
        }

        public static implicit operator TypeConverter_StandardValuesCollection(System.ComponentModel.TypeConverter.StandardValuesCollection typeConverter_StandardValuesCollection)
        {
            return typeConverter_StandardValuesCollection != null ? new TypeConverter_StandardValuesCollection(typeConverter_StandardValuesCollection) : null;
        }

        public static implicit operator System.ComponentModel.TypeConverter.StandardValuesCollection(TypeConverter_StandardValuesCollection typeConverter_StandardValuesCollection)
        {
            return typeConverter_StandardValuesCollection != null ? typeConverter_StandardValuesCollection._StandardValuesCollection : null;
        }

        public static implicit operator TypeConverter_StandardValuesCollection(ClrObject rObject)
        {
            // Null is cast to ClrObject so that both sides of the comparison share one type. The
            // cast of the unwrapped value throws InvalidCastException if the handle holds some
            // other kind of object.
            return rObject != (ClrObject)null ? new TypeConverter_StandardValuesCollection((System.ComponentModel.TypeConverter.StandardValuesCollection)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(TypeConverter_StandardValuesCollection typeConverter_StandardValuesCollection)
        {
            return typeConverter_StandardValuesCollection != null ? ClrUtils.AsClrObject(typeConverter_StandardValuesCollection._StandardValuesCollection) : null;
        }

        /// <summary>
        /// There is no Add, Remove or Clear, matching the read-only framework collection. The
        /// DispId numbers form their own sequence starting at zero, so existing dispatch clients
        /// depend on them staying fixed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int Count { get { return _StandardValuesCollection.Count; } }

        /// <summary>
        /// Items come back as plain object, and callers cast them to the converter's value type
        /// themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object this[int index] { get { return (object)_StandardValuesCollection[index]; } }

        [System.Runtime.InteropServices.DispId(2)]
        public void CopyTo(Array array, int index) { _StandardValuesCollection.CopyTo(array, index); }

        [System.Runtime.InteropServices.DispId(3)]
        public IEnumerator GetEnumerator() { return ClrUtils.Wrap<IEnumerator>(_StandardValuesCollection.GetEnumerator()); }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString() { return _StandardValuesCollection.ToString(); }

        /// <summary>
        /// The argument is unwrapped through ClrUtils.UnwrapObject before the held collection's own
        /// Equals compares it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj) { return _StandardValuesCollection.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj) { return _StandardValuesCollection.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode() { return _StandardValuesCollection.GetHashCode(); }

        [System.Runtime.InteropServices.DispId(8)]
        public ICollection AsICollection() { return ClrUtils.Wrap<ICollection>(_StandardValuesCollection); }

        [System.Runtime.InteropServices.DispId(9)]
        public IEnumerable AsIEnumerable() { return ClrUtils.Wrap<IEnumerable>(_StandardValuesCollection); }

        /// <summary>
        /// Reports the held collection's runtime type. GetWrappedType calls base.GetType and so
        /// reports this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType() { return (Type)_StandardValuesCollection.GetType(); }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// Hands back the held reference itself, so anyone holding it shares the collection with
        /// this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap() { return _StandardValuesCollection; }

        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_StandardValuesCollection); }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_StandardValuesCollection); }
    }
}
