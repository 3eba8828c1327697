/*
 * Wraps a System.Configuration.SettingsContext so it can be used through this library's
 * ClrObject-based API. The framework object is held in one field that only the constructors
 * assign, and the members forward to it. Arguments that may be ClrObject wrappers go through
 * ClrUtils.UnwrapObject before they reach the framework table. Collections and enumerators coming
 * back are wrapped with ClrUtils.Wrap. Implicit conversions move between this wrapper, the
 * framework type and ClrObject, and each maps null to null. DispId numbers give each member a
 * fixed dispatch id for late-bound callers.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using System;
using System.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    public class SettingsContext :
        IClrObject
    {
        /// <summary>
        /// The wrapped framework object, assigned only in the constructors. Unwrap and the implicit
        /// conversion to the framework type both hand out this same instance, so changes made
        /// through either show up here.
        /// </summary>
        private System.Configuration.SettingsContext _SettingsContext;

        /// <summary>
        /// Stores the argument as it is, with no null check. A null context makes later member
        /// calls throw NullReferenceException.
        /// </summary>
        public SettingsContext(System.Configuration.SettingsContext settingsContext)
        {
            _SettingsContext = settingsContext;
        }

        /// <summary>
        /// Builds an empty framework context, so Count starts at 0.
        /// </summary>
        public SettingsContext()
        {
            _SettingsContext = new System.Configuration.SettingsContext();
        }

        /// <summary>
        /// Converts the library Hashtable to a framework SettingsContext with ClrUtils.UnWrap and
        /// hands the result to the wrapping constructor, so no new table is built here.
        /// </summary>
        public SettingsContext(VallaRel.Collections.Hashtable hashtable) :
            this(ClrUtils.UnWrap<System.Configuration.SettingsContext>(hashtable))
        {
        }

        /// <summary>
        /// Builds a new wrapper on every conversion, so converting one framework object twice gives
        /// two distinct wrappers over the same table.
        /// </summary>
        public static implicit operator SettingsContext(System.Configuration.SettingsContext settingsContext)
        {
            if (settingsContext != null)
            {
                return new SettingsContext(settingsContext);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored framework instance itself, not a copy.
        /// </summary>
        public static implicit operator System.Configuration.SettingsContext(SettingsContext settingsContext)
        {
            if (settingsContext != null)
            {
                return settingsContext._SettingsContext;
            }
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result. A ClrObject that wraps some other type makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator SettingsContext(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new SettingsContext((System.Configuration.SettingsContext)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(SettingsContext settingsContext)
        {
            if (settingsContext != null)
            {
                return ClrUtils.AsClrObject(settingsContext._SettingsContext);
            }
            return null;
        }

        /// <summary>
        /// Key and value are unwrapped first, like in Add and Contains; a ClrObject key used here
        /// is stored as the object it wraps.
        /// </summary>
        [DispId(0)]
        public object this[object key]
        {
            // The stored value comes back as the framework holds it, without wrapping. As with
            // Hashtable, reading a key that is absent yields null.
            get
            {
                return _SettingsContext[ClrUtils.UnwrapObject(key)];
            }
            set
            {
                // Setting a key that already exists replaces its value, whereas Add throws for a
                // key that is already present.
                _SettingsContext[ClrUtils.UnwrapObject(key)] = ClrUtils.UnwrapObject(value);
            }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _SettingsContext.IsReadOnly;
            }
        }


        [DispId(2)]
        public bool IsFixedSize
        {
            get
            {
                return _SettingsContext.IsFixedSize;
            }
        }

        [DispId(3)]
        public bool IsSynchronized
        {
            get
            {
                return _SettingsContext.IsSynchronized;
            }
        }

        [DispId(4)]
        public ICollection Keys
        {
            get
            {
                return ClrUtils.Wrap<ICollection>(_SettingsContext.Keys);
            }
        }

        [DispId(5)]
        public ICollection Values
        {
            get
            {
                return ClrUtils.Wrap<ICollection>(_SettingsContext.Values);
            }
        }

        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _SettingsContext.SyncRoot;
            }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return (ClrObject)ClrUtils.AsClrObject(_SettingsContext.SyncRoot);
            }
        }

        [DispId(8)]
        public int Count
        {
            get
            {
                return _SettingsContext.Count;
            }
        }

        /// <summary>
        /// Both Add overloads unwrap key and value the same way. The framework Hashtable throws
        /// ArgumentException when the unwrapped key already exists and ArgumentNullException when
        /// it is null.
        /// </summary>
        [DispId(9)]
        public void Add(object key, object value)
        {
            _SettingsContext.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
        }

        [DispId(10)]
        public void Add(ClrObject key, ClrObject value)
        {
            _SettingsContext.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
        }

        [DispId(11)]
        public void Clear()
        {
            _SettingsContext.Clear();
        }

        /// <summary>
        /// Returns the framework clone without wrapping; Clone_ returns the same clone as a
        /// ClrObject.
        /// </summary>
        [DispId(12)]
        public object Clone()
        {
            return _SettingsContext.Clone();
        }

        [DispId(13)]
        public ClrObject Clone_()
        {
            return (ClrObject)ClrUtils.AsClrObject(_SettingsContext.Clone());
        }

        /// <summary>
        /// Contains and ContainsKey both test keys on the inner Hashtable, so they agree for the
        /// same unwrapped key.
        /// </summary>
        [DispId(14)]
        public bool Contains(object key)
        {
            return _SettingsContext.Contains(ClrUtils.UnwrapObject(key));
        }

        [DispId(15)]
        public bool Contains(ClrObject key)
        {
            return _SettingsContext.Contains(ClrUtils.UnwrapObject(key));
        }

        [DispId(16)]
        public bool ContainsKey(object key)
        {
            return _SettingsContext.ContainsKey(ClrUtils.UnwrapObject(key));
        }

        [DispId(17)]
        public bool ContainsKey(ClrObject key)
        {
            return _SettingsContext.ContainsKey(ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// Compares values with Equals across the whole table, so its cost grows with Count, unlike
        /// the key lookups.
        /// </summary>
        [DispId(18)]
        public bool ContainsValue(object value)
        {
            return _SettingsContext.ContainsValue(ClrUtils.UnwrapObject(value));
        }

        [DispId(19)]
        public bool ContainsValue(ClrObject value)
        {
            return _SettingsContext.ContainsValue(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Passes the array and index unchanged, so the array receives the framework's
        /// DictionaryEntry items, not wrapped ones.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int arrayIndex)
        {
            _SettingsContext.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Adding or removing entries during enumeration makes the framework enumerator throw on
        /// its next step.
        /// </summary>
        [DispId(21)]
        public IDictionaryEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<IDictionaryEnumerator>(_SettingsContext.GetEnumerator());
        }

        /// <summary>
        /// As with Hashtable.Remove, removing a key that is absent changes nothing and raises no
        /// error.
        /// </summary>
        [DispId(22)]
        public void Remove(object key)
        {
            _SettingsContext.Remove(ClrUtils.UnwrapObject(key));
        }

        [DispId(23)]
        public void Remove(ClrObject key)
        {
            _SettingsContext.Remove(ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// Info and context go to the framework method as given, without ClrUtils unwrapping.
        /// </summary>
        [DispId(24)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _SettingsContext.GetObjectData(info, context);
        }

        [DispId(25)]
        public void OnDeserialization(object sender)
        {
            _SettingsContext.OnDeserialization(ClrUtils.UnwrapObject(sender));
        }

        [DispId(26)]
        public void OnDeserialization(ClrObject sender)
        {
            _SettingsContext.OnDeserialization(ClrUtils.UnwrapObject(sender));
        }

        [DispId(27)]
        public override string ToString()
        {
            return _SettingsContext.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so equality is decided by the inner object's Equals
        /// against the unwrapped value. GetHashCode below forwards to the same inner object, which
        /// keeps the two consistent.
        /// </summary>
        [DispId(28)]
        public override bool Equals(object obj)
        {
            return _SettingsContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(29)]
        public bool Equals(ClrObject obj)
        {
            return _SettingsContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(30)]
        public override int GetHashCode()
        {
            return _SettingsContext.GetHashCode();
        }

        #region IClrObject Members

        /// <summary>
        /// Each As* method passes the same inner object to ClrUtils.Wrap with a different target
        /// type, giving a view of the context as that interface or class.
        /// </summary>
        [DispId(31)]
        public VallaRel.Collections.Hashtable AsHashtable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Hashtable>(_SettingsContext);
        }

        [DispId(32)]
        public IDictionary AsIDictionary()
        {
            return ClrUtils.Wrap<IDictionary>(_SettingsContext);
        }

        [DispId(33)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_SettingsContext);
        }

        [DispId(34)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_SettingsContext);
        }

        [DispId(35)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SettingsContext);
        }

        [DispId(36)]
        public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(_SettingsContext);
        }

        [DispId(37)]
        public VallaRel.ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<VallaRel.ICloneable>(_SettingsContext);
        }

        /// <summary>
        /// Hides object.GetType to report the inner framework object's type. A call made through an
        /// object-typed reference still gets the wrapper's own type.
        /// </summary>
        [DispId(38)]
        public new Type GetType()
        {
            return _SettingsContext.GetType();
        }

        /// <summary>
        /// Uses base.GetType, so it returns this wrapper class's type, not the framework type that
        /// GetType above returns.
        /// </summary>
        [DispId(39)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored instance, the same one the implicit conversion to the framework type
        /// gives.
        /// </summary>
        [DispId(40)]
        public object Unwrap()
        {
            return _SettingsContext;
        }

        [DispId(41)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SettingsContext);
        }

        [DispId(42)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SettingsContext);
        }

        #endregion

    }
}
