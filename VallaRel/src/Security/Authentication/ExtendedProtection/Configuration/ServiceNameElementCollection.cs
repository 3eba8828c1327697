/*
 * Wraps a .NET extended-protection ServiceNameElementCollection and shows its entries as
 * ServiceNameElement wrappers instead of .NET elements. Elements cross between the two types only
 * through ServiceNameElement's conversion operators. The indexers cast .NET elements to wrappers
 * on read and wrappers back to .NET elements on write. Add, IndexOf and the element overload of
 * Remove convert their argument the same way. Enumeration and the base-type and interface views go
 * through Wrap<T>, while the count, flag and lock properties read the wrapped collection directly.
 * The DispId numbers run from 0 to 35, each used once.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using VallaRel.Configuration;


namespace VallaRel.Security.Authentication.ExtendedProtection.Configuration
{
	/// <summary>
	/// Wrapper class for the .NET class ServiceNameElementCollection
	/// </summary>
    public class ServiceNameElementCollection : IClrObject
	{
        /// <summary>
        /// The only state. It is set by the constructors and never reassigned, so the wrapper
        /// always reflects this one .NET collection.
        /// </summary>
        private System.Security.Authentication.ExtendedProtection.Configuration.ServiceNameElementCollection _ServiceNameElementCollection;

        /// <summary>
        /// Create wrapper for ServiceNameElementCollection instance
        /// </summary>
        public ServiceNameElementCollection(System.Security.Authentication.ExtendedProtection.Configuration.ServiceNameElementCollection serviceNameElementCollection)
        {
            // The collection is stored without a null check. A null collection makes the first
            // member call throw NullReferenceException.
            _ServiceNameElementCollection = serviceNameElementCollection;
        }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public ServiceNameElementCollection()
        {
            // Starts with a new, empty .NET collection, so Count is 0 until Add is called.
            _ServiceNameElementCollection = new System.Security.Authentication.ExtendedProtection.Configuration.ServiceNameElementCollection();
        }

        /// <summary>
        /// Constructor with explicit type
        /// </summary>
        public ServiceNameElementCollection(ConfigurationElementCollection configurationelementcollection): this(ClrUtils.UnWrap<System.Security.Authentication.ExtendedProtection.Configuration.ServiceNameElementCollection>(configurationelementcollection))
        {
        }

        /// <summary>
        /// Converts a .NET object reference (ServiceNameElementCollection) to an instance of the wrapper class
        /// </summary>
        public static implicit operator ServiceNameElementCollection(System.Security.Authentication.ExtendedProtection.Configuration.ServiceNameElementCollection serviceNameElementCollection)
        {
            if (serviceNameElementCollection != null)
            {
                // Each conversion builds a new wrapper around the same collection. Compare
                // wrappers with Equals rather than ==, which compares wrapper references.
                return new ServiceNameElementCollection(serviceNameElementCollection);
            }

            return null;
        }

        /// <summary>
        /// Converts a reference to this wrapper class (ServiceNameElementCollection) to an instance of the .NET class
        /// </summary>
        public static implicit operator System.Security.Authentication.ExtendedProtection.Configuration.ServiceNameElementCollection(ServiceNameElementCollection serviceNameElementCollection)
        {
            if (serviceNameElementCollection != null)
            {
                return serviceNameElementCollection._ServiceNameElementCollection;
            }

            return null;
        }

        // IClrObject implicit operators

        /// <summary>
        /// Converts an IClrObject reference to a reference to this wrapper class (ServiceNameElementCollection)
        /// </summary>
        public static implicit operator ServiceNameElementCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException when the unwrapped value is not a .NET
                // ServiceNameElementCollection.
                return new ServiceNameElementCollection((System.Security.Authentication.ExtendedProtection.Configuration.ServiceNameElementCollection)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Converts a reference to this wrapper class (ServiceNameElementCollection) to an IClrObject reference
        /// </summary>
        public static implicit operator ClrObject(ServiceNameElementCollection serviceNameElementCollection)
        {
            if (serviceNameElementCollection != null)
            {
                return serviceNameElementCollection._ServiceNameElementCollection.AsClrObject();
            }

            return null;
        }


        #region Properties

        // this [Int32]
        [DispId(0)]
        public ServiceNameElement this[int index]
        {
            get
            {
                // The .NET element at index passes through ServiceNameElement's implicit operator,
                // so a null result comes back as null rather than as a wrapper around null. Each
                // read builds a new wrapper for the same element.
                return (ServiceNameElement)_ServiceNameElementCollection[index];
            }
            set
            {
                // The cast calls ServiceNameElement's conversion to the .NET type. That conversion
                // returns the wrapped element itself, or null when value is null, and the .NET
                // indexer then decides what happens with it.
                _ServiceNameElementCollection[index] = (System.Security.Authentication.ExtendedProtection.Configuration.ServiceNameElement)value;
            }
        }


        // this [String]
        [DispId(1)]
        public ServiceNameElement this[string name]
        {
            get
            {
                // Looks the element up by name in the .NET collection. If the .NET getter returns
                // null for that name, the conversion passes the null through.
                return (ServiceNameElement)_ServiceNameElementCollection[name];
            }
            set
            {
                // Uses the same conversion as the index setter. The name and the converted element
                // reach the .NET indexer unchanged.
                _ServiceNameElementCollection[name] = (System.Security.Authentication.ExtendedProtection.Configuration.ServiceNameElement)value;
            }
        }


        // Count
        [DispId(2)]
        public int Count
        {
            get
            {
                // Reads the live count each time, so it reflects Add, Remove, RemoveAt and Clear
                // whether they were called through this wrapper or directly on the .NET
                // collection.
                return _ServiceNameElementCollection.Count;
            }
        }


        // EmitClear
        [DispId(3)]
        public bool EmitClear
        {
            get
            {
                return _ServiceNameElementCollection.EmitClear;
            }
            set
            {
                // The value is stored on the .NET collection, not in the wrapper.
                _ServiceNameElementCollection.EmitClear = value;
            }
        }


        // IsSynchronized
        [DispId(4)]
        public bool IsSynchronized
        {
            get
            {
                return _ServiceNameElementCollection.IsSynchronized;
            }
        }


        // SyncRoot
        [DispId(5)]
        public object SyncRoot
        {
            get
            {
                // Returns the .NET lock object as a plain object. SyncRoot_ below gives the same
                // object as a ClrObject.
                return _ServiceNameElementCollection.SyncRoot;
            }
        }


        // SyncRoot_ (ClrObject version)
        [DispId(6)]
        public ClrObject SyncRoot_
        {
            get
            {
                // The trailing underscore is needed because C# cannot have two properties that
                // share a name and differ only in type. This one runs SyncRoot through AsClrObject
                // for callers that work with ClrObject.
                return _ServiceNameElementCollection.SyncRoot.AsClrObject();
            }
        }


        // CollectionType
        [DispId(7)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return _ServiceNameElementCollection.CollectionType;
            }
        }


        // LockAttributes
        [DispId(8)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                // The cast converts the .NET lock collection into the VallaRel
                // ConfigurationLockCollection wrapper, as do the three lock properties that
                // follow.
                return (ConfigurationLockCollection)_ServiceNameElementCollection.LockAttributes;
            }
        }


        // LockAllAttributesExcept
        [DispId(9)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)_ServiceNameElementCollection.LockAllAttributesExcept;
            }
        }


        // LockElements
        [DispId(10)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)_ServiceNameElementCollection.LockElements;
            }
        }


        // LockAllElementsExcept
        [DispId(11)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)_ServiceNameElementCollection.LockAllElementsExcept;
            }
        }


        // LockItem
        [DispId(12)]
        public bool LockItem
        {
            get
            {
                return _ServiceNameElementCollection.LockItem;
            }
            set
            {
                // The write goes straight to the .NET collection; the wrapper keeps nothing of its
                // own.
                _ServiceNameElementCollection.LockItem = value;
            }
        }


        // ElementInformation
        [DispId(13)]
        public ElementInformation ElementInformation
        {
            get
            {
                return (ElementInformation)_ServiceNameElementCollection.ElementInformation;
            }
        }


        // CurrentConfiguration
        [DispId(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                // The type is written out in full because, inside this namespace, the simple name
                // Configuration refers to the enclosing namespace.
                return (VallaRel.Configuration.Configuration)_ServiceNameElementCollection.CurrentConfiguration;
            }
        }

        #endregion Properties


        #region Methods

        // Add
        [DispId(15)]
        public void Add(ServiceNameElement element)
        {
            // The wrapper argument is converted implicitly to its .NET element, and a null wrapper
            // becomes null, before the .NET Add receives it.
            _ServiceNameElementCollection.Add(element);
        }


        // Clear
        [DispId(16)]
        public void Clear()
        {
            _ServiceNameElementCollection.Clear();
        }


        // IndexOf
        [DispId(17)]
        public int IndexOf(ServiceNameElement element)
        {
            // The argument converts to its wrapped .NET element, so the search looks for that .NET
            // object. Two different wrappers around the same element return the same index.
            return _ServiceNameElementCollection.IndexOf(element);
        }


        // Remove
        [DispId(18)]
        public void Remove(ServiceNameElement element)
        {
            // Converts the argument the same way as Add and IndexOf, so the .NET collection
            // removes the wrapped element itself.
            _ServiceNameElementCollection.Remove(element);
        }


        // Remove
        [DispId(19)]
        public void Remove(string name)
        {
            // Removes by name; the string passes to the .NET collection unchanged.
            _ServiceNameElementCollection.Remove(name);
        }


        // RemoveAt
        [DispId(20)]
        public void RemoveAt(int index)
        {
            // Removes by position; the index passes to the .NET collection unchanged.
            _ServiceNameElementCollection.RemoveAt(index);
        }


        // IsReadOnly
        [DispId(21)]
        public bool IsReadOnly()
        {
            return _ServiceNameElementCollection.IsReadOnly();
        }


        // Equals
        [DispId(22)]
        public override bool Equals(Object compareTo)
        {
            // compareTo passes through ClrUtils.UnwrapObject before the .NET collection's Equals
            // runs. GetHashCode forwards to the same collection.
            return _ServiceNameElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }


        // Equals (ClrObject version)
        [DispId(23)]
        public bool Equals(ClrObject compareTo)
        {
            return _ServiceNameElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }


        // GetHashCode
        [DispId(24)]
        public override int GetHashCode()
        {
            return _ServiceNameElementCollection.GetHashCode();
        }


        // CopyTo
        [DispId(25)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
            // The array needs room for Count elements starting at index. For example, with Count 3
            // and index 2 it must have at least 5 slots.
            _ServiceNameElementCollection.CopyTo(array, index);
        }


        // GetEnumerator
        [DispId(26)]
        public Collections.IEnumerator GetEnumerator()
        {
            // Each call takes a new enumerator from the .NET collection and wraps it, so separate
            // calls keep separate positions.
            return _ServiceNameElementCollection.GetEnumerator().Wrap<Collections.IEnumerator>();
        }


        // ToString
        [DispId(27)]
        public override string ToString()
        {
            return _ServiceNameElementCollection.ToString();
        }


        // AsConfigurationElementCollection
        [DispId(28)]
        public ConfigurationElementCollection AsConfigurationElementCollection()
        {
            // Returns this collection as the ConfigurationElementCollection wrapper, the
            // counterpart of the constructor that accepts one.
            return _ServiceNameElementCollection.Wrap<ConfigurationElementCollection>();
        }


        // AsICollection
        [DispId(29)]
        public Collections.ICollection AsICollection()
        {
            // Returns the same collection through the library's ICollection wrapper type.
            return _ServiceNameElementCollection.Wrap<Collections.ICollection>();
        }


        // AsIEnumerable
        [DispId(30)]
        public Collections.IEnumerable AsIEnumerable()
        {
            // Returns the same collection through the library's IEnumerable wrapper type.
            return _ServiceNameElementCollection.Wrap<Collections.IEnumerable>();
        }

        #endregion Methods


        #region IClrObject
        [DispId(31)]
        public new Type GetType()
        {
            // The new modifier hides object.GetType, so this reports the .NET collection type.
            // GetWrappedType returns the wrapper class through base.GetType().
            return _ServiceNameElementCollection.GetType();
        }

        [DispId(32)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(33)]
        public object Unwrap()
        {
            // Returns the field itself, the same object that the conversion to the .NET type
            // gives.
            return _ServiceNameElementCollection;
        }

        [DispId(34)]
        public IntPtr AsPointer()
        {
            return _ServiceNameElementCollection.AsPointer();
        }

        [DispId(35)]
        public ClrObject AsClrObject()
        {
            return _ServiceNameElementCollection.AsClrObject();
        }
        #endregion
    }
}
