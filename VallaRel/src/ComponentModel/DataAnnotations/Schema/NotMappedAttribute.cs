/*
 * Wraps one framework NotMappedAttribute, which carries no data of its own, so the wrapper offers
 * only TypeId, the forwarded Object and Attribute methods, and the conversions. Every member
 * forwards to the private field. The constructors set that field to a given instance, to a fresh
 * one, or to the result of unwrapping the Attribute form. Conversions to and from the framework
 * type and ClrObject each map null to null.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ComponentModel.DataAnnotations.Schema
{
    using ClrObject = VallaRel.ClrObject;

    /// <summary>
    /// With no property of its own, TypeId takes dispatch ID 0 here, so each later member sits one
    /// below its counterpart in ForeignKeyAttribute. For example, Equals(object) is 2 here and 3
    /// there.
    /// </summary>
    public class NotMappedAttribute : IClrObject
    {
        // reference to the underlying implementation
        private System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute _NotMappedAttribute;

        // constructors
        
        public NotMappedAttribute(
            System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute notMappedAttribute)
        {
            _NotMappedAttribute = notMappedAttribute;
        }

        public NotMappedAttribute()
        {
            // Creates a new framework attribute that nothing else holds, unlike the constructor
            // above, which shares the caller's instance.
            _NotMappedAttribute = 
                new System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute();
        }

        public NotMappedAttribute(Attribute attribute) :
            this(ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute>(attribute))
        { }
        
        // cast operators

        // reference type conversions (CLR)
        
        public static implicit operator NotMappedAttribute(
            System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute notMappedAttribute)
        {
            // ReferenceEquals compares the reference alone, without any user-defined operator, and
            // a new wrapper is made on each conversion.
            if (!ReferenceEquals(notMappedAttribute, null))
                return new NotMappedAttribute(notMappedAttribute);
            return null;
        }

        public static implicit operator System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute(
            NotMappedAttribute notMappedAttribute)
        {
            if (!ReferenceEquals(notMappedAttribute, null))
                return notMappedAttribute._NotMappedAttribute;
            return null;
        }

        // reference type conversions (COM)
        
        public static implicit operator NotMappedAttribute(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds an object of any other
            // type.
            if (rObject != null)
                return new NotMappedAttribute(
                    (System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(NotMappedAttribute notMappedAttribute)
        {
            // AsClrObject is called on the inner attribute, so the ClrObject stands for the
            // framework object rather than for this wrapper.
            if (!ReferenceEquals(notMappedAttribute, null))
                return notMappedAttribute._NotMappedAttribute.AsClrObject();
            return null;
        }

        // properties

        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get { return _NotMappedAttribute.TypeId; }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
            get { return _NotMappedAttribute.TypeId.AsClrObject(); }
        }
        
        // methods

        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparison, so the framework Equals sees the result
            // of UnwrapObject instead of the value as passed.
            return _NotMappedAttribute.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _NotMappedAttribute.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _NotMappedAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            return _NotMappedAttribute.Match(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _NotMappedAttribute.Match(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _NotMappedAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _NotMappedAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            return _NotMappedAttribute.Wrap<Attribute>();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _NotMappedAttribute.Wrap<Runtime.InteropServices._Attribute>();
        }

        // ReSharper disable once RedundantNameQualifier
        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetType()
        {
            // Hides object.GetType, so it reports the framework attribute's type only when called
            // through this class.
            return _NotMappedAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own type by reaching object.GetType through base.
            return base.GetType();
        }

        // IClrObject impl

        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _NotMappedAttribute;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the inner framework attribute, not from this wrapper.
            return _NotMappedAttribute.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return _NotMappedAttribute.AsClrObject();
        }
    }
}
