using VallaRel.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.DataAnnotations
{
    /// <summary>
    /// A wrapper class for System.ComponentModel.DataAnnotations.KeyAttribute
    /// </summary>
    public class KeyAttribute : IClrObject
    {
        /// <summary>
        /// Every member forwards to this field; the wrapper keeps no state of its own.
        /// </summary>
        private System.ComponentModel.DataAnnotations.KeyAttribute _KeyAttribute;

        /// <summary>
        /// Initializes a new instance of the KeyAttribute wrapper class
        /// </summary>
        public KeyAttribute(System.ComponentModel.DataAnnotations.KeyAttribute keyAttribute)
        {
            // The argument is stored without a null check; a null attribute fails only on the
            // first member call.
            _KeyAttribute = keyAttribute;
        }

        /// <summary>
        /// Initializes a new instance of the KeyAttribute wrapper class
        /// </summary>
        public KeyAttribute()
         : this (new System.ComponentModel.DataAnnotations.KeyAttribute())
        {
        }

        /// <summary>
        /// Initializes a new instance of the KeyAttribute wrapper class
        /// </summary>
        public KeyAttribute(Attribute attribute)
         : this (ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.KeyAttribute>(attribute))
        {
        }

        /// <summary>
        /// Wraps a System.ComponentModel.DataAnnotations.KeyAttribute instance with a KeyAttribute wrapper class
        /// </summary>
        public static implicit operator KeyAttribute(System.ComponentModel.DataAnnotations.KeyAttribute keyAttribute)
        {
            if (keyAttribute == null)
                return null;

            // A null native attribute gives a null wrapper, not a wrapper around null.
            return new KeyAttribute(keyAttribute);
        }

        /// <summary>
        /// Unwraps a KeyAttribute wrapper class
        /// </summary>
        public static implicit operator System.ComponentModel.DataAnnotations.KeyAttribute(KeyAttribute keyAttribute)
        {
            if (keyAttribute == null)
                return null;

            // Returns the held native instance itself, not a copy.
            return keyAttribute._KeyAttribute;
        }

        /// <summary>
        /// Wraps a ClrObject instance with a KeyAttribute wrapper class
        /// </summary>
        public static implicit operator KeyAttribute(ClrObject rObject)
        {
            if (rObject == null)
                return null;

            // Throws InvalidCastException when the ClrObject does not hold a KeyAttribute.
            return new KeyAttribute((System.ComponentModel.DataAnnotations.KeyAttribute)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Wraps a KeyAttribute wrapper class with a ClrObject
        /// </summary>
        public static implicit operator ClrObject(KeyAttribute keyAttribute)
        {
            if (keyAttribute == null)
                return null;

            // A null wrapper gives a null ClrObject; otherwise the native attribute is what gets
            // wrapped.
            return ClrUtils.AsClrObject(keyAttribute._KeyAttribute);
        }



        /// <summary>
        /// Gets the TypeId
        /// </summary>
        [DispId(0)]
        public object TypeId
        {
            get
            {
                return _KeyAttribute.TypeId;
            }
        }



        /// <summary>
        /// Gets the TypeId
        /// </summary>
        [DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_KeyAttribute.TypeId);
            }
        }



        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and its native attribute compare the
            // same way.
            return _KeyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }



        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        [DispId(3)]
        public bool Equals(
                ClrObject obj)
        {
            return _KeyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }



        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        [DispId(4)]
        public override int GetHashCode()
        {
            // Delegates to the native attribute so that the hash stays consistent with Equals.
            return _KeyAttribute.GetHashCode();
        }



        /// <summary>
        /// Returns a value that indicates whether this instance is equal to a specified object.
        /// </summary>
        [DispId(5)]
        public bool Match(object obj)
        {
            return _KeyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }



        /// <summary>
        /// Returns a value that indicates whether this instance is equal to a specified object.
        /// </summary>
        [DispId(6)]
        public bool Match(
                ClrObject obj)
        {
            return _KeyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }



        /// <summary>
        /// Returns whether the value of the given object is the default value for the attribute.
        /// </summary>
        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _KeyAttribute.IsDefaultAttribute();
        }



        /// <summary>
        /// Converts this System.Attribute to a human readable string.
        /// </summary>
        [DispId(8)]
        public override string ToString()
        {
            return _KeyAttribute.ToString();
        }


        /// <summary>
        /// Gets the referenced object as a Attribute instance
        /// </summary>
        [DispId(9)]
        public Attribute AsAttribute()
        {
            // Exposes the same native instance through the general Attribute wrapper.
            return ClrUtils.Wrap<Attribute>(_KeyAttribute);
        }



        /// <summary>
        /// Gets the referenced object as an _Attribute instance
        /// </summary>
        [DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_KeyAttribute);
        }



        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        [DispId(11)]
        public Type GetType()
        {
            return  (Type)_KeyAttribute.GetType();
        }



        /// <summary>
        /// Gets the type of the current wrapper instance.
        /// </summary>
        [DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType() returns this wrapper's class, not the native KeyAttribute type.
            return  (Type)base.GetType();
        }



        /// <summary>
        /// Gets the wrapped instance.
        /// </summary>
        [DispId(13)]
        public object Unwrap()
        {
            return _KeyAttribute;
        }



        /// <summary>
        /// Gets a pointer to the object.
        /// </summary>
        [DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_KeyAttribute);
        }



        /// <summary>
        /// Gets the referenced object as a wrapped IClrObject instance.
        /// </summary>
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_KeyAttribute);
        }
    }
}
