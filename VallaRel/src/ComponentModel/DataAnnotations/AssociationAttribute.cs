using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;


namespace VallaRel.ComponentModel.DataAnnotations
{
    //****************************

    /// <summary>
    /// Represents an association, such as a foreign-key relationship, between data entities.
    /// </summary>
    public class AssociationAttribute : IClrObject
    {



        //****************************

        #region Member Vars ********

        private System.ComponentModel.DataAnnotations.AssociationAttribute _AssociationAttribute;

        #endregion Member Vars ********





        //****************************

        #region Constructors *******

        /// <summary>
        /// Represents an associationAttribute.
        /// </summary>
        /// <param name="associationAttribute">The associationAttribute, which represents an association between two or more attributes.</param>
        public AssociationAttribute(System.ComponentModel.DataAnnotations.AssociationAttribute associationAttribute)
        { _AssociationAttribute = associationAttribute; }



        /// <summary>
        /// Initializes a new instance of the AssociationAttribute class.
        /// </summary>
        public AssociationAttribute(string name, string thisKey, string otherKey) :
            this(new System.ComponentModel.DataAnnotations.AssociationAttribute(name, thisKey, otherKey)) { }



        /// <summary>
        /// Initializes a new instance of the System.ComponentModel.DataAnnotations.AssociationAttribute class.
        /// </summary>
        public AssociationAttribute(Attribute attribute) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.AssociationAttribute>(attribute)) { }


        #endregion Constructors *******

        #region ClrObject Convert ******

        /// <summary>
        /// Each call builds a new wrapper, so converting the same attribute twice gives two
        /// distinct wrappers. They still compare equal through Equals, which passes the call to the
        /// wrapped attribute. A null attribute stays null instead of becoming a wrapper around
        /// nothing.
        /// </summary>
        public static implicit operator AssociationAttribute(System.ComponentModel.DataAnnotations.AssociationAttribute associationAttribute)
        { return associationAttribute == null ? null : new AssociationAttribute(associationAttribute); }


        /// <summary>
        /// This returns the wrapped instance itself, not a copy. Changes made through it, such as
        /// setting IsForeignKey, show up in every wrapper that holds the same attribute.
        /// </summary>
        public static implicit operator System.ComponentModel.DataAnnotations.AssociationAttribute(AssociationAttribute associationAttribute)
        { return associationAttribute == null ? null : associationAttribute._AssociationAttribute; }


        /// <summary>
        /// The null is cast to ClrObject so the comparison is made between two ClrObject values. If
        /// the unwrapped object is not an AssociationAttribute, the cast throws
        /// InvalidCastException rather than returning null.
        /// </summary>
        public static implicit operator AssociationAttribute(ClrObject rObject)
        { return rObject == (ClrObject)null ? null : new AssociationAttribute((System.ComponentModel.DataAnnotations.AssociationAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }


        /// <summary>
        /// This wraps the underlying attribute, not this wrapper. Unwrapping the result later
        /// therefore gives back the framework object.
        /// </summary>
        public static implicit operator ClrObject(AssociationAttribute associationAttribute)
        { return associationAttribute == null ? null : VallaRel.Common.ClrUtils.AsClrObject(associationAttribute._AssociationAttribute); }


        #endregion ClrObject Convert ******



        //****************************

        #region Properties *********

        /// <summary>
        /// Gets the name of the association.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Name { get { return _AssociationAttribute.Name; } }



        /// <summary>
        /// Gets a comma-delimited list of key values on the current parent object, such as Customer.CustomerID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string ThisKey { get { return _AssociationAttribute.ThisKey; } }



        /// <summary>
        /// Gets a comma-delimited list of the key values on the associated entity object, such as Order.CustomerID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string OtherKey { get { return _AssociationAttribute.OtherKey; } }



        /// <summary>
        /// Represents a value that is set to true if the key is a foreign key; otherwise, false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool IsForeignKey { get { return _AssociationAttribute.IsForeignKey; } set { _AssociationAttribute.IsForeignKey = value; } }



        /// <summary>
        /// Gets a sequence of names that represent the member names in the object that represents this attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.Collections.Generic.GenericIEnumerable ThisKeyMembers { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_AssociationAttribute.ThisKeyMembers); } }



        /// <summary>
        /// Gets the member names for the object that is associated with the attribute represented by System.ComponentModel.DataAnnotations.AssociationAttribute.OtherKey.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.Collections.Generic.GenericIEnumerable OtherKeyMembers { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_AssociationAttribute.OtherKeyMembers); } }



        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object TypeId { get { return _AssociationAttribute.TypeId; } }



        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject TypeId_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_AssociationAttribute.TypeId); } }


        #endregion Properties *********



        //****************************

        #region Functions **********

        /// <summary>
        /// Determines whether a specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override bool Equals(object obj)
        { return _AssociationAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }



        /// <summary>
        /// Determines whether a specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool Equals(ClrObject obj)
        { return _AssociationAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }



        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override int GetHashCode()
        { return _AssociationAttribute.GetHashCode(); }



        /// <summary>
        /// Returns a value that indicates whether this instance is equal to the specified object. (Inherited from System.Attribute.)
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>true if this instance equals the value of the obj parameter; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public bool Match(object obj)
        { return _AssociationAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }



        /// <summary>
        /// Returns a value that indicates whether this instance is equal to the specified object. (Inherited from System.Attribute.)
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>true if this instance equals the value of the obj parameter; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Match(ClrObject obj)
        { return _AssociationAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }



        /// <summary>
        /// When overridden in a derived class, indicates whether the value of this instance is the default value for the derived class. (Inherited from System.Attribute.)
        /// </summary>
        /// <returns>true if this instance is the default attribute for the class; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public bool IsDefaultAttribute()
        { return _AssociationAttribute.IsDefaultAttribute(); }



        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public override string ToString()
        { return _AssociationAttribute.ToString(); }





        /// <summary>
        /// Returns the AssociationAttribute object as a System.Attribute object.
        /// </summary>
        /// <returns>An AssociationAttribute object as a System.Attribute object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public Attribute AsAttribute()
        { return VallaRel.Common.ClrUtils.Wrap<Attribute>(_AssociationAttribute); }



        /// <summary>
        /// Returns the AssociationAttribute object as a System.Runtime.InteropServices._Attribute object.
        /// </summary>
        /// <returns>An AssociationAttribute object as a System.Runtime.InteropServices._Attribute object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_AssociationAttribute); }




        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        /// <returns>The exact .NET runtime type of the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public Type GetType() { return (Type)_AssociationAttribute.GetType(); }



        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        /// <returns>The exact .NET runtime type of the wrapper object that represents the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public Type GetWrappedType() { return (Type)base.GetType(); }



        /// <summary>
        /// Returns the object that this object is wrapping.
        /// </summary>
        /// <returns>Returns an object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public object Unwrap()
        { return _AssociationAttribute; }



        /// <summary>
        /// Returns a pointer to the object that this object is wrapping.
        /// </summary>
        /// <returns>An IntPtr to the object that this object is wrapping.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer(_AssociationAttribute); }


        /// <summary>
        /// Returns a ClrObject object that represents the current instance.
        /// </summary>
        /// <returns>A ClrObject object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject(_AssociationAttribute); }



        #endregion Functions **********

    }
    //****************************
}
