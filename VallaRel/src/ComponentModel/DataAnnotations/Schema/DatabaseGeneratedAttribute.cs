/*
 * Wraps a single framework DatabaseGeneratedAttribute so that it can be passed around as an
 * IClrObject, converted to and from ClrObject, and called by COM dispatch ID. The private field is
 * the only state, and every property and method forwards to it, so a constructor must have set it
 * before any other member is used. Implicit conversions run both ways between the wrapper, the
 * framework attribute and ClrObject, and each one maps null to null. Arguments given as object or
 * ClrObject go through UnwrapObject before they reach the framework attribute.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ComponentModel.DataAnnotations.Schema
{
    using ClrObject = VallaRel.ClrObject;

    public class DatabaseGeneratedAttribute : IClrObject
    {
        // reference to the underlying implementation
        private System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute _DatabaseGeneratedAttribute;

        // constructors
        
        public DatabaseGeneratedAttribute(
            System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute databaseGeneratedAttribute)
        {
            // Keeps the given reference rather than a copy, so this wrapper and every other holder
            // of that framework attribute share one object. A null argument is stored as it is,
            // and every forwarding member then throws NullReferenceException.
            _DatabaseGeneratedAttribute = databaseGeneratedAttribute;
        }

        public DatabaseGeneratedAttribute(
            System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption databaseGeneratedOption)
        {
            // Any check on the option value belongs to the framework constructor; the wrapper adds
            // none.
            _DatabaseGeneratedAttribute = 
                new System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(databaseGeneratedOption);
        }

        public DatabaseGeneratedAttribute(Attribute attribute) :
            this(ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute>(attribute))
        { }
        
        // cast operators

        // reference type conversions (CLR)
        
        public static implicit operator DatabaseGeneratedAttribute(
            System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute databaseGeneratedAttribute)
        {
            // ReferenceEquals checks the reference alone, with no user-defined operator involved.
            // Each conversion builds a new wrapper, so converting the same attribute twice gives
            // two distinct wrappers around one inner instance.
            if (!ReferenceEquals(databaseGeneratedAttribute, null))
                return new DatabaseGeneratedAttribute(databaseGeneratedAttribute);
            return null;
        }

        public static implicit operator System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(
            DatabaseGeneratedAttribute databaseGeneratedAttribute)
        {
            if (!ReferenceEquals(databaseGeneratedAttribute, null))
                return databaseGeneratedAttribute._DatabaseGeneratedAttribute;
            return null;
        }

        // reference type conversions (COM)
        
        public static implicit operator DatabaseGeneratedAttribute(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException if the unwrapped object is of any
            // other type.
            if (rObject != null)
                return new DatabaseGeneratedAttribute(
                    (System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(DatabaseGeneratedAttribute databaseGeneratedAttribute)
        {
            if (!ReferenceEquals(databaseGeneratedAttribute, null))
                return databaseGeneratedAttribute._DatabaseGeneratedAttribute.AsClrObject();
            return null;
        }

        // properties

        [System.Runtime.InteropServices.DispId(0)]
        public System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption DatabaseGeneratedOption
        {
            get { return _DatabaseGeneratedAttribute.DatabaseGeneratedOption; }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get { return _DatabaseGeneratedAttribute.TypeId; }
        }
        
        /// <summary>
        /// Same value as TypeId, but passed through AsClrObject. The trailing underscore is needed
        /// because C# cannot overload a property on return type alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get { return _DatabaseGeneratedAttribute.TypeId.AsClrObject(); }
        }
        
        // methods

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so the framework Equals compares against what
            // UnwrapObject returns, not against the argument as passed.
            return _DatabaseGeneratedAttribute.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DatabaseGeneratedAttribute.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _DatabaseGeneratedAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            return _DatabaseGeneratedAttribute.Match(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _DatabaseGeneratedAttribute.Match(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _DatabaseGeneratedAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _DatabaseGeneratedAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            return _DatabaseGeneratedAttribute.Wrap<Attribute>();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _DatabaseGeneratedAttribute.Wrap<Runtime.InteropServices._Attribute>();
        }

        // ReSharper disable once RedundantNameQualifier
        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType()
        {
            // Declared new, so it hides object.GetType instead of overriding it. Called through
            // this class it gives the framework attribute's type, but through an object-typed
            // reference it still gives the wrapper's type.
            return _DatabaseGeneratedAttribute.GetType();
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
            return _DatabaseGeneratedAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return _DatabaseGeneratedAttribute.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return _DatabaseGeneratedAttribute.AsClrObject();
        }
    }
}
