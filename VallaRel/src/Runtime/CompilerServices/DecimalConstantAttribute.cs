/*
 * Wraps a System.Runtime.CompilerServices.DecimalConstantAttribute so it can be created, compared
 * and read through VallaRel types and ClrObject. Constructors either adopt an existing attribute
 * or build a new one from the five parts of a decimal. The single private field then backs most
 * members, which forward to it. Implicit operators convert among the wrapper, the System attribute
 * and ClrObject, keeping null as null. AsAttribute and AsIAttribute reach the same attribute
 * through more general wrappers.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VallaRel.Runtime.CompilerServices
{
    public class DecimalConstantAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped attribute, assigned only by a constructor, so members always see the
        /// instance chosen at construction.
        /// </summary>
        private System.Runtime.CompilerServices.DecimalConstantAttribute _DecimalConstantAttribute;

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public DecimalConstantAttribute(System.Runtime.CompilerServices.DecimalConstantAttribute decimalConstantAttribute)
        {
            _DecimalConstantAttribute = decimalConstantAttribute;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public DecimalConstantAttribute(byte scale, byte sign, uint hi, uint mid, uint low)
        {
            _DecimalConstantAttribute = new System.Runtime.CompilerServices.DecimalConstantAttribute(scale, sign, hi, mid, low);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public DecimalConstantAttribute(byte scale, byte sign, int hi, int mid, int low)
        {
            _DecimalConstantAttribute = new System.Runtime.CompilerServices.DecimalConstantAttribute(scale, sign, hi, mid, low);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public DecimalConstantAttribute(VallaRel.Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.CompilerServices.DecimalConstantAttribute>(attribute))
        {
        }

        /// <summary>
        /// Null stays null here, unlike the adopting constructor, which would store a null field.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator DecimalConstantAttribute(System.Runtime.CompilerServices.DecimalConstantAttribute decimalConstantAttribute)
        {
            if (decimalConstantAttribute != null)
                return new DecimalConstantAttribute(decimalConstantAttribute);
            else
                return null;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator System.Runtime.CompilerServices.DecimalConstantAttribute(DecimalConstantAttribute decimalConstantAttribute)
        {
            if (decimalConstantAttribute != null)
                return decimalConstantAttribute._DecimalConstantAttribute;
            else
                return null;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator DecimalConstantAttribute(ClrObject rObject)
        {
            // An unwrapped object of any other type fails the cast with InvalidCastException.
            if (rObject != null)
                return new DecimalConstantAttribute((System.Runtime.CompilerServices.DecimalConstantAttribute)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator ClrObject(DecimalConstantAttribute decimalConstantAttribute)
        {
            if (decimalConstantAttribute != null)
                return ClrUtils.AsClrObject(decimalConstantAttribute._DecimalConstantAttribute);
            else
                return null;
        }

        /// <summary>
        /// Fixed when the attribute is built. For parts (2, 1, 0, 0, 12345) it reads -123.45.
        /// </summary>
        [DispId(0)]
        public decimal Value
        {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _DecimalConstantAttribute.Value;
            }
        }

        [DispId(1)]
        public object TypeId
        {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _DecimalConstantAttribute.TypeId;
            }
        }

        /// <summary>
        /// Holds the same value as TypeId, which Attribute makes the attribute's runtime type,
        /// converted with ClrUtils.AsClrObject for callers working with ClrObject rather than
        /// object.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_
        {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return ClrUtils.AsClrObject(_DecimalConstantAttribute.TypeId);
            }
        }

        /// <summary>
        /// The argument is unwrapped first. Attribute.Equals compares runtime type and field
        /// values, so wrappers over two separate attributes built from (2, 1, 0, 0, 12345) compare
        /// equal.
        /// </summary>
        [DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override bool Equals(object obj)
        {
            return _DecimalConstantAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Equals(ClrObject obj)
        {
            return _DecimalConstantAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Attribute.GetHashCode is derived from field values, so attributes equal by Equals hash
        /// alike.
        /// </summary>
        [DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override int GetHashCode()
        {
            return _DecimalConstantAttribute.GetHashCode();
        }

        /// <summary>
        /// Attribute.Match falls back to Equals unless overridden, so both Match overloads behave
        /// like the Equals overloads above.
        /// </summary>
        [DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Match(object obj)
        {
            return _DecimalConstantAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Match(ClrObject obj)
        {
            return _DecimalConstantAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Attribute.IsDefaultAttribute returns false unless a subclass overrides it.
        /// </summary>
        [DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool IsDefaultAttribute()
        {
            return _DecimalConstantAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override string ToString()
        {
            return _DecimalConstantAttribute.ToString();
        }

        /// <summary>
        /// AsAttribute and AsIAttribute give the same held attribute to ClrUtils.Wrap under two
        /// general views: the Attribute class and the _Attribute interface.
        /// </summary>
        [DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public VallaRel.Attribute AsAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Attribute>(this._DecimalConstantAttribute);
        }

        [DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._DecimalConstantAttribute);
        }

        /// <summary>
        /// Reports the held attribute's type. GetWrappedType reports this wrapper's own class
        /// through base.GetType.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return _DecimalConstantAttribute.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held attribute itself. AsPointer and AsClrObject below also act on that
        /// inner object, not on this wrapper.
        /// </summary>
        [DispId(14)]
        public object Unwrap()
        {
            return _DecimalConstantAttribute;
        }

        [DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DecimalConstantAttribute);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DecimalConstantAttribute);
        }
    }
}
