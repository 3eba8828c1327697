/*
 * Wraps one System.ComponentModel.TypeDescriptionProviderAttribute in an IClrObject, giving access
 * to its provider type name, TypeId, equality and matching through fixed dispatch ids. Whichever
 * constructor runs, the private field ends up holding the one framework instance that every member
 * forwards to. The implicit operators move values between the wrapper, the framework attribute and
 * ClrObject, and each turns null into null rather than wrapping it.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    public class TypeDescriptionProviderAttribute : IClrObject
    {
        /// <summary>
        /// The one framework instance behind this wrapper. It is assigned only in constructors, and
        /// every member reads it.
        /// </summary>
        private System.ComponentModel.TypeDescriptionProviderAttribute _TypeDescriptionProviderAttribute;

        public TypeDescriptionProviderAttribute(System.ComponentModel.TypeDescriptionProviderAttribute typeDescriptionProviderAttribute)
        {
            // Stores the argument without a null check. The implicit operators return null before
            // ever calling this with null.
            this._TypeDescriptionProviderAttribute = typeDescriptionProviderAttribute;
        }

        public TypeDescriptionProviderAttribute(string typeName)
        {
            // The framework attribute keeps the given string and reports it back through TypeName.
            this._TypeDescriptionProviderAttribute = new System.ComponentModel.TypeDescriptionProviderAttribute(typeName);
        }

        public TypeDescriptionProviderAttribute(Type type)
        {
            // The framework constructor takes System.Type, so the parameter is cast to it first.
            this._TypeDescriptionProviderAttribute = new System.ComponentModel.TypeDescriptionProviderAttribute((System.Type)type);
        }

        /// <summary>
        /// ClrUtils.UnWrap takes the framework TypeDescriptionProviderAttribute out of the generic
        /// Attribute wrapper, and the result goes to the storing constructor.
        /// </summary>
        public TypeDescriptionProviderAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.ComponentModel.TypeDescriptionProviderAttribute>(attribute))
        {
        }

        public static implicit operator TypeDescriptionProviderAttribute(System.ComponentModel.TypeDescriptionProviderAttribute typeDescriptionProviderAttribute)
        {
            return typeDescriptionProviderAttribute != null ? new TypeDescriptionProviderAttribute(typeDescriptionProviderAttribute) : null;
        }

        public static implicit operator System.ComponentModel.TypeDescriptionProviderAttribute(TypeDescriptionProviderAttribute typeDescriptionProviderAttribute)
        {
            return typeDescriptionProviderAttribute != null ? typeDescriptionProviderAttribute._TypeDescriptionProviderAttribute : null;
        }

        public static implicit operator TypeDescriptionProviderAttribute(ClrObject rObject)
        {
            // Because the cast is explicit, a ClrObject wrapping a different type throws
            // InvalidCastException instead of yielding null.
            return rObject != null ? new TypeDescriptionProviderAttribute((System.ComponentModel.TypeDescriptionProviderAttribute)ClrUtils.UnwrapObject((ClrObject)rObject)) : null;
        }

        public static implicit operator ClrObject(TypeDescriptionProviderAttribute typeDescriptionProviderAttribute)
        {
            return typeDescriptionProviderAttribute != null ? ClrUtils.AsClrObject(typeDescriptionProviderAttribute._TypeDescriptionProviderAttribute) : null;
        }

        /// <summary>
        /// DispIds run from 0 to 16 in order. Late-bound callers depend on these numbers staying
        /// fixed.
        /// </summary>
        [DispId(0)]
        public string TypeName => _TypeDescriptionProviderAttribute.TypeName;

        [DispId(1)]
        public object TypeId => _TypeDescriptionProviderAttribute.TypeId;

        /// <summary>
        /// Gives the same TypeId as above, wrapped by ClrUtils.AsClrObject for ClrObject-based
        /// callers.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_ => ClrUtils.AsClrObject(_TypeDescriptionProviderAttribute.TypeId);

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // ClrUtils.UnwrapObject runs on the argument before the framework Equals compares it.
            return _TypeDescriptionProviderAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _TypeDescriptionProviderAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            // Forwards to the wrapped attribute like Equals does, so equal wrapped attributes hash
            // the same.
            return _TypeDescriptionProviderAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool Match(object obj)
        {
            // The framework attribute decides the match, after the argument is unwrapped.
            return _TypeDescriptionProviderAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _TypeDescriptionProviderAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _TypeDescriptionProviderAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _TypeDescriptionProviderAttribute.ToString();
        }

        [DispId(10)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_TypeDescriptionProviderAttribute);
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_TypeDescriptionProviderAttribute);
        }

        [DispId(12)]
        public new Type GetType()
        {
            // The new modifier hides object.GetType. This reports the wrapped attribute's type.
            return (Type)_TypeDescriptionProviderAttribute.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this gives the wrapper class's own runtime
            // type.
            return (Type)base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            // Returns the stored reference, the same object the implicit conversion to the
            // framework type returns.
            return _TypeDescriptionProviderAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TypeDescriptionProviderAttribute);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TypeDescriptionProviderAttribute);
        }
    }
}
