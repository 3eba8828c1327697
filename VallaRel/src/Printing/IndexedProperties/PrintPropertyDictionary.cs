/*
 * Wraps a System.Printing PrintPropertyDictionary so that VallaRel code and COM dispatch callers
 * can use it, and sends each member on to one private framework instance. Arguments that may
 * arrive wrapped pass through ClrUtils.UnwrapObject before they reach the dictionary. Framework
 * collections and enumerators pass through ClrUtils.Wrap on the way out. Implicit conversions move
 * between the wrapper, the framework type and ClrObject, and each direction maps null to null. The
 * As methods hand the same inner dictionary out again under its Hashtable base and its interfaces.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Printing.IndexedProperties;
namespace VallaRel.Printing.IndexedProperties
{
    public class PrintPropertyDictionary : IClrObject
    {
        /// <summary>
        /// The one framework dictionary that every member forwards to, set only by the
        /// constructors. Members use it without a null check, so the constructor that adopts an
        /// existing dictionary should be given a non-null one.
        /// </summary>
        private System.Printing.IndexedProperties.PrintPropertyDictionary _PrintPropertyDictionary;
        /// <summary>
        /// Adopts the given dictionary without copying it, so changes made through this wrapper or
        /// through the original reference are seen by both.
        /// </summary>
        public PrintPropertyDictionary(System.Printing.IndexedProperties.PrintPropertyDictionary printPropertyDictionary)
        {
            _PrintPropertyDictionary = printPropertyDictionary;
        }
        /// <summary>
        /// Starts from a new, empty framework dictionary.
        /// </summary>
        public PrintPropertyDictionary()
        {
            _PrintPropertyDictionary = new System.Printing.IndexedProperties.PrintPropertyDictionary();
        }
        /// <summary>
        /// ClrUtils.UnWrap takes the underlying object out of the VallaRel Hashtable, and that
        /// object is cast to the framework dictionary type. The Hashtable must therefore wrap a
        /// PrintPropertyDictionary, not just any Hashtable, or the cast fails.
        /// </summary>
        public PrintPropertyDictionary(VallaRel.Collections.Hashtable hashtable)
            : this((System.Printing.IndexedProperties.PrintPropertyDictionary)ClrUtils.UnWrap<System.Printing.IndexedProperties.PrintPropertyDictionary>((object)hashtable))
        {
        }
        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same dictionary twice gives two
        /// wrapper objects over one shared instance. Both report the same hash code, because
        /// GetHashCode comes from that instance.
        /// </summary>
        public static implicit operator PrintPropertyDictionary(System.Printing.IndexedProperties.PrintPropertyDictionary printPropertyDictionary)
        {
            if ((object)printPropertyDictionary != null)
            {
                return new PrintPropertyDictionary(printPropertyDictionary);
            }
            return null;
        }
        /// <summary>
        /// Hands back the stored instance itself, so the caller then works on the same object the
        /// wrapper forwards to.
        /// </summary>
        public static implicit operator System.Printing.IndexedProperties.PrintPropertyDictionary(PrintPropertyDictionary printPropertyDictionary)
        {
            if (printPropertyDictionary != null)
            {
                return printPropertyDictionary._PrintPropertyDictionary;
            }
            return null;
        }
        /// <summary>
        /// The value taken out of the ClrObject is cast to the framework dictionary type, so it
        /// must be one or the cast throws. A null ClrObject gives a null wrapper, not a wrapper
        /// around null.
        /// </summary>
        public static implicit operator PrintPropertyDictionary(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new PrintPropertyDictionary((System.Printing.IndexedProperties.PrintPropertyDictionary)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// A null wrapper gives a null ClrObject rather than a ClrObject that holds null.
        /// </summary>
        public static implicit operator ClrObject(PrintPropertyDictionary printPropertyDictionary)
        {
            if (printPropertyDictionary != null)
            {
                return ClrUtils.AsClrObject(printPropertyDictionary._PrintPropertyDictionary);
            }
            return null;
        }
        /// <summary>
        /// Read-only indexer; DispId 0 makes it the default member for dispatch callers. The key
        /// passes through ClrUtils.UnwrapObject first, so the lookup uses the underlying key
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object this[object key]
        {
            get
            {
                return (object)_PrintPropertyDictionary[ClrUtils.UnwrapObject(key)];
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _PrintPropertyDictionary.IsReadOnly;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsFixedSize
        {
            get
            {
                return _PrintPropertyDictionary.IsFixedSize;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsSynchronized
        {
            get
            {
                return _PrintPropertyDictionary.IsSynchronized;
            }
        }
        /// <summary>
        /// Keys and Values pass the framework key and value collections to ClrUtils.Wrap, which
        /// returns them as VallaRel ICollection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Collections.ICollection Keys
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PrintPropertyDictionary.Keys);
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Collections.ICollection Values
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PrintPropertyDictionary.Values);
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get
            {
                return (object)_PrintPropertyDictionary.SyncRoot;
            }
        }
        /// <summary>
        /// Returns the same lock object as SyncRoot, but as a ClrObject. The trailing underscore is
        /// needed because C# cannot overload a property on return type alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject((object)_PrintPropertyDictionary.SyncRoot);
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public int Count
        {
            get
            {
                return _PrintPropertyDictionary.Count;
            }
        }
        /// <summary>
        /// The wrapper PrintProperty becomes the framework PrintProperty through its explicit cast
        /// before the framework dictionary stores it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void Add(PrintProperty attributeValue)
        {
            ((System.Printing.IndexedProperties.PrintPropertyDictionary)_PrintPropertyDictionary).Add((System.Printing.IndexedProperties.PrintProperty)attributeValue);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void OnDeserialization(object sender)
        {
            _PrintPropertyDictionary.OnDeserialization(ClrUtils.UnwrapObject(sender));
        }
        [System.Runtime.InteropServices.DispId(11)]
        public void OnDeserialization(ClrObject sender)
        {
            _PrintPropertyDictionary.OnDeserialization(ClrUtils.UnwrapObject(sender));
        }
        /// <summary>
        /// Both VallaRel serialization arguments are cast to their framework types, so the
        /// dictionary writes its entries straight into the framework SerializationInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _PrintPropertyDictionary.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public PrintProperty GetProperty(string attribName)
        {
            return ((System.Printing.IndexedProperties.PrintPropertyDictionary)_PrintPropertyDictionary).GetProperty(attribName);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public void SetProperty(string attribName, PrintProperty attribValue)
        {
            _PrintPropertyDictionary.SetProperty(attribName, (System.Printing.IndexedProperties.PrintProperty)attribValue);
        }
        /// <summary>
        /// Disposes the inner dictionary, but the field still refers to it afterwards, so the
        /// wrapper should not be used once this returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Dispose()
        {
            ((System.Printing.IndexedProperties.PrintPropertyDictionary)_PrintPropertyDictionary).Dispose();
        }
        /// <summary>
        /// Key and value both pass through UnwrapObject, so the dictionary stores underlying
        /// objects. Like any Hashtable, it throws ArgumentException when a key is already present.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Add(object key, object value)
        {
            _PrintPropertyDictionary.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Add(ClrObject key, ClrObject value)
        {
            _PrintPropertyDictionary.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void Clear()
        {
            _PrintPropertyDictionary.Clear();
        }
        /// <summary>
        /// Returns the framework copy as a plain object; Clone_ below returns the same kind of copy
        /// as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Clone()
        {
            return (object)_PrintPropertyDictionary.Clone();
        }
        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject Clone_()
        {
            return ClrUtils.AsClrObject((object)_PrintPropertyDictionary.Clone());
        }
        /// <summary>
        /// For a Hashtable, Contains and ContainsKey behave alike: both test keys, after
        /// UnwrapObject has been applied to the argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public bool Contains(object key)
        {
            return _PrintPropertyDictionary.Contains(ClrUtils.UnwrapObject(key));
        }
        [System.Runtime.InteropServices.DispId(22)]
        public bool Contains(ClrObject key)
        {
            return _PrintPropertyDictionary.Contains(ClrUtils.UnwrapObject(key));
        }
        [System.Runtime.InteropServices.DispId(23)]
        public bool ContainsKey(object key)
        {
            return _PrintPropertyDictionary.ContainsKey(ClrUtils.UnwrapObject(key));
        }
        [System.Runtime.InteropServices.DispId(24)]
        public bool ContainsKey(ClrObject key)
        {
            return _PrintPropertyDictionary.ContainsKey(ClrUtils.UnwrapObject(key));
        }
        /// <summary>
        /// Tests values, not keys, against the unwrapped argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public bool ContainsValue(object value)
        {
            return _PrintPropertyDictionary.ContainsValue(ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(26)]
        public bool ContainsValue(ClrObject value)
        {
            return _PrintPropertyDictionary.ContainsValue(ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// The target array is passed on unchanged. The Hashtable writes its entries into it as
        /// DictionaryEntry values, starting at arrayIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public void CopyTo(Array array, int arrayIndex)
        {
            _PrintPropertyDictionary.CopyTo((System.Array)array, arrayIndex);
        }
        /// <summary>
        /// Wraps the framework enumerator. Its entries hold keys and values in the underlying form
        /// they were stored in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Collections.IDictionaryEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IDictionaryEnumerator>(_PrintPropertyDictionary.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispId(29)]
        public void Remove(object key)
        {
            _PrintPropertyDictionary.Remove(ClrUtils.UnwrapObject(key));
        }
        [System.Runtime.InteropServices.DispId(30)]
        public void Remove(ClrObject key)
        {
            _PrintPropertyDictionary.Remove(ClrUtils.UnwrapObject(key));
        }
        [System.Runtime.InteropServices.DispId(31)]
        public override string ToString()
        {
            return ((object)_PrintPropertyDictionary).ToString();
        }
        /// <summary>
        /// Compares the inner dictionary with the argument after it passes through
        /// ClrUtils.UnwrapObject, so the result comes from the framework object's Equals, not from
        /// this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public override bool Equals(object obj)
        {
            return ((object)_PrintPropertyDictionary).Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(33)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_PrintPropertyDictionary).Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Hashing uses the inner dictionary too, which keeps it in line with Equals above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public override int GetHashCode()
        {
            return ((object)_PrintPropertyDictionary).GetHashCode();
        }
        /// <summary>
        /// This method and the As methods after it each give ClrUtils.Wrap the same inner
        /// dictionary, typed as its Hashtable base or as one of its interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Collections.Hashtable AsHashtable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Hashtable>(_PrintPropertyDictionary);
        }
        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Collections.IDictionary AsIDictionary()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_PrintPropertyDictionary);
        }
        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PrintPropertyDictionary);
        }
        [System.Runtime.InteropServices.DispId(38)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_PrintPropertyDictionary);
        }
        [System.Runtime.InteropServices.DispId(39)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>((System.Runtime.Serialization.ISerializable)_PrintPropertyDictionary);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>((System.Runtime.Serialization.IDeserializationCallback)_PrintPropertyDictionary);
        }
        [System.Runtime.InteropServices.DispId(41)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>((System.ICloneable)_PrintPropertyDictionary);
        }
        [System.Runtime.InteropServices.DispId(42)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>((System.IDisposable)_PrintPropertyDictionary);
        }
        /// <summary>
        /// Hides object.GetType rather than overriding it, and reports the inner dictionary's
        /// runtime type. A call through an object-typed reference still reaches object.GetType and
        /// gets the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public Type GetType()
        {
            return (Type)((object)_PrintPropertyDictionary).GetType();
        }
        /// <summary>
        /// Reports this wrapper's own type, the opposite of what GetType above returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public Type GetWrappedType()
        {
            return (Type)((object)this).GetType();
        }
        /// <summary>
        /// Returns the stored framework dictionary directly: the same instance that the implicit
        /// conversion to the framework type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public object Unwrap()
        {
            return (object)_PrintPropertyDictionary;
        }
        [System.Runtime.InteropServices.DispId(46)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object)_PrintPropertyDictionary);
        }
        [System.Runtime.InteropServices.DispId(47)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object)_PrintPropertyDictionary);
        }
    }
}
