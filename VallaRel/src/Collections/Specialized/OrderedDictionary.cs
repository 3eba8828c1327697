/*
 * Wraps a System.Collections.Specialized.OrderedDictionary for COM clients, holding the real
 * instance and calling it directly rather than by name. Entries keep the order in which they were
 * added or inserted and can be reached both by key and by zero-based position. Most object and
 * ClrObject overloads unwrap keys and values before they reach the inner dictionary. Results are
 * returned as is, wrapped in a new ClrObject, or wrapped under another collection interface.
 * Implicit conversions let this wrapper, the system type and ClrObject stand in for one another,
 * with null mapping to null.
 */
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.InteropServices;

namespace VallaRel.Collections.Specialized
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VallaRel.Collections.Specialized.OrderedDictionary")]
    public class OrderedDictionary : IClrObject
    {
        /// <summary>
        /// The wrapped dictionary; it is set only by the constructors, and every member forwards to
        /// it.
        /// </summary>
        private System.Collections.Specialized.OrderedDictionary _OrderedDictionary;

        /// <summary>
        /// Wraps an existing instance without copying, so changes made through either reference are
        /// seen by both.
        /// </summary>
        public OrderedDictionary(System.Collections.Specialized.OrderedDictionary orderedDictionary)
        {
            _OrderedDictionary = orderedDictionary;
        }

        public OrderedDictionary() : base()
        {
            // Starts empty with the default key comparison.
            _OrderedDictionary = new System.Collections.Specialized.OrderedDictionary();
        }
        public OrderedDictionary(int capacity) : base()
        {
            // capacity only sizes the initial storage; the dictionary still grows beyond it.
            _OrderedDictionary = new System.Collections.Specialized.OrderedDictionary(capacity);
        }
        public OrderedDictionary(IEqualityComparer comparer) : base()
        {
            // The wrapper comparer is unwrapped to the system IEqualityComparer that the inner
            // dictionary then uses to compare keys.
            _OrderedDictionary = new System.Collections.Specialized.OrderedDictionary(comparer.UnWrap<System.Collections.IEqualityComparer>());
        }
        public OrderedDictionary(int capacity, IEqualityComparer comparer) : base()
        {
            _OrderedDictionary = new System.Collections.Specialized.OrderedDictionary(capacity, comparer.UnWrap<System.Collections.IEqualityComparer>());
        }

        /// <summary>
        ///  Converts from <see cref="System.Collections.Specialized.OrderedDictionary"/> to <see cref="OrderedDictionary"/> object.
        /// </summary>
        /// <param name="orderedDictionary">A <see cref="System.Collections.Specialized.OrderedDictionary"/> object.</param>
        /// <returns>A <see cref="OrderedDictionary"/> object or null.</returns>
        public static implicit operator OrderedDictionary(System.Collections.Specialized.OrderedDictionary orderedDictionary)
        {
            return (orderedDictionary != null) ? new OrderedDictionary(orderedDictionary) : null;
        }

        /// <summary>
        ///  Converts from <see cref="OrderedDictionary"/> to <see cref="System.Collections.Specialized.OrderedDictionary"/> object.
        /// </summary>
        /// <param name="orderedDictionary">A <see cref="OrderedDictionary"/> object.</param>
        /// <returns>A <see cref="System.Collections.Specialized.OrderedDictionary"/> object or null.</returns>
        public static implicit operator System.Collections.Specialized.OrderedDictionary(OrderedDictionary orderedDictionary)
        {
            return (orderedDictionary != null) ? orderedDictionary._OrderedDictionary : null;
        }

        /// <summary>
        ///  Converts from <see cref="ClrObject"/> to local object.
        /// </summary>
        /// <param name="rObject">A <see cref="ClrObject"/> object.</param>
        /// <returns>A <see cref="OrderedDictionary"/> or null.</returns>
        public static implicit operator OrderedDictionary(ClrObject rObject)
        {
            // The unwrapped object is cast to the system type, so a ClrObject holding anything
            // else throws InvalidCastException here.
            return rObject == null ? null : new OrderedDictionary((System.Collections.Specialized.OrderedDictionary)rObject.UnwrapObject());
        }

        /// <summary>
        ///  Converts from <see cref="OrderedDictionary"/> to <see cref="ClrObject"/> object.
        /// </summary>
        /// <param name="orderedDictionary">A <see cref="OrderedDictionary"/> object.</param>
        /// <returns>A <see cref="ClrObject"/> or null.</returns>
        public static implicit operator ClrObject(OrderedDictionary orderedDictionary)
        {
            // The ClrObject is produced from the inner dictionary, not from this wrapper.
            return (orderedDictionary != null) ? orderedDictionary._OrderedDictionary.AsClrObject() : null;
        }

        [DispId(0)]
        public int Count => _OrderedDictionary.Count;

        /// <summary>
        /// True for dictionaries produced by AsReadOnly; changing such a dictionary throws
        /// NotSupportedException.
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly => _OrderedDictionary.IsReadOnly;

        /// <summary>
        /// The key collection is wrapped as ICollection and lists keys in entry order.
        /// </summary>
        [DispId(2)]
        public ICollection Keys => _OrderedDictionary.Keys.Wrap<ICollection>();

        /// <summary>
        /// Positional access: index 0 is the first entry in order, an index outside 0 to Count-1
        /// throws ArgumentOutOfRangeException, and the setter replaces the value while keeping the
        /// key.
        /// </summary>
        [DispId(3)]
        public object this[int index]
        {
            get => _OrderedDictionary[index];
            set => _OrderedDictionary[index] = value;
        }

        [DispId(4)]
        public object this[object key]
        {
            // Key and value are unwrapped, as in Add, so a wrapped key looks up the same entry as
            // that key passed to Add.
            get => _OrderedDictionary[key.UnwrapObject()];
            // Setting a key that is not present adds it at the end; setting an existing key
            // replaces its value in place.
            set => _OrderedDictionary[key.UnwrapObject()] = value.UnwrapObject();
        }

        /// <summary>
        /// Key lookup for ClrObject callers; the system indexer returns null for a missing key, so
        /// a missing key and a null value both come back as null.
        /// </summary>
        [DispId(37)]
        public ClrObject this[ClrObject key]
        {
            get
            {
                var objResult = _OrderedDictionary[key.UnwrapObject()];
                return objResult != null ? new ClrObject(objResult) : null;
            }
            set => _OrderedDictionary[key.UnwrapObject()] = value.UnwrapObject();
        }

        /// <summary>
        /// Values come wrapped as ICollection in the same order as Keys.
        /// </summary>
        [DispId(5)]
        public ICollection Values => _OrderedDictionary.Values.Wrap<ICollection>();

        [DispId(6)]
        public void Add(object key, object value)
        {
            // Appends at the end and throws ArgumentException if the unwrapped key is already
            // present.
            _OrderedDictionary.Add(key.UnwrapObject(), value.UnwrapObject());
        }

        [DispId(7)]
        public void Add(ClrObject key, ClrObject value)
        {
            _OrderedDictionary.Add(key.UnwrapObject(), value.UnwrapObject());
        }

        [DispId(8)]
        public void Clear()
        {
            _OrderedDictionary.Clear();
        }

        [DispId(9)]
        public OrderedDictionary AsReadOnly()
        {
            // AsReadOnly returns the system type, and the cast turns it into a new wrapper through
            // the implicit conversion above.
            return (OrderedDictionary)_OrderedDictionary.AsReadOnly();
        }

        [DispId(10)]
        public bool Contains(object key)
        {
            // Tests keys only, after unwrapping the argument.
            return _OrderedDictionary.Contains(key.UnwrapObject());
        }

        [DispId(11)]
        public bool Contains(ClrObject key)
        {
            return _OrderedDictionary.Contains(key.UnwrapObject());
        }

        [DispId(12)]
        public void CopyTo(Array array, int index)
        {
            // Entries are copied as DictionaryEntry items, starting at index in the target array.
            _OrderedDictionary.CopyTo((System.Array)array, index);
        }

        [DispId(13)]
        public void Insert(int index, object key, object value)
        {
            // Places the entry at index and moves later entries up by one; index may equal Count
            // to append, and a duplicate key throws ArgumentException.
            _OrderedDictionary.Insert(index, key.UnwrapObject(), value.UnwrapObject());
        }

        [DispId(14)]
        public void Insert(int index, ClrObject key, ClrObject value)
        {
            _OrderedDictionary.Insert(index, key.UnwrapObject(), value.UnwrapObject());
        }

        [DispId(15)]
        public void RemoveAt(int index)
        {
            // Entries after index move down one position, so their indexes all drop by one.
            _OrderedDictionary.RemoveAt(index);
        }

        [DispId(16)]
        public void Remove(object key)
        {
            // Removing a key that is not present does nothing.
            _OrderedDictionary.Remove(key.UnwrapObject());
        }

        [DispId(17)]
        public void Remove(ClrObject key)
        {
            _OrderedDictionary.Remove(key.UnwrapObject());
        }

        [DispId(18)]
        public IDictionaryEnumerator GetEnumerator()
        {
            // Enumerates DictionaryEntry items in entry order, wrapped under
            // IDictionaryEnumerator.
            return _OrderedDictionary.GetEnumerator().Wrap<IDictionaryEnumerator>();
        }

        [DispId(19)]
        public void GetObjectData(SerializationInfo info, Runtime.Serialization.StreamingContext context)
        {
            // Both wrapper arguments are converted by explicit casts to the system serialization
            // types before the call.
            _OrderedDictionary.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(20)]
        public override string ToString()
        {
            return _OrderedDictionary.ToString();
        }

        [DispId(21)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped so the comparison is made against the inner object rather than a
            // wrapper around it.
            return _OrderedDictionary.Equals(obj.UnwrapObject());
        }

        [DispId(22)]
        public bool Equals(ClrObject obj)
        {
            return _OrderedDictionary.Equals(obj.UnwrapObject());
        }

        [DispId(23)]
        public override int GetHashCode()
        {
            return _OrderedDictionary.GetHashCode();
        }

        [DispId(24)]
        public IOrderedDictionary AsIOrderedDictionary()
        {
            return _OrderedDictionary.Wrap<IOrderedDictionary>();
        }

        [DispId(25)]
        public IDictionary AsIDictionary()
        {
            return _OrderedDictionary.Wrap<IDictionary>();
        }

        [DispId(26)]
        public ICollection AsICollection()
        {
            return _OrderedDictionary.Wrap<ICollection>();
        }

        [DispId(27)]
        public IEnumerable AsIEnumerable()
        {
            return _OrderedDictionary.Wrap<IEnumerable>();
        }

        [DispId(28)]
        public Runtime.Serialization.ISerializable AsISerializable()
        {
            return _OrderedDictionary.Wrap<Runtime.Serialization.ISerializable>();
        }

        [DispId(29)]
        public Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
        {
            return _OrderedDictionary.Wrap<Runtime.Serialization.IDeserializationCallback>();
        }

        [DispId(30)]
        public new Type GetType()
        {
            // new hides object.GetType so callers see the inner system type; GetWrappedType
            // returns this wrapper's type.
            return _OrderedDictionary.GetType();
        }

        [DispId(31)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(32)]
        public object Unwrap()
        {
            // Returns the inner dictionary itself, so changes made to it show through this
            // wrapper.
            return _OrderedDictionary;
        }
        [DispId(33)]
        public IntPtr AsPointer()
        {
            return _OrderedDictionary.AsPointer();
        }

        [DispId(34)]
        public ClrObject AsClrObject()
        {
            return _OrderedDictionary.AsClrObject();
        }

        [DispId(35)]
        public ClrObject GetValue(int index)
        {
            // Reads by position through the int indexer and wraps a non-null value, while a null
            // value returns null. Example: after Add("a", 1) and Add("b", 2), GetValue(1) wraps 2.
            var objResult = this[index];
            return objResult != null ? new ClrObject(objResult) : null;
        }

        [DispId(36)]
        public void SetValue(int index, ClrObject value)
        {
            // The value is unwrapped before it is stored at that position, so the inner dictionary
            // holds the raw object rather than the ClrObject.
            this[index] = value.UnwrapObject();
        }
    }
}
