using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Configuration;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Wraps a framework COM contract collection so COM clients can read and edit it; every member
    /// forwards to the single wrapped instance, so changes made here show up in the framework
    /// configuration object.
    /// </summary>
    public class ComContractElementCollection : IClrObject
    {
        /// <summary>
        /// The one wrapped instance; all members read and write through it, and it is never
        /// replaced after construction.
        /// </summary>
        private System.ServiceModel.Configuration.ComContractElementCollection _ComContractElementCollection;

        /// <summary>
        /// Wraps the given instance as is without copying it, so edits through this wrapper reach
        /// the caller's collection; a null argument is stored and any later member call will fail.
        /// </summary>
        public ComContractElementCollection(System.ServiceModel.Configuration.ComContractElementCollection comContractElementCollection)
        {
            _ComContractElementCollection = comContractElementCollection;
        }

        /// <summary>
        /// Starts with a new, empty framework collection that belongs to no loaded configuration
        /// yet.
        /// </summary>
        public ComContractElementCollection()
        {
            _ComContractElementCollection = new System.ServiceModel.Configuration.ComContractElementCollection();
        }

        /// <summary>
        /// Takes the generic wrapper and unwraps it to the concrete collection type before
        /// delegating to the wrapping constructor.
        /// </summary>
        public ComContractElementCollection(GenericServiceModelEnhancedConfigurationElementCollection servicemodelenhancedconfigurationelementcollection) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ComContractElementCollection>(servicemodelenhancedconfigurationelementcollection))
        { }

        /// <summary>
        /// Null maps to null, so a missing framework collection never becomes a wrapper around
        /// nothing.
        /// </summary>
        public static implicit operator ComContractElementCollection(System.ServiceModel.Configuration.ComContractElementCollection comContractElementCollection)
        {
            if (comContractElementCollection != null)
                return new ComContractElementCollection(comContractElementCollection);
            else
                return null;
        }

        /// <summary>
        /// Hands back the same inner instance, not a copy; null wrappers give null.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.ComContractElementCollection(ComContractElementCollection comContractElementCollection)
        {
            if (comContractElementCollection != null)
                return comContractElementCollection._ComContractElementCollection;
            else
                return null;
        }
        /// <summary>
        /// The cast to the framework collection type throws if the ClrObject holds some other type;
        /// a null ClrObject gives null.
        /// </summary>
        public static implicit operator ComContractElementCollection(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new ComContractElementCollection((System.ServiceModel.Configuration.ComContractElementCollection)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Null maps to null, so a missing wrapper never becomes a ClrObject around nothing.
        /// </summary>
        public static implicit operator ClrObject(ComContractElementCollection comContractElementCollection)
        {
            if (comContractElementCollection != null)
                return ClrUtils.AsClrObject(comContractElementCollection._ComContractElementCollection);
            else
                return null;
        }

        /// <summary>
        /// Gets the type of this collection
        /// </summary>
        [DispId(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get 
            {
                return _ComContractElementCollection.CollectionType;    
            }
        }

        /// <summary>
        /// Indexer with key
        /// </summary>
        [DispId(1)]
        public ComContractElement this[object key]
        {
            get
            {
                // The result is converted to the wrapper type, so each read builds a new wrapper
                // over the same underlying element.
                return (ComContractElement)_ComContractElementCollection[ClrUtils.UnwrapObject(key)];
            }
            set
            {
                // The wrapper is converted back to the framework element before storing, so the
                // collection only ever holds framework objects.
                _ComContractElementCollection[ClrUtils.UnwrapObject(key)] = (System.ServiceModel.Configuration.ComContractElement)value;
            }
        }

        /// <summary>
        /// Gets or sets the element at the index
        /// </summary>
        [DispId(2)]
        public ComContractElement this[int index]
        {
            get
            {
                // Reading by position follows the same conversion as reading by key.
                return (ComContractElement)_ComContractElementCollection[index];
            }
            set
            {
                _ComContractElementCollection[index] = (System.ServiceModel.Configuration.ComContractElement)value;
            }
        }

        /// <summary>
        /// Gets the number of elements
        /// </summary>
        [DispId(3)]
        public int Count
        {
            get 
            {
                return _ComContractElementCollection.Count;    
            }
        }

        /// <summary>
        /// Sets whether the to emit the clear element
        /// </summary>
        [DispId(4)]
        public bool EmitClear
        {
            get
            {
                return _ComContractElementCollection.EmitClear;
            }
            set
            {
                _ComContractElementCollection.EmitClear = value;
            }
        }

        /// <summary>
        /// Gets a boolean declaring if the collection is thread safe
        /// </summary>
        [DispId(5)]
        public bool IsSynchronized
        {
            get 
            {
                return _ComContractElementCollection.IsSynchronized;    
            }
        }

        /// <summary>
        /// Gets the object used to synchronize access to the collection
        /// </summary>
        [DispId(6)]
        public object SyncRoot
        {
            get 
            {
                return _ComContractElementCollection.SyncRoot;    
            }
        }

        /// <summary>
        /// Gets the synchronization object as a ClrObject
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Same lock object as SyncRoot, wrapped for clients that can only use ClrObject
                // values.
                return ClrUtils.AsClrObject(_ComContractElementCollection.SyncRoot);
            }
        }

        /// <summary>
        /// Gets a collection that contains the locked attributes
        /// </summary>
        [DispId(8)]
        public ConfigurationLockCollection LockAttributes
        {
            get 
            {
                return (ConfigurationLockCollection)_ComContractElementCollection.LockAttributes;    
            }
        }

        /// <summary>
        /// Gets a collection that contains the attributes that are not locked
        /// </summary>
        [DispId(9)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get 
            {
                return (ConfigurationLockCollection)_ComContractElementCollection.LockAllAttributesExcept;    
            }
        }

        /// <summary>
        /// Gets a collection that contains the elements that are locked
        /// </summary>
        [DispId(10)]
        public ConfigurationLockCollection LockElements
        {
            get 
            {
                return (ConfigurationLockCollection)_ComContractElementCollection.LockElements;    
            }
        }

        /// <summary>
        /// Gets a collection that contains the elements that are not locked
        /// </summary>
        [DispId(11)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get 
            {
                return (ConfigurationLockCollection)_ComContractElementCollection.LockAllElementsExcept;    
            }
        }
 
        /// <summary>
        /// Passes the lock flag straight through; the framework decides what locking this item
        /// means for later edits.
        /// </summary>
        [DispId(12)]
        public bool LockItem
        {
            get
            {
                return _ComContractElementCollection.LockItem;
            }
            set
            {
                _ComContractElementCollection.LockItem = value;
            }
        }

        /// <summary>
        /// Gets the element information
        /// </summary>
        [DispId(13)]
        public ElementInformation ElementInformation
        {
            get 
            {
                return (ElementInformation)_ComContractElementCollection.ElementInformation;    
            }
        }

        /// <summary>
        /// Converts the framework configuration to the library's wrapper; it may be null while the
        /// collection is not part of a loaded configuration.
        /// </summary>
        [DispId(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_ComContractElementCollection.CurrentConfiguration;
            }
        }
        
        /// <summary>
        /// Adds the specified element
        /// </summary>
        /// <param name="element">the element to add</param>
        [DispId(15)]
        public void Add(ComContractElement element)
        {
            // The wrapper is unwrapped before adding, so a null element reaches the framework call
            // as null.
            _ComContractElementCollection.Add((System.ServiceModel.Configuration.ComContractElement)element);
        }

        /// <summary>
        /// Clears this collection
        /// </summary>
        [DispId(16)]
        public void Clear()
        {
             _ComContractElementCollection.Clear();    
        }

        /// <summary>
        /// Determines if the collection contains the specified keys
        /// </summary>
        /// <param name="key">The key to search for</param>
        /// <returns>A boolean if the collection contains the key</returns>
        [DispId(17)]
        public bool ContainsKey(object key)
        {
            // Keys arrive from COM possibly wrapped, so they are unwrapped before the framework
            // compares them against its own keys.
            return _ComContractElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
        }
        
        /// <summary>
        /// Determines if the collection contains the specified keys
        /// </summary>
        /// <param name="key">The key to search for</param>
        /// <returns>A boolean if the collection contains the key</returns>
        [DispId(18)]
        public bool ContainsKey(ClrObject key)
        {
            return _ComContractElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// Copies the elements to the specified array
        /// </summary>
        /// <param name="array">the array to copy to</param>
        /// <param name="start">the starting index</param>
        [DispId(19)]
        public void CopyTo(ComContractElementArray array, int start)
        {
            // The wrapper array is converted to a framework array before copying; start is the
            // position in the target where copying begins.
            _ComContractElementCollection.CopyTo((System.ServiceModel.Configuration.ComContractElement[])array, start);
        }

        /// <summary>
        /// Gets the index of the specified element
        /// </summary>
        /// <param name="element">the element to find index</param>
        /// <returns>the index of the element</returns>
        [DispId(20)]
        public int IndexOf(ComContractElement element)
        {
            return _ComContractElementCollection.IndexOf((System.ServiceModel.Configuration.ComContractElement)element);
        }

        /// <summary>
        /// Removes the specified element
        /// </summary>
        /// <param name="element">the element to remove</param>
        [DispId(21)]
        public void Remove(ComContractElement element)
        {
            _ComContractElementCollection.Remove((System.ServiceModel.Configuration.ComContractElement)element);
        }

        /// <summary>
        /// Removes the contract with the specified key
        /// </summary>
        /// <param name="key">The key of the element to remove</param>
        [DispId(22)]
        public void RemoveAt(object key)
        {
            // Unwraps the key first so wrapped and plain keys select the same element.
            _ComContractElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
        }
        /// <summary>
        /// Removes the contract with the specified key
        /// </summary>
        /// <param name="key">The key of the element to remove</param>
        [DispId(23)]
        public void RemoveAt(ClrObject key)
        {
            _ComContractElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
        }
        /// <summary>
        /// Removes the contract at the specified index
        /// </summary>
        /// <param name="index">The index of the element to remove</param>
        [DispId(24)]
        public void RemoveAt(int index)
        {
            // Removes by position; which RemoveAt overload runs depends on whether COM passes an
            // int, a ClrObject or another object.
            _ComContractElementCollection.RemoveAt(index);
        }

        [DispId(25)]
        public bool IsReadOnly()
        {
            return _ComContractElementCollection.IsReadOnly();
        }

        [DispId(26)]
        public override bool Equals(object compareTo)
        {
            // Compares against the unwrapped value so a wrapper and its inner object count as
            // equal.
            return _ComContractElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(27)]
        public bool Equals(ClrObject compareTo)
        {
            return _ComContractElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(28)]
        public override int GetHashCode()
        {
            // Uses the inner object's hash so it agrees with Equals, which also compares inner
            // objects.
            return _ComContractElementCollection.GetHashCode();
        }

        [DispId(29)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
            // Same copy as the typed CopyTo, but to an array of the base element type.
            _ComContractElementCollection.CopyTo((System.Configuration.ConfigurationElement[])array, index);
        }

        [DispId(30)]
        public IEnumerator GetEnumerator()
        {
            // The enumerator is wrapped, so COM clients get library wrappers rather than raw
            // framework enumerators.
            return ClrUtils.Wrap<IEnumerator>(_ComContractElementCollection.GetEnumerator());
        }

        [DispId(31)]
        public override string ToString()
        {
            return _ComContractElementCollection.ToString();
        }

        [DispId(32)]
        public GenericServiceModelEnhancedConfigurationElementCollection AsGenericServiceModelEnhancedConfigurationElementCollection()
        {
            // Same inner instance viewed as the generic collection wrapper; no copy is made.
            return ClrUtils.Wrap<GenericServiceModelEnhancedConfigurationElementCollection>(_ComContractElementCollection);
        }
        
        [DispId(33)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_ComContractElementCollection);
        }

        [DispId(34)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_ComContractElementCollection);
        }

        /// <summary>
        /// Hides object.GetType and reports the framework collection's type, not this wrapper's.
        /// </summary>
        [DispId(35)]
        public Type GetType()
        {
           return (Type)_ComContractElementCollection.GetType(); 
        }

        /// <summary>
        /// Reports this wrapper's own type, the opposite of what GetType returns here.
        /// </summary>
        [DispId(36)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(37)]
        public Object Unwrap()
        {
            return _ComContractElementCollection;
        }

        /// <summary>
        /// Gives a native pointer to the inner instance for callers that pass objects by address.
        /// </summary>
        [DispId(38)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ComContractElementCollection);
        }

        [DispId(39)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ComContractElementCollection);
        }
    }
}
