using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Routing;
using System.ServiceModel.Routing.Configuration;
using VallaRel.Common;
using System.ServiceModel.Channels;
using System.Xml.Schema;
using Microsoft.Win32;
using System.Resources;
using System.Timers;
using System.IO.Ports;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Serialization.Json;
using VallaRel.IO.Ports;
using VallaRel.Timers;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Routing.Configuration
{
    /// <summary>
    /// Represents the collection of <see tref="T:System.ServiceModel.Routing.Configuration.FilterElement" /> logical names.
    /// </summary>
    /// <remarks>
    /// This class represents the RObject FilterElementCollection.
    /// </remarks>
    public class FilterElementCollection : IClrObject
    {
        /// <summary>
        /// The wrapped routing FilterElementCollection. Every operation passes through to it, and
        /// this wrapper keeps no list, count or index of its own.
        /// </summary>
        private System.ServiceModel.Routing.Configuration.FilterElementCollection _FilterElementCollection;

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterElementCollection"/> class.
        /// </summary>
        /// <param name="filterElementCollection">A <see cref="FilterElementCollection"/> object to wrap.</param>
        public FilterElementCollection(System.ServiceModel.Routing.Configuration.FilterElementCollection filterElementCollection)
        {
            // No null check is made. A null collection fails on the first member that is used, not
            // here.
            _FilterElementCollection = filterElementCollection;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterElementCollection"/> class.
        /// </summary>
        public FilterElementCollection()
        {
            // A new, empty collection that is not attached to any configuration file.
            _FilterElementCollection = new System.ServiceModel.Routing.Configuration.FilterElementCollection();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterElementCollection"/> class.
        /// </summary>
        /// <param name="configurationelementcollection">A <see cref="ConfigurationElementCollection"/> object to wrap.</param>
        public FilterElementCollection(VallaRel.Configuration.ConfigurationElementCollection configurationelementcollection)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Routing.Configuration.FilterElementCollection>(configurationelementcollection))
        {

        }

        /// <summary>
        /// Provides an implicit conversion from <see cref="System.ServiceModel.Routing.Configuration.FilterElementCollection"/> to <see cref="FilterElementCollection"/>
        /// for C# callers.
        /// </summary>
        /// <param name="filterElementCollection">An object of type <see cref="System.ServiceModel.Routing.Configuration.FilterElementCollection"/>.</param>
        /// <returns>An object of type <see cref="FilterElementCollection"/>.</returns>
        public static implicit operator FilterElementCollection(System.ServiceModel.Routing.Configuration.FilterElementCollection filterElementCollection)
        {
            // Null stays null in both directions of conversion.
            if (filterElementCollection != null)
            {
                return new FilterElementCollection(filterElementCollection);
            }

            return null;
        }

        /// <summary>
        /// Provides an implicit conversion from <see cref="FilterElementCollection"/> to <see cref="System.ServiceModel.Routing.Configuration.FilterElementCollection"/>
        /// for C# callers.
        /// </summary>
        /// <param name="filterElementCollection">An object of type <see cref="FilterElementCollection"/>.</param>
        /// <returns>An objecto of type <see cref="System.ServiceModel.Routing.Configuration.FilterElementCollection"/>.</returns>
        public static implicit operator System.ServiceModel.Routing.Configuration.FilterElementCollection(FilterElementCollection filterElementCollection)
        {
            if (filterElementCollection != null)
            {
                return filterElementCollection._FilterElementCollection;
            }

            return null;
        }

        /// <summary>
        /// Provides an implicit conversion from <see cref="ClrObject"/> to <see cref="FilterElementCollection"/>
        /// for C# callers.
        /// </summary>
        /// <param name="rObject">An object of type <see cref="ClrObject"/>.</param>
        /// <returns>An object of type <see cref="FilterElementCollection"/>.</returns>
        public static implicit operator FilterElementCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws if the ClrObject holds a collection of some other type.
                return new FilterElementCollection((System.ServiceModel.Routing.Configuration.FilterElementCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Provides an implicit conversion from <see cref="FilterElementCollection"/> to <see cref="ClrObject"/>
        /// for C# callers.
        /// </summary>
        /// <param name="filterElementCollection">An object of type <see cref="FilterElementCollection"/>.</param>
        /// <returns>An object of type <see cref="ClrObject"/>.</returns>
        public static implicit operator ClrObject(FilterElementCollection filterElementCollection)
        {
            if (filterElementCollection != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(filterElementCollection._FilterElementCollection);
            }

            return null;
        }

        /// <summary>
        /// Gets or sets a <see cref="FilterElement" /> within this collection by index.
        /// </summary>
        /// <returns>
        /// Returns <see cref="FilterElement"/>.
        /// </returns>
        /// <param name="index">The zero-based index for this operation as an <see cref="int"/>.</param>
        [DispId(0)]
        public FilterElement this[int index]
        {
            get
            {
                // The raw element is converted implicitly, so each read makes a new FilterElement
                // wrapper over the same element. The bounds check on index comes from the
                // underlying collection.
                return _FilterElementCollection[index];
            }

            set
            {
                // The implicit conversion unwraps value, and a null wrapper becomes a null
                // element. How a null element or an index out of range is handled is up to the
                // underlying collection.
                _FilterElementCollection[index] = value;
            }
        }

        /// <summary>
        /// Gets a <see cref="FilterElement" /> within this collection by name.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="FilterElement"/>.
        /// </returns>
        /// <param name="name">The name of the <see cref="FilterElement" /> instance to return.</param>
        [DispId(1)]
        public FilterElement this[string name]
        {
            get
            {
                // A lookup by the filter's name key. The implicit conversion turns a null element
                // into a null wrapper rather than a wrapper around null.
                return _FilterElementCollection[name];
            }
        }

        /// <summary>
        /// Gets the number of elements currently contained in the collection.
        /// </summary>
        /// <value>
        /// Returns <see cref="int"/>.
        /// </value>
        [DispId(2)]
        public int Count
        {
            get
            {
                // A live count, which goes up and down with Add, Remove and Clear.
                return _FilterElementCollection.Count;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the &lt;clear /&gt; tag is emitted when
        /// serializing the <see cref="FilterElementCollection" />.
        /// </summary>
        /// <value>
        /// Returns <see cref="bool"/>.
        /// </value>
        [DispId(3)]
        public bool EmitClear
        {
            get
            {
                return _FilterElementCollection.EmitClear;
            }

            set
            {
                // This flag only affects how the collection is serialized. It does not change the
                // contents held in memory.
                _FilterElementCollection.EmitClear = value;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether this object is synchronized.
        /// </summary>
        /// <returns>
        /// Returns <see cref="bool"/>.
        /// </returns>
        [DispId(4)]
        public bool IsSynchronized
        {
            get
            {
                // Reported by the underlying collection, and not changed by this wrapper. The
                // wrapper takes no locks of its own.
                return _FilterElementCollection.IsSynchronized;
            }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the collection.
        /// </summary>
        /// <returns>
        /// Returns <see cref="object"/>.
        /// </returns>
        [DispId(5)]
        public object SyncRoot
        {
            get
            {
                // The lock object shared with the underlying collection, so locking on it here and
                // in CLR code guards the same thing.
                return _FilterElementCollection.SyncRoot;
            }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the collection.
        /// </summary>
        /// <returns>
        /// Returns <see cref="ClrObject"/> containing the synchronization object.
        /// </returns>
        [DispId(6)]
        public ClrObject SyncRoot_
        {
            get
            {
                // The same lock object as SyncRoot, wrapped as a ClrObject for callers that cannot
                // take a raw object.
                return VallaRel.Common.ClrUtils.AsClrObject(_FilterElementCollection.SyncRoot);
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets the
        ///     <see cref="T:System.Configuration.ConfigurationElementCollectionType" /> of this
        ///     collection.
        /// </summary>
        /// <value>
        /// Returns <see cref="System.Configuration.ConfigurationElementCollectionType"/>.
        /// </value>
        [DispId(7)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                // Tells whether the collection uses add, remove and clear maps. That affects how
                // entries are merged across configuration levels.
                return _FilterElementCollection.CollectionType;
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets an element that is used to lock configuration
        ///     attributes.
        /// </summary>
        /// <value>
        /// Returns a valid <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </value>
        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return _FilterElementCollection.LockAttributes;
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets an element that master locks configuration
        ///     attributes for the current <see cref="T:System.Configuration.ConfigurationElement" />
        ///     object.
        /// </summary>
        /// <value>
        /// Returns a valid <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </value>
        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return _FilterElementCollection.LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets the <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>
        ///     of the current <see cref="T:System.Configuration.ConfigurationElement" /> object
        ///     that contains any child elements that are locked.
        /// </summary>
        /// <value>
        /// Returns a valid <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </value>
        [DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return _FilterElementCollection.LockElements;
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets the <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>
        ///     of the current <see cref="T:System.Configuration.ConfigurationElement" /> object
        ///     and maintains lock settings for all child elements of this configuration element.
        /// </summary>
        /// <value>
        /// Returns a valid <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </value>
        [DispId(11)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return _FilterElementCollection.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets or sets a value indicating whether the current
        ///     <see cref="T:System.Configuration.ConfigurationElement" /> object is locked.
        /// </summary>
        /// <value>
        /// Returns <see cref="bool"/>.
        /// </value>
        [DispId(12)]
        public bool LockItem
        {
            get
            {
                return _FilterElementCollection.LockItem;
            }

            set
            {
                // Like the other lock settings, this shapes the saved configuration. It does not
                // block changes made through this wrapper.
                _FilterElementCollection.LockItem = value;
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets the <see cref="VallaRel.Configuration.ElementInformation"/>
        ///     object for the current <see cref="T:System.Configuration.ConfigurationElement" />
        ///     object.
        /// </summary>
        /// <value>
        /// Returns a <see cref="VallaRel.Configuration.ElementInformation"/>.
        /// </value>
        [DispId(13)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return _FilterElementCollection.ElementInformation;
            }
        }

        /// <summary>
        /// Gets the <see cref="VallaRel.Configuration.Configuration"/> object that represents the
        ///     configuration context within which the current <see cref="T:System.Configuration.ConfigurationElement" />
        ///     object exists.
        /// </summary>
        /// <value>
        /// Returns a <see cref="VallaRel.Configuration.Configuration"/>.
        /// </value>
        [DispId(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return _FilterElementCollection.CurrentConfiguration;
            }
        }

        /// <summary>
        /// Returns a value indicating whether this <see cref="T:System.Configuration.ConfigurationElement" />
        ///     object is read-only.
        /// </summary>
        /// <returns>
        /// Returns <see cref="bool" />.
        /// </returns>
        [DispId(15)]
        public bool IsReadOnly()
        {
            // When this is true, Add, Remove and Clear are turned down by the configuration system
            // with an exception.
            return _FilterElementCollection.IsReadOnly();
        }

        /// <summary>
        /// Adds a configuration element to the configuration element collection.
        /// </summary>
        /// <param name="element">The <see cref="FilterElement" /> to add.</param>
        [DispId(16)]
        public void Add(FilterElement element)
        {
            // The wrapper is unwrapped to the inner element before it is added, so the collection
            // holds the same element that the caller's wrapper points to. How a duplicate name or
            // a null element is handled is up to the underlying collection.
            _FilterElementCollection.Add(element);
        }

        /// <summary>
        /// Removes all objects from this instance of <see tref="FilterElementCollection" />.
        /// </summary>
        [DispId(17)]
        public void Clear()
        {
            // Removes every filter. Filter1 and Filter2 values elsewhere that name the removed
            // filters are left as they are.
            _FilterElementCollection.Clear();
        }

        /// <summary>
        /// Removes a <see cref="FilterElement" /> from the collection.
        /// </summary>
        /// <param name="element">The <see cref="FilterElement" /> to remove.</param>
        [DispId(18)]
        public void Remove(FilterElement element)
        {
            // Removal goes by the unwrapped element. A wrapper over an element that is not in the
            // collection is handled by the underlying collection.
            _FilterElementCollection.Remove(element);
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="compareTo"></param>
        /// <returns>
        /// Returns System.Boolean. true if the specified object  is equal to the current object otherwise, false.
        /// </returns>
        [DispId(19)]
        public override Boolean Equals(object compareTo)
        {
            // Unwrapping makes this wrapper and the raw collection compare as equal.
            return _FilterElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="compareTo"></param>
        /// <returns>
        /// Returns System.Boolean. true if the specified object  is equal to the current object otherwise, false.
        /// </returns>
        [DispId(20)]
        public Boolean Equals(ClrObject compareTo)
        {
            return _FilterElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Hash function.
        /// </summary>
        /// <returns>
        /// Returns System.Int32. A hash code for the current System.Object.
        /// </returns>
        [DispId(21)]
        public override Int32 GetHashCode()
        {
            // Matches Equals by hashing the inner collection.
            return _FilterElementCollection.GetHashCode();
        }

        /// <summary>
        /// Copies the contents of the <see cref="ConfigurationElementCollection" /> to
        ///     the specified array, starting at the specified destination array index.
        /// </summary>
        /// <param name="array">The one-dimensional <see cref="ConfigurationElementArray" /> to copy contents to.</param>
        /// <param name="index">The starting index of the destination array.</param><exception
        ///     cref="ArgumentNullException">If the array parameter value is less than zero or if array
        ///     is multi-dimensional.</exception><exception cref="ArgumentOutOfRangeException">If the index parameter is less than zero.</exception><exception
        ///     cref="ArgumentException">If the value of the array parameter is multi-dimensional,
        ///     if the index is equal to or greater than the length of the array, if the number
        ///     of elements in the source collection is greater than the available space from
        ///     the index parameter to the end of the destination array or if the destination type
        ///     cannot be cast to the <see cref="T:System.Configuration.ConfigurationElement" /> type.</exception>
        [DispId(22)]
        public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index)
        {
            // The VallaRel array wrapper is converted to the CLR array type before the call. The
            // rules on index and array length are those of the underlying CopyTo.
            _FilterElementCollection.CopyTo(array, index);
        }

        /// <summary>
        /// Returns an enumerator that iterates through the <see cref="T:System.Configuration.ConfigurationElementCollection" />
        ///     collection.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="VallaRel.Collections.IEnumerator"/>.
        /// </returns>
        [DispId(23)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The enumerator gives the raw configuration elements, not FilterElement wrappers.
            // Changing the collection while enumerating follows the rules of the underlying
            // collection.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_FilterElementCollection.GetEnumerator());
        }

        /// <summary>
        /// When overridden in a derived class, gets a string representation of the current <see langword="Object" />.
        /// </summary>
        /// <returns>
        /// Returns System.String. The fully qualified name of the System.Type.
        /// </returns>
        [DispId(24)]
        public override string ToString()
        {
            return _FilterElementCollection.ToString();
        }

        /// <summary>
        /// Converts the <see cref="FilterElementCollection"/> object to a <see cref="VallaRel.Configuration.ConfigurationElementCollection"/> object.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="VallaRel.Configuration.ConfigurationElementCollection"/> object.
        /// </returns>
        [DispId(25)]
        public VallaRel.Configuration.ConfigurationElementCollection AsConfigurationElementCollection()
        {
            // Each of these As methods wraps the same collection instance in a different interface
            // view. None of them takes a copy.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElementCollection>(_FilterElementCollection);
        }

        /// <summary>
        /// Converts this instance to a <see cref="VallaRel.Collections.ICollection"/> instance.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="VallaRel.Collections.ICollection"/> instance.
        /// </returns>
        [DispId(26)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_FilterElementCollection);
        }

        /// <summary>
        /// Converts this instance to a <see cref="VallaRel.Collections.IEnumerable"/> instance.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="VallaRel.Collections.IEnumerable"/> instance.
        /// </returns>
        [DispId(27)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_FilterElementCollection);
        }

        /// <summary>
        /// Gets the type of the wrapped instance.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="Type"/> representing the type of the wrapped instance.
        /// </returns>
        [DispId(28)]
        public Type GetType()
        {
            // This hides object.GetType and returns the type of the wrapped collection. Use
            // GetWrappedType to get the type of this wrapper.
            return _FilterElementCollection.GetType();
        }

        /// <summary>
        /// Gets the type of this instance.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="Type"/> representing the type of this instance.
        /// </returns>
        [DispId(29)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Gets the wrapped object instance.
        /// </summary>
        /// <returns>
        /// Returns the wrapped <see cref="object"/>.
        /// </returns>
        [DispId(30)]
        public object Unwrap()
        {
            // Returns the live inner collection, shared with this wrapper.
            return _FilterElementCollection;
        }

        /// <summary>
        /// Returns an <see cref="IntPtr"/> pointer to the current instance.
        /// </summary>
        /// <returns>
        /// Returns a pointer (<see cref="IntPtr"/>) to the current instance.
        /// </returns>
        [DispId(31)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_FilterElementCollection);
        }

        /// <summary>
        /// Converts this instance to a <see cref="ClrObject"/> instance.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="ClrObject"/> instance.
        /// </returns>
        [DispId(32)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_FilterElementCollection);
        }
    }
}
