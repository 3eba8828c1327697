/*
 * Wraps one framework InversePropertyAttribute and forwards its Property, TypeId and methods to
 * the private field, which is the only state the wrapper keeps. Instances come from a framework
 * attribute, a property name, the Attribute form or a ClrObject. They convert back out as the
 * framework type or as a ClrObject. Methods taking object or ClrObject unwrap the argument before
 * calling the framework attribute.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ComponentModel.DataAnnotations.Schema
{
    using ClrObject = VallaRel.ClrObject;

    public class InversePropertyAttribute : IClrObject
    {
        // reference to the underlying implementation
        private System.ComponentModel.DataAnnotations.Schema.InversePropertyAttribute _InversePropertyAttribute;

        // constructors
        
        public InversePropertyAttribute(
            System.ComponentModel.DataAnnotations.Schema.InversePropertyAttribute inversePropertyAttribute)
        {
            // The reference is shared, not copied, so the wrapper and the caller keep using the
            // same framework attribute.
            _InversePropertyAttribute = inversePropertyAttribute;
        }

        public InversePropertyAttribute(string property)
        {
            _InversePropertyAttribute = 
                new System.ComponentModel.DataAnnotations.Schema.InversePropertyAttribute(property);
        }

        /// <summary>
        /// The chained constructor stores what ClrUtils.UnWrap returns, so no new framework
        /// attribute is created.
        /// </summary>
        public InversePropertyAttribute(Attribute attribute) :
            this(ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.Schema.InversePropertyAttribute>(attribute))
        { }
        
        // cast operators

        // reference type conversions (CLR)
        
        public static implicit operator InversePropertyAttribute(
            System.ComponentModel.DataAnnotations.Schema.InversePropertyAttribute inversePropertyAttribute)
        {
            if (!ReferenceEquals(inversePropertyAttribute, null))
                return new InversePropertyAttribute(inversePropertyAttribute);
            // A null framework attribute yields null rather than a wrapper around null.
            return null;
        }

        public static implicit operator System.ComponentModel.DataAnnotations.Schema.InversePropertyAttribute(
            InversePropertyAttribute inversePropertyAttribute)
        {
            if (!ReferenceEquals(inversePropertyAttribute, null))
                return inversePropertyAttribute._InversePropertyAttribute;
            return null;
        }

        // reference type conversions (COM)
        
        public static implicit operator InversePropertyAttribute(ClrObject rObject)
        {
            // A null ClrObject gives null. But if UnwrapObject itself returns null, the cast lets
            // it through and the result is a wrapper holding null, whose members then throw
            // NullReferenceException.
            if (rObject != null)
                return new InversePropertyAttribute(
                    (System.ComponentModel.DataAnnotations.Schema.InversePropertyAttribute)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(InversePropertyAttribute inversePropertyAttribute)
        {
            if (!ReferenceEquals(inversePropertyAttribute, null))
                return inversePropertyAttribute._InversePropertyAttribute.AsClrObject();
            return null;
        }

        // properties

        [System.Runtime.InteropServices.DispId(0)]
        public string Property
        {
            get { return _InversePropertyAttribute.Property; }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get { return _InversePropertyAttribute.TypeId; }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            // Exposes the same TypeId value in ClrObject form; the underscore separates it from
            // TypeId because a property cannot be overloaded by type.
            get { return _InversePropertyAttribute.TypeId.AsClrObject(); }
        }
        
        // methods

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _InversePropertyAttribute.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _InversePropertyAttribute.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _InversePropertyAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            // Like Equals, Match passes the argument through UnwrapObject before the framework
            // attribute sees it.
            return _InversePropertyAttribute.Match(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _InversePropertyAttribute.Match(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _InversePropertyAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _InversePropertyAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            // Wrap is applied to the inner framework attribute, so the Attribute view is built
            // from the same instance this class forwards to, not from the wrapper.
            return _InversePropertyAttribute.Wrap<Attribute>();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _InversePropertyAttribute.Wrap<Runtime.InteropServices._Attribute>();
        }

        // ReSharper disable once RedundantNameQualifier
        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType()
        {
            // Hides object.GetType with new: through this class the result is the framework
            // attribute's type, while GetWrappedType below gives the wrapper's own type.
            return _InversePropertyAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        // IClrObject impl

        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            // Returns the stored reference unchanged, the same object the conversion to the
            // framework type hands out.
            return _InversePropertyAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return _InversePropertyAttribute.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return _InversePropertyAttribute.AsClrObject();
        }
    }
}
