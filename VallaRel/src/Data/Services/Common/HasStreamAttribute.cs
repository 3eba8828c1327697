using System;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Data.Services.Common;

namespace VallaRel.Data.Services.Common
{
    /// <summary>
    /// ClrObject wrapper class for <see cref="System.Data.Services.Common.HasStreamAttribute"/>
    /// </summary>
    public class HasStreamAttribute : IClrObject
    {
        #region Fields

        /// <summary>
        /// <see cref="System.Data.Services.Common.HasStreamAttribute"/>
        /// </summary>
        private System.Data.Services.Common.HasStreamAttribute _HasStreamAttribute;

        #endregion Fields

        #region Constructors

        /// <overloads>Initializes a new instance of the HasStreamAttribute class.</overloads> 
        ///
        /// <summary>Initializes a new instance of the HasStreamAttribute class from 
        /// a supplied <see cref="System.Data.Services.Common.HasStreamAttribute"/>.</summary> 
        ///
        /// <param name="hasStreamAttribute">
        /// A supplied <see cref="System.Data.Services.Common.HasStreamAttribute"/>
        /// from which to initialize this HasStreamAttribute
        /// </param>
        ///
        public HasStreamAttribute(System.Data.Services.Common.HasStreamAttribute hasStreamAttribute)
        {
            // Store.
            _HasStreamAttribute = hasStreamAttribute;
        }

        /// <summary>Initializes a new instance of the HasStreamAttribute class.</summary>
        ///
        public HasStreamAttribute()
        {
             // Create.
            _HasStreamAttribute = new System.Data.Services.Common.HasStreamAttribute();
        }

        /// <summary>Initializes a new instance of the HasStreamAttribute class from 
        /// an unknown type.</summary> 
        ///
        /// <param name="attribute">
        /// An unknown type encapsulated as a .NET <see cref="Attribute"/> from
        /// which to initialize this HasStreamAttribute
        /// </param>
        public HasStreamAttribute(Attribute attribute) : this(VallaRel.Common.ClrUtils.UnWrap<
                System.Data.Services.Common.HasStreamAttribute>(attribute))
        {
        }

        #endregion Constructors

        #region Operators

        /// <summary>Implicitly converts a <see cref="System.Data.Services.Common.HasStreamAttribute"/>
        /// into a <see cref="HasStreamAttribute"/>.</summary>
        ///
        /// <param name="hasStreamAttribute">
        /// A supplied <see cref="System.Data.Services.Common.HasStreamAttribute"/>
        /// from which to initialize this HasStreamAttribute
        /// </param>
        ///
        public static implicit operator HasStreamAttribute(
            System.Data.Services.Common.HasStreamAttribute hasStreamAttribute)
        {
            // (null == hasStreamAttribute)?...
            if (null != hasStreamAttribute) 
            {
                // Create.
                return new HasStreamAttribute(hasStreamAttribute);
            }
            // A null native attribute yields a null wrapper rather than a wrapper around null.
            return null;
        }

        /// <summary>Implicitly converts a <see cref="HasStreamAttribute"/> into a 
        /// <see cref="System.Data.Services.Common.HasStreamAttribute"/>.</summary>
        ///
        /// <param name="hasStreamAttribute">
        /// The supplied <see cref="HasStreamAttribute"/> to be converted
        /// </param>
        ///
        public static implicit operator System.Data.Services.Common.HasStreamAttribute(
            HasStreamAttribute hasStreamAttribute)
        { 
            // Return.
            return ((null != hasStreamAttribute) ? hasStreamAttribute._HasStreamAttribute : null);
        }

