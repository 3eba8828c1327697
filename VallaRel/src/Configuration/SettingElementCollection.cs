/*
 * Wraps one System.Configuration.SettingElementCollection so dispatch callers can read, add,
 * remove and enumerate setting elements. Every member forwards to the framework collection in
 * _SettingElementCollection, which holds the elements and enforces locks and read-only state.
 * Elements going in are cast to the framework SettingElement and results coming out are cast to
 * VallaRel wrappers. The As... methods and implicit operators give further views of the same
 * collection, never a copy, so changes through any view show in all of them.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;

namespace VallaRel.Configuration
{
    public class SettingElementCollection : IClrObject
    {
        /// <summary>
        /// The framework collection that owns the elements; members read it without a null check.
        /// </summary>
        private System.Configuration.SettingElementCollection _SettingElementCollection;
        public SettingElementCollection(System.Configuration.SettingElementCollection settingElementCollection)
        {
            _SettingElementCollection = settingElementCollection;
        }
        public SettingElementCollection()
        {
            _SettingElementCollection = new System.Configuration.SettingElementCollection();
        }
        /// <summary>
        /// ClrUtils.UnWrap yields the base-class wrapper's inner object as the framework
        /// SettingElementCollection, which the first constructor stores.
        /// </summary>
        public SettingElementCollection(ConfigurationElementCollection configurationelementcollection) : this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.SettingElementCollection>(configurationelementcollection)) { }
        public static implicit operator SettingElementCollection(System.Configuration.SettingElementCollection settingElementCollection)
        {
            return settingElementCollection != null ? new SettingElementCollection(settingElementCollection) : null;
        }

        public static implicit operator System.Configuration.SettingElementCollection(SettingElementCollection settingElementCollection)
        {
            return settingElementCollection != null ? settingElementCollection._SettingElementCollection : null;
        }

        public static implicit operator SettingElementCollection(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the unwrapped object is not a
            // SettingElementCollection.
            return rObject == null ? null : new SettingElementCollection((System.Configuration.SettingElementCollection)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SettingElementCollection settingElementCollection)
        {
            return settingElementCollection != null ? ClrUtils.AsClrObject(settingElementCollection._SettingElementCollection) : null;
        }

        /// <summary>
        /// DispIds number members from 0 for late-bound callers; the collection type is returned as
        /// the framework enum itself, unwrapped.
        /// </summary>
        [DispId(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return _SettingElementCollection.CollectionType;
            }
        }

        [DispId(1)]
        public int Count
        {
            get
            {
                // Counts the elements the framework collection currently holds; Add, Remove and
                // Clear change it.
                return _SettingElementCollection.Count;
            }
        }

        [DispId(2)]
        public bool EmitClear
        {
            get
            {
                return _SettingElementCollection.EmitClear;
            }

            set
            {
                // Written straight to the framework collection, which keeps the flag.
                _SettingElementCollection.EmitClear = value;
            }
        }

        [DispId(3)]
        public bool IsSynchronized
        {
            get
            {
                return _SettingElementCollection.IsSynchronized;
            }
        }

        [DispId(4)]
        public object SyncRoot
        {
            get
            {
                // Returned as the raw framework value; SyncRoot_ below gives the same value
                // wrapped.
                return _SettingElementCollection.SyncRoot;
            }
        }

        [DispId(5)]
        public ClrObject SyncRoot_
        {
            get
            {
                // The same SyncRoot value passed through ClrUtils.AsClrObject.
                return ClrUtils.AsClrObject(_SettingElementCollection.SyncRoot);
            }
        }

        [DispId(6)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (ConfigurationLockCollection)_SettingElementCollection.LockAttributes;
            }
        }

        [DispId(7)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)_SettingElementCollection.LockAllAttributesExcept;
            }
        }

        [DispId(8)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)_SettingElementCollection.LockElements;
            }
        }

        [DispId(9)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)_SettingElementCollection.LockAllElementsExcept;
            }
        }

        [DispId(10)]
        public bool LockItem
        {
            get
            {
                return _SettingElementCollection.LockItem;
            }

            set
            {
                // Written through to the framework collection, which keeps the lock state.
                _SettingElementCollection.LockItem = value;
            }
        }

        [DispId(11)]
        public ElementInformation ElementInformation
        {
            get
            {
                return (ElementInformation)_SettingElementCollection.ElementInformation;
            }
        }

        [DispId(12)]
        public Configuration CurrentConfiguration
        {
            get
            {
                return (Configuration)_SettingElementCollection.CurrentConfiguration;
            }
        }
        [DispId(13)]
        public SettingElement Get(string elementKey)
        {
            // Looks up by key in the framework collection and casts the result to the VallaRel
            // SettingElement wrapper.
            return (SettingElement)_SettingElementCollection.Get(elementKey);
        }
        [DispId(14)]
        public void Add(SettingElement element)
        {
            // The wrapper is cast to the framework SettingElement, which is what the inner
            // collection stores.
            _SettingElementCollection.Add((System.Configuration.SettingElement)element);
        }
        [DispId(15)]
        public void Remove(SettingElement element)
        {
            // As with Add, the argument is cast to the framework element before the framework
            // removes it.
            _SettingElementCollection.Remove((System.Configuration.SettingElement)element);
        }

        [DispId(16)]
        public void Clear()
        {
            // Empties the framework collection; Count reads 0 afterwards.
            _SettingElementCollection.Clear();
        }

        [DispId(17)]
        public bool IsReadOnly()
        {
            // When true, the framework refuses Add, Remove and Clear made through this wrapper.
            return _SettingElementCollection.IsReadOnly();
        }

        [DispId(18)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped first, so a wrapper and its raw collection compare alike.
            return _SettingElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(19)]
        public bool Equals(ClrObject compareTo)
        {
            return _SettingElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(20)]
        public override int GetHashCode()
        {
            return _SettingElementCollection.GetHashCode();
        }
        [DispId(21)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
            // The array wrapper is cast to a framework ConfigurationElement array, and index is
            // the first slot written; the framework throws if fewer than Count slots remain from
            // index.
            _SettingElementCollection.CopyTo((System.Configuration.ConfigurationElement[])array, index);
        }
        [DispId(22)]
        public IEnumerator GetEnumerator()
        {
            // The framework enumerator is wrapped as a VallaRel IEnumerator and walks the same
            // collection, not a snapshot.
            return ClrUtils.Wrap<IEnumerator>(_SettingElementCollection.GetEnumerator());
        }
        [DispId(23)]
        public override string ToString()
        {
            return _SettingElementCollection.ToString();
        }
        [DispId(24)]
        public ConfigurationElementCollection AsConfigurationElementCollection()
        {
            // A base-class view sharing this collection.
            return ClrUtils.Wrap<ConfigurationElementCollection>(_SettingElementCollection);
        }
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            // An interface view over the same instance, not a copy.
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_SettingElementCollection);
        }
        [DispId(26)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_SettingElementCollection);
        }
        [DispId(27)]
        public Type GetType()
        {
            // Hides object.GetType on this class and reports the wrapped collection's type.
            return (Type)_SettingElementCollection.GetType();
        }

        [DispId(28)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, giving the wrapper class's own type.
            return (Type)base.GetType();
        }

        [DispId(29)]
        public object Unwrap()
        {
            // Returns the inner collection itself, so changes made to it show through this
            // wrapper.
            return _SettingElementCollection;
        }

        [DispId(30)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SettingElementCollection);
        }

        [DispId(31)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SettingElementCollection);
        }

    }
}
