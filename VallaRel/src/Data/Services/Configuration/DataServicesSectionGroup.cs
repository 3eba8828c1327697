#pragma warning disable 1591

using System;

namespace VallaRel.Data.Services.Configuration
    {
    /// <summary>
    /// Provides a wrapper class for the DataServicesSectionGroup type.
    /// </summary>
    /// <remarks>
    /// The DataServicesSectionGroup type is a superclass to the
    /// DataServicesFeaturesSection type. The superclass contains only
    /// the DataServicesFeaturesSection as an element.
    /// </remarks>
    public class DataServicesSectionGroup : VallaRel.IClrObject
        { // DataServicesSectionGroup
        #region Fields

        /// <summary>
        /// The underlying type being wrapped by the instance.
        /// </summary>
        private System.Data.Services.Configuration.DataServicesSectionGroup _DataServicesSectionGroup;

        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the wrapper class.
        /// </summary>
        /// <param name="dataServicesSectionGroup">
        /// The object being wrapped by the instance.
        /// </param>
        public DataServicesSectionGroup(System.Data.Services.Configuration.DataServicesSectionGroup dataServicesSectionGroup)
            { // DataServicesSectionGroup
            // The group reference is kept as given, null included, so this wrapper shares the
            // framework group with its creator.
            _DataServicesSectionGroup = dataServicesSectionGroup;
            } // DataServicesSectionGroup

        /// <summary>
        /// Initializes a new instance of the wrapper class.
        /// </summary>
        public DataServicesSectionGroup()
            { // DataServicesSectionGroup
            // A new group is created that is not attached to any loaded configuration, so members
            // read defaults and do not refer to a configuration file.
            _DataServicesSectionGroup = new System.Data.Services.Configuration.DataServicesSectionGroup();
            } // DataServicesSectionGroup

        /// <summary>
        /// Initializes an instance of the wrapper class.
        /// </summary>
        /// <param name="configurationsectiongroup">
        /// The ConfigurationSectionGroup instance referencing the
        /// DataServicesSectionGroup type.
        /// </param>
        public DataServicesSectionGroup(VallaRel.Configuration.ConfigurationSectionGroup configurationsectiongroup)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.Configuration.DataServicesSectionGroup>(configurationsectiongroup))
            { // DataServicesSectionGroup
            } // DataServicesSectionGroup

        #endregion // Constructors

        #region Operators

        /// <summary>
        /// Converts an instance of the System.Data.Services.Configuration.DataServicesSectionGroup type to an instance of the
        /// VallaRel.Data.Services.Configuration.DataServicesSectionGroup type.
        /// </summary>
        /// <param name="dataServicesSectionGroup">
        /// The original DataServicesSectionGroup type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator VallaRel.Data.Services.Configuration.DataServicesSectionGroup(System.Data.Services.Configuration.DataServicesSectionGroup dataServicesSectionGroup)
            { // DataServicesSectionGroup
            // Null converts to null so callers can check for a missing group directly.
            if (!(dataServicesSectionGroup is null))
                return new DataServicesSectionGroup(dataServicesSectionGroup);
            else
                return null;
            } // DataServicesSectionGroup

        /// <summary>
        /// Converts an instance of the VallaRel.Data.Services.Configuration.DataServicesSectionGroup type to an instance of the
        /// System.Data.Services.Configuration.DataServicesSectionGroup type.
        /// </summary>
        /// <param name="dataServicesSectionGroup">
        /// The original DataServicesSectionGroup type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator System.Data.Services.Configuration.DataServicesSectionGroup(VallaRel.Data.Services.Configuration.DataServicesSectionGroup dataServicesSectionGroup)
            { // DataServicesSectionGroup
            // The stored framework group itself is returned, with no copy.
            if (!(dataServicesSectionGroup is null))
                return dataServicesSectionGroup._DataServicesSectionGroup;
            else
                return null;
            } // DataServicesSectionGroup

        /// <summary>
        /// Converts an instance of the VallaRel.ClrObject type to an instance of the
        /// VallaRel.Data.Services.Configuration.DataServicesSectionGroup type.
        /// </summary>
        /// <param name="rObject">
        /// The original VallaRel.ClrObject type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator VallaRel.Data.Services.Configuration.DataServicesSectionGroup(ClrObject rObject)
            { // DataServicesSectionGroup
            // The cast throws InvalidCastException when the handle holds some other type; only a
            // null handle returns null.
            if (!(rObject == null))
                return new DataServicesSectionGroup((System.Data.Services.Configuration.DataServicesSectionGroup)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
            } // DataServicesSectionGroup

        /// <summary>
        /// Converts an instance of the VallaRel.Data.Services.Configuration.DataServicesSectionGroup type to an instance of the
        /// VallaRel.ClrObject type.
        /// </summary>
        /// <param name="dataServicesSectionGroup">
        /// The original VallaRel.Data.Services.Configuration.DataServicesSectionGroup type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator VallaRel.ClrObject(VallaRel.Data.Services.Configuration.DataServicesSectionGroup dataServicesSectionGroup)
            { // DataServicesSectionGroup
            // A null wrapper gives a null handle.
            if (!(dataServicesSectionGroup is null))
                return VallaRel.Common.ClrUtils.AsClrObject(dataServicesSectionGroup._DataServicesSectionGroup);
            else
                return null;
            } // DataServicesSectionGroup

        #endregion // Operators

        #region Properties

        /// <summary>
        /// Gets a value indicating the DataServicesFeaturesSection instance associated
        /// with the DataServicesFeaturesSection type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Data.Services.Configuration.DataServicesFeaturesSection Features
            { // Features
            // The framework Features value passes through the section wrapper conversion, so a
            // null section comes back as null and otherwise as a new wrapper on each read.
            get { return (VallaRel.Data.Services.Configuration.DataServicesFeaturesSection)_DataServicesSectionGroup.Features; }
            } // Features

        #region ConfigurationSectionGroup Members

        /// <summary>
        /// Gets a value indicating whether the section properties were defined in the parent section group.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsDeclared
            { // IsDeclared
            get { return _DataServicesSectionGroup.IsDeclared; }
            } // IsDeclared

        /// <summary>
        /// Gets a value indicating whether section properties must be defined in the parent section group.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsDeclarationRequired
            { // IsDeclarationRequired
            get { return _DataServicesSectionGroup.IsDeclarationRequired; }
            } // IsDeclarationRequired

        /// <summary>
        /// Gets the configuration path for the section group.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public string SectionGroupName
            { // SectionGroupName
            get { return _DataServicesSectionGroup.SectionGroupName; }
            } // SectionGroupName

        /// <summary>
        /// Gets the configuration file name the section group.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public string Name
            { // Name
            get { return _DataServicesSectionGroup.Name; }
            } // Name

        /// <summary>
        /// Gets or sets the type of the section group.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string Type
            { // Type
            get { return _DataServicesSectionGroup.Type; }
            // The string is passed straight to the framework group; this wrapper does no checking
            // of its own.
            set { _DataServicesSectionGroup.Type = value; }
            } // Type

        /// <summary>
        /// Gets a value indicating the merged collection of sections within the section group.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ConfigurationSectionCollection Sections
            { // Sections
            // Each read wraps the framework collection again, so wrapper identity differs between
            // reads while the collection underneath is the same.
            get { return (VallaRel.Configuration.ConfigurationSectionCollection)_DataServicesSectionGroup.Sections; }
            } // Sections

        /// <summary>
        /// Gets a value indicating the merged collection of section groups contained within a section group.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ConfigurationSectionGroupCollection SectionGroups
            { // SectionGroups
            get { return (VallaRel.Configuration.ConfigurationSectionGroupCollection)_DataServicesSectionGroup.SectionGroups; }
            } // SectionGroups

        /// <summary>
        /// Forces the section group and its contained sections to be declared
        /// in the section group of the parent configuration file.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void ForceDeclaration()
            { // ForceDeclaration
            // The call acts on the shared framework group, so its effect is seen by every wrapper
            // around that group.
            _DataServicesSectionGroup.ForceDeclaration();
            } // ForceDeclaration

        /// <summary>
        /// Forces the section group and its contained sections to be
        /// declared or not declared in the section group of the
        /// parent configuration file.
        /// </summary>
        /// <param name="force">
        /// true to force the declaration; otherwise, false to force no declaration.
        /// </param>
        [System.Runtime.InteropServices.DispId(9)]
        public void ForceDeclaration(bool force)
            { // ForceDeclaration
            // This passes the caller's choice straight through, letting the caller turn a
            // declaration off as well as on.
            _DataServicesSectionGroup.ForceDeclaration(force);
            } // ForceDeclaration

        #endregion ConfigurationSectionGroup Members

        #endregion // Properties

        #region Object Members

        /// <summary>
        /// Returns a string presentation of the object.
        /// </summary>
        /// <returns>
        /// Returns a string presentation of the object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
            { // ToString
            return _DataServicesSectionGroup.ToString();
            } // ToString

        /// <summary>
        /// Overridden object implementation.
        /// </summary>
        /// <param name="obj">
        /// The object to compare with.
        /// </param>
        /// <returns>
        /// Returns a value indicating whether the objects
        /// are Equal in value.
        /// </returns>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
            { // Equals
            // The argument is unwrapped first so comparing against another wrapper of the same
            // group compares the framework objects.
            return _DataServicesSectionGroup.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            } // Equals

        /// <summary>
        /// Overridden object implementation.
        /// </summary>
        /// <param name="obj">
        /// The object to compare with.
        /// </param>
        /// <returns>
        /// Returns a value indicating whether the objects
        /// are Equal in value.
        /// </returns>
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
            { // Equals
            // This overload gives the same comparison for callers that hold a handle.
            return _DataServicesSectionGroup.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            } // Equals

        /// <summary>
        /// Overridden object implementation.
        /// </summary>
        /// <returns>Returns the hash code for the object.</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
            { // GetHashCode
            // The hash comes from the framework group to agree with Equals.
            return _DataServicesSectionGroup.GetHashCode();
            } // GetHashCode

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
        public VallaRel.Configuration.ConfigurationSectionGroup AsConfigurationSectionGroup()
            { // AsConfigurationSectionGroup
            // The same group is rewrapped as the base group type for access to base members.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSectionGroup>(_DataServicesSectionGroup);
            } // AsConfigurationSectionGroup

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
            // This hides object.GetType for calls made through this class only.
            return _DataServicesSectionGroup.GetType();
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
            // base.GetType returns the wrapper class itself.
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
            // The framework group is returned uncopied.
            return _DataServicesSectionGroup;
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
            // The pointer comes from the framework group via the shared helper.
            return VallaRel.Common.ClrUtils.AsPointer(_DataServicesSectionGroup);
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
            // The handle wraps the framework group, as the conversion operator does for a non-null
            // wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_DataServicesSectionGroup);
            } // AsClrObject

        #endregion IClrObject Members
        } // DataServicesSectionGroup
    } // VallaRel.Data.Services.Configuration
