using System;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Data.Services.Common;

namespace VallaRel.Data.Services.Common
{
    /// <summary>
    /// ClrObject wrapper class for <see cref="System.Data.Services.Common.EntitySetAttribute"/>
    /// </summary>
    public class EntitySetAttribute : IClrObject
    {
        #region Fields

        /// <summary>
        /// <see cref="System.Data.Services.Common.EntitySetAttribute"/>
        /// </summary>
        private System.Data.Services.Common.EntitySetAttribute _EntitySetAttribute;

        #endregion Fields

        #region Constructors

        /// <overloads>Initializes a new instance of the EntitySetAttribute class.</overloads> 
        ///
        /// <summary>Initializes a new instance of the EntitySetAttribute class from 
        /// a supplied <see cref="System.Data.Services.Common.EntitySetAttribute"/>.</summary> 
        ///
        /// <param name="entitySetAttribute">
        /// A supplied <see cref="System.Data.Services.Common.EntitySetAttribute"/>
        /// from which to initialize this EntitySetAttribute
        /// </param>
        ///
        public EntitySetAttribute(System.Data.Services.Common.EntitySetAttribute entitySetAttribute)
        {
            // Store.
            _EntitySetAttribute = entitySetAttribute;
        }

        /// <summary>Initializes a new instance of the EntitySetAttribute class from
        /// parameters.</summary>
        /// 
        /// <param name="entitySet">
        /// The logical name of the target entity set in a data service that the data 
        /// provider uses to create an EntityDescriptor for an entity.
        /// </param>
        ///
        public EntitySetAttribute(string entitySet)
        {
             // Create.
            _EntitySetAttribute = new System.Data.Services.Common.EntitySetAttribute(entitySet);
        }

        /// <summary>Initializes a new instance of the EntitySetAttribute class from 
        /// an unknown type.</summary> 
        ///
        /// <param name="attribute">
        /// An unknown type encapsulated as a .NET <see cref="Attribute"/> from
        /// which to initialize this EntitySetAttribute
        /// </param>
        public EntitySetAttribute(Attribute attribute) : this(VallaRel.Common.ClrUtils.UnWrap<
                System.Data.Services.Common.EntitySetAttribute>(attribute))
        {
        }

        #endregion Constructors

        #region Operators

        /// <summary>Implicitly converts a <see cref="System.Data.Services.Common.EntitySetAttribute"/>
        /// into a <see cref="EntitySetAttribute"/>.</summary>
        ///
        /// <param name="entitySetAttribute">
        /// A supplied <see cref="System.Data.Services.Common.EntitySetAttribute"/>
        /// from which to initialize this EntitySetAttribute
        /// </param>
        ///
        public static implicit operator EntitySetAttribute(
            System.Data.Services.Common.EntitySetAttribute entitySetAttribute)
        {
            // (null == entitySetAttribute)?...
            if (null != entitySetAttribute) 
            {
                // Create.
                return new EntitySetAttribute(entitySetAttribute);
            }
            // A null native attribute yields a null wrapper rather than a wrapper around null, so
            // callers can test the result for null instead of hitting a NullReferenceException on
            // first member access.
            return null;
        }

        /// <summary>Implicitly converts a <see cref="EntitySetAttribute"/> into a 
        /// <see cref="System.Data.Services.Common.EntitySetAttribute"/>.</summary>
        ///
        /// <param name="entitySetAttribute">
        /// The supplied <see cref="EntitySetAttribute"/> to be converted
        /// </param>
        ///
        public static implicit operator System.Data.Services.Common.EntitySetAttribute(
            EntitySetAttribute entitySetAttribute)
        { 
            // Return.
            return ((null != entitySetAttribute) ? entitySetAttribute._EntitySetAttribute : null);
        }

