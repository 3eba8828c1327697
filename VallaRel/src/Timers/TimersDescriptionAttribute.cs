using System;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Timers
{
    /// <summary>
    /// Wraps System.Timers.TimersDescriptionAttribute. All state lives in the wrapped attribute.
    /// </summary>
    public class TimersDescriptionAttribute : IClrObject
    {

        #region Constructors

        /// <summary>
        /// Initializes new instance of <see cref="TimersDescriptionAttribute"/>
        /// </summary>
        /// <param name="timersDescriptionAttribute">Instance of <see cref="TimersDescriptionAttribute" />, containing information about rTimersDescriptionAttributeInstance</param>
        public TimersDescriptionAttribute(System.Timers.TimersDescriptionAttribute timersDescriptionAttribute)
        {

            _TimersDescriptionAttribute = timersDescriptionAttribute;

        }

        /// <summary>
        /// Initializes new instance of <see cref="TimersDescriptionAttribute" />.
        /// </summary>
        public TimersDescriptionAttribute(string description)
        {

            _TimersDescriptionAttribute = new System.Timers.TimersDescriptionAttribute(description);

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimersDescriptionAttribute"/> class.
        /// </summary>
        /// <param name="descriptionattribute">An instance of <see cref="DescriptionAttribute"/>, containing information about rDescriptionAttributeInstance.</param>
        public TimersDescriptionAttribute(DescriptionAttribute descriptionattribute) : this(ClrUtils.UnWrap<System.Timers.TimersDescriptionAttribute>(descriptionattribute)) {
        }
        #endregion Constructors


        /// <summary>
        /// Gets the <see cref="TimersDescriptionAttribute"/> as a <see cref="DescriptionAttribute"/>.
        /// </summary>
        /// <returns>The <see cref="TimersDescriptionAttribute Class"/> as a <see cref="DescriptionAttribute Class"/>.</returns> 
        [System.Runtime.InteropServices.DispId(10)]
        public ComponentModel.DescriptionAttribute AsDescriptionAttribute()
        {
            return ClrUtils.Wrap<ComponentModel.DescriptionAttribute>(_TimersDescriptionAttribute);
        }

        /// <summary>
        /// Gets the <see cref="TimersDescriptionAttribute"/> as a <see cref="_Attribute"/>.
        /// </summary>
        /// <returns>The <see cref="TimersDescriptionAttribute Class"/> as a <see cref="_Attribute Interface"/>.</returns> 
        [System.Runtime.InteropServices.DispId(11)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_TimersDescriptionAttribute);
        }

        #region EqualsMethods

        /// <summary>
        /// Returns a value indicating whether this instance is equal to the specified object.
        /// </summary>
        /// <param name="obj">Gets an object with which to compare to this instance.</param>
        /// <returns>True, if this instance is equal to the specified object.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(Object obj)
        {
            // Unwraps the argument first, so comparing against a wrapper compares the wrapped
            // attributes. Attribute equality is field-based, so two separate attributes holding
            // the same description can compare equal.
            return this._TimersDescriptionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns a value indicating whether this instance is equal to the specified object.
        /// </summary>
        /// <param name="obj">Gets an object with which to compare to this instance.</param>
        /// <returns>True, if this instance is equal to the specified object.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _TimersDescriptionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion EqualsMethods

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _TimersDescriptionAttribute.GetHashCode();
        }

        /// <summary>
        /// Gets a value indicating whether the current value of the attribute is the default value for the attribute.
        /// </summary>
        /// <returns>True if the current value of the attribute is the default; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public bool IsDefaultAttribute()
        {
            return _TimersDescriptionAttribute.IsDefaultAttribute();
        }

        #region MatchMethods

        /// <summary>
        /// Returns a value indicating whether this instance is equal to the specified object.
        /// </summary>
        /// <param name="obj">Gets an object with which to compare to this instance.</param>
        /// <returns>True, if this instance is equal to the specified object.</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(Object obj)
        {
            // Match forwards to the attribute's own Match. Unless a subclass overrides it, Match
            // behaves like Equals.
            return this._TimersDescriptionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns a value indicating whether this instance is equal to the specified object.
        /// </summary>
        /// <param name="obj">Gets an object with which to compare to this instance.</param>
        /// <returns>True, if this instance is equal to the specified object.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(ClrObject obj)
        {
            return this._TimersDescriptionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        #endregion MatchMethods

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <value>A string that represents the current object.</value>
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _TimersDescriptionAttribute.ToString();
        }

        #region Interface methods

        /// <summary>
        /// Gets the System.Type of the current instance.
        /// </summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            // Hides object.GetType and reports the type of the wrapped attribute. GetWrappedType
            // reports the type of this wrapper.
            return (Type)_TimersDescriptionAttribute.GetType();
        }

        /// <summary>
        /// Gets the <see cref="Type" /> of this wrapper instance.
        /// </summary>
        /// <returns>The Type of this wrapper instance.</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwraps any <see cref="TimersDescriptionAttribute"/> object to its underlying object.
        /// </summary>
        /// <returns>The <see cref="TimersDescriptionAttribute"/> as its underlying object.</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return _TimersDescriptionAttribute;
        }

        /// <summary>
        /// Retrieves the address of an object identified as a Delphi "XXPointer".
        /// </summary>
        /// <returns>The "pointer" of the Delphi object, or the address of the <see cref="TimersDescriptionAttribute"/>.</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TimersDescriptionAttribute);
        }


        /// <summary>
        /// Returns the <see cref="IClrObject"/> as a new <see cref="ClrObject">ClrObject</see>
        /// </summary>
        /// <returns>The <see cref="IClrObject"/> as a new <see cref="ClrObject">ClrObject</see>.</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TimersDescriptionAttribute);
        }

        #endregion Interface methods






        #region Special fields and properties
        private System.Timers.TimersDescriptionAttribute _TimersDescriptionAttribute;

        /// <summary>
        /// Implicitly converts a <see cref="Timers.TimersDescriptionAttribute Class"/> to an instance of <see cref="TimersDescriptionAttribute"/>.
        /// </summary>
        /// <param name="timersDescriptionAttribute">The <see cref="Timers.TimersDescriptionAttribute Class "/> to convert to <see cref="TimersDescriptionAttribute"/>.</param>
        /// <returns>The <see cref="TimersDescriptionAttribute"/> representation of the timersDescriptionAttribute.</returns>
        public static implicit operator TimersDescriptionAttribute(System.Timers.TimersDescriptionAttribute timersDescriptionAttribute)
        {

            if (timersDescriptionAttribute != null)
                return new TimersDescriptionAttribute(timersDescriptionAttribute);

            return null;

        }

        /// <summary>
        /// Implicitly converts the specified <see cref="TimersDescriptionAttribute"/> value to <see cref="Timers.TimersDescriptionAttribute Class"/>.
        /// </summary>
        /// <param name="timersDescriptionAttribute">The <see cref="TimersDescriptionAttribute"/> value to conver to <see cref="Timers.TimersDescriptionAttribute Class"/>.</param>
        /// <returns>The <see cref="Timers.TimersDescriptionAttribute Class"/> equivalent of the timersDescriptionAttribute.</returns>
        public static implicit operator System.Timers.TimersDescriptionAttribute(TimersDescriptionAttribute timersDescriptionAttribute)
        {

            if (timersDescriptionAttribute != null)
                return timersDescriptionAttribute._TimersDescriptionAttribute;

            return null;

        }

        /// <summary>
        /// The cast throws InvalidCastException if the handle does not hold a
        /// TimersDescriptionAttribute.
        /// </summary>
        public static implicit operator TimersDescriptionAttribute(VallaRel.ClrObject rObject)
        {

            if (rObject != null)
                return new TimersDescriptionAttribute((System.Timers.TimersDescriptionAttribute)ClrUtils.UnwrapObject(rObject));

            return null;

        }

        public static implicit operator VallaRel.ClrObject(TimersDescriptionAttribute timersDescriptionAttribute)
        {

            if (timersDescriptionAttribute != null)
                return ClrUtils.AsClrObject(timersDescriptionAttribute._TimersDescriptionAttribute);

            return null;

        }

        #region Properties
        /// <summary>
        /// Gets the property description.
        /// </summary>
        /// <returns>The property description.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public string Description
        {

            get
            {
                return _TimersDescriptionAttribute.Description;
            }

        }



        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this DescriptionAttribute.
        /// </summary>
        /// <returns>An <see cref="ComponentModel.DescriptionAttribute">DescriptionAttribute</see> that is unique to a derived type, or null.</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public Object TypeId
        {

            get
            {
                // Returns the raw identifier object. TypeId_ below hands back the same value as a
                // handle for the host.
                return _TimersDescriptionAttribute.TypeId;
            }

        }
        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this DescriptionAttribute.
        /// </summary>
        /// <returns>An <see cref="ComponentModel.DescriptionAttribute">DescriptionAttribute</see> that is unique to a derived type, or null.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {

            get
            {
                return ClrUtils.AsClrObject(_TimersDescriptionAttribute.TypeId);
            }

        }

        #endregion Properties




        #endregion Special fields and properties

    }
}
