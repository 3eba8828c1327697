/*
 * Wraps one System.ComponentModel.TypeConverterAttribute in an IClrObject, exposing the converter
 * type name, TypeId, equality and matching under fixed dispatch ids. Each constructor leaves
 * exactly one framework instance in the private field, and every member forwards to it. The
 * implicit operators convert between the wrapper, the framework attribute and ClrObject, and each
 * one returns null for null input.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    public class TypeConverterAttribute : IClrObject
    {
        /// <summary>
        /// Set only by the constructors below. Every member dereferences it.
        /// </summary>
        private System.ComponentModel.TypeConverterAttribute _TypeConverterAttribute;

        public TypeConverterAttribute(System.ComponentModel.TypeConverterAttribute typeConverterAttribute)
        {
            // Takes the framework instance without checking it for null. The implicit operators
            // handle the null case before reaching this constructor.
            this._TypeConverterAttribute = typeConverterAttribute;
        }

        public TypeConverterAttribute()
        {
            // Builds a framework attribute that names no converter type.
            this._TypeConverterAttribute = new System.ComponentModel.TypeConverterAttribute();
        }

        public TypeConverterAttribute(Type type)
        {
            // The parameter is cast to System.Type, the type the framework constructor takes.
            this._TypeConverterAttribute = new System.ComponentModel.TypeConverterAttribute((System.Type)type);
        }

        public TypeConverterAttribute(string typeName)
        {
            this._TypeConverterAttribute = new System.ComponentModel.TypeConverterAttribute(typeName);
        }

        /// <summary>
        /// ClrUtils.UnWrap pulls the framework TypeConverterAttribute out of the generic Attribute
        /// wrapper, then chains to the storing constructor.
        /// </summary>
        public TypeConverterAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.ComponentModel.TypeConverterAttribute>(attribute))
        {
        }

        public static implicit operator TypeConverterAttribute(System.ComponentModel.TypeConverterAttribute typeConverterAttribute)
        {
            return typeConverterAttribute != null ? new TypeConverterAttribute(typeConverterAttribute) : null;
        }

        public static implicit operator System.ComponentModel.TypeConverterAttribute(TypeConverterAttribute typeConverterAttribute)
        {
            return typeConverterAttribute != null ? typeConverterAttribute._TypeConverterAttribute : null;
        }

        public static implicit operator TypeConverterAttribute(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException if the ClrObject unwraps to anything
            // other than a TypeConverterAttribute.
            return rObject != null ? new TypeConverterAttribute((System.ComponentModel.TypeConverterAttribute)ClrUtils.UnwrapObject((ClrObject)rObject)) : null;
        }

        public static implicit operator ClrObject(TypeConverterAttribute typeConverterAttribute)
        {
            return typeConverterAttribute != null ? ClrUtils.AsClrObject(typeConverterAttribute._TypeConverterAttribute) : null;
        }

        /// <summary>
        /// Dispatch ids run from 0 to 16 without gaps. Changing an existing id alters what
        /// late-bound callers invoke.
        /// </summary>
        [DispId(0)]
        public string ConverterTypeName => _TypeConverterAttribute.ConverterTypeName;

        [DispId(1)]
        public object TypeId => _TypeConverterAttribute.TypeId;

        [DispId(2)]
        public ClrObject TypeId_ => ClrUtils.AsClrObject(_TypeConverterAttribute.TypeId);

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject first, so the framework Equals
            // compares against the unwrapped value.
            return _TypeConverterAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _TypeConverterAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            // Forwarded like Equals, which keeps equal wrapped attributes on equal hash codes.
            return _TypeConverterAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool Match(object obj)
        {
            // Matching is decided entirely by the framework attribute, after the argument is
            // unwrapped.
            return _TypeConverterAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _TypeConverterAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _TypeConverterAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _TypeConverterAttribute.ToString();
        }

        [DispId(10)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_TypeConverterAttribute);
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_TypeConverterAttribute);
        }

        [DispId(12)]
        public new Type GetType()
        {
            // Declared new to hide object.GetType. It returns the wrapped attribute's type,
            // whereas GetWrappedType returns this wrapper's type.
            return (Type)_TypeConverterAttribute.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            // Hands out the stored framework instance itself, not a copy made here.
            return _TypeConverterAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TypeConverterAttribute);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TypeConverterAttribute);
        }
    }
}
