/*
 * Wraps one System.DirectoryServices.DSDescriptionAttribute so it can be handled as a VallaRel
 * IClrObject. Late-bound callers reach each member through the DispId number on it. Every property
 * and method reads from or forwards to the single private inner attribute. Object and ClrObject
 * arguments are unwrapped through ClrUtils before the call, and results leaving as ClrObject or
 * VallaRel types are wrapped again. Implicit conversions move between the wrapper, the raw
 * attribute and ClrObject without casts, and null passes through each of them as null.
 */
using System;

namespace VallaRel.DirectoryServices
{
    public class DSDescriptionAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped attribute. Every member dereferences it, so it must be non-null for any
        /// property or method to work.
        /// </summary>
        private System.DirectoryServices.DSDescriptionAttribute _DSDescriptionAttribute;
        /// <summary>
        /// Stores the given attribute as it is, so the wrapper and the caller hold the same object.
        /// </summary>
        public DSDescriptionAttribute(System.DirectoryServices.DSDescriptionAttribute dSDescriptionAttribute)
        {
            _DSDescriptionAttribute = dSDescriptionAttribute;
        }

        /// <summary>
        /// Builds a fresh inner attribute that holds the given description text.
        /// </summary>
        public DSDescriptionAttribute(string description)
        {
            _DSDescriptionAttribute = new System.DirectoryServices.DSDescriptionAttribute(description);
        }

        /// <summary>
        /// Asks ClrUtils.UnWrap for the DSDescriptionAttribute inside the given
        /// DescriptionAttribute wrapper, then passes it to the storing constructor.
        /// </summary>
        public DSDescriptionAttribute(VallaRel.ComponentModel.DescriptionAttribute descriptionattribute)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.DSDescriptionAttribute>(descriptionattribute))
        {
        }

        /// <summary>
        /// Each conversion makes a new wrapper, so converting the same attribute twice gives two
        /// different wrapper references.
        /// </summary>
        public static implicit operator DSDescriptionAttribute(System.DirectoryServices.DSDescriptionAttribute dSDescriptionAttribute)
        {
            return dSDescriptionAttribute == null
                        ? null
                        : new DSDescriptionAttribute(dSDescriptionAttribute);
        }

        /// <summary>
        /// Returns the stored inner reference itself, not a new attribute.
        /// </summary>
        public static implicit operator System.DirectoryServices.DSDescriptionAttribute(DSDescriptionAttribute dSDescriptionAttribute)
        {
            return dSDescriptionAttribute == null
                        ? null
                        : dSDescriptionAttribute._DSDescriptionAttribute;
        }

        /// <summary>
        /// The unwrapped value is cast to DSDescriptionAttribute, so any other type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public static implicit operator DSDescriptionAttribute(ClrObject rObject)
        {
            return rObject == null
                        ? null
                        : new DSDescriptionAttribute((System.DirectoryServices.DSDescriptionAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Wraps the inner attribute, not this wrapper, as the ClrObject.
        /// </summary>
        public static implicit operator ClrObject(DSDescriptionAttribute dSDescriptionAttribute)
        {
            return dSDescriptionAttribute == null
                        ? null
                        : VallaRel.Common.ClrUtils.AsClrObject(dSDescriptionAttribute._DSDescriptionAttribute);
        }

        #region Copy

        [System.Runtime.InteropServices.DispId(0)]
        public string Description
        {
            get { return _DSDescriptionAttribute.Description; }
        }


        #endregion Copy


        #region Override

        /// <summary>
        /// Returns the inner attribute's TypeId unchanged. TypeId_ below gives the same value
        /// wrapped as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get { return _DSDescriptionAttribute.TypeId; }
        }


        #endregion Override


        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_DSDescriptionAttribute.TypeId); }
        }

        #region Object methods

        /// <summary>
        /// Both Equals overloads unwrap the argument and let the inner attribute decide, so the
        /// answer follows the framework attribute's equality rather than wrapper identity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _DSDescriptionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DSDescriptionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the inner attribute, the same object the Equals overloads compare with.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _DSDescriptionAttribute.GetHashCode();
        }

        #endregion Object methods


        #region Override methods

        /// <summary>
        /// Answered entirely by the inner attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool IsDefaultAttribute()
        {
            return _DSDescriptionAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// Both Match overloads unwrap the argument before passing it to the inner attribute's
        /// Match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(object obj)
        {
            return _DSDescriptionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _DSDescriptionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _DSDescriptionAttribute.ToString();
        }

        #endregion Override methods


        #region Unwrap

        /// <summary>
        /// Passes the same inner attribute to ClrUtils.Wrap under its DescriptionAttribute base
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ComponentModel.DescriptionAttribute AsDescriptionAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.DescriptionAttribute>(_DSDescriptionAttribute);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DSDescriptionAttribute);
        }

        /// <summary>
        /// Hides object.GetType with new and returns the inner attribute's runtime type. A call
        /// made through an object-typed reference still reaches object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType()
        {
            return _DSDescriptionAttribute.GetType();
        }

        /// <summary>
        /// base.GetType is object.GetType on this instance, so the result is the wrapper class and
        /// not the framework attribute type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored inner reference, the same one the implicit conversion to the
        /// framework type returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return _DSDescriptionAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DSDescriptionAttribute);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DSDescriptionAttribute);
        }

        #endregion Unwrap
    }
}