        /// <summary>Implicitly converts a <see cref="ClrObject"/> into a <see cref="HasStreamAttribute"/></summary>
        ///
        /// <param name="rObject">The <see cref="ClrObject"/> to be converted</param>
        ///
        /// <returns>An <see cref="HasStreamAttribute"/> equivalent to the converted<see cref="ClrObject"/></returns>
        ///
        public static implicit operator HasStreamAttribute(ClrObject rObject)
        {
            // (null == rObject)?...
            if (null != rObject) 
            {
                // Create.
                return new HasStreamAttribute((System.Data.Services.Common.HasStreamAttribute)
                    VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            // A null ClrObject maps to null; a non-null one holding a different type makes the
            // cast throw InvalidCastException.
            return null;
        }

        /// <summary>Implicitly converts a <see cref="HasStreamAttribute"/> into a 
        /// <see cref="ClrObject"/>.</summary>
        ///
        /// <param name="hasStreamAttribute">
        /// The supplied <see cref="HasStreamAttribute"/> to be converted
        /// </param>
        ///
        public static implicit operator ClrObject(
            HasStreamAttribute hasStreamAttribute)
        { 
            // Return.
            return ((null != hasStreamAttribute) ? VallaRel.Common.ClrUtils.AsClrObject(hasStreamAttribute._HasStreamAttribute) : null);
        }

        #endregion Operators

        #region Properties

        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            // Members dereference the stored attribute without a check, so a wrapper around null
            // throws NullReferenceException here.
            get 
            { 
                // Return.
        	    return _HasStreamAttribute.TypeId; 
            }
        }

        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this attribute as a <see cref="ClrObject"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
            // This is the same identifier as TypeId, wrapped as a ClrObject for late-bound
            // callers.
            get 
            { 
                // Return.
        	    return VallaRel.Common.ClrUtils.AsClrObject(_HasStreamAttribute.TypeId); 
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Checks for equality between the specified object and this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper compares equal as its native attribute
            // would.
            return _HasStreamAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <overloads>This member overrides Object.Equals(Object).</overloads>
        ///
        /// <summary>This member overrides Object.Equals(Object).</summary>
        ///
        /// <param name="obj">
        /// The <see cref="ClrObject"/> to compare to the current <see cref="HasStreamAttribute"/>.
        /// </param>
        /// 
        /// <returns>
        /// true if the specified object is equal to the current <see cref="HasStreamAttribute"/>.; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            // This is the ClrObject overload for late-bound callers, unwrapped the same way as the
            // object overload.
            return _HasStreamAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        ///
        /// <returns>
        /// The exact hash code for this instance.
        /// </returns>
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            // Return.
            return _HasStreamAttribute.GetHashCode();
        }

        /// <summary>
        /// When implemented in a derived class, returns whether the value of the given object is equal to the current <see cref="System.Data.Services.Common.HasStreamAttribute"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            // The argument is unwrapped before Match, so a wrapper matches as its native attribute
            // would.
            return _HasStreamAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// When implemented in a derived class, returns whether the value of the given object is equal to the current <see cref="System.Data.Services.Common.HasStreamAttribute"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            // This is the ClrObject form of Match, unwrapped the same way.
            return _HasStreamAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// When overridden in a derived class, indicates whether the value of this instance is the default value for the derived class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            // Return.
            return _HasStreamAttribute.IsDefaultAttribute();
        }

        /// <summary>Overridden. Returns a String that represents the
        /// current <see cref="HasStreamAttribute"/>.</summary>
        /// 
        /// <returns>
        /// A String that represents the current <see cref="HasStreamAttribute"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            // Return.
            return _HasStreamAttribute.ToString();
        }

        /// <summary>Returns the wrapped <see cref="Attribute"/>.</summary>
        ///
        /// <returns>
        /// The wrapped <see cref="Attribute"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            // The result wraps the native attribute, not this wrapper.
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(_HasStreamAttribute);
        }

        /// <summary>Returns the wrapped <see cref="VallaRel.Runtime.InteropServices._Attribute"/>.</summary>
        ///
        /// <returns>
        /// The wrapped <see cref="VallaRel.Runtime.InteropServices._Attribute"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            // This exposes the native attribute through the COM-visible attribute interface.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(
                _HasStreamAttribute);
        }

        /// <summary>Gets the <see cref="Type"/> of the current instance.</summary>
        ///
        /// <remarks>Gets the <see cref="Type"/> of the <see cref="System.Data.Services.Common.HasStreamAttribute"/>
        /// object, not the current instance itself.</remarks>
        ///
        /// <returns>
        /// The <see cref="Type"/> of the 
        /// <see cref="System.Data.Services.Common.HasStreamAttribute"/> object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Type GetType()
        {
        	// This hides Object.GetType and reports the native attribute type; use GetWrappedType
        	// for the wrapper type.
        	return (Type)_HasStreamAttribute.GetType(); 
        }

        /// <summary>Gets the <see cref="Type"/> of this wrapper.</summary>
        ///
        /// <returns>
        /// The <see cref="Type"/> of this wrapper.
        /// </returns>
        [System.Runtime.InteropServices.DispId(12)]
        public System.Type GetWrappedType()
        {
        	// base.GetType gives the wrapper's own type, bypassing the hiding GetType above.
        	return (Type)base.GetType(); 
        }

        /// <summary>Unwraps the object to its native type, returning null if such unavailable.</summary>
        ///
        /// <returns>The unwrapped object, or null if such unavailable</returns>
        ///
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            // This returns the stored reference as is, null included.
            return _HasStreamAttribute;
        }

        /// <summary>Returns an <see cref="IntPtr"/> to the intermediary <see cref="HasStreamAttribute"/> being
        /// wrapped. For debugging purposes.</summary>
        ///
        /// <returns>
        /// The <see cref="IntPtr"/> of the wrapped <see cref="HasStreamAttribute"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the native attribute, not to this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_HasStreamAttribute);
        }

        /// <summary>Returns the wrapped <see cref="System.Data.Services.Common.HasStreamAttribute"/> as a 
        /// late-bound <see cref="ClrObject"/> for applications that choose the 
        /// <see cref="ClrObject"/>-based, late-bound coding style.</summary>
        ///
        /// <returns>The wrapped <see cref="System.Data.Services.Common.HasStreamAttribute"/> as a 
        /// <see cref="ClrObject"/></returns>
        ///
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            // This does no null check, unlike the ClrObject conversion operator.
            return VallaRel.Common.ClrUtils.AsClrObject(_HasStreamAttribute);
        }

        #endregion Methods
    }
}
