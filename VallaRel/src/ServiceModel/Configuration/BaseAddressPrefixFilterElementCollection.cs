/*
 * Wraps one System.ServiceModel.Configuration.BaseAddressPrefixFilterElementCollection so
 * late-bound callers can use it, passing each property and method on to that single held instance.
 * A wrapper can be built around an existing framework collection, from the library's generic
 * collection wrapper, or from a new empty collection. Implicit conversions carry values between
 * the wrapper, the framework type and ClrObject in both directions. Keys and comparison arguments
 * pass through UnwrapObject on the way in, and enumerators and lock collections are rewrapped on
 * the way out. Nothing is cached, so every call reads the live framework collection, and changes
 * made through either side are visible to the other.
 */
using System;
using System.ServiceModel.Configuration;
using System.Configuration;
using System.Collections;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// The dispatch IDs on the members below run from 0 to 39 in declaration order. Late-bound
    /// clients that hold these IDs depend on them, so inserting a member in the middle means
    /// renumbering everything after it.
    /// </summary>
    public class BaseAddressPrefixFilterElementCollection : IClrObject
    {
        /// <summary>
        /// This is the only state. Every member reads or writes this instance, and Unwrap and the
        /// conversion to the framework type both return this same reference.
        /// </summary>
        private System.ServiceModel.Configuration.BaseAddressPrefixFilterElementCollection _BaseAddressPrefixFilterElementCollection;

        //constructor
        public BaseAddressPrefixFilterElementCollection(System.ServiceModel.Configuration.BaseAddressPrefixFilterElementCollection baseAddressPrefixFilterElementCollection)
        {
            // The argument is stored as given without a null check, so a null here only surfaces
            // as a NullReferenceException when a member first dereferences it.
            _BaseAddressPrefixFilterElementCollection = baseAddressPrefixFilterElementCollection;
        }

        //constructor overload
        public BaseAddressPrefixFilterElementCollection()
        {
            // Starts from a new, empty framework collection, for callers that build a filter list
            // from nothing.
            _BaseAddressPrefixFilterElementCollection = new System.ServiceModel.Configuration.BaseAddressPrefixFilterElementCollection();
        }

        //constructor overload
        public BaseAddressPrefixFilterElementCollection(GenericServiceModelConfigurationElementCollection servicemodelconfigurationelementcollection)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.BaseAddressPrefixFilterElementCollection>(servicemodelconfigurationelementcollection))
        {
        }

        /// <summary>
        /// A null framework value converts to null rather than to a wrapper around null, so callers
        /// can still test the result for null after crossing into the wrapper type.
        /// </summary>
        public static implicit operator BaseAddressPrefixFilterElementCollection(System.ServiceModel.Configuration.BaseAddressPrefixFilterElementCollection baseAddressPrefixFilterElementCollection)
        {
            if (baseAddressPrefixFilterElementCollection != null)
                return new BaseAddressPrefixFilterElementCollection(baseAddressPrefixFilterElementCollection);

            return null;
        }

        /// <summary>
        /// Returns the held instance itself, so edits made through the result change the collection
        /// this wrapper reads.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.BaseAddressPrefixFilterElementCollection(BaseAddressPrefixFilterElementCollection baseAddressPrefixFilterElementCollection)
        {
            if (baseAddressPrefixFilterElementCollection != null)
                return baseAddressPrefixFilterElementCollection._BaseAddressPrefixFilterElementCollection;

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly to the framework type, so an object of any other
        /// type makes the cast throw InvalidCastException instead of producing null.
        /// </summary>
        public static implicit operator BaseAddressPrefixFilterElementCollection(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
                return new BaseAddressPrefixFilterElementCollection((System.ServiceModel.Configuration.BaseAddressPrefixFilterElementCollection)rObject.UnwrapObject());

            return null;
        }

        /// <summary>
        /// Null maps to null. Otherwise the framework instance goes through AsClrObject, the same
        /// path that AsClrObject() takes further down.
        /// </summary>
        public static implicit operator ClrObject(BaseAddressPrefixFilterElementCollection baseAddressPrefixFilterElementCollection)
        {
            if (baseAddressPrefixFilterElementCollection != null)
                return baseAddressPrefixFilterElementCollection._BaseAddressPrefixFilterElementCollection.AsClrObject();

            return null;
        }

        #region Properties
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return _BaseAddressPrefixFilterElementCollection.CollectionType;
            }
        }

        /// <summary>
        /// Because both this[object] and this[int] exist, an int argument binds to the positional
        /// indexer at compile time. Any other key comes here and is passed through UnwrapObject
        /// before the framework lookup.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.ServiceModel.Configuration.BaseAddressPrefixFilterElement this[object key]
        {
            get
            {
                return _BaseAddressPrefixFilterElementCollection[key.UnwrapObject()];
            }
            set
            {
                // The assigned wrapper element reaches the framework indexer through a
                // user-defined conversion to the framework element type, and the element arguments
                // of Add, IndexOf and Remove travel the same way.
                _BaseAddressPrefixFilterElementCollection[key.UnwrapObject()] = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.ServiceModel.Configuration.BaseAddressPrefixFilterElement this[int index]
        {
            get
            {
                // The framework element that is read comes back as the wrapper element type
                // through the matching conversion in the other direction.
                return _BaseAddressPrefixFilterElementCollection[index];
            }
            set
            {
                _BaseAddressPrefixFilterElementCollection[index] = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Count
        {
            get
            {
                return _BaseAddressPrefixFilterElementCollection.Count;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool EmitClear
        {
            get
            {
                return _BaseAddressPrefixFilterElementCollection.EmitClear;
            }
            set
            {
                _BaseAddressPrefixFilterElementCollection.EmitClear = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool IsSynchronized
        {
            get
            {
                return _BaseAddressPrefixFilterElementCollection.IsSynchronized;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object SyncRoot
        {
            get
            {
                return _BaseAddressPrefixFilterElementCollection.SyncRoot;
            }
        }

        /// <summary>
        /// Returns the same lock object as SyncRoot, but wrapped as a ClrObject for callers that
        /// need the library's handle instead of a raw object. The trailing underscore keeps the two
        /// names distinct.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.ClrObject SyncRoot_
        {
            get
            {
                return _BaseAddressPrefixFilterElementCollection.SyncRoot.AsClrObject();
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                // The framework lock collection becomes the library's wrapper through a cast, and
                // the next three properties follow the same pattern.
                return (VallaRel.Configuration.ConfigurationLockCollection)_BaseAddressPrefixFilterElementCollection.LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_BaseAddressPrefixFilterElementCollection.LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_BaseAddressPrefixFilterElementCollection.LockElements;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_BaseAddressPrefixFilterElementCollection.LockAllElementsExcept;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool LockItem
        {
            get
            {
                return _BaseAddressPrefixFilterElementCollection.LockItem;
            }
            set
            {
                _BaseAddressPrefixFilterElementCollection.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                // ElementInformation and CurrentConfiguration below are wrapped with the same
                // cast-based pattern as the lock collections.
                return (VallaRel.Configuration.ElementInformation)_BaseAddressPrefixFilterElementCollection.ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_BaseAddressPrefixFilterElementCollection.CurrentConfiguration;
            }
        }
        #endregion

        #region Methods
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void Add(VallaRel.ServiceModel.Configuration.BaseAddressPrefixFilterElement element)
        {
            _BaseAddressPrefixFilterElementCollection.Add(element);
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Clear()
        {
            _BaseAddressPrefixFilterElementCollection.Clear();
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public bool ContainsKey(object key)
        {
            // The key is unwrapped before the framework lookup, just as in the object-keyed
            // indexer.
            return _BaseAddressPrefixFilterElementCollection.ContainsKey(key.UnwrapObject());
        }

        /// <summary>
        /// A ClrObject argument binds to this overload rather than to the object one, and gets its
        /// own dispatch ID, but the key is unwrapped in the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public bool ContainsKey(VallaRel.ClrObject key)
        {
            return _BaseAddressPrefixFilterElementCollection.ContainsKey(key.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void CopyTo(VallaRel.ServiceModel.Configuration.BaseAddressPrefixFilterElementArray array, int start)
        {
            // start is the destination offset in the array, and the wrapper array reaches the
            // framework CopyTo through a conversion to that method's parameter type.
            _BaseAddressPrefixFilterElementCollection.CopyTo(array, start);
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public int IndexOf(VallaRel.ServiceModel.Configuration.BaseAddressPrefixFilterElement element)
        {
            return _BaseAddressPrefixFilterElementCollection.IndexOf(element);
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void Remove(VallaRel.ServiceModel.Configuration.BaseAddressPrefixFilterElement element)
        {
            _BaseAddressPrefixFilterElementCollection.Remove(element);
        }

        /// <summary>
        /// A key-based removal: an int argument binds to RemoveAt(int) instead and removes by
        /// position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public void RemoveAt(object key)
        {
            _BaseAddressPrefixFilterElementCollection.RemoveAt(key.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public void RemoveAt(VallaRel.ClrObject key)
        {
            _BaseAddressPrefixFilterElementCollection.RemoveAt(key.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public void RemoveAt(int index)
        {
            // Removes by position, the counterpart of the int indexer.
            _BaseAddressPrefixFilterElementCollection.RemoveAt(index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public bool IsReadOnly()
        {
            return _BaseAddressPrefixFilterElementCollection.IsReadOnly();
        }

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public override bool Equals(object compareTo)
        {
            // Equals and GetHashCode both hand the decision to the held framework collection, with
            // the argument unwrapped first.
            return _BaseAddressPrefixFilterElementCollection.Equals(compareTo.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(27)]
        public bool Equals(VallaRel.ClrObject compareTo)
        {
            return _BaseAddressPrefixFilterElementCollection.Equals(compareTo.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public override int GetHashCode()
        {
            return _BaseAddressPrefixFilterElementCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index)
        {
            // index is the destination offset, as in the other CopyTo overload, but the target
            // here is the base-element array type.
            _BaseAddressPrefixFilterElementCollection.CopyTo(array, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The framework's non-generic enumerator is rewrapped as the library's IEnumerator,
            // and it walks the live collection.
            return _BaseAddressPrefixFilterElementCollection.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public override string ToString()
        {
            return _BaseAddressPrefixFilterElementCollection.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public GenericServiceModelConfigurationElementCollection AsGenericServiceModelConfigurationElementCollection()
        {
            // Rewraps the same instance as the library's generic collection wrapper, the reverse
            // of the constructor that accepts one.
            return _BaseAddressPrefixFilterElementCollection.Wrap<GenericServiceModelConfigurationElementCollection>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _BaseAddressPrefixFilterElementCollection.Wrap<VallaRel.Collections.ICollection>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return _BaseAddressPrefixFilterElementCollection.Wrap<VallaRel.Collections.IEnumerable>();
        }

        /// <summary>
        /// This method hides object.GetType rather than overriding it, so calls made through this
        /// class's type get the framework collection's type, while calls through object still get
        /// the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public Type GetType()
        {
            return _BaseAddressPrefixFilterElementCollection.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, which returns the runtime type of this wrapper
            // object.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public object Unwrap()
        {
            // Hands out the same reference that the implicit conversion to the framework type
            // returns.
            return _BaseAddressPrefixFilterElementCollection;
        }

        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public IntPtr AsPointer()
        {
            // The framework type has no AsPointer member, so this call resolves to an extension
            // method on the held instance.
            return _BaseAddressPrefixFilterElementCollection.AsPointer();
        }

        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _BaseAddressPrefixFilterElementCollection.AsClrObject();
        }
        #endregion
    }
}