        /// <summary>Implicitly converts a <see cref="ClrObject"/> into a <see cref="EntitySetAttribute"/></summary>
        ///
        /// <param name="rObject">The <see cref="ClrObject"/> to be converted</param>
        ///
        /// <returns>An <see cref="EntitySetAttribute"/> equivalent to the converted<see cref="ClrObject"/></returns>
        ///
        public static implicit operator EntitySetAttribute(ClrObject rObject)
        {
            // (null == rObject)?...
            if (null != rObject) 
            {
                // Create.
                return new EntitySetAttribute((System.Data.Services.Common.EntitySetAttribute)
                    VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            // A null ClrObject maps to null here; a non-null one whose unwrapped value is not an
            // EntitySetAttribute makes the cast throw InvalidCastException instead of returning
            // null.
            return null;
        }

        /// <summary>Implicitly converts a <see cref="EntitySetAttribute"/> into a 
        /// <see cref="ClrObject"/>.</summary>
        ///
        /// <param name="entitySetAttribute">
        /// The supplied <see cref="EntitySetAttribute"/> to be converted
        /// </param>
        ///
        public static implicit operator ClrObject(
            EntitySetAttribute entitySetAttribute)
        { 
            // Return.
            return ((null != entitySetAttribute) ? VallaRel.Common.ClrUtils.AsClrObject(entitySetAttribute._EntitySetAttribute) : null);
        }

        #endregion Operators

        #region Properties

        /// <summary>
        /// Gets the logical name of the target entity set in the data service that the data provider uses to create an EntityDescriptor for an entity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string EntitySet
        {
            // Every member dereferences the stored attribute without a check, so a wrapper built
            // from a null attribute throws NullReferenceException here and in every other member.
            get 
            { 
                // Return.
        	    return _EntitySetAttribute.EntitySet; 
            }
        }

        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            // TypeId comes back as a raw object, while TypeId_ below hands the same value to
            // late-bound callers as a ClrObject.
            get 
            { 
                // Return.
        	    return _EntitySetAttribute.TypeId; 
            }
        }

        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this attribute as a <see cref="ClrObject"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            // This is the same identifier as TypeId, wrapped for clients that can only work
            // through ClrObject.
            get 
            { 
                // Return.
        	    return VallaRel.Common.ClrUtils.AsClrObject(_EntitySetAttribute.TypeId); 
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Checks for equality between the specified object and this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the attribute it holds compare as
            // the native attribute would; a wrapper passed without unwrapping would never match.
            return _EntitySetAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <overloads>This member overrides Object.Equals(Object).</overloads>
        ///
        /// <summary>This member overrides Object.Equals(Object).</summary>
        ///
        /// <param name="obj">
        /// The <see cref="ClrObject"/> to compare to the current <see cref="EntitySetAttribute"/>.
        /// </param>
        /// 
        /// <returns>
        /// true if the specified object is equal to the current <see cref="EntitySetAttribute"/>.; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            // The ClrObject overload exists so that late-bound callers pick an explicit overload;
            // it unwraps the same way as the object overload.
            return _EntitySetAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        ///
        /// <returns>
        /// The exact hash code for this instance.
        /// </returns>
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            // Return.
            return _EntitySetAttribute.GetHashCode();
        }

        /// <summary>
        /// When implemented in a derived class, returns whether the value of the given object is equal to the current <see cref="System.Data.Services.Common.EntitySetAttribute"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            // The argument is unwrapped before Match, so matching against another wrapper behaves
            // like matching against its native attribute.
            return _EntitySetAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// When implemented in a derived class, returns whether the value of the given object is equal to the current <see cref="System.Data.Services.Common.EntitySetAttribute"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            // This is the ClrObject form of Match, unwrapped the same way as the object overload.
            return _EntitySetAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// When overridden in a derived class, indicates whether the value of this instance is the default value for the derived class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            // Return.
            return _EntitySetAttribute.IsDefaultAttribute();
        }

        /// <summary>Overridden. Returns a String that represents the
        /// current <see cref="EntitySetAttribute"/>.</summary>
        /// 
        /// <returns>
        /// A String that represents the current <see cref="EntitySetAttribute"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            // Return.
            return _EntitySetAttribute.ToString();
        }

        /// <summary>Returns the wrapped <see cref="Attribute"/>.</summary>
        ///
        /// <returns>
        /// The wrapped <see cref="Attribute"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            // The result is a view of the native attribute, not of this wrapper.
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(_EntitySetAttribute);
        }

        /// <summary>Returns the wrapped <see cref="VallaRel.Runtime.InteropServices._Attribute"/>.</summary>
        ///
        /// <returns>
        /// The wrapped <see cref="VallaRel.Runtime.InteropServices._Attribute"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            // This exposes the native attribute through the COM-visible attribute interface.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(
                _EntitySetAttribute);
        }

        /// <summary>Gets the <see cref="Type"/> of the current instance.</summary>
        ///
        /// <remarks>Gets the <see cref="Type"/> of the <see cref="System.Data.Services.Common.EntitySetAttribute"/>
        /// object, not the current instance itself.</remarks>
        ///
        /// <returns>
        /// The <see cref="Type"/> of the 
        /// <see cref="System.Data.Services.Common.EntitySetAttribute"/> object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Type GetType()
        {
        	// This hides Object.GetType, so callers see the native attribute type; GetWrappedType
        	// reports the wrapper type.
        	return (Type)_EntitySetAttribute.GetType(); 
        }

        /// <summary>Gets the <see cref="Type"/> of this wrapper.</summary>
        ///
        /// <returns>
        /// The <see cref="Type"/> of this wrapper.
        /// </returns>
        [System.Runtime.InteropServices.DispId(13)]
        public System.Type GetWrappedType()
        {
        	// base.GetType reaches Object.GetType and so gives the wrapper's own type, bypassing
        	// the hiding GetType above.
        	return (Type)base.GetType(); 
        }

        /// <summary>Unwraps the object to its native type, returning null if such unavailable.</summary>
        ///
        /// <returns>The unwrapped object, or null if such unavailable</returns>
        ///
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            // This returns the stored reference itself, which may be null when the wrapper was
            // built from a null attribute.
            return _EntitySetAttribute;
        }

        /// <summary>Returns an <see cref="IntPtr"/> to the intermediary <see cref="EntitySetAttribute"/> being
        /// wrapped. For debugging purposes.</summary>
        ///
        /// <returns>
        /// The <see cref="IntPtr"/> of the wrapped <see cref="EntitySetAttribute"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the native attribute, not to this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_EntitySetAttribute);
        }

        /// <summary>Returns the wrapped <see cref="System.Data.Services.Common.EntitySetAttribute"/> as a 
        /// late-bound <see cref="ClrObject"/> for applications that choose the 
        /// <see cref="ClrObject"/>-based, late-bound coding style.</summary>
        ///
        /// <returns>The wrapped <see cref="System.Data.Services.Common.EntitySetAttribute"/> as a 
        /// <see cref="ClrObject"/></returns>
        ///
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            // Unlike the ClrObject conversion operator, this has no null check on the wrapper
            // side.
            return VallaRel.Common.ClrUtils.AsClrObject(_EntitySetAttribute);
        }

        #endregion Methods
    }
}
