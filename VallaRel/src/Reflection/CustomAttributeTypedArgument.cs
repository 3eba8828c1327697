/*
 * Wraps a System.Reflection.CustomAttributeTypedArgument struct in an IClrObject class and exposes
 * its members through numbered dispatch IDs. Implicit conversions run both ways, to and from the
 * framework struct and ClrObject. ClrObject inputs pass through ClrUtils.UnwrapObject before they
 * reach the struct, and ClrObject outputs go through ClrUtils.AsClrObject. Each member reads or
 * forwards to the single wrapped struct, which only the constructors assign.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Reflection
{
    public class CustomAttributeTypedArgument : IClrObject
    {
        /// <summary>
        /// Because this is a struct, the field can never be null; a null wrapper is handled only in
        /// the conversion operators.
        /// </summary>
        private System.Reflection.CustomAttributeTypedArgument _CustomAttributeTypedArgument;
        
        public CustomAttributeTypedArgument(System.Reflection.CustomAttributeTypedArgument customAttributeTypedArgument)
        {
            _CustomAttributeTypedArgument = customAttributeTypedArgument;
        }
        
        public CustomAttributeTypedArgument(Type argumentType, object value)
        {
            _CustomAttributeTypedArgument = new System.Reflection.CustomAttributeTypedArgument(argumentType, value);
        }

        public CustomAttributeTypedArgument(Type argumentType, ClrObject value)
        {
            _CustomAttributeTypedArgument = new System.Reflection.CustomAttributeTypedArgument(argumentType, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The struct infers ArgumentType from the runtime type of value, so this overload needs no
        /// separate type argument.
        /// </summary>
        public CustomAttributeTypedArgument(object value)
        {
            _CustomAttributeTypedArgument = new System.Reflection.CustomAttributeTypedArgument(value);
        }
        
        public CustomAttributeTypedArgument(ClrObject value)
        {
            _CustomAttributeTypedArgument = new System.Reflection.CustomAttributeTypedArgument(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The source is a struct, so no null check is needed; each conversion yields a new wrapper
        /// holding a copy.
        /// </summary>
        public static implicit operator CustomAttributeTypedArgument(System.Reflection.CustomAttributeTypedArgument customAttributeTypedArgument) => new CustomAttributeTypedArgument(customAttributeTypedArgument);
        
        public static implicit operator System.Reflection.CustomAttributeTypedArgument(CustomAttributeTypedArgument customAttributeTypedArgument)
        {
            // A struct has no null, so a null wrapper converts to the default struct instead of
            // throwing.
            if (customAttributeTypedArgument != null)
            {
                return customAttributeTypedArgument._CustomAttributeTypedArgument;
            }
            return default(System.Reflection.CustomAttributeTypedArgument);
        }
        
        public static implicit operator CustomAttributeTypedArgument(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }

            // This is an unboxing cast. It throws InvalidCastException if the unwrapped object is
            // not a boxed CustomAttributeTypedArgument, and NullReferenceException if it is null.
            return new CustomAttributeTypedArgument((System.Reflection.CustomAttributeTypedArgument)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(CustomAttributeTypedArgument customAttributeTypedArgument)
        {
            if (customAttributeTypedArgument != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(customAttributeTypedArgument._CustomAttributeTypedArgument);
            }
            return null;
        }

        /// <summary>
        /// Dispatch IDs count up from 0 in declaration order. Late-bound callers reach members by
        /// these numbers, so renumbering changes which member an ID selects.
        /// </summary>
        [DispId(0)]
        public Type ArgumentType => _CustomAttributeTypedArgument.ArgumentType;

        [DispId(1)]
        public object Value => _CustomAttributeTypedArgument.Value;
        
        /// <summary>
        /// This returns the same value as Value, but routed through ClrUtils.AsClrObject for
        /// callers that need a ClrObject.
        /// </summary>
        [DispId(2)]
        public ClrObject Value_ => VallaRel.Common.ClrUtils.AsClrObject(_CustomAttributeTypedArgument.Value);

        [DispId(3)]
        public override string ToString()
        {
            return _CustomAttributeTypedArgument.ToString();
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _CustomAttributeTypedArgument.GetHashCode();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _CustomAttributeTypedArgument.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _CustomAttributeTypedArgument.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public ValueType AsValueType()
        {
            return VallaRel.Common.ClrUtils.Wrap<ValueType>(_CustomAttributeTypedArgument);
        }

        [DispId(8)]
        public new Type GetType()
        {
            return _CustomAttributeTypedArgument.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            // Returning the struct as object boxes a copy, so changes made through the result
            // never reach this wrapper.
            return _CustomAttributeTypedArgument;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_CustomAttributeTypedArgument);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CustomAttributeTypedArgument);
        }

    }
}
