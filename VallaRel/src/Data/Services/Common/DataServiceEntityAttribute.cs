#pragma warning disable 1591
#pragma warning restore 1591

using System;

namespace VallaRel.Data.Services.Common
    {
    /// <summary>
    /// Provides a wrapper class for the DataServiceEntityAttribute type.
    /// </summary>
    /// <remarks>
    /// Flags a type as a MLE (conceptual model entity type).
    /// This attribute helps the providers control what properties
    /// must be a part of the entity type.
    /// Any providers that support replaceable data provider are free to ignore this attribute.
    /// </remarks>
    public class DataServiceEntityAttribute : VallaRel.IClrObject
        { // DataServiceEntityAttribute
        #region Fields

        /// <summary>
        /// The underlying type being wrapped by the instance.
        /// </summary>
        private System.Data.Services.Common.DataServiceEntityAttribute _DataServiceEntityAttribute;

        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the wrapper class.
        /// </summary>
        /// <param name="dataServiceEntityAttribute">
        /// The object being wrapped by the instance.
        /// </param>
        public DataServiceEntityAttribute(System.Data.Services.Common.DataServiceEntityAttribute dataServiceEntityAttribute)
            { // DataServiceEntityAttribute
            // The attribute reference is stored as given, null included.
            _DataServiceEntityAttribute = dataServiceEntityAttribute;
            } // DataServiceEntityAttribute

        /// <summary>
        /// Initializes a new instance of the wrapper class.
        /// </summary>
        public DataServiceEntityAttribute()
            { // DataServiceEntityAttribute
            // A new attribute is created that is attached to no type; it exists only as an object.
            _DataServiceEntityAttribute = new System.Data.Services.Common.DataServiceEntityAttribute();
            } // DataServiceEntityAttribute

        /// <summary>
        /// Initializes a new instance of the wrapper class.
        /// </summary>
        /// <param name="attribute">
        /// The Attribute instance referencing the
        /// DataServiceEntityAttribute type.
        /// </param>
        public DataServiceEntityAttribute(Attribute attribute)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.Common.DataServiceEntityAttribute>(attribute))
            { // DataServiceEntityAttribute
            } // DataServiceEntityAttribute

        #endregion // Constructors

        #region Operators

        /// <summary>
        /// Converts an instance of the System.Data.Services.Common.DataServiceEntityAttribute
        /// type to an instance of the VallaRel.Data.Services.Common.DataServiceEntityAttribute type.
        /// </summary>
        /// <param name="dataServiceEntityAttribute">
        /// The original System.Data.Services.Common.DataServiceEntityAttribute type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator VallaRel.Data.Services.Common.DataServiceEntityAttribute(System.Data.Services.Common.DataServiceEntityAttribute dataServiceEntityAttribute)
            { // DataServiceEntityAttribute
            // Null converts to null instead of to a wrapper around null.
            if (!(dataServiceEntityAttribute is null))
                return new DataServiceEntityAttribute(dataServiceEntityAttribute);
            else
                return null;
            } // DataServiceEntityAttribute

        /// <summary>
        /// Converts an instance of the VallaRel.Data.Services.Common.DataServiceEntityAttribute
        /// type to an instance of the System.Data.Services.Common.DataServiceEntityAttribute type.
        /// </summary>
        /// <param name="dataServiceEntityAttribute">
        /// The original VallaRel.Data.Services.Common.DataServiceEntityAttribute type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator System.Data.Services.Common.DataServiceEntityAttribute(VallaRel.Data.Services.Common.DataServiceEntityAttribute dataServiceEntityAttribute)
            { // dataServiceEntityAttribute
            // The stored attribute itself is returned, so both sides share one instance.
            if (!(dataServiceEntityAttribute is null))
                return dataServiceEntityAttribute._DataServiceEntityAttribute;
            else
                return null;
            } // DataServiceEntityAttribute

        /// <summary>
        /// Converts an instance of the VallaRel.ClrObject type to an instance of the
        /// VallaRel.Data.Services.Common.DataServiceEntityAttribute type.
        /// </summary>
        /// <param name="rObject">
        /// The original VallaRel.ClrObject type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator VallaRel.Data.Services.Common.DataServiceEntityAttribute(ClrObject rObject)
            { // DataServiceEntityAttribute
            // The cast throws InvalidCastException when the handle holds another attribute type;
            // only a null handle gives null.
            if (!(rObject == null))
                return new DataServiceEntityAttribute((System.Data.Services.Common.DataServiceEntityAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
            } // DataServiceEntityAttribute

        /// <summary>
        /// Converts an instance of the VallaRel.Data.Services.Common.DataServiceEntityAttribute
        /// type to an instance of the VallaRel.ClrObject type.
        /// </summary>
        /// <param name="dataServiceEntityAttribute">
        /// The original VallaRel.Data.Services.Common.DataServiceEntityAttribute type.
        /// </param>
        /// <returns>
        /// Returns an instance of the converted type.
        /// </returns>
        public static implicit operator VallaRel.ClrObject(VallaRel.Data.Services.Common.DataServiceEntityAttribute dataServiceEntityAttribute)
            { // dataServiceEntityAttribute
            // A null wrapper yields a null handle.
            if (!(dataServiceEntityAttribute is null))
                return VallaRel.Common.ClrUtils.AsClrObject(dataServiceEntityAttribute._DataServiceEntityAttribute);
            else
                return null;
            } // DataServiceEntityAttribute

        #endregion // Operators

        #region Properties

        /// <summary>
        /// Gets a unique identifier for this attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
            { // TypeId
            // The raw identifier object is returned as is, which callers able to use plain .NET
            // objects can read directly.
            get { return _DataServiceEntityAttribute.TypeId; }
            } // TypeId

        /// <summary>
        /// Gets a unique identifier for this attribute.
        /// [Auto-generated alternative to TypeId]
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
            { // TypeId
            // Same value as TypeId, boxed in a handle for callers that cannot take a plain object.
            get { return VallaRel.Common.ClrUtils.AsClrObject(_DataServiceEntityAttribute.TypeId); }
            } // TypeId_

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
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
            { // Equals
            // The argument is unwrapped so a wrapper passed in compares by the attribute it holds.
            return _DataServiceEntityAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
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
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
            { // Equals
            // This overload applies the same comparison to a handle.
            return _DataServiceEntityAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            } // Equals

        /// <summary>
        /// Overridden object implementation.
        /// </summary>
        /// <returns>
        /// Returns the hash code for the object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
            { // GetHashCode
            // The hash comes from the attribute to stay in step with Equals.
            return _DataServiceEntityAttribute.GetHashCode();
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
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
            { // Match
            // The argument is unwrapped before matching, so a wrapper is matched by the attribute
            // inside it.
            return _DataServiceEntityAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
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
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
            { // Match
            // This overload lets a handle be matched the same way.
            return _DataServiceEntityAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            } // Match

        /// <summary>
        /// Returns a value indicating whether the attribute
        /// is the default attribute.
        /// </summary>
        /// <returns>
        /// Returns true if the custom attribute is the
        /// default attribute.
        /// </returns>
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
            { // IsDefaultAttribute
            // The answer comes from the framework attribute itself.
            return _DataServiceEntityAttribute.IsDefaultAttribute();
            } // IsDefaultAttribute

        /// <summary>
        /// Returns a string representation of the attribute.
        /// </summary>
        /// <returns>
        /// Returns a string representation of the
        /// class instance.
        /// </returns>
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
            { // ToString
            return _DataServiceEntityAttribute.ToString();
            } // ToString

        #endregion  // Attribute Members

        #region Direct Casting Methods

        /// <summary>
        /// Returns a direct cast of the wrapped interface.
        /// </summary>
        /// <returns>
        /// Returns an instance of the Attribute type.
        /// </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
            { // AsAttribute
            // The same attribute is rewrapped as the library's Attribute wrapper; nothing is
            // copied.
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(_DataServiceEntityAttribute);
            } // AsAttribute

        /// <summary>
        /// Returns a direct cast of the wrapped interface.
        /// </summary>
        /// <returns>
        /// Returns an instance of the VallaRel.Runtime.InteropServices._Attribute type.
        /// </returns>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
            { // AsIAttribute
            // The same object is rewrapped as the interface wrapper, so both casting methods refer
            // to one attribute.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DataServiceEntityAttribute);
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
        [System.Runtime.InteropServices.DispId(11)]
        public new VallaRel.Type GetType()
            { // GetType
            // This hides object.GetType, so calls made through this class return the attribute
            // type.
            return _DataServiceEntityAttribute.GetType();
            } // GetType

        /// <summary>
        /// Returns the type of the wrapper class.
        /// </summary>
        /// <remarks>
        /// The GetWrappedType method returns the type of the wrapper class.
        /// </remarks>
        [System.Runtime.InteropServices.DispId(12)]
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
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
            { // Unwrap
            // The attribute is returned uncopied.
            return _DataServiceEntityAttribute;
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
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
            { // AsPointer
            // The pointer is made from the attribute via the shared helper.
            return VallaRel.Common.ClrUtils.AsPointer(_DataServiceEntityAttribute);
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
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
            { // AsClrObject
            // The handle wraps the attribute, matching the conversion operator for a non-null
            // wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_DataServiceEntityAttribute);
            } // AsClrObject

        #endregion IClrObject Members
        } // DataServiceEntityAttribute
    } // VallaRel.Data.Services.Common
