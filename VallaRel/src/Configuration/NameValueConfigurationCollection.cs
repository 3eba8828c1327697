/*
 * Wraps a System.Configuration.NameValueConfigurationCollection, a configuration collection of
 * name/value elements keyed by name, for VallaRel callers as an IClrObject. Elements go in and out
 * as NameValueConfigurationElement wrappers, and are cast to and from the System element at each
 * call. The collection therefore holds System elements, and every element handed back is a new
 * wrapper over a stored one. Lookups, additions and removals go straight to the wrapped
 * collection. The lock properties, EmitClear and ElementInformation expose its state as a
 * configuration element.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    public class NameValueConfigurationCollection : IClrObject
    {
        /// <summary>
        /// Members use this field without a null check, so it must hold a collection before they
        /// run.
        /// </summary>
        private System.Configuration.NameValueConfigurationCollection _NameValueConfigurationCollection;

        public NameValueConfigurationCollection(System.Configuration.NameValueConfigurationCollection nameValueConfigurationCollection)
        {
            _NameValueConfigurationCollection = nameValueConfigurationCollection;
        }

        public NameValueConfigurationCollection()
        {
            _NameValueConfigurationCollection = new System.Configuration.NameValueConfigurationCollection();
        }

        /// <summary>
        /// Rewraps a ConfigurationElementCollection wrapper as this class, by asking
        /// ClrUtils.UnWrap for the name/value collection.
        /// </summary>
        public NameValueConfigurationCollection(ConfigurationElementCollection configurationelementcollection)
            : this(ClrUtils.UnWrap<System.Configuration.NameValueConfigurationCollection>(configurationelementcollection))
        {
        }

        /// <summary>
        /// A null input gives null, and any other input gets a new wrapper on each conversion.
        /// Compare wrappers with Equals, since no == operator is defined here.
        /// </summary>
        public static implicit operator NameValueConfigurationCollection(System.Configuration.NameValueConfigurationCollection nameValueConfigurationCollection)
        {
            if (nameValueConfigurationCollection != null)
                return new NameValueConfigurationCollection(nameValueConfigurationCollection);
            return null;
        }

        public static implicit operator System.Configuration.NameValueConfigurationCollection(NameValueConfigurationCollection nameValueConfigurationCollection)
        {
            if (nameValueConfigurationCollection != null)
                return nameValueConfigurationCollection._NameValueConfigurationCollection;
            return null;
        }

        public static implicit operator NameValueConfigurationCollection(ClrObject rObject)
        {
            // The ClrUtils.UnwrapObject result is cast to the System collection type, so the
            // ClrObject must carry one.
            if (rObject != null)
                return new NameValueConfigurationCollection((System.Configuration.NameValueConfigurationCollection)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(NameValueConfigurationCollection nameValueConfigurationCollection)
        {
            if (nameValueConfigurationCollection != null)
                return ClrUtils.AsClrObject(nameValueConfigurationCollection._NameValueConfigurationCollection);
            return null;
        }

        [DispId(0)]
        public NameValueConfigurationElement this[string name]
        {
            get
            {
                // A name that is not present yields a null System element, and the element
                // conversion operator turns that into null. A hit returns a new wrapper over the
                // stored element.
                return (NameValueConfigurationElement)this._NameValueConfigurationCollection[name];
            }

            set
            {
                // The wrapper is cast back to the System element it holds, so the collection
                // stores that element, not the wrapper.
                this._NameValueConfigurationCollection[name] = (System.Configuration.NameValueConfigurationElement)value;
            }
        }


        [DispId(1)]
        public StringArray AllKeys
        {
            get
            {
                // The keys come from the wrapped collection and are cast to the VallaRel
                // StringArray.
                return (StringArray)this._NameValueConfigurationCollection.AllKeys;
            }
        }


        [DispId(2)]
        public int Count
        {
            get
            {
                return this._NameValueConfigurationCollection.Count;
            }
        }


        /// <summary>
        /// Decides whether a clear directive is written ahead of the elements when the section is
        /// saved.
        /// </summary>
        [DispId(3)]
        public bool EmitClear
        {
            get
            {
                return this._NameValueConfigurationCollection.EmitClear;
            }

            set
            {
                this._NameValueConfigurationCollection.EmitClear = value;
            }
        }


        [DispId(4)]
        public bool IsSynchronized
        {
            get
            {
                return this._NameValueConfigurationCollection.IsSynchronized;
            }
        }


        [DispId(5)]
        public object SyncRoot
        {
            get
            {
                // This is the collection's own SyncRoot, exposed for callers that lock on it.
                return (object)this._NameValueConfigurationCollection.SyncRoot;
            }
        }

        [DispId(6)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Returns the same SyncRoot passed through ClrUtils.AsClrObject. The underscore
                // separates it from the plain object form.
                return (ClrObject)ClrUtils.AsClrObject(this._NameValueConfigurationCollection.SyncRoot);
            }
        }

        [DispId(7)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                // The System enum is returned as it is, with no VallaRel wrapper.
                return this._NameValueConfigurationCollection.CollectionType;
            }
        }


        [DispId(8)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                // Each lock property is read from the wrapped collection and cast to the VallaRel
                // ConfigurationLockCollection.
                return (ConfigurationLockCollection)this._NameValueConfigurationCollection.LockAttributes;
            }
        }


        [DispId(9)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)this._NameValueConfigurationCollection.LockAllAttributesExcept;
            }
        }


        [DispId(10)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)this._NameValueConfigurationCollection.LockElements;
            }
        }


        [DispId(11)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)this._NameValueConfigurationCollection.LockAllElementsExcept;
            }
        }


        [DispId(12)]
        public bool LockItem
        {
            get
            {
                // When true, the collection element itself is locked against changes from lower
                // configuration levels.
                return this._NameValueConfigurationCollection.LockItem;
            }

            set
            {
                this._NameValueConfigurationCollection.LockItem = value;
            }
        }


        [DispId(13)]
        public ElementInformation ElementInformation
        {
            get
            {
                // Metadata about the collection as a configuration element, cast to the VallaRel
                // wrapper.
                return (ElementInformation)this._NameValueConfigurationCollection.ElementInformation;
            }
        }


        [DispId(14)]
        public Configuration CurrentConfiguration
        {
            get
            {
                return (Configuration)this._NameValueConfigurationCollection.CurrentConfiguration;
            }
        }


        [DispId(15)]
        public void Add(NameValueConfigurationElement nameValue)
        {
            // The wrapper is cast to the System element it holds, so the collection keeps that
            // very object. A later Value change made through the same wrapper therefore shows in
            // the collection.
            this._NameValueConfigurationCollection.Add((System.Configuration.NameValueConfigurationElement)nameValue);
        }


        [DispId(16)]
        public void Remove(NameValueConfigurationElement nameValue)
        {
            // The element wrapper is cast to its System element before the wrapped collection
            // removes it.
            this._NameValueConfigurationCollection.Remove((System.Configuration.NameValueConfigurationElement)nameValue);
        }


        [DispId(17)]
        public void Remove(string name)
        {
            // Removes by key, the element's Name, without needing the element itself.
            this._NameValueConfigurationCollection.Remove(name);
        }


        [DispId(18)]
        public void Clear()
        {
            this._NameValueConfigurationCollection.Clear();
        }


        [DispId(19)]
        public bool IsReadOnly()
        {
            return this._NameValueConfigurationCollection.IsReadOnly();
        }


        [DispId(20)]
        public override bool Equals(object compareTo)
        {
            // The argument passes through ClrUtils.UnwrapObject before the wrapped collection
            // compares itself with it.
            return this._NameValueConfigurationCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(21)]
        public bool Equals(ClrObject compareTo)
        {
            return this._NameValueConfigurationCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(22)]
        public override int GetHashCode()
        {
            // The hash code comes from the wrapped collection, in step with the Equals overloads.
            return this._NameValueConfigurationCollection.GetHashCode();
        }


        [DispId(23)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
            // The VallaRel array is cast to ConfigurationElement[], and the copy starts at index.
            // With 3 elements and index 2, the array needs at least 5 slots.
            this._NameValueConfigurationCollection.CopyTo((System.Configuration.ConfigurationElement[])array, index);
        }


        [DispId(24)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // Enumeration walks the wrapped collection through its own enumerator, handed on as a
            // VallaRel IEnumerator.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._NameValueConfigurationCollection.GetEnumerator());
        }


        [DispId(25)]
        public override string ToString()
        {
            return this._NameValueConfigurationCollection.ToString();
        }


        [DispId(26)]
        public ConfigurationElementCollection AsConfigurationElementCollection()
        {
            // Returns the same collection through the base-class wrapper, for code that takes any
            // ConfigurationElementCollection.
            return ClrUtils.Wrap<ConfigurationElementCollection>(this._NameValueConfigurationCollection);
        }


        [DispId(27)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            // These views expose the same collection through the VallaRel ICollection and
            // IEnumerable wrappers.
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._NameValueConfigurationCollection);
        }


        [DispId(28)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._NameValueConfigurationCollection);
        }


        [DispId(29)]
        public Type GetType()
        {
            // Reports the wrapped collection's type, while GetWrappedType reports this wrapper's
            // class.
            return (Type)this._NameValueConfigurationCollection.GetType();
        }

        [DispId(30)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(31)]
        public object Unwrap()
        {
            return (object)this._NameValueConfigurationCollection;
        }

        [DispId(32)]
        public VallaRel.IntPtr AsPointer()
        {
            // The System.IntPtr from ClrUtils.AsPointer is converted to the VallaRel.IntPtr return
            // type.
            return (System.IntPtr)ClrUtils.AsPointer(this._NameValueConfigurationCollection);
        }

        [DispId(33)]
        public ClrObject AsClrObject()
        {
            return (ClrObject)ClrUtils.AsClrObject(this._NameValueConfigurationCollection);
        }
    }
}
