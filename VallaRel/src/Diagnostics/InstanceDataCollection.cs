/*
 * Wraps a System.Diagnostics.InstanceDataCollection, the per-counter dictionary that maps instance
 * names to InstanceData, and forwards each member to it under a DispId. It can be built from the
 * raw collection, from a ClrObject, or from a Collections.DictionaryBase wrapper, which
 * AsDictionaryBase also produces, so the collection can move between the two wrapper types. The
 * implicit conversions map null to null.
 */
namespace VallaRel.Diagnostics
{
    using global::System.Diagnostics;
    using global::System.Runtime.InteropServices;

    public class InstanceDataCollection : IClrObject
    {
        public InstanceDataCollection(global::System.Diagnostics.InstanceDataCollection instanceDataCollection)
        {
            _InstanceDataCollection = instanceDataCollection;
        }

        /// <summary>
        /// Unwraps the DictionaryBase wrapper through ClrUtils.UnWrap as an InstanceDataCollection
        /// and hands the result to the first constructor.
        /// </summary>
        public InstanceDataCollection(Collections.DictionaryBase dictionarybase)
            : this(Common.ClrUtils.UnWrap<global::System.Diagnostics.InstanceDataCollection>(dictionarybase))
        {
        }

        public static implicit operator InstanceDataCollection(
            global::System.Diagnostics.InstanceDataCollection instanceDataCollection)
        {
            if (instanceDataCollection != null)
            {
                return new InstanceDataCollection(instanceDataCollection);
            }

            return null;
        }

        public static implicit operator global::System.Diagnostics.InstanceDataCollection(
            InstanceDataCollection instanceDataCollection)
        {
            if (instanceDataCollection != null)
            {
                return instanceDataCollection._InstanceDataCollection;
            }

            return null;
        }

        public static implicit operator InstanceDataCollection(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                // The unwrapped object must be a System.Diagnostics.InstanceDataCollection, or
                // this cast throws InvalidCastException.
                return new InstanceDataCollection((global::System.Diagnostics.InstanceDataCollection) Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(InstanceDataCollection instanceDataCollection)
        {
            if (instanceDataCollection != null)
            {
                return Common.ClrUtils.AsClrObject(instanceDataCollection._InstanceDataCollection);
            }

            return null;
        }

        #region Implementation of InstanceDataCollection

        private global::System.Diagnostics.InstanceDataCollection _InstanceDataCollection;

        [DispId(0)]
        public string CounterName
        {
            // The name of the performance counter whose instances this collection holds.
            get { return _InstanceDataCollection.CounterName; }
        }

        [DispId(2)]
        public Collections.ICollection Values
        {
            // The collection's InstanceData values, wrapped as an ICollection.
            get { return Common.ClrUtils.Wrap<Collections.ICollection>(_InstanceDataCollection.Values); }
        }

        [DispId(3)]
        public InstanceData this[string instanceName]
        {
            get { return _InstanceDataCollection[instanceName]; }
        }

        [DispId(4)]
        public int Count
        {
            get { return _InstanceDataCollection.Count; }
        }

        [DispId(5)]
        public bool Contains(string instanceName)
        {
            return _InstanceDataCollection.Contains(instanceName);
        }

        [DispId(6)]
        public void CopyTo(InstanceDataArray instances, int index)
        {
            // The implicit conversion hands over the wrapper's live array, so the copy fills that
            // InstanceDataArray in place; the array needs Count free slots from index.
            _InstanceDataCollection.CopyTo((global::System.Diagnostics.InstanceData[]) instances, index);
        }

        [DispId(7)]
        public void CopyTo(global::VallaRel.Array array, int index)
        {
            // Binds to the CopyTo inherited from DictionaryBase, which writes DictionaryEntry
            // pairs rather than bare InstanceData values.
            _InstanceDataCollection.CopyTo((global::System.Array) array, index);
        }

        [DispId(8)]
        public void Clear()
        {
            _InstanceDataCollection.Clear();
        }

        /// <summary>
        /// DispIds come from the attribute, not from declaration order, so Keys takes id 1, between
        /// CounterName at id 0 and Values at id 2.
        /// </summary>
        [DispId(1)]
        public Collections.ICollection Keys
        {
            // The instance names used as keys, wrapped as an ICollection.
            get { return Common.ClrUtils.Wrap<Collections.ICollection>(_InstanceDataCollection.Keys); }
        }

        [DispId(9)]
        public Collections.IDictionaryEnumerator GetEnumerator()
        {
            return Common.ClrUtils.Wrap<Collections.IDictionaryEnumerator>(_InstanceDataCollection.GetEnumerator());
        }

        #endregion

        [DispId(10)]
        public override string ToString()
        {
            return _InstanceDataCollection.ToString();
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first so that it is compared with the object it carries; the
            // collection does not override Equals, so this is reference identity.
            return _InstanceDataCollection.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _InstanceDataCollection.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _InstanceDataCollection.GetHashCode();
        }

        [DispId(14)]
        public Collections.DictionaryBase AsDictionaryBase()
        {
            // Hands the same collection out under the DictionaryBase wrapper type, which the
            // second constructor accepts back.
            return Common.ClrUtils.Wrap<Collections.DictionaryBase>(_InstanceDataCollection);
        }

        [DispId(15)]
        public Collections.IDictionary AsIDictionary()
        {
            return Common.ClrUtils.Wrap<Collections.IDictionary>(_InstanceDataCollection);
        }

        [DispId(16)]
        public Collections.ICollection AsICollection()
        {
            return Common.ClrUtils.Wrap<Collections.ICollection>(_InstanceDataCollection);
        }

        [DispId(17)]
        public Collections.IEnumerable AsIEnumerable()
        {
            return Common.ClrUtils.Wrap<Collections.IEnumerable>(_InstanceDataCollection);
        }

        [DispId(18)]
        public new global::VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the inner collection's type, while GetWrappedType
            // reports this wrapper's class.
            return (global::VallaRel.Type) _InstanceDataCollection.GetType();
        }

        [DispId(19)]
        public global::VallaRel.Type GetWrappedType()
        {
            return (global::VallaRel.Type) base.GetType();
        }

        [DispId(20)]
        public object Unwrap()
        {
            // Returns the live collection, not a copy.
            return _InstanceDataCollection;
        }

        [DispId(21)]
        public VallaRel.IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_InstanceDataCollection);
        }

        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_InstanceDataCollection);
        }
    }
}
