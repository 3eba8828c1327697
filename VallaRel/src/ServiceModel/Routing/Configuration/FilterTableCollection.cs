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
    /// Represents a named collection of <see cref="T:System.ServiceModel.Routing.Configuration.FilterTableEntryCollection" /> elements.
    /// </summary>
    /// <remarks>
    /// This class represents the RObject FilterTableCollection.
    /// </remarks>
    public class FilterTableCollection : IClrObject
    {
        /// <summary>
        /// The wrapped routing FilterTableCollection, which holds the named filter tables. Each
        /// table is a FilterTableEntryCollection, and every member passes through to the inner
        /// collection.
        /// </summary>
        private System.ServiceModel.Routing.Configuration.FilterTableCollection _FilterTableCollection;

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterTableCollection"/> class.
        /// </summary>
        /// <param name="filterTableCollection">A <see cref="FilterTableCollection"/> object to wrap.</param>
        public FilterTableCollection(System.ServiceModel.Routing.Configuration.FilterTableCollection filterTableCollection)
        {
            // No null check is made. A null fails on first use.
            _FilterTableCollection = filterTableCollection;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterTableCollection"/> class.
        /// </summary>
        public FilterTableCollection()
        {
            // A new, empty set of tables, not attached to any configuration file.
            _FilterTableCollection = new System.ServiceModel.Routing.Configuration.FilterTableCollection();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterTableCollection"/> class.
        /// </summary>
        /// <param name="configurationelementcollection">A <see cref="ConfigurationElementCollection"/> object to wrap.</param>
        public FilterTableCollection(VallaRel.Configuration.ConfigurationElementCollection configurationelementcollection)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Routing.Configuration.FilterTableCollection>(configurationelementcollection))
        {

        }

        /// <summary>
        /// Provides an implicit conversion from <see cref="System.ServiceModel.Routing.Configuration.FilterTableCollection"/> to <see cref="FilterTableCollection"/>
        /// for C# callers.
        /// </summary>
        /// <param name="filterTableCollection">An object of type <see cref="System.ServiceModel.Routing.Configuration.FilterTableCollection"/>.</param>
        /// <returns>An object of type <see cref="FilterTableCollection"/>.</returns>
        public static implicit operator FilterTableCollection(System.ServiceModel.Routing.Configuration.FilterTableCollection filterTableCollection)
        {
            // Null stays null in both directions of conversion.
            if (filterTableCollection != null)
            {
                return new FilterTableCollection(filterTableCollection);
            }

            return null;
        }

        /// <summary>
        /// Provides an implicit conversion from <see cref="FilterTableCollection"/> to <see cref="System.ServiceModel.Routing.Configuration.FilterTableCollection"/>
        /// for C# callers.
        /// </summary>
        /// <param name="filterTableCollection">An object of type <see cref="FilterTableCollection"/>.</param>
        /// <returns>An objecto of type <see cref="System.ServiceModel.Routing.Configuration.FilterTableCollection"/>.</returns>
        public static implicit operator System.ServiceModel.Routing.Configuration.FilterTableCollection(FilterTableCollection filterTableCollection)
        {
            if (filterTableCollection != null)
            {
                return filterTableCollection._FilterTableCollection;
            }

            return null;
        }

        /// <summary>
        /// Provides an implicit conversion from <see cref="ClrObject"/> to <see cref="FilterTableCollection"/>
        /// for C# callers.
        /// </summary>
        /// <param name="rObject">An object of type <see cref="ClrObject"/>.</param>
        /// <returns>An object of type <see cref="FilterTableCollection"/>.</returns>
        public static implicit operator FilterTableCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws if the ClrObject holds anything other than a
                // FilterTableCollection.
                return new FilterTableCollection((System.ServiceModel.Routing.Configuration.FilterTableCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Provides an implicit conversion from <see cref="FilterTableCollection"/> to <see cref="ClrObject"/>
        /// for C# callers.
        /// </summary>
        /// <param name="filterTableCollection">An object of type <see cref="FilterTableCollection"/>.</param>
        /// <returns>An object of type <see cref="ClrObject"/>.</returns>
        public static implicit operator ClrObject(FilterTableCollection filterTableCollection)
        {
            if (filterTableCollection != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(filterTableCollection._FilterTableCollection);
            }

            return null;
        }

        /// <summary>
        /// Gets a <see cref="FilterTableEntryCollection" /> with a specified name.
        /// </summary>
        /// <returns>
        /// Returns a valid <see cref="FilterTableEntryCollection"/>.
        /// </returns>
        /// <param name="name">The name (as a <see cref="string"/>) of the <see cref="FilterTableEntryCollection" /> collection to get.</param>
        /// <exception cref="T:System.ServiceModel.Configuration.ConfigurationErrorsException">If a <see cref="FilterTableEntryCollection" /> collection of the specified name does not exist.</exception>
        [DispId(0)]
        public FilterTableEntryCollection this[string name]
        {
            get
            {
                // A lookup by table name, converted implicitly to a new FilterTableEntryCollection
                // wrapper on each read. A name that is missing is handled as the underlying
                // indexer handles it.
                return _FilterTableCollection[name];
            }
        }

        /// <summary>
        /// Gets the current number of <see cref="FilterTableEntryCollection" /> elements in the collection.
        /// </summary>
        /// <value>
        /// Returns <see cref="int"/>.
        /// </value>
        [DispId(1)]
        public int Count
        {
            get
            {
                // Counts tables, not the entries inside them.
                return _FilterTableCollection.Count;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="FilterTableCollection" />
        ///     collection should emit a clear instruction when serialized.
        /// </summary>
        /// <value>
        /// Returns <see cref="bool"/>.
        /// </value>
        [DispId(2)]
        public bool EmitClear
        {
            get
            {
                return _FilterTableCollection.EmitClear;
            }

            set
            {
                // Affects only serialization, not the tables held in memory.
                _FilterTableCollection.EmitClear = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether access to the collection is synchronized (thread-safe).
        /// </summary>
        /// <returns>
        /// Returns <see cref="bool"/>.
        /// </returns>
        [DispId(3)]
        public bool IsSynchronized
        {
            get
            {
                // Reported by the underlying collection. This wrapper adds no locking.
                return _FilterTableCollection.IsSynchronized;
            }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the collection.
        /// </summary>
        /// <returns>
        /// Returns <see cref="object"/>.
        /// </returns>
        [DispId(4)]
        public object SyncRoot
        {
            get
            {
                return _FilterTableCollection.SyncRoot;
            }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the collection.
        /// </summary>
        /// <returns>
        /// Returns <see cref="ClrObject"/> containing the synchronization object.
        /// </returns>
        [DispId(5)]
        public ClrObject SyncRoot_
        {
            get
            {
                // The same lock object as SyncRoot, wrapped as a ClrObject.
                return VallaRel.Common.ClrUtils.AsClrObject(_FilterTableCollection.SyncRoot);
            }
        }

        /// <summary>
        /// Gets the type of the <see cref="FilterTableCollection" /> collection.
        /// </summary>
        /// <value>
        /// Returns <see cref="System.Configuration.ConfigurationElementCollectionType"/>.
        /// </value>
        [DispId(6)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return _FilterTableCollection.CollectionType;
            }
        }

        /// <summary>
        /// Gets a collection of attributes that are locked either globally (at parent configuration files) or within this configuration file.
        /// </summary>
        /// <value>
        /// Returns a valid <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </value>
        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return _FilterTableCollection.LockAttributes;
            }
        }

        /// <summary>
        /// Gets a collection of attributes that are locked globally (at parent configuration file levels).
        /// </summary>
        /// <value>
        /// Returns a valid <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </value>
        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return _FilterTableCollection.LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// Gets a collection of elements that are locked either globally (at parent configuration file levels) or within this configuration file.
        /// </summary>
        /// <value>
        /// Returns a valid <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </value>
        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return _FilterTableCollection.LockElements;
            }
        }

        /// <summary>
        /// Gets a collection of element names that are locked globally (at parent configuration file levels).
        /// </summary>
        /// <value>
        /// Returns a valid <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </value>
        [DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return _FilterTableCollection.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether an element can be locked.
        /// </summary>
        /// <value>
        /// Returns <see cref="bool"/>.
        /// </value>
        [DispId(11)]
        public bool LockItem
        {
            get
            {
                return _FilterTableCollection.LockItem;
            }

            set
            {
                // Affects the saved configuration. It does not block writes made through this
                // wrapper.
                _FilterTableCollection.LockItem = value;
            }
        }

        /// <summary>
        /// Gets information about the element's view of configuration (for example, where and how the element was configured).
        /// </summary>
        /// <value>
        /// Returns a <see cref="VallaRel.Configuration.ElementInformation"/>.
        /// </value>
        [DispId(12)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return _FilterTableCollection.ElementInformation;
            }
        }

        /// <summary>
        /// Gets a <see cref="VallaRel.Configuration.Configuration"/> representation of the configuration file in which the configuration element is declared.
        /// </summary>
        /// <value>
        /// Returns a valid <see cref="VallaRel.Configuration.Configuration"/>.
        /// </value>
        [DispId(13)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return _FilterTableCollection.CurrentConfiguration;
            }
        }

        /// <summary>
        /// Adds a <see cref="FilterTableEntryCollection" /> element to the collection.
        /// </summary>
        /// <param name="element">The <see cref="FilterTableEntryCollection" /> element to add.</param>
        [DispId(14)]
        public void Add(FilterTableEntryCollection element)
        {
            // The table wrapper is unwrapped before it is added, so the table is shared with the
            // caller's wrapper, not copied. A duplicate name is handled by the underlying
            // collection.
            _FilterTableCollection.Add(element);
        }

        /// <summary>
        /// Removes all objects from this instance of <see cref="FilterTableCollection" />.
        /// </summary>
        [DispId(15)]
        public void Clear()
        {
            // Removes all tables at once, including every entry each table holds.
            _FilterTableCollection.Clear();
        }

        /// <summary>
        /// Removes a <see cref="FilterTableEntryCollection" /> from the collection.
        /// </summary>
        /// <param name="element">The <see cref="FilterTableEntryCollection" /> to remove.</param>
        [DispId(16)]
        public void Remove(FilterTableEntryCollection element)
        {
            // Removal goes by the unwrapped table element.
            _FilterTableCollection.Remove(element);
        }

        /// <summary>
        /// Returns a value indicating whether the current <see cref="ConfigurationElement" />
        ///     object is read-only.
        /// </summary>
        /// <returns>
        /// Returns <see cref="bool" />.
        /// </returns>
        [DispId(17)]
        public bool IsReadOnly()
        {
            // When this is true, the configuration system turns down Add, Remove and Clear with an
            // exception.
            return _FilterTableCollection.IsReadOnly();
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="compareTo"></param>
        /// <returns>
        /// Returns System.Boolean. true if the specified object  is equal to the current object otherwise, false.
        /// </returns>
        [DispId(18)]
        public override Boolean Equals(object compareTo)
        {
            // Unwrapping the argument lets a wrapper and its raw collection compare as equal.
            return _FilterTableCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="compareTo"></param>
        /// <returns>
        /// Returns System.Boolean. true if the specified object  is equal to the current object otherwise, false.
        /// </returns>
        [DispId(19)]
        public Boolean Equals(ClrObject compareTo)
        {
            return _FilterTableCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Hash function.
        /// </summary>
        /// <returns>
        /// Returns System.Int32. A hash code for the current System.Object.
        /// </returns>
        [DispId(20)]
        public override Int32 GetHashCode()
        {
            // Taken from the inner collection so that it stays consistent with Equals.
            return _FilterTableCollection.GetHashCode();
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
        [DispId(21)]
        public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index)
        {
            // The array wrapper is converted to the CLR type before the call. The rules on bounds
            // come from the underlying CopyTo.
            _FilterTableCollection.CopyTo(array, index);
        }

        /// <summary>
        /// Returns an enumerator that iterates through the <see cref="ConfigurationElementCollection" />
        ///     collection.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="VallaRel.Collections.IEnumerator"/>.
        /// </returns>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The enumerator gives the raw table elements, not FilterTableEntryCollection
            // wrappers.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_FilterTableCollection.GetEnumerator());
        }

        /// <summary>
        /// When overridden in a derived class, gets a string representation of the current <see langword="Object" />.
        /// </summary>
        /// <returns>
        /// Returns System.String. The fully qualified name of the System.Type.
        /// </returns>
        [DispId(23)]
        public override string ToString()
        {
            return _FilterTableCollection.ToString();
        }

        /// <summary>
        /// Converts the <see cref="FilterTableCollection"/> object to a <see cref="VallaRel.Configuration.ConfigurationElementCollection"/> object.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="VallaRel.Configuration.ConfigurationElementCollection"/> object.
        /// </returns>
        [DispId(24)]
        public VallaRel.Configuration.ConfigurationElementCollection AsConfigurationElementCollection()
        {
            // Each As method is a new view over the same inner collection, with no copy.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElementCollection>(_FilterTableCollection);
        }

        /// <summary>
        /// Converts this instance to a <see cref="VallaRel.Collections.ICollection"/> instance.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="VallaRel.Collections.ICollection"/> instance.
        /// </returns>
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_FilterTableCollection);
        }

        /// <summary>
        /// Converts this instance to a <see cref="VallaRel.Collections.IEnumerable"/> instance.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="VallaRel.Collections.IEnumerable"/> instance.
        /// </returns>
        [DispId(26)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_FilterTableCollection);
        }

        /// <summary>
        /// Gets the type of the wrapped instance.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="Type"/> representing the type of the wrapped instance.
        /// </returns>
        [DispId(27)]
        public Type GetType()
        {
            // This hides object.GetType and returns the type of the wrapped collection.
            // GetWrappedType gives the type of this wrapper.
            return _FilterTableCollection.GetType();
        }

        /// <summary>
        /// Gets the type of this instance.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="Type"/> representing the type of this instance.
        /// </returns>
        [DispId(28)]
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
        [DispId(29)]
        public object Unwrap()
        {
            // Returns the live inner collection, shared with this wrapper.
            return _FilterTableCollection;
        }

        /// <summary>
        /// Returns an <see cref="IntPtr"/> pointer to the current instance.
        /// </summary>
        /// <returns>
        /// Returns a pointer (<see cref="IntPtr"/>) to the current instance.
        /// </returns>
        [DispId(30)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_FilterTableCollection);
        }

        /// <summary>
        /// Converts this instance to a <see cref="ClrObject"/> instance.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="ClrObject"/> instance.
        /// </returns>
        [DispId(31)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_FilterTableCollection);
        }
    }
}
