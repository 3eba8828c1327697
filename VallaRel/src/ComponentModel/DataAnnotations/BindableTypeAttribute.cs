using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using VallaRel.Common;

namespace VallaRel.ComponentModel.DataAnnotations
{
    //****************************

    /// <summary>
    /// Provides a metadata attribute that lets you specify whether a type is bindable.
    /// </summary>
    public class BindableTypeAttribute : IClrObject
    {

        //****************************

        #region Member Vars ********

        private System.ComponentModel.DataAnnotations.BindableTypeAttribute _BindableTypeAttribute;

        #endregion Member Vars ********



        //****************************

        #region Constructors *******

        /// <summary>
        /// Represents a bindableTypeAttribute.
        /// </summary>
        /// <param name="bindableTypeAttribute">The bindableTypeAttribute, which specifies whether a type is bindable.</param>
        public BindableTypeAttribute(System.ComponentModel.DataAnnotations.BindableTypeAttribute bindableTypeAttribute)
        { _BindableTypeAttribute = bindableTypeAttribute; }



        /// <summary>
        /// Initializes a new instance of the System.ComponentModel.DataAnnotations.BindableTypeAttribute class.
        /// </summary>
        public BindableTypeAttribute() :
            this(new System.ComponentModel.DataAnnotations.BindableTypeAttribute()) { }




        /// <summary>
        /// Initializes a new instance of the System.ComponentModel.DataAnnotations.BindableTypeAttribute class.
        /// </summary>
        public BindableTypeAttribute(Attribute attribute) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.BindableTypeAttribute>(attribute)) { }



        #endregion Constructors *******

        #region ClrObject Convert ******

        /// <summary>
        /// Each call builds a new wrapper around the given attribute, and a null attribute stays
        /// null. Wrappers made from the same attribute compare equal through Equals, not by
        /// reference.
        /// </summary>
        public static implicit operator BindableTypeAttribute(System.ComponentModel.DataAnnotations.BindableTypeAttribute bindableTypeAttribute)
        { return bindableTypeAttribute == null ? null : new BindableTypeAttribute(bindableTypeAttribute); }


        /// <summary>
        /// This returns the wrapped instance itself, so setting IsBindable through either side
        /// affects both.
        /// </summary>
        public static implicit operator System.ComponentModel.DataAnnotations.BindableTypeAttribute(BindableTypeAttribute bindableTypeAttribute)
        { return bindableTypeAttribute == null ? null : bindableTypeAttribute._BindableTypeAttribute; }


        /// <summary>
        /// If the unwrapped object is not a BindableTypeAttribute, the cast throws
        /// InvalidCastException instead of giving null. The typed null keeps the comparison between
        /// two ClrObject values.
        /// </summary>
        public static implicit operator BindableTypeAttribute(ClrObject rObject)
        { return rObject == (ClrObject)null ? null : new BindableTypeAttribute((System.ComponentModel.DataAnnotations.BindableTypeAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }


        /// <summary>
        /// This wraps the underlying attribute rather than this wrapper, so the value survives a
        /// round trip back through the operator above.
        /// </summary>
        public static implicit operator ClrObject(BindableTypeAttribute bindableTypeAttribute)
        { return bindableTypeAttribute == null ? null : VallaRel.Common.ClrUtils.AsClrObject(bindableTypeAttribute._BindableTypeAttribute); }



        #endregion ClrObject Convert ******




        //****************************

        #region Properties *********

        /// <summary>
        /// Gets or sets a value that indicates whether a type is bindable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool IsBindable { get { return _BindableTypeAttribute.IsBindable; } set { _BindableTypeAttribute.IsBindable = value; } }



        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public object TypeId { get { return _BindableTypeAttribute.TypeId; } }



        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public ClrObject TypeId_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_BindableTypeAttribute.TypeId); } }


        #endregion Properties *********



        //****************************

        #region Functions **********

        /// <summary>
        /// Determines whether a specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj)
        { return _BindableTypeAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }



        /// <summary>
        /// Determines whether a specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj)
        { return _BindableTypeAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }



        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode()
        { return _BindableTypeAttribute.GetHashCode(); }



        /// <summary>
        /// Returns a value that indicates whether this instance is equal to the specified object. (Inherited from System.Attribute.)
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>true if this instance equals the value of the obj parameter; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Match(object obj)
        { return _BindableTypeAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }



        /// <summary>
        /// Returns a value that indicates whether this instance is equal to the specified object. (Inherited from System.Attribute.)
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>true if this instance equals the value of the obj parameter; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool Match(ClrObject obj)
        { return _BindableTypeAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }



        /// <summary>
        /// When overridden in a derived class, indicates whether the value of this instance is the default value for the derived class. (Inherited from System.Attribute.)
        /// </summary>
        /// <returns>true if this instance is the default attribute for the class; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool IsDefaultAttribute()
        { return _BindableTypeAttribute.IsDefaultAttribute(); }



        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString()
        { return _BindableTypeAttribute.ToString(); }



        /// <summary>
        /// Returns the BindableTypeAttribute object as a System.Attribute object.
        /// </summary>
        /// <returns>An BindableTypeAttribute object as a System.Attribute object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public Attribute AsAttribute()
        { return VallaRel.Common.ClrUtils.Wrap<Attribute>(_BindableTypeAttribute); }



        /// <summary>
        /// Returns the BindableTypeAttribute object as a System.Runtime.InteropServices._Attribute object.
        /// </summary>
        /// <returns>An BindableTypeAttribute object as a System.Runtime.InteropServices._Attribute object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_BindableTypeAttribute); }




        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        /// <returns>The exact .NET runtime type of the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public Type GetType() { return (Type)_BindableTypeAttribute.GetType(); }



        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        /// <returns>The exact .NET runtime type of the wrapper object that represents the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public Type GetWrappedType() { return (Type)base.GetType(); }



        /// <summary>
        /// Returns the object that this object is wrapping.
        /// </summary>
        /// <returns>Returns an object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public object Unwrap()
        { return _BindableTypeAttribute; }



        /// <summary>
        /// Returns a pointer to the object that this object is wrapping.
        /// </summary>
        /// <returns>An IntPtr to the object that this object is wrapping.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer(_BindableTypeAttribute); }



        /// <summary>
        /// Returns a ClrObject object that represents the current instance.
        /// </summary>
        /// <returns>A ClrObject object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject(_BindableTypeAttribute); }



        #endregion Functions **********

    }
    //****************************
}
