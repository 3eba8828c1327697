/*
 * Exposes a System.ServiceModel X509ScopedServiceCertificateElementCollection through a wrapper
 * class that holds one framework instance and forwards its properties and methods to it. Values
 * crossing the boundary are converted on the way. Framework elements, lock collections and
 * information objects come back as VallaRel types through casts or conversion operators, while
 * object and ClrObject arguments go through ClrUtils.UnwrapObject before reaching the framework.
 * Four implicit operators let callers move between the wrapper, the framework type and ClrObject,
 * mapping null to null. DispId attributes number the members 0 to 39 with no gaps, so each
 * overload has its own dispatch identifier and a new member needs an unused number.
 */
using System;
using System.Configuration;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Configuration;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
    using ServiceModel = global::System.ServiceModel.Configuration;

    /// <summary>
    /// Instances hold no state beyond the wrapped framework collection, so two wrappers built
    /// around the same framework object read and change the same entries.
    /// </summary>
    public class X509ScopedServiceCertificateElementCollection : IClrObject
    {
        #region Public Constructors

        /// <summary>
        /// Stores the given framework collection as is, with no null check; with null, the members
        /// that read or call through the stored instance throw NullReferenceException, while Unwrap
        /// simply returns null.
        /// </summary>
        public X509ScopedServiceCertificateElementCollection(ServiceModel.X509ScopedServiceCertificateElementCollection x509ScopedServiceCertificateElementCollection)
        {
            _X509ScopedServiceCertificateElementCollection = x509ScopedServiceCertificateElementCollection;
        }
        /// <summary>
        /// Creates a new, empty framework collection and wraps it through the constructor above.
        /// </summary>
        public X509ScopedServiceCertificateElementCollection() : this(new ServiceModel.X509ScopedServiceCertificateElementCollection())
        {
        }
        /// <summary>
        /// Recovers the framework collection from a generic ServiceModel collection wrapper with
        /// ClrUtils.UnWrap, then casts the result to the scoped certificate collection type before
        /// storing it.
        /// </summary>
        public X509ScopedServiceCertificateElementCollection(GenericServiceModelConfigurationElementCollection servicemodelconfigurationelementcollection)
            : this((ServiceModel.X509ScopedServiceCertificateElementCollection)ClrUtils.UnWrap<ServiceModel.X509ScopedServiceCertificateElementCollection>(servicemodelconfigurationelementcollection))
        {
        }

        #endregion
        #region Public Operators

        /// <summary>
        /// Each conversion from the framework type builds a new wrapper, so the same framework
        /// object yields a different wrapper reference each time; a null source gives null rather
        /// than a wrapper around null.
        /// </summary>
        public static implicit operator X509ScopedServiceCertificateElementCollection(ServiceModel.X509ScopedServiceCertificateElementCollection x509ScopedServiceCertificateElementCollection)
        {
            return (x509ScopedServiceCertificateElementCollection != null) ? new X509ScopedServiceCertificateElementCollection(x509ScopedServiceCertificateElementCollection) : null;
        }
        /// <summary>
        /// Returns the stored framework instance itself, which lets this wrapper be passed wherever
        /// the framework collection type is expected; a null wrapper gives null.
        /// </summary>
        public static implicit operator ServiceModel.X509ScopedServiceCertificateElementCollection(X509ScopedServiceCertificateElementCollection x509ScopedServiceCertificateElementCollection)
        {
            return (x509ScopedServiceCertificateElementCollection != null) ? x509ScopedServiceCertificateElementCollection._X509ScopedServiceCertificateElementCollection : null;
        }
        /// <summary>
        /// The null test goes through ClrObject's equality with null; a non-null value is unwrapped
        /// and cast to the framework collection type, and a value holding another type makes that
        /// cast throw InvalidCastException.
        /// </summary>
        public static implicit operator X509ScopedServiceCertificateElementCollection(ClrObject rObject)
        {
            return (!(rObject == null)) ? new X509ScopedServiceCertificateElementCollection((ServiceModel.X509ScopedServiceCertificateElementCollection)ClrUtils.UnwrapObject(rObject)) : null;
        }
        /// <summary>
        /// Builds the ClrObject from the stored framework instance, not from the wrapper itself.
        /// </summary>
        public static implicit operator ClrObject(X509ScopedServiceCertificateElementCollection x509ScopedServiceCertificateElementCollection)
        {
            return (x509ScopedServiceCertificateElementCollection != null) ? ClrUtils.AsClrObject(x509ScopedServiceCertificateElementCollection._X509ScopedServiceCertificateElementCollection) : null;
        }

        #endregion
        #region Private Properties

        /// <summary>
        /// The framework collection that the members forward to; its private setter is used only by
        /// the constructor.
        /// </summary>
        private ServiceModel.X509ScopedServiceCertificateElementCollection _X509ScopedServiceCertificateElementCollection { get; set; }
        #endregion

        #region Public Properties
        [DispId(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                System.Configuration.ConfigurationElementCollectionType configurationElementCollectionType = _X509ScopedServiceCertificateElementCollection.CollectionType;
                return configurationElementCollectionType;
            }
        }

        /// <summary>
        /// The getter relies on an implicit conversion from the framework element to the VallaRel
        /// element type, and the setter relies on the reverse one; the key reaches the framework
        /// indexer unchanged.
        /// </summary>
        [DispId(1)]
        public X509ScopedServiceCertificateElement this[object key]
        {
            get
            {
                X509ScopedServiceCertificateElement x509ScopedServiceCertificateElement = _X509ScopedServiceCertificateElementCollection[key];
                return x509ScopedServiceCertificateElement;
            }
            set
            {
                _X509ScopedServiceCertificateElementCollection[key] = value;
            }
        }

        /// <summary>
        /// Positional access to the same entries as the key indexer, with the same element
        /// conversions in each direction.
        /// </summary>
        [DispId(2)]
        public X509ScopedServiceCertificateElement this[Int32 index]
        {
            get
            {
                X509ScopedServiceCertificateElement x509ScopedServiceCertificateElement = _X509ScopedServiceCertificateElementCollection[index];
                return x509ScopedServiceCertificateElement;
            }
            set
            {
                _X509ScopedServiceCertificateElementCollection[index] = value;
            }
        }

        [DispId(3)]
        public int Count
        {
            get
            {
                return _X509ScopedServiceCertificateElementCollection.Count;
            }
        }

        [DispId(4)]
        public Boolean EmitClear
        {
            get
            {
                Boolean emitClear = _X509ScopedServiceCertificateElementCollection.EmitClear;
                return emitClear;
            }
            set
            {
                _X509ScopedServiceCertificateElementCollection.EmitClear = value;
            }
        }

        [DispId(5)]
        public bool IsSynchronized
        {
            get
            {
                bool isSynchronized = _X509ScopedServiceCertificateElementCollection.IsSynchronized;
                return isSynchronized;
            }
        }

        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                object syncRoot = _X509ScopedServiceCertificateElementCollection.SyncRoot;
                return syncRoot;
            }
        }

        /// <summary>
        /// SyncRoot above returns the framework's lock object as is; this member returns that same
        /// object wrapped by ClrUtils.AsClrObject, for callers that handle only ClrObject values.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                ClrObject syncRoot_ = ClrUtils.AsClrObject(_X509ScopedServiceCertificateElementCollection.SyncRoot);
                return syncRoot_;
            }
        }

        /// <summary>
        /// This and the next three lock properties cast the framework ConfigurationLockCollection
        /// to the VallaRel type of the same name, so each depends on a conversion that the VallaRel
        /// type defines.
        /// </summary>
        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                VallaRel.Configuration.ConfigurationLockCollection configurationLockCollection = (VallaRel.Configuration.ConfigurationLockCollection)_X509ScopedServiceCertificateElementCollection.LockAttributes;
                return configurationLockCollection;
            }
        }

        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                VallaRel.Configuration.ConfigurationLockCollection configurationLockCollection = (VallaRel.Configuration.ConfigurationLockCollection)_X509ScopedServiceCertificateElementCollection.LockAllAttributesExcept;
                return configurationLockCollection;
            }
        }

        [DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                VallaRel.Configuration.ConfigurationLockCollection configurationLockCollection = (VallaRel.Configuration.ConfigurationLockCollection)_X509ScopedServiceCertificateElementCollection.LockElements;
                return configurationLockCollection;
            }
        }

        [DispId(11)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                VallaRel.Configuration.ConfigurationLockCollection configurationLockCollection = (VallaRel.Configuration.ConfigurationLockCollection)_X509ScopedServiceCertificateElementCollection.LockAllElementsExcept;
                return configurationLockCollection;
            }
        }

        [DispId(12)]
        public bool LockItem
        {
            get
            {
                bool lockItem = _X509ScopedServiceCertificateElementCollection.LockItem;
                return lockItem;
            }
            set
            {
                _X509ScopedServiceCertificateElementCollection.LockItem = value;
            }
        }

        /// <summary>
        /// ElementInformation and CurrentConfiguration use the same cast-to-VallaRel pattern as the
        /// lock properties.
        /// </summary>
        [DispId(13)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                VallaRel.Configuration.ElementInformation elementInformation = (VallaRel.Configuration.ElementInformation)_X509ScopedServiceCertificateElementCollection.ElementInformation;
                return elementInformation;
            }
        }

        [DispId(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                VallaRel.Configuration.Configuration configuration = (VallaRel.Configuration.Configuration)_X509ScopedServiceCertificateElementCollection.CurrentConfiguration;
                return configuration;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The wrapper element is converted to the framework element type by the call, then added
        /// to the stored collection.
        /// </summary>
        [DispId(15)]
        public void Add(X509ScopedServiceCertificateElement element)
        {
            _X509ScopedServiceCertificateElementCollection.Add(element);
        }

        [DispId(16)]
        public void Clear()
        {
            _X509ScopedServiceCertificateElementCollection.Clear();
        }

        /// <summary>
        /// Both ContainsKey overloads pass the key through ClrUtils.UnwrapObject before the
        /// framework lookup; they differ only in the argument's static type, which selects DispId
        /// 17 or 18.
        /// </summary>
        [DispId(17)]
        public bool ContainsKey(object key)
        {
            bool containsKey = _X509ScopedServiceCertificateElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
            return containsKey;
        }

        [DispId(18)]
        public bool ContainsKey(ClrObject key)
        {
            bool containsKey = _X509ScopedServiceCertificateElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
            return containsKey;
        }

        /// <summary>
        /// Typed copy into the framework collection's CopyTo with a start position; the VallaRel
        /// array argument is converted to the framework's array type by the call.
        /// </summary>
        [DispId(19)]
        public void CopyTo(X509ScopedServiceCertificateElementArray array, int start)
        {
            _X509ScopedServiceCertificateElementCollection.CopyTo(array, start);
        }

        [DispId(20)]
        public int IndexOf(X509ScopedServiceCertificateElement element)
        {
            int num = _X509ScopedServiceCertificateElementCollection.IndexOf(element);
            return num;
        }

        [DispId(21)]
        public void Remove(X509ScopedServiceCertificateElement element)
        {
            _X509ScopedServiceCertificateElementCollection.Remove(element);
        }

        /// <summary>
        /// Of the three RemoveAt overloads, the object and ClrObject ones unwrap the key and remove
        /// by key, while the int one removes by position.
        /// </summary>
        [DispId(22)]
        public void RemoveAt(Object key)
        {
            _X509ScopedServiceCertificateElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
        }

        [DispId(23)]
        public void RemoveAt(ClrObject key)
        {
            _X509ScopedServiceCertificateElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
        }

        [DispId(24)]
        public void RemoveAt(int index)
        {
            _X509ScopedServiceCertificateElementCollection.RemoveAt(index);
        }

        [DispId(25)]
        public bool IsReadOnly()
        {
            bool flag = _X509ScopedServiceCertificateElementCollection.IsReadOnly();
            return flag;
        }

        /// <summary>
        /// The comparand is passed through ClrUtils.UnwrapObject, and the framework instance's own
        /// Equals decides the result.
        /// </summary>
        [DispId(26)]
        public override bool Equals(Object compareTo)
        {
            bool flag = _X509ScopedServiceCertificateElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
            return flag;
        }

        [DispId(27)]
        public bool Equals(ClrObject compareTo)
        {
            bool flag = _X509ScopedServiceCertificateElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
            return flag;
        }

        /// <summary>
        /// The hash comes from the framework instance, not from the wrapper object.
        /// </summary>
        [DispId(28)]
        public override int GetHashCode()
        {
            int hashCode = _X509ScopedServiceCertificateElementCollection.GetHashCode();
            return hashCode;
        }
        /// <summary>
        /// The cast to ConfigurationElementCollection selects the base class CopyTo with an index,
        /// rather than the typed overload used by DispId 19.
        /// </summary>
        [DispId(29)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
            ((System.Configuration.ConfigurationElementCollection)_X509ScopedServiceCertificateElementCollection).CopyTo(array, index);
        }

        /// <summary>
        /// The cast selects the base class's non-generic GetEnumerator, and ClrUtils.Wrap turns its
        /// result into the VallaRel IEnumerator type.
        /// </summary>
        [DispId(30)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            VallaRel.Collections.IEnumerator enumerator = ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(((System.Configuration.ConfigurationElementCollection)_X509ScopedServiceCertificateElementCollection).GetEnumerator());
            return enumerator;
        }

        [DispId(31)]
        public override string ToString()
        {
            string text = _X509ScopedServiceCertificateElementCollection.ToString();
            return text;
        }

        /// <summary>
        /// This method and the two below pass the same stored instance to ClrUtils.Wrap, each
        /// asking for a different VallaRel view: the generic ServiceModel collection, ICollection
        /// or IEnumerable.
        /// </summary>
        [DispId(32)]
        public GenericServiceModelConfigurationElementCollection AsGenericServiceModelConfigurationElementCollection()
        {
            GenericServiceModelConfigurationElementCollection servicemodelconfigurationelementcollection = ClrUtils.Wrap<GenericServiceModelConfigurationElementCollection>(_X509ScopedServiceCertificateElementCollection);
            return servicemodelconfigurationelementcollection;
        }
        [DispId(33)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            VallaRel.Collections.ICollection collection = ClrUtils.Wrap<VallaRel.Collections.ICollection>(_X509ScopedServiceCertificateElementCollection);
            return collection;
        }
        [DispId(34)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            VallaRel.Collections.IEnumerable enumerable = ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_X509ScopedServiceCertificateElementCollection);
            return enumerable;
        }
        #endregion


        #region Public Methods


        /// <summary>
        /// Hides object.GetType with new, so a call through this class reports the framework
        /// collection's runtime type; a call through an object reference still runs the inherited
        /// GetType.
        /// </summary>
        [DispId(35)]
        public new Type GetType()
        {
            Type type = _X509ScopedServiceCertificateElementCollection.GetType();
            return type;
        }

        /// <summary>
        /// base.GetType() yields the runtime type of the wrapper class itself, the opposite of what
        /// GetType above returns.
        /// </summary>
        [DispId(36)]
        public Type GetWrappedType()
        {
            Type type = base.GetType();
            return type;
        }

        [DispId(37)]
        public object Unwrap()
        {
            return _X509ScopedServiceCertificateElementCollection;
        }

        /// <summary>
        /// Passes the stored instance, not the wrapper, to ClrUtils.AsPointer, just as AsClrObject
        /// below does with ClrUtils.AsClrObject.
        /// </summary>
        [DispId(38)]
        public IntPtr AsPointer()
        {
            IntPtr ptr = ClrUtils.AsPointer(_X509ScopedServiceCertificateElementCollection);
            return ptr;
        }
        [DispId(39)]
        public ClrObject AsClrObject()
        {
            ClrObject rObject = ClrUtils.AsClrObject(_X509ScopedServiceCertificateElementCollection);
            return rObject;
        }

        #endregion


    }


}
