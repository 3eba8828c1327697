#pragma warning disable 1591
#pragma warning restore 1591

using System;

namespace VallaRel.Data.Services.Common
    {
    /// <summary>
    /// Provides a wrapper class for the DataServiceKeyAttribute type.
    /// </summary>
    /// <remarks>
    /// Denotes the properties that make up the entity key.
    /// </remarks>
    public class DataServiceKeyAttribute : VallaRel.IClrObject
        { // DataServiceKeyAttribute
        #region Fields

        /// <summary>
        /// The underlying type being wrapped by the instance.
        /// </summary>
        private System.Data.Services.Common.DataServiceKeyAttribute _DataServiceKeyAttribute;

        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the wrapper class.
        /// </summary>
        /// <param name="dataServiceKeyAttribute">
        /// The object being wrapped by the instance.
        /// </param>
        public DataServiceKeyAttribute(System.Data.Services.Common.DataServiceKeyAttribute dataServiceKeyAttribute)
            { // DataServiceKeyAttribute
            // The attribute reference is stored as given, null included.
            _DataServiceKeyAttribute = dataServiceKeyAttribute;
            } // DataServiceKeyAttribute

        /// <summary>
        /// Initializes an instance of the wrapper class.
        /// </summary>
        /// <param name="keyName">
        /// The name of the key.
        /// </param>
        public DataServiceKeyAttribute(string keyName)
            { // DataServiceKeyAttribute
            // The single name goes straight to the framework constructor; this wrapper does no
            // checking of its own.
            _DataServiceKeyAttribute = new System.Data.Services.Common.DataServiceKeyAttribute(keyName);
            } // DataServiceKeyAttribute

        /// <summary>
        /// Initializes an instance of the wrapper class.
        /// </summary>
        /// <param name="keyNames">
        /// Specifies the StringArray type containing the
        /// keyname values.
        /// </param>
        public DataServiceKeyAttribute(StringArray keyNames)
            { // DataServiceKeyAttribute
            // The string array wrapper is converted to a plain string array before the call, so
            // the framework attribute receives ordinary names.
            _DataServiceKeyAttribute = new System.Data.Services.Common.DataServiceKeyAttribute((string[])keyNames);
            } // DataServiceKeyAttribute

        /// <summary>
        /// Initializes a new instance of the wrapper class.
        /// </summary>
        /// <param name="attribute">
        /// The Attribute instance referencing the
        /// DataServiceKeyAttribute type.
        /// </param>
        public DataServiceKeyAttribute(Attribute attribute)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.Common.DataServiceKeyAttribute>(attribute))
            { // DataServiceKeyAttribute
            } // DataServiceKeyAttribute

        #endregion // Constructors

        #region Operators

        /// <summary>
        /// Converts an instance of the System.Data.Services.Common.DataServiceKeyAttribute
        /// type to an instance of the VallaRel.Data.Services.Common.DataServiceKeyAttribute type.
        /// </summary>
        /// <param name="dataServiceKeyAttribute">
        /// The original System.Data.Services.Common.DataServiceKeyAttribute type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator VallaRel.Data.Services.Common.DataServiceKeyAttribute(System.Data.Services.Common.DataServiceKeyAttribute dataServiceKeyAttribute)
            { // DataServiceKeyAttribute
            // Null converts to null rather than to a wrapper around null.
            if (!(dataServiceKeyAttribute is null))
                return new DataServiceKeyAttribute(dataServiceKeyAttribute);
            else
                return null;
            } // DataServiceKeyAttribute

        /// <summary>
        /// Converts an instance of the VallaRel.Data.Services.Common.DataServiceKeyAttribute
        /// type to an instance of the System.Data.Services.Common.DataServiceKeyAttribute type.
        /// </summary>
        /// <param name="dataServiceKeyAttribute">
        /// The original VallaRel.Data.Services.Common.DataServiceKeyAttribute type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator System.Data.Services.Common.DataServiceKeyAttribute(VallaRel.Data.Services.Common.DataServiceKeyAttribute dataServiceKeyAttribute)
            { // dataServiceKeyAttribute
            // The stored attribute itself is returned, with no copy.
            if (!(dataServiceKeyAttribute is null))
                return dataServiceKeyAttribute._DataServiceKeyAttribute;
            else
                return null;
            } // DataServiceKeyAttribute

        /// <summary>
        /// Converts an instance of the VallaRel.ClrObject type to an instance of the
        /// VallaRel.Data.Services.Common.DataServiceKeyAttribute type.
        /// </summary>
        /// <param name="rObject">
        /// The original VallaRel.ClrObject type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator VallaRel.Data.Services.Common.DataServiceKeyAttribute(ClrObject rObject)
            { // DataServiceKeyAttribute
            // The cast throws InvalidCastException when the handle holds another type; only a null
            // handle yields null.
            if (!(rObject == null))
                return new DataServiceKeyAttribute((System.Data.Services.Common.DataServiceKeyAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
            } // DataServiceKeyAttribute

        /// <summary>
        /// Converts an instance of the VallaRel.Data.Services.Common.DataServiceKeyAttribute
        /// type to an instance of the VallaRel.ClrObject type.
        /// </summary>
        /// <param name="dataServiceKeyAttribute">
        /// The original VallaRel.Data.Services.Common.DataServiceKeyAttribute type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator VallaRel.ClrObject(VallaRel.Data.Services.Common.DataServiceKeyAttribute dataServiceKeyAttribute)
            { // dataServiceKeyAttribute
            // A null wrapper maps to a null handle.
            if (!(dataServiceKeyAttribute is null))
                return VallaRel.Common.ClrUtils.AsClrObject(dataServiceKeyAttribute._DataServiceKeyAttribute);
            else
                return null;
            } // DataServiceKeyAttribute

        #endregion // Operators

        #region Properties

        /// <summary>
        /// Returns the list of the properties that form the entity key.
        /// Property names are sorted alphabetically to ensure consistent order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection KeyNames
            { // KeyNames
            // The framework name list is wrapped as a generic read-only collection, so callers can
            // read the names but cannot change them through it.
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_DataServiceKeyAttribute.KeyNames); }
            } // KeyNames

        /// <summary>
        /// Gets a unique identifier for this attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
            { // TypeId
            // The raw identifier object is returned for callers that take plain objects.
            get { return _DataServiceKeyAttribute.TypeId; }
            } // TypeId

        /// <summary>
        /// Gets a unique identifier for this attribute.
        /// [Auto-generated alternative to TypeId]
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
            { // TypeId
            // Same value as TypeId, in a handle for callers that cannot take a plain object.
            get { return VallaRel.Common.ClrUtils.AsClrObject(_DataServiceKeyAttribute.TypeId); }
            } // TypeId

        #endregion // Properties

        #region Object Members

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
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
            { // Equals
            // The argument is unwrapped so a wrapper passed in compares by its attribute.
            return _DataServiceKeyAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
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
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
            { // Equals
            // This overload gives the same comparison for a handle.
            return _DataServiceKeyAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            } // Equals

        /// <summary>
        /// Overridden object implementation.
        /// </summary>
        /// <returns>
        /// Returns the hash code for the object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
            { // GetHashCode
            // The hash comes from the attribute to agree with Equals.
            return _DataServiceKeyAttribute.GetHashCode();
            } // GetHashCode

        #endregion // Object Members

        #region Attribute Members

        /// <summary>
        /// Performs a comparison between the custom attribute
        /// instance and the supplied comparison object.
        /// </summary>
        /// <param name="obj">
        /// The comparison object.
        /// </param>
        /// <returns>
        /// Returns a value indicating whether the
        /// objects are a match.
        /// </returns>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
            { // Match
            // The argument is unwrapped before matching.
            return _DataServiceKeyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            } // Match

        /// <summary>
        /// Performs a comparison between the custom attribute
        /// instance and the supplied comparison object.
        /// </summary>
        /// <param name="obj">
        /// The comparison object.
        /// </param>
        /// <returns>
        /// Returns a value indicating whether the
        /// objects are a match.
        /// </returns>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
            { // Match
            // This overload matches a handle the same way.
            return _DataServiceKeyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            } // Match

        /// <summary>
        /// Returns a value indicating whether the attribute
        /// is the default attribute.
        /// </summary>
        /// <returns>
        /// Returns true if the custom attribute is the
        /// default attribute.
        /// </returns>
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
            { // IsDefaultAttribute
            return _DataServiceKeyAttribute.IsDefaultAttribute();
            } // IsDefaultAttribute

        /// <summary>
        /// Returns a string representation of the attribute.
        /// </summary>
        /// <returns>
        /// Returns a string representation of the
        /// class instance.
        /// </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
            { // ToString
            return _DataServiceKeyAttribute.ToString();
            } // ToString

        #endregion  // Attribute Members

        #region Direct Casting Methods

        /// <summary>
        /// Returns a direct cast of the wrapped interface.
        /// </summary>
        /// <returns>
        /// Returns an instance of the Attribute type.
        /// </returns>
        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
            { // AsAttribute
            // The same attribute is rewrapped as the library's Attribute wrapper.
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(_DataServiceKeyAttribute);
            } // AsAttribute

        /// <summary>
        /// Returns a direct cast of the wrapped interface.
        /// </summary>
        /// <returns>
        /// Returns an instance of the VallaRel.Runtime.InteropServices._Attribute type.
        /// </returns>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
            { // AsIAttribute
            // The same object is rewrapped as the interface wrapper.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DataServiceKeyAttribute);
            } // AsIAttribute

        #endregion // Direct Casting Members

        #region IClrObject Members

        /// <summary>
        /// Returns the type of the underlying object.
        /// </summary>
        /// <remarks>
        /// The GetType method returns the type of the underlying object,
        /// if applicable. If there is no underlying object, the
        /// type of the wrapper class is returned.
        /// </remarks>
        [System.Runtime.InteropServices.DispId(12)]
        public new VallaRel.Type GetType()
            { // GetType
            // This hides object.GetType for calls made through this class only.
            return _DataServiceKeyAttribute.GetType();
            } // GetType

        /// <summary>
        /// Returns the type of the wrapper class.
        /// </summary>
        /// <remarks>
        /// The GetWrappedType method returns the type of the wrapper class.
        /// </remarks>
        [System.Runtime.InteropServices.DispId(13)]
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
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
            { // Unwrap
            // The attribute is returned uncopied.
            return _DataServiceKeyAttribute;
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
        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
            { // AsPointer
            // The pointer is made from the attribute via the shared helper.
            return VallaRel.Common.ClrUtils.AsPointer(_DataServiceKeyAttribute);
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
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
            { // AsClrObject
            // The handle wraps the attribute, as the conversion operator does.
            return VallaRel.Common.ClrUtils.AsClrObject(_DataServiceKeyAttribute);
            } // AsClrObject

        #endregion IClrObject Members
        } // DataServiceKeyAttribute
    } // VallaRel.Data.Services.Common
