#pragma warning disable 1591
#pragma warning restore 1591

using System;

namespace VallaRel.Data.Services.Configuration
    {
    /// <summary>
    /// Provides a wrapper class for the DataServicesFeaturesSection type.
    /// </summary>
    /// <remarks>
    /// The type is a container for the configuration section that control
    /// the behavior of the web server. The DataServicesFeaturesSection type
    /// provides a type that you can use to determine exactly which of the
    /// DataServiceSection features are either turned on or off for your
    /// application. Some changes to the features in the types derived from
    /// the DataServicesFeaturesSection type require the associated application
    /// domain to be restarted in order for the configuration changes to be recognized.
    /// </remarks>
    public class DataServicesFeaturesSection : VallaRel.IClrObject
        { // DataServicesFeaturesSection
        #region Fields

        /// <summary>
        /// The underlying type being wrapped by the instance.
        /// </summary>
        private System.Data.Services.Configuration.DataServicesFeaturesSection _DataServicesFeaturesSection;

        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Initializes an instance of the wrapper class.
        /// </summary>
        /// <param name="dataServicesFeaturesSection">
        /// The object being wrapped by the instance.
        /// </param>
        /// <remarks>
        /// Use this constructor to make an instance of the wrapper class from an
        /// instance of the DataServicesFeaturesSection type.
        /// </remarks>
        public DataServicesFeaturesSection(System.Data.Services.Configuration.DataServicesFeaturesSection dataServicesFeaturesSection)
            { // DataServicesFeaturesSection
            // The wrapper keeps this reference as given, null included, so every later member
            // reads and writes the same framework section object that was passed in; a null here
            // only fails later, when a member dereferences it.
            _DataServicesFeaturesSection = dataServicesFeaturesSection;
            } // DataServicesFeaturesSection

        /// <summary>
        /// Initializes an empty instance of the wrapper class.
        /// </summary>
        /// <remarks>
        /// Use this constructor to create an empty instance of the wrapper class.
        /// The instance of the wrapper class is not attached to the core object
        /// when using the default constructor.
        /// </remarks>
        public DataServicesFeaturesSection()
            { // DataServicesFeaturesSection
            // This creates a new detached section rather than leaving the field null, so the
            // members work at once but change an object that belongs to no configuration file
            // until it is attached elsewhere.
            _DataServicesFeaturesSection = new System.Data.Services.Configuration.DataServicesFeaturesSection();
            } // DataServicesFeaturesSection

        /// <summary>
        /// Initializes an instance of the class.
        /// </summary>
        /// <param name="configurationsection">
        /// An instance of the ConfigurationSection type
        /// containing the reference to the underlying instance
        /// of the DataServicesFeaturesSection type.
        /// </param>
        /// <remarks>
        /// Use this constructor to obtain a reference
        /// to the underlying DataServicesFeaturesSection instance.
        /// </remarks>
        public DataServicesFeaturesSection(VallaRel.Configuration.ConfigurationSection configurationsection)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.Configuration.DataServicesFeaturesSection>(configurationsection))
            { // DataServicesFeaturesSection
            } // DataServicesFeaturesSection

        #endregion // Constructors

        #region Operators

        /// <summary>
        /// Converts an instance of the System.Data.Services.Configuration.DataServicesFeaturesSection type to an instance of the
        /// VallaRel.Data.Services.Configuration.DataServicesFeaturesSection type.
        /// </summary>
        /// <param name="dataServicesFeaturesSection">
        /// The original DataServicesFeaturesSection type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator VallaRel.Data.Services.Configuration.DataServicesFeaturesSection(System.Data.Services.Configuration.DataServicesFeaturesSection dataServicesFeaturesSection)
            { // DataServicesFeaturesSection
            // A null framework section converts to a null wrapper rather than to a wrapper around
            // null, so callers can test the result for null as they would the original.
            if (!(dataServicesFeaturesSection is null))
                return new DataServicesFeaturesSection(dataServicesFeaturesSection);
            else
                return null;
            } // DataServicesFeaturesSection

        /// <summary>
        /// Converts an instance of the VallaRel.Data.Services.Configuration.DataServicesFeaturesSection type to an instance of the
        /// System.Data.Services.Configuration.DataServicesFeaturesSection type.
        /// </summary>
        /// <param name="dataServicesFeaturesSection">
        /// The original DataServicesFeaturesSection type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator System.Data.Services.Configuration.DataServicesFeaturesSection(VallaRel.Data.Services.Configuration.DataServicesFeaturesSection dataServicesFeaturesSection)
            { // DataServicesFeaturesSection
            // The reverse conversion hands back the very instance held in the field, not a copy,
            // so changes made through either side are seen by both.
            if (!(dataServicesFeaturesSection is null))
                return dataServicesFeaturesSection._DataServicesFeaturesSection;
            else
                return null;
            } // DataServicesFeaturesSection

        /// <summary>
        /// Converts an instance of the VallaRel.ClrObject type to an instance of the
        /// VallaRel.Data.Services.Configuration.DataServicesFeaturesSection type.
        /// </summary>
        /// <param name="rObject">
        /// The original VallaRel.ClrObject type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator VallaRel.Data.Services.Configuration.DataServicesFeaturesSection(ClrObject rObject)
            { // DataServicesFeaturesSection
            // The cast after unwrapping throws InvalidCastException when the handle holds some
            // other type; only a null handle yields null.
            if (!(rObject == null))
                return new DataServicesFeaturesSection((System.Data.Services.Configuration.DataServicesFeaturesSection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
            } // DataServicesFeaturesSection

        /// <summary>
        /// Converts an instance of the VallaRel.Data.Services.Configuration.DataServicesFeaturesSection type to an instance of the
        /// VallaRel.ClrObject type.
        /// </summary>
        /// <param name="dataServicesFeaturesSection">
        /// The original VallaRel.Data.Services.Configuration.DataServicesFeaturesSection type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator VallaRel.ClrObject(VallaRel.Data.Services.Configuration.DataServicesFeaturesSection dataServicesFeaturesSection)
            { // DataServicesFeaturesSection
            // A null wrapper gives a null handle, so a missing section reaches the caller as null
            // rather than as a handle around nothing.
            if (!(dataServicesFeaturesSection is null))
                return VallaRel.Common.ClrUtils.AsClrObject(dataServicesFeaturesSection._DataServicesFeaturesSection);
            else
                return null;
            } // DataServicesFeaturesSection

        #endregion // Operators

        #region Properties

        /// <summary>
        /// Instance associated with DataServicesReplaceFunctionFeature.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Data.Services.Configuration.DataServicesReplaceFunctionFeature ReplaceFunction
            { // ReplaceFunction
            // The cast goes through the implicit conversion of the feature wrapper, so a null
            // framework feature comes back as null and a present one gets a new wrapper on each
            // read.
            get { return (VallaRel.Data.Services.Configuration.DataServicesReplaceFunctionFeature)_DataServicesFeaturesSection.ReplaceFunction; }
            // The conversion back returns the wrapped feature object itself, so the section takes
            // that exact element, and a null wrapper sets null.
            set { _DataServicesFeaturesSection.ReplaceFunction = (System.Data.Services.Configuration.DataServicesReplaceFunctionFeature)value; }
            } // ReplaceFunction

        #region ConfigurationElement Members

        /// <summary>
        /// Gets the section information object that contains information
        /// about the current section.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Configuration.SectionInformation SectionInformation
            { // SectionInformation
            // Each read builds a fresh wrapper through the conversion operator, so two reads are
            // distinct wrapper objects over the same framework value.
            get { return (VallaRel.Configuration.SectionInformation)_DataServicesFeaturesSection.SectionInformation; }
            } // SectionInformation

        /// <summary>
        /// Gets a collection of locked attributes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
            { // LockAttributes
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_DataServicesFeaturesSection.LockAttributes; }
            } // LockAttributes

        /// <summary>
        /// Gets a collection of attributes that cannot be overridden at a lower configuration level.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
            { // LockAllAttributesExcept
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_DataServicesFeaturesSection.LockAllAttributesExcept; }
            } // LockAllAttributesExcept

        /// <summary>
        /// Gets a collection of locked elements.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
            { // LockElements
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_DataServicesFeaturesSection.LockElements; }
            } // LockElements

        /// <summary>
        /// Gets a list of attributes and elements that cannot be overridden at a lower configuration level.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
            { // LockAllElementsExcept
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_DataServicesFeaturesSection.LockAllElementsExcept; }
            } // LockAllElementsExcept

        /// <summary>
        /// Gets or sets a value indicating whether the element is locked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool LockItem
            { // LockItem
            // The lock flag is read and written straight on the framework element with no caching,
            // so it always reflects the current framework state.
            get { return _DataServicesFeaturesSection.LockItem; }
            set { _DataServicesFeaturesSection.LockItem = value; }
            } // LockItem

        /// <summary>
        /// Gets the ElementInformation object for the current configuration element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ElementInformation ElementInformation
            { // ElementInformation
            get { return (VallaRel.Configuration.ElementInformation)_DataServicesFeaturesSection.ElementInformation; }
            } // ElementInformation

        /// <summary>
        /// Gets the Configuration object associated with the current element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
            { // CurrentConfiguration
            get { return (VallaRel.Configuration.Configuration)_DataServicesFeaturesSection.CurrentConfiguration; }
            } // CurrentConfiguration

        /// <summary>
        /// Retrieves a value indicating whether the current configuration element is locked.
        /// </summary>
        /// <returns>
        /// true if the element is locked to any further modifications.
        /// </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public bool IsReadOnly()
            { // IsReadOnly
            // The result comes from the framework element, so it can change once the section is
            // attached to or saved with a configuration.
            return _DataServicesFeaturesSection.IsReadOnly();
            } // IsReadOnly

        #endregion // ConfigurationElement Members

        #endregion // Properties

        #region Object Members

        /// <summary>
        /// Overridden object implementation.
        /// </summary>
        /// <param name="compareTo">
        /// The object to compare with.
        /// </param>
        /// <returns>
        /// Returns a value indicating whether the objects
        /// are Equal in value.
        /// </returns>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object compareTo)
            { // Equals
            // The argument is unwrapped first so that comparing against another wrapper or a
            // handle over the same section compares the framework objects, not the wrappers.
            return _DataServicesFeaturesSection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
            } // Equals

        /// <summary>
        /// Overridden object implementation.
        /// </summary>
        /// <param name="compareTo">
        /// The object to compare with.
        /// </param>
        /// <returns>
        /// Returns a value indicating whether the objects
        /// are Equal in value.
        /// </returns>
        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject compareTo)
            { // Equals
            // This overload lets callers that hold only a handle compare without unwrapping it
            // themselves; it uses the same rule as the object overload.
            return _DataServicesFeaturesSection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
            } // Equals

        /// <summary>
        /// Overridden object implementation.
        /// </summary>
        /// <returns>
        /// Returns the hash code for the object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
            { // GetHashCode
            // The hash comes from the framework object so it agrees with Equals, which also
            // compares the framework objects; two wrappers of one section hash alike.
            return _DataServicesFeaturesSection.GetHashCode();
            } // GetHashCode

        /// <summary>
        /// Overridden object implementation.
        /// </summary>
        /// <returns>
        /// Returns the string presentation of the object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
            { // ToString
            return _DataServicesFeaturesSection.ToString();
            } // ToString

        #endregion // Object Members

        #region Direct Casting Methods

        /// <summary>
        /// Returns a direct cast of the wrapped instance
        /// to the parent type.
        /// </summary>
        /// <returns>
        /// Returns a direct cast to the parent type. Returns null
        /// if there is no base type.
        /// </returns>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Configuration.ConfigurationSection AsConfigurationSection()
            { // AsConfigurationSection
            // The same framework instance is wrapped again as the base section type, giving access
            // to base members without copying the section.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>(_DataServicesFeaturesSection);
            } // AsConfigurationSection

        #endregion // Direct Casting Methods

        #region IClrObject Members

        /// <summary>
        /// Returns the type of the underlying object.
        /// </summary>
        /// <remarks>
        /// The GetType method returns the type of the underlying object,
        /// if applicable. If there is no underlying object, the
        /// type of the wrapper class is returned.
        /// </remarks>
        [System.Runtime.InteropServices.DispId(15)]
        public new VallaRel.Type GetType()
            { // GetType
            // This hides object.GetType, so callers through this class see the framework type;
            // code that holds the wrapper as object still gets the wrapper type.
            return _DataServicesFeaturesSection.GetType();
            } // GetType

        /// <summary>
        /// Returns the type of the wrapper class.
        /// </summary>
        /// <remarks>
        /// The GetWrappedType method returns the type of the wrapper class.
        /// </remarks>
        [System.Runtime.InteropServices.DispId(16)]
        public System.Type GetWrappedType()
            { // GetWrappedType
            // base.GetType reaches the hidden object method and so returns the wrapper class, the
            // reverse of GetType above.
            return base.GetType();
            } // GetWrappedType

        /// <summary>
        /// Returns the underlying object.
        /// </summary>
        /// <returns>
        /// Returns the underlying object.
        /// </returns>
        /// <remarks>
        /// Use the Unwrap method to retrieve the underlying type. The method
        /// returns an instance of the Object type that can be a cast
        /// to an instance of the underlying type.
        /// </remarks>
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
            { // Unwrap
            // The framework instance is returned as object, without a copy, so casting it back
            // yields the same section the wrapper uses.
            return _DataServicesFeaturesSection;
            } // Unwrap

        /// <summary>
        /// Returns an IntPtr instance.
        /// </summary>
        /// <returns>
        /// Returns an IntPtr instance.
        /// </returns>
        /// <remarks>
        /// Use the AsPointer method to get the underlying object as an IntPtr instance.
        /// </remarks>
        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
            { // AsPointer
            // The pointer is produced by the shared helper from the framework object, not from
            // this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_DataServicesFeaturesSection);
            } // AsPointer

        /// <summary>
        /// Returns an instance of the ClrObject type.
        /// </summary>
        /// <returns>
        /// Returns an instance of the ClrObject type.
        /// </returns>
        /// <remarks>
        /// The AsClrObject method returns an instance of the
        /// ClrObject class. This method is useful for passing
        /// instances of the class to public methods that are
        /// decorated with the ClrObjectAttribute.
        /// </remarks>
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
            { // AsClrObject
            // The handle is made around the framework object, matching the conversion operator to
            // a handle for a non-null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_DataServicesFeaturesSection);
            } // AsClrObject

        #endregion IClrObject Members
        } // DataServicesFeaturesSection
    } // VallaRel.Data.Services.Configuration
