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
    /// Defines the different types of filters.
    /// </summary>
    /// <remarks>
    /// This class represents the RObject FilterElement.
    /// </remarks>
    public class FilterElement : IClrObject
    {
        /// <summary>
        /// Holds the System.ServiceModel.Routing configuration element that every member reads from
        /// and writes to. Nothing copies it, so a change made through this wrapper is a change to
        /// that element, and other holders of the same element see it at once.
        /// </summary>
        private System.ServiceModel.Routing.Configuration.FilterElement _FilterElement;

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterElement"/> class.
        /// </summary>
        /// <param name="filterElement">A <see cref="FilterElement"/> object to wrap.</param>
        public FilterElement(System.ServiceModel.Routing.Configuration.FilterElement filterElement)
        {
            // The argument is stored without a null check. A null here gives a wrapper whose
            // members throw NullReferenceException on first use rather than at construction.
            _FilterElement = filterElement;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterElement"/> class.
        /// </summary>
        public FilterElement()
        {
            // Creates a detached element that belongs to no configuration file. It stays outside
            // any file until a caller adds it to a collection, for example through
            // FilterElementCollection.Add.
            _FilterElement = new System.ServiceModel.Routing.Configuration.FilterElement();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterElement"/> class.
        /// </summary>
        /// <param name="configurationelement">A <see cref="ConfigurationElement"/> object to wrap.</param>
        public FilterElement(VallaRel.Configuration.ConfigurationElement configurationelement)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Routing.Configuration.FilterElement>(configurationelement))
        {

        }

        /// <summary>
        /// Provides an implicit conversion from <see cref="System.ServiceModel.Routing.Configuration.FilterElement"/> to <see cref="FilterElement"/>
        /// for C# callers.
        /// </summary>
        /// <param name="filterElement">An object of type <see cref="System.ServiceModel.Routing.Configuration.FilterElement"/>.</param>
        /// <returns>An object of type <see cref="FilterElement"/>.</returns>
        public static implicit operator FilterElement(System.ServiceModel.Routing.Configuration.FilterElement filterElement)
        {
            // A null input maps to null rather than to a wrapper around null, so a conversion can
            // never produce a wrapper whose members throw.
            if (filterElement != null)
            {
                // Each conversion builds a new wrapper. Two wrappers over one element are
                // therefore different objects, while Equals still treats them as equal because it
                // compares the wrapped elements.
                return new FilterElement(filterElement);
            }

            return null;
        }

        /// <summary>
        /// Provides an implicit conversion from <see cref="FilterElement"/> to <see cref="System.ServiceModel.Routing.Configuration.FilterElement"/>
        /// for C# callers.
        /// </summary>
        /// <param name="filterElement">An object of type <see cref="FilterElement"/>.</param>
        /// <returns>An objecto of type <see cref="System.ServiceModel.Routing.Configuration.FilterElement"/>.</returns>
        public static implicit operator System.ServiceModel.Routing.Configuration.FilterElement(FilterElement filterElement)
        {
            if (filterElement != null)
            {
                // Returns the same wrapped instance, not a copy, so changes made by the caller are
                // seen through this wrapper.
                return filterElement._FilterElement;
            }

            return null;
        }

        /// <summary>
        /// Provides an implicit conversion from <see cref="ClrObject"/> to <see cref="FilterElement"/>
        /// for C# callers.
        /// </summary>
        /// <param name="rObject">An object of type <see cref="ClrObject"/>.</param>
        /// <returns>An object of type <see cref="FilterElement"/>.</returns>
        public static implicit operator FilterElement(ClrObject rObject)
        {
            // A null ClrObject gives a null wrapper. A ClrObject that holds something other than a
            // routing FilterElement makes the cast throw InvalidCastException.
            if (rObject != null)
            {
                return new FilterElement((System.ServiceModel.Routing.Configuration.FilterElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Provides an implicit conversion from <see cref="FilterElement"/> to <see cref="ClrObject"/>
        /// for C# callers.
        /// </summary>
        /// <param name="filterElement">An object of type <see cref="FilterElement"/>.</param>
        /// <returns>An object of type <see cref="ClrObject"/>.</returns>
        public static implicit operator ClrObject(FilterElement filterElement)
        {
            if (filterElement != null)
            {
                // Wraps the inner element rather than this wrapper, so whoever unwraps the
                // ClrObject gets the configuration element itself.
                return VallaRel.Common.ClrUtils.AsClrObject(filterElement._FilterElement);
            }

            return null;
        }

        /// <summary>
        /// Gets or sets the name attribute of the routing filter.
        /// </summary>
        /// <value>
        /// Returns <see cref="String"/>.
        /// </value>
        [DispId(0)]
        public string Name
        {
            get
            {
                // A read that goes straight to the element. This wrapper adds no caching or
                // validation of its own.
                return _FilterElement.Name;
            }

            set
            {
                // Any check on the value, and the exception for a read-only element, come from the
                // configuration element, not from this wrapper.
                _FilterElement.Name = value;
            }
        }

        /// <summary>
        /// Gets or sets the filterType attribute of the routing filter.
        /// </summary>
        /// <value>
        /// Returns <see cref="System.ServiceModel.Routing.Configuration.FilterType"/>.
        /// </value>
        [DispId(1)]
        public System.ServiceModel.Routing.Configuration.FilterType FilterType
        {
            get
            {
                return _FilterElement.FilterType;
            }

            set
            {
                // The filter type decides which of FilterData, Filter1, Filter2 and CustomType
                // carry meaning. This setter does not clear or check the others when the type
                // changes.
                _FilterElement.FilterType = value;
            }
        }

        /// <summary>
        /// Gets or sets the filter data of this FilterElement.
        /// </summary>
        /// <value>
        /// Returns <see cref="String"/>.
        /// </value>
        [DispId(2)]
        public string FilterData
        {
            get
            {
                return _FilterElement.FilterData;
            }

            set
            {
                // The string is stored as given. How it is read depends on FilterType.
                _FilterElement.FilterData = value;
            }
        }

        /// <summary>
        /// Gets or sets the first filter to be used when comparing two filters using the And/Or filter types.
        /// </summary>
        /// <value>
        /// Returns <see cref="String"/>.
        /// </value>
        [DispId(3)]
        public string Filter1
        {
            get
            {
                return _FilterElement.Filter1;
            }

            set
            {
                // Holds a filter name, not a filter object, for use with the And and Or filter
                // types. This setter does not check whether that name exists in any collection.
                _FilterElement.Filter1 = value;
            }
        }

        /// <summary>
        /// Gets or sets the second filter to be used when comparing two filters using the And/Or filter types.
        /// </summary>
        /// <value>
        /// Returns <see cref="String"/>.
        /// </value>
        [DispId(4)]
        public string Filter2
        {
            get
            {
                return _FilterElement.Filter2;
            }

            set
            {
                // The same rule as Filter1: a filter name used by And and Or, stored without
                // lookup.
                _FilterElement.Filter2 = value;
            }
        }

        /// <summary>
        /// Gets or sets the custom type assembly qualified type name used with a custom filter type.
        /// </summary>
        /// <value>
        /// Returns <see cref="String"/>.
        /// </value>
        [DispId(5)]
        public string CustomType
        {
            get
            {
                return _FilterElement.CustomType;
            }

            set
            {
                // Stored as a string. Nothing here loads the type or checks that it exists.
                _FilterElement.CustomType = value;
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets an element used to lock configuration attributes.
        /// </summary>
        /// <value>
        /// Returns a valid <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </value>
        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                // The lock collections are returned through an implicit conversion to the VallaRel
                // wrapper type, so every read can give a fresh wrapper over the same underlying
                // collection.
                return _FilterElement.LockAttributes;
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets the element that master locks configuration attributes for the current <see cref="T:System.Configuration.ConfigurationElement" /> object.
        /// </summary>
        /// <value>
        /// Returns a valid <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </value>
        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return _FilterElement.LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets the <see langword="ConfigurationLockCollection" /> of the current <see cref="T:System.Configuration.ConfigurationElement" /> object that contains any child elements that are locked.
        /// </summary>
        /// <value>
        /// Returns a valid <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </value>
        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return _FilterElement.LockElements;
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets a <see langword="ConfigurationLockCollection" /> of the current <see cref="T:System.Configuration.ConfigurationElement" /> object and master locks all child elements of this configuration element.
        /// </summary>
        /// <value>
        /// Returns a valid <see cref="VallaRel.Configuration.ConfigurationLockCollection"/>.
        /// </value>
        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return _FilterElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// When overidden in a derived class, gets or sets a value indicating that the current <see cref="T:System.Configuration.ConfigurationElement" /> object is locked.
        /// </summary>
        /// <value>
        /// Returns <see cref="bool"/>.
        /// </value>
        [DispId(10)]
        public bool LockItem
        {
            get
            {
                return _FilterElement.LockItem;
            }

            set
            {
                // Changing the lock affects only the configuration that is saved. It does not stop
                // writes through this wrapper.
                _FilterElement.LockItem = value;
            }
        }

        /// <summary>
        /// When overridden in a derived class, gets the <see langword="ElementInformation" /> object for the current <see cref="T:System.Configuration.ConfigurationElement" /> object.
        /// </summary>
        /// <value>
        /// Returns a valid <see cref="VallaRel.Configuration.ElementInformation"/>.
        /// </value>
        [DispId(11)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return _FilterElement.ElementInformation;
            }
        }

        /// <summary>
        /// Gets the <see cref="VallaRel.Configuration.Configuration"/> object that represents the configuration context within which the current <see cref="T:System.Configuration.ConfigurationElement" /> object exists.
        /// </summary>
        /// <value>
        /// Returns a valid <see cref="VallaRel.Configuration.Configuration"/>.
        /// </value>
        [DispId(12)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return _FilterElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// Returns a value indicating whether this <see cref="T:System.Configuration.ConfigurationElement" /> object is read-only.
        /// </summary>
        /// <returns>
        /// Returns <see cref="bool" />.
        /// </returns>
        [DispId(13)]
        public bool IsReadOnly()
        {
            // True for elements read from a loaded configuration. Calling a setter on such an
            // element makes the configuration system throw.
            return _FilterElement.IsReadOnly();
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="compareTo"></param>
        /// <returns>
        /// Returns System.Boolean. true if the specified object  is equal to the current object otherwise, false.
        /// </returns>
        [DispId(14)]
        public override Boolean Equals(object compareTo)
        {
            // Unwraps the argument first, so a wrapper and the raw element it wraps count as equal
            // to this object. The comparison itself is ConfigurationElement equality of the inner
            // elements.
            return _FilterElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="compareTo"></param>
        /// <returns>
        /// Returns System.Boolean. true if the specified object  is equal to the current object otherwise, false.
        /// </returns>
        [DispId(15)]
        public Boolean Equals(ClrObject compareTo)
        {
            // The same rule as the object overload, taking a ClrObject. A null ClrObject is handed
            // to UnwrapObject as it is.
            return _FilterElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Hash function.
        /// </summary>
        /// <returns>
        /// Returns System.Int32. A hash code for the current System.Object.
        /// </returns>
        [DispId(16)]
        public override Int32 GetHashCode()
        {
            // Taken from the wrapped element so that it stays consistent with Equals, which
            // compares wrapped elements.
            return _FilterElement.GetHashCode();
        }

        /// <summary>
        /// When overridden in a derived class, gets a string representation of the current <see langword="Object" />.
        /// </summary>
        /// <returns>
        /// Returns System.String. The fully qualified name of the System.Type.
        /// </returns>
        [DispId(17)]
        public override string ToString()
        {
            return _FilterElement.ToString();
        }

        /// <summary>
        /// Converts the <see cref="FilterElement"/> object to a <see cref="VallaRel.Configuration.ConfigurationElement"/> object.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="VallaRel.Configuration.ConfigurationElement"/> object.
        /// </returns>
        [DispId(18)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            // Gives a ConfigurationElement view of the same element, with no copy.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_FilterElement);
        }

        /// <summary>
        /// Gets the type of the wrapped instance.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="Type"/> representing the type of the wrapped instance.
        /// </returns>
        [DispId(19)]
        public Type GetType()
        {
            // This method hides object.GetType and returns the type of the wrapped element. A
            // caller that wants this wrapper's own type must call GetWrappedType.
            return _FilterElement.GetType();
        }

        /// <summary>
        /// Gets the type of this instance.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="Type"/> representing the type of this instance.
        /// </returns>
        [DispId(20)]
        public Type GetWrappedType()
        {
            // base.GetType gives the runtime type of this wrapper, not of the element it wraps.
            return base.GetType();
        }

        /// <summary>
        /// Gets the wrapped object instance.
        /// </summary>
        /// <returns>
        /// Returns the wrapped <see cref="object"/>.
        /// </returns>
        [DispId(21)]
        public object Unwrap()
        {
            // Returns the live inner element. Callers share it with this wrapper.
            return _FilterElement;
        }

        /// <summary>
        /// Returns an <see cref="IntPtr"/> pointer to the current instance.
        /// </summary>
        /// <returns>
        /// Returns a pointer (<see cref="IntPtr"/>) to the current instance.
        /// </returns>
        [DispId(22)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_FilterElement);
        }

        /// <summary>
        /// Converts this instance to a <see cref="ClrObject"/> instance.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="ClrObject"/> instance.
        /// </returns>
        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_FilterElement);
        }
    }
}
