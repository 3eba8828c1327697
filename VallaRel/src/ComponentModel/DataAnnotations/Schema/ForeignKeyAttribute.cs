/*
 * Wraps a single framework ForeignKeyAttribute and exposes its Name, TypeId and methods by
 * forwarding every call to the private field. The wrapper can be built from a framework instance,
 * from a name or from the Attribute form. It converts back out to the framework type or to
 * ClrObject, with null mapped to null in every direction. Only Name, TypeId and TypeId_ are
 * properties, and all three are read-only here.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ComponentModel.DataAnnotations.Schema
{
    using ClrObject = VallaRel.ClrObject;

    /// <summary>
    /// The DispId values number the members 0 to 16 in declaration order, so inserting or
    /// reordering a member shifts the IDs that late-bound COM callers use.
    /// </summary>
    public class ForeignKeyAttribute : IClrObject
    {
        // reference to the underlying implementation
        private System.ComponentModel.DataAnnotations.Schema.ForeignKeyAttribute _ForeignKeyAttribute;

        // constructors
        
        public ForeignKeyAttribute(
            System.ComponentModel.DataAnnotations.Schema.ForeignKeyAttribute foreignKeyAttribute)
        {
            _ForeignKeyAttribute = foreignKeyAttribute;
        }

        public ForeignKeyAttribute(string name)
        {
            // Builds a new framework attribute owned only by this wrapper; any check on name is
            // made by the framework constructor.
            _ForeignKeyAttribute = 
                new System.ComponentModel.DataAnnotations.Schema.ForeignKeyAttribute(name);
        }

        /// <summary>
        /// ClrUtils.UnWrap turns the Attribute form back into the framework type, and the chained
        /// constructor then stores that instance without building a new one.
        /// </summary>
        public ForeignKeyAttribute(Attribute attribute) :
            this(ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.Schema.ForeignKeyAttribute>(attribute))
        { }
        
        // cast operators

        // reference type conversions (CLR)
        
        public static implicit operator ForeignKeyAttribute(
            System.ComponentModel.DataAnnotations.Schema.ForeignKeyAttribute foreignKeyAttribute)
        {
            if (!ReferenceEquals(foreignKeyAttribute, null))
                return new ForeignKeyAttribute(foreignKeyAttribute);
            return null;
        }

        public static implicit operator System.ComponentModel.DataAnnotations.Schema.ForeignKeyAttribute(
            ForeignKeyAttribute foreignKeyAttribute)
        {
            // Returns the stored instance itself, so a round trip from framework attribute to
            // wrapper and back yields the same object.
            if (!ReferenceEquals(foreignKeyAttribute, null))
                return foreignKeyAttribute._ForeignKeyAttribute;
            return null;
        }

        // reference type conversions (COM)
        
        public static implicit operator ForeignKeyAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new ForeignKeyAttribute(
                    (System.ComponentModel.DataAnnotations.Schema.ForeignKeyAttribute)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(ForeignKeyAttribute foreignKeyAttribute)
        {
            // The ClrObject comes from the inner attribute, not from this wrapper, so converting
            // it back builds a fresh wrapper around the same instance.
            if (!ReferenceEquals(foreignKeyAttribute, null))
                return foreignKeyAttribute._ForeignKeyAttribute.AsClrObject();
            return null;
        }

        // properties

        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get { return _ForeignKeyAttribute.Name; }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get { return _ForeignKeyAttribute.TypeId; }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get { return _ForeignKeyAttribute.TypeId.AsClrObject(); }
        }
        
        // methods

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _ForeignKeyAttribute.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            // Both Equals overloads unwrap the argument the same way, so passing a value as object
            // or as ClrObject reaches the same framework comparison.
            return _ForeignKeyAttribute.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            // Forwarded so the hash stays consistent with the forwarded Equals.
            return _ForeignKeyAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            return _ForeignKeyAttribute.Match(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _ForeignKeyAttribute.Match(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _ForeignKeyAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _ForeignKeyAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            return _ForeignKeyAttribute.Wrap<Attribute>();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _ForeignKeyAttribute.Wrap<Runtime.InteropServices._Attribute>();
        }

        // ReSharper disable once RedundantNameQualifier
        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType()
        {
            return _ForeignKeyAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType, so this returns the wrapper class's own type,
            // the counterpart of the hiding GetType above.
            return base.GetType();
        }

        // IClrObject impl

        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return _ForeignKeyAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return _ForeignKeyAttribute.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return _ForeignKeyAttribute.AsClrObject();
        }
    }
}
