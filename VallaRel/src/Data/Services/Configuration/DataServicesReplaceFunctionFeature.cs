#pragma warning disable 1591

using System;

namespace VallaRel.Data.Services.Configuration
    {
    /// <summary>
    /// Provides a wrapper class for the DataServicesReplaceFunctionFeature type.
    /// </summary>
    /// <remarks>
    /// Determines whether the default JavaScript function is replaced.
    /// </remarks>
    public class DataServicesReplaceFunctionFeature : VallaRel.IClrObject
        { // DataServicesReplaceFunctionFeature
        #region Fields

        /// <summary>
        /// The underlying type being wrapped by the instance.
        /// </summary>
        private System.Data.Services.Configuration.DataServicesReplaceFunctionFeature _DataServicesReplaceFunctionFeature;

        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the wrapper class.
        /// </summary>
        /// <param name="dataServicesReplaceFunctionFeature">
        /// The object being wrapped by the instance.
        /// </param>
        public DataServicesReplaceFunctionFeature(System.Data.Services.Configuration.DataServicesReplaceFunctionFeature dataServicesReplaceFunctionFeature)
            { // DataServicesReplaceFunctionFeature
            // The reference is stored as passed, null included, so this wrapper and its creator
            // share one framework element.
            _DataServicesReplaceFunctionFeature = dataServicesReplaceFunctionFeature;
            } // DataServicesReplaceFunctionFeature

        /// <summary>
        /// Initializes an empty instance of the wrapper class.
        /// </summary>
        /// <remarks>
        /// Use this constructor to create an empty instance of the wrapper class.
        /// The instance of the wrapper class is not attached to the core object
        /// when using the default constructor.
        /// </remarks>
        public DataServicesReplaceFunctionFeature()
            { // DataServicesReplaceFunctionFeature
            // A new standalone feature element is created, so members work immediately, though the
            // element is not part of any loaded configuration until assigned to a section.
            _DataServicesReplaceFunctionFeature = new System.Data.Services.Configuration.DataServicesReplaceFunctionFeature();
            } // DataServicesReplaceFunctionFeature

        /// <summary>
        /// Initializes a new instance of the wrapper class.
        /// </summary>
        /// <param name="configurationelement">
        /// A reference to the required ConfigurationElement
        /// type containing the reference to the underlying
        /// DataServicesReplaceFunctionFeature type.
        /// </param>
        public DataServicesReplaceFunctionFeature(VallaRel.Configuration.ConfigurationElement configurationelement)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.Configuration.DataServicesReplaceFunctionFeature>(configurationelement))
            { // DataServicesReplaceFunctionFeature
            } // DataServicesReplaceFunctionFeature

        #endregion // Constructors

        #region Operators

        /// <summary>
        /// Converts an instance of the System.Data.Services.Configuration.DataServicesReplaceFunctionFeature type to an instance of the
        /// VallaRel.Data.Services.Configuration.DataServicesReplaceFunctionFeature type.
        /// </summary>
        /// <param name="dataServicesReplaceFunctionFeature">
        /// The original DataServicesReplaceFunctionFeature type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator VallaRel.Data.Services.Configuration.DataServicesReplaceFunctionFeature(System.Data.Services.Configuration.DataServicesReplaceFunctionFeature dataServicesReplaceFunctionFeature)
            { // DataServicesReplaceFunctionFeature
            // Null stays null here, which lets the ReplaceFunction getter of the section wrapper
            // return null when the framework feature is absent.
            if (!(dataServicesReplaceFunctionFeature is null))
                return new DataServicesReplaceFunctionFeature(dataServicesReplaceFunctionFeature);
            else
                return null;
            } // DataServicesReplaceFunctionFeature

        /// <summary>
        /// Converts an instance of the VallaRel.Data.Services.Configuration.DataServicesReplaceFunctionFeature type to an instance of the
        /// System.Data.Services.Configuration.DataServicesReplaceFunctionFeature type.
        /// </summary>
        /// <param name="dataServicesReplaceFunctionFeature">
        /// The original DataServicesReplaceFunctionFeature type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator System.Data.Services.Configuration.DataServicesReplaceFunctionFeature(VallaRel.Data.Services.Configuration.DataServicesReplaceFunctionFeature dataServicesReplaceFunctionFeature)
            { // DataServicesReplaceFunctionFeature
            // The framework element inside is returned as it is, which is how a section setter
            // receives this exact element rather than a copy.
            if (!(dataServicesReplaceFunctionFeature is null))
                return dataServicesReplaceFunctionFeature._DataServicesReplaceFunctionFeature;
            else
                return null;
            } // DataServicesReplaceFunctionFeature

        /// <summary>
        /// Converts an instance of the VallaRel.ClrObject type to an instance of the
        /// VallaRel.Data.Services.Configuration.DataServicesReplaceFunctionFeature type.
        /// </summary>
        /// <param name="rObject">
        /// The original VallaRel.ClrObject type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator VallaRel.Data.Services.Configuration.DataServicesReplaceFunctionFeature(ClrObject rObject)
            { // DataServicesReplaceFunctionFeature
            // An unwrapped object of any other type makes the cast throw InvalidCastException;
            // only a null handle returns null.
            if (!(rObject == null))
                return new DataServicesReplaceFunctionFeature((System.Data.Services.Configuration.DataServicesReplaceFunctionFeature)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
            } // DataServicesReplaceFunctionFeature

        /// <summary>
        /// Converts an instance of the VallaRel.Data.Services.Configuration.DataServicesReplaceFunctionFeature type to an instance of the
        /// VallaRel.ClrObject type.
        /// </summary>
        /// <param name="dataServicesReplaceFunctionFeature">
        /// The original VallaRel.Data.Services.Configuration.DataServicesReplaceFunctionFeature type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator VallaRel.ClrObject(VallaRel.Data.Services.Configuration.DataServicesReplaceFunctionFeature dataServicesReplaceFunctionFeature)
            { // DataServicesReplaceFunctionFeature
            // A null wrapper maps to a null handle instead of a handle holding null.
            if (!(dataServicesReplaceFunctionFeature is null))
                return VallaRel.Common.ClrUtils.AsClrObject(dataServicesReplaceFunctionFeature._DataServicesReplaceFunctionFeature);
            else
                return null;
            } // DataServicesReplaceFunctionFeature

        #endregion // Operators

        #region Properties

        /// <summary>
        /// Gets or sets a value that determines whether the default JavaScript
        /// functions are replaced with the Microsoft Ajax compliant versions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool Enable
            { // Enable
            // The flag is passed straight through to the framework element, so writes land on the
            // shared element and are seen by every wrapper around it.
            get { return _DataServicesReplaceFunctionFeature.Enable; }
            set { _DataServicesReplaceFunctionFeature.Enable = value; }
            } // Enable

        #region ConfigurationElement Members

        /// <summary>
        /// Gets a collection of locked attributes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
            { // LockAttributes
            // Each read wraps the framework collection anew through its conversion operator, so
            // the wrapper identity differs between reads while the collection is the same.
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_DataServicesReplaceFunctionFeature.LockAttributes; }
            } // LockAttributes

        /// <summary>
        /// Gets a collection of attributes that cannot be overridden at a lower configuration level.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
            { // LockAllAttributesExcept
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_DataServicesReplaceFunctionFeature.LockAllAttributesExcept; }
            } // LockAllAttributesExcept

        /// <summary>
        /// Gets a collection of locked elements.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
            { // LockElements
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_DataServicesReplaceFunctionFeature.LockElements; }
            } // LockElements

        /// <summary>
        /// Gets a list of attributes and elements that cannot be overridden at a lower configuration level.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
            { // LockAllElementsExcept
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_DataServicesReplaceFunctionFeature.LockAllElementsExcept; }
            } // LockAllElementsExcept

        /// <summary>
        /// Gets or sets a value indicating whether the element is locked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool LockItem
            { // LockItem
            // Both directions go straight to the framework element with no local state.
            get { return _DataServicesReplaceFunctionFeature.LockItem; }
            set { _DataServicesReplaceFunctionFeature.LockItem = value; }
            } // LockItem

        /// <summary>
        /// Gets the ElementInformation object for the current configuration element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ElementInformation ElementInformation
            { // ElementInformation
            get { return (VallaRel.Configuration.ElementInformation)_DataServicesReplaceFunctionFeature.ElementInformation; }
            } // ElementInformation

        /// <summary>
        /// Gets the Configuration object associated with the current element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
            { // CurrentConfiguration
            get { return (VallaRel.Configuration.Configuration)_DataServicesReplaceFunctionFeature.CurrentConfiguration; }
            } // CurrentConfiguration

        /// <summary>
        /// Retrieves a value indicating whether the current configuration element is locked.
        /// </summary>
        /// <returns>
        /// true if the element is locked to any further modifications.
        /// </returns>
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsReadOnly()
            { // IsReadOnly
            // The answer is the framework element's own, so it depends on how that element was
            // obtained and can differ for a detached element.
            return _DataServicesReplaceFunctionFeature.IsReadOnly();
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
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object compareTo)
            { // Equals
            // The argument is unwrapped before comparing so a wrapper and its framework element
            // compare by the framework object.
            return _DataServicesReplaceFunctionFeature.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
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
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject compareTo)
            { // Equals
            // This overload applies the same rule for callers that hold only a handle.
            return _DataServicesReplaceFunctionFeature.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
            } // Equals

        /// <summary>
        /// Overridden object implementation.
        /// </summary>
        /// <returns>
        /// Returns the hash code for the object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
            { // GetHashCode
            // The hash comes from the framework element to stay consistent with Equals.
            return _DataServicesReplaceFunctionFeature.GetHashCode();
            } // GetHashCode

        /// <summary>
        /// Overridden object implementation.
        /// </summary>
        /// <returns>
        /// Returns the string presentation of the object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
            { // ToString
            return _DataServicesReplaceFunctionFeature.ToString();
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
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
            { // AsConfigurationElement
            // The same element is rewrapped as the base element type; nothing is copied.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_DataServicesReplaceFunctionFeature);
            } // AsConfigurationElement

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
        [System.Runtime.InteropServices.DispId(14)]
        public new VallaRel.Type GetType()
            { // GetType
            // This hides object.GetType, so only calls made through this class return the
            // framework type.
            return _DataServicesReplaceFunctionFeature.GetType();
            } // GetType

        /// <summary>
        /// Returns the type of the wrapper class.
        /// </summary>
        /// <remarks>
        /// The GetWrappedType method returns the type of the wrapper class.
        /// </remarks>
        [System.Runtime.InteropServices.DispId(15)]
        public System.Type GetWrappedType()
            { // GetWrappedType
            // base.GetType reaches the hidden object method and so returns this wrapper class.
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
        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
            { // Unwrap
            // The stored element is returned uncopied, so casting it back gives the very object
            // the wrapper changes.
            return _DataServicesReplaceFunctionFeature;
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
        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
            { // AsPointer
            // The pointer is made by the shared helper from the framework element, not from this
            // wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_DataServicesReplaceFunctionFeature);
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
        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
            { // AsClrObject
            // This gives the same handle content as the implicit conversion of a non-null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_DataServicesReplaceFunctionFeature);
            } // AsClrObject

        #endregion IClrObject Members
        } // DataServicesReplaceFunctionFeature
    } // VallaRel.Data.Services.Configuration
