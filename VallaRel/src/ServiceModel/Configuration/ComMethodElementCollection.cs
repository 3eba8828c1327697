using System;
using System.ServiceModel.Configuration;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// This class implements ComMethodElementCollection for CLR and the server
    /// </summary>
    public class ComMethodElementCollection : IClrObject
    {
        // standard support functions
        private System.ServiceModel.Configuration.ComMethodElementCollection _ComMethodElementCollection;

        /// <summary>
        /// Holds the given collection by reference, so additions and removals through this wrapper
        /// change the same collection anyone else holds. Null is stored as given.
        /// </summary>
        public ComMethodElementCollection(System.ServiceModel.Configuration.ComMethodElementCollection comMethodElementCollection)
        {
            _ComMethodElementCollection = comMethodElementCollection;
        }

        /// <summary>
        /// This constructor is used to instantiate a new instance of the class
        /// </summary>
        public ComMethodElementCollection()
        {
            // A standalone empty collection; it is part of no contract until assigned to one.
            _ComMethodElementCollection = new System.ServiceModel.Configuration.ComMethodElementCollection();
        }

        /// <summary>
        /// Unwraps an enhanced collection wrapper; this only works when the object underneath is a
        /// COM method collection.
        /// </summary>
        public ComMethodElementCollection(GenericServiceModelEnhancedConfigurationElementCollection servicemodelenhancedconfigurationelementcollection) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ComMethodElementCollection>(servicemodelenhancedconfigurationelementcollection)) { }

        public static implicit operator ComMethodElementCollection(System.ServiceModel.Configuration.ComMethodElementCollection comMethodElementCollection)
        {
            // Null maps to null; each call gives a new wrapper over the same collection.
            return (comMethodElementCollection == null ? null : new ComMethodElementCollection(comMethodElementCollection));
        }
        public static implicit operator System.ServiceModel.Configuration.ComMethodElementCollection(ComMethodElementCollection comMethodElementCollection)
        {
            // Returns the wrapped collection itself, so changes are shared.
            return (comMethodElementCollection == null ? null : comMethodElementCollection._ComMethodElementCollection);
        }
        public static implicit operator ComMethodElementCollection(ClrObject rObject)
        {
            // Throws an invalid cast exception when the unwrapped object is of another type; null
            // is returned without unwrapping.
            return (rObject == null ? null : new ComMethodElementCollection((System.ServiceModel.Configuration.ComMethodElementCollection)ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(ComMethodElementCollection comMethodElementCollection)
        {
            // Null stays null, matching the other conversions.
            return (comMethodElementCollection == null ? null : ClrUtils.AsClrObject(comMethodElementCollection._ComMethodElementCollection));
        }


        /// <summary>
        /// This property allows for retrieving the CollectionType
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                // Read through the base collection type; the value decides how add, remove and
                // clear entries are written out.
                return (System.Configuration.ConfigurationElementCollectionType)((System.Configuration.ConfigurationElementCollection)_ComMethodElementCollection).CollectionType;
            }
        }

        /// <summary>
        /// This indexer is used to get and retrieve this collection
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ComMethodElement this[object key]
        {
            get
            {
                // The cast picks the platform's keyed indexer; for this collection the key is the
                // exposed method name.
                return (ComMethodElement)((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.ComMethodElement>)_ComMethodElementCollection)[key];
            }
            // Setting by key replaces the entry with a matching key, so the key passed in should
            // match the element being stored.
            set
            {
                ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.ComMethodElement>)_ComMethodElementCollection)[key] = (System.ServiceModel.Configuration.ComMethodElement)value;
            }
        }

        /// <summary>
        /// This indexer is used to get and retrieve this collection by 0 based numbers
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ComMethodElement this[int index]
        {
            get
            {
                // Zero based; an index outside zero to count minus one makes the platform throw
                // rather than return null.
                return (ComMethodElement)((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.ComMethodElement>)_ComMethodElementCollection)[index];
            }
            // Replaces the entry at the index, which must already exist.
            set
            {
                ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.ComMethodElement>)_ComMethodElementCollection)[index] = (System.ServiceModel.Configuration.ComMethodElement)value;
            }
        }

        /// <summary>
        /// This property allows for retrieving the Count
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Count
        {
            get
            {
                // Counts the elements in the collection; elements removed but not yet saved do not
                // count.
                return (int)((System.Configuration.ConfigurationElementCollection)_ComMethodElementCollection).Count;
            }
        }

        /// <summary>
        /// This property allows for setting and retrieving the EmitClear
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool EmitClear
        {
            get
            {
                // When true, saving writes a clear entry first so that inherited entries are
                // dropped.
                return ((System.Configuration.ConfigurationElementCollection)_ComMethodElementCollection).EmitClear;
            }
            set
            {
                ((System.Configuration.ConfigurationElementCollection)_ComMethodElementCollection).EmitClear = (value ? true : false);
            }
        }

        /// <summary>
        /// This property allows for retrieving the IsSynchronized
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsSynchronized
        {
            get
            {
                // Reported by the platform collection; the wrapper adds no locking of its own.
                return (bool)((System.Configuration.ConfigurationElementCollection)_ComMethodElementCollection).IsSynchronized;
            }
        }

        /// <summary>
        /// This property allows for retrieving the SyncRoot
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get
            {
                // Returned raw for CLR callers; the underscore version below wraps it for hosts
                // that need a handle.
                return (object)((System.Configuration.ConfigurationElementCollection)_ComMethodElementCollection).SyncRoot;
            }
        }

        /// <summary>
        /// This property allows for retrieving the SyncRoot_
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Same object as above, wrapped so that a COM host can keep and pass it back.
                return (ClrObject)ClrUtils.AsClrObject(((System.Configuration.ConfigurationElementCollection)_ComMethodElementCollection).SyncRoot);
            }
        }

        /// <summary>
        /// This property allows for retrieving the LockAttributes
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                // Locks set through this live collection apply to the wrapped collection directly.
                return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_ComMethodElementCollection).LockAttributes;
            }
        }

        /// <summary>
        /// This property allows for retrieving the LockAllAttributesExcept
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_ComMethodElementCollection).LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// This property allows for retrieving the LockElements
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_ComMethodElementCollection).LockElements;
            }
        }

        /// <summary>
        /// This property allows for retrieving the LockAllElementsExcept
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_ComMethodElementCollection).LockAllElementsExcept;
            }
        }

        /// <summary>
        /// This property allows for setting and retrieving the LockItem
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool LockItem
        {
            get
            {
                // Returns the platform's lock flag as stored.
                return ((System.Configuration.ConfigurationElement)_ComMethodElementCollection).LockItem;
            }
            // Setting this throws on a read only collection.
            set
            {
                ((System.Configuration.ConfigurationElement)_ComMethodElementCollection).LockItem = (value ? true : false);
            }
        }

        /// <summary>
        /// This property allows for retrieving the ElementInformation
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public ElementInformation ElementInformation
        {
            get
            {
                // Describes where the collection came from when it was loaded from a file.
                return (ElementInformation)((System.Configuration.ConfigurationElement)_ComMethodElementCollection).ElementInformation;
            }
        }

        /// <summary>
        /// This property allows for retrieving the CurrentConfiguration
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                // Null when the collection was not loaded from a configuration.
                return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)_ComMethodElementCollection).CurrentConfiguration;
            }
        }

        /// <summary>
        /// This method implements Add for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Add(ComMethodElement element)
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.ComMethodElement>)_ComMethodElementCollection).Add((System.ServiceModel.Configuration.ComMethodElement)element);
        }

        /// <summary>
        /// This method implements Clear for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Clear()
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.ComMethodElement>)_ComMethodElementCollection).Clear();
        }

        /// <summary>
        /// This method implements ContainsKey for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public bool ContainsKey(object key)
        {
            // The key is unwrapped first so that a wrapped key is compared by its underlying
            // value.
            return (bool)((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.ComMethodElement>)_ComMethodElementCollection).ContainsKey(ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// This method implements ContainsKey for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public bool ContainsKey(ClrObject key)
        {
            // Overload for generic handles; the key is unwrapped the same way.
            return (bool)((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.ComMethodElement>)_ComMethodElementCollection).ContainsKey(ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// This method implements CopyTo for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public void CopyTo(ComMethodElementArray array, int start)
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.ComMethodElement>)_ComMethodElementCollection).CopyTo((System.ServiceModel.Configuration.ComMethodElement[])array, start);
        }

        /// <summary>
        /// This method implements IndexOf for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public int IndexOf(ComMethodElement element)
        {
            // Returns minus one when the element is not in the collection.
            return (int)((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.ComMethodElement>)_ComMethodElementCollection).IndexOf((System.ServiceModel.Configuration.ComMethodElement)element);
        }

        /// <summary>
        /// This method implements Remove for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public void Remove(ComMethodElement element)
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.ComMethodElement>)_ComMethodElementCollection).Remove((System.ServiceModel.Configuration.ComMethodElement)element);
        }

        /// <summary>
        /// This method implements RemoveAt for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void RemoveAt(object key)
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.ComMethodElement>)_ComMethodElementCollection).RemoveAt(ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// This method implements RemoveAt for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void RemoveAt(ClrObject key)
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.ComMethodElement>)_ComMethodElementCollection).RemoveAt(ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// This method implements RemoveAt for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public void RemoveAt(int index)
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.ComMethodElement>)_ComMethodElementCollection).RemoveAt(index);
        }

        /// <summary>
        /// This method implements IsReadOnly for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public bool IsReadOnly()
        {
            // When true, add, remove, clear and the setters all throw.
            return (bool)((System.Configuration.ConfigurationElement)_ComMethodElementCollection).IsReadOnly();
        }

        /// <summary>
        /// This method implements Equals for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped so that two wrappers over one collection compare as equal.
            return (bool)_ComMethodElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// This method implements Equals for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public bool Equals(ClrObject compareTo)
        {
            return (bool)_ComMethodElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// This method implements GetHashCode for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public override int GetHashCode()
        {
            // Forwarded so that the hash matches the unwrapping equality.
            return (int)_ComMethodElementCollection.GetHashCode();
        }

        /// <summary>
        /// This method implements CopyTo for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
            ((System.Configuration.ConfigurationElementCollection)_ComMethodElementCollection).CopyTo((System.Configuration.ConfigurationElement[])array, index);
        }

        /// <summary>
        /// This method implements GetEnumerator for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The enumerator is wrapped so that COM hosts can walk the elements; changing the
            // collection while walking it is not allowed.
            return (VallaRel.Collections.IEnumerator)ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(((System.Configuration.ConfigurationElementCollection)_ComMethodElementCollection).GetEnumerator());
        }

        /// <summary>
        /// This method implements ToString for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public override string ToString()
        {
            return _ComMethodElementCollection.ToString();
        }

        /// <summary>
        /// This method implements AsGenericServiceModelEnhancedConfigurationElementCollection for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public GenericServiceModelEnhancedConfigurationElementCollection AsGenericServiceModelEnhancedConfigurationElementCollection()
        {
            // Views the same collection through its enhanced base wrapper.
            return (GenericServiceModelEnhancedConfigurationElementCollection)ClrUtils.Wrap<GenericServiceModelEnhancedConfigurationElementCollection>(_ComMethodElementCollection);
        }

        /// <summary>
        /// This method implements AsICollection for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            // Exposes the collection as a general collection for hosts that only use count and
            // copy.
            return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ComMethodElementCollection);
        }

        /// <summary>
        /// This method implements AsIEnumerable for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            // Exposes only enumeration, for hosts that walk the elements.
            return (VallaRel.Collections.IEnumerable)ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ComMethodElementCollection);
        }

        /// <summary>
        /// This method implements GetType for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public Type GetType()
        {
            // Hides the inherited type query so hosts get the platform collection type.
            return (Type)_ComMethodElementCollection.GetType();
        }

        /// <summary>
        /// This method implements GetWrappedType for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public Type GetWrappedType()
        {
            // Reports this wrapper's own type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// This method implements Unwrap for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public object Unwrap()
        {
            // Returns the held instance, so callers may change it directly.
            return (object)_ComMethodElementCollection;
        }

        /// <summary>
        /// This method implements AsPointer for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped collection, not to this wrapper.
            return (IntPtr)ClrUtils.AsPointer(_ComMethodElementCollection);
        }

        /// <summary>
        /// This method implements AsClrObject for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public ClrObject AsClrObject()
        {
            return (ClrObject)ClrUtils.AsClrObject(_ComMethodElementCollection);
        }
    }
}
