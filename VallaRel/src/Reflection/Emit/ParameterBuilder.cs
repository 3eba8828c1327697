/*
 * Wraps a System.Reflection.Emit.ParameterBuilder. It exposes the parameter's name, position and
 * attribute flags, and forwards the calls that set its default value and custom attributes. Values
 * passed as object or ClrObject go through ClrUtils.UnwrapObject before they reach the framework.
 * Results such as ParameterToken are converted to wrapper types. Implicit conversions link the
 * wrapper, the framework class and ClrObject, mapping null to null.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
namespace VallaRel.Reflection.Emit
{
    public class ParameterBuilder : IClrObject
    {
        /// <summary>
        /// This is the only state. Every member reads it, and only the constructor assigns it.
        /// </summary>
        private System.Reflection.Emit.ParameterBuilder _ParameterBuilder;

        /// <summary>
        /// Accepts null without checking. Only the implicit operators map a null builder to a null
        /// wrapper.
        /// </summary>
        public ParameterBuilder(System.Reflection.Emit.ParameterBuilder parameterBuilder)
        {
            _ParameterBuilder = parameterBuilder;
        }

        public static implicit operator ParameterBuilder(System.Reflection.Emit.ParameterBuilder parameterBuilder)
        {
            if (parameterBuilder != null)
            {
                return new ParameterBuilder(parameterBuilder);
            }
            return null;
        }

        public static implicit operator System.Reflection.Emit.ParameterBuilder(ParameterBuilder parameterBuilder)
        {
            if (parameterBuilder != null)
            {
                return parameterBuilder._ParameterBuilder;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast to the framework ParameterBuilder, so a ClrObject holding
        /// another type throws InvalidCastException.
        /// </summary>
        public static implicit operator ParameterBuilder(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new ParameterBuilder((System.Reflection.Emit.ParameterBuilder)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ParameterBuilder parameterBuilder)
        {
            if (parameterBuilder != null)
            {
                return ClrUtils.AsClrObject(parameterBuilder._ParameterBuilder);
            }
            return null;
        }

        /// <summary>
        /// Dispatch numbers follow declaration order from 0. Late-bound callers reach members by
        /// them, so they must stay fixed.
        /// </summary>
        [DispId(0)]
        public string Name
        {
            get
            {
                return _ParameterBuilder.Name;
            }
        }

        /// <summary>
        /// The framework uses position 0 for the return value and numbers the real parameters from
        /// 1.
        /// </summary>
        [DispId(1)]
        public int Position
        {
            get
            {
                return _ParameterBuilder.Position;
            }
        }

        /// <summary>
        /// Returns the raw ParameterAttributes bits as an int. IsIn, IsOut and IsOptional each test
        /// one flag of this value.
        /// </summary>
        [DispId(2)]
        public int Attributes
        {
            get
            {
                return _ParameterBuilder.Attributes;
            }
        }

        [DispId(3)]
        public bool IsIn
        {
            get
            {
                return _ParameterBuilder.IsIn;
            }
        }

        [DispId(4)]
        public bool IsOut
        {
            get
            {
                return _ParameterBuilder.IsOut;
            }
        }

        [DispId(5)]
        public bool IsOptional
        {
            get
            {
                return _ParameterBuilder.IsOptional;
            }
        }

        /// <summary>
        /// Both SetConstant overloads unwrap the value first, so the framework receives the
        /// underlying object as the default. That object must be compatible with the parameter's
        /// type.
        /// </summary>
        [DispId(6)]
        public void SetConstant(object defaultValue)
        {
            _ParameterBuilder.SetConstant(ClrUtils.UnwrapObject(defaultValue));
        }

        [DispId(7)]
        public void SetConstant(ClrObject defaultValue)
        {
            _ParameterBuilder.SetConstant(ClrUtils.UnwrapObject(defaultValue));
        }

        /// <summary>
        /// Takes the attribute's constructor plus the encoded blob of its arguments. The next
        /// overload takes a prepared CustomAttributeBuilder instead.
        /// </summary>
        [DispId(8)]
        public void SetCustomAttribute(ConstructorInfo con, ByteArray binaryAttribute)
        {
            _ParameterBuilder.SetCustomAttribute((System.Reflection.ConstructorInfo)con, (byte[])binaryAttribute);
        }

        [DispId(9)]
        public void SetCustomAttribute(CustomAttributeBuilder customBuilder)
        {
            _ParameterBuilder.SetCustomAttribute((System.Reflection.Emit.CustomAttributeBuilder)customBuilder);
        }

        /// <summary>
        /// The framework token for this parameter is converted to the wrapper ParameterToken.
        /// </summary>
        [DispId(10)]
        public ParameterToken GetToken()
        {
            return (ParameterToken)_ParameterBuilder.GetToken();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _ParameterBuilder.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so the inner builder's Equals decides. GetHashCode
        /// forwards likewise, keeping the two consistent.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object obj)
        {
            return _ParameterBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _ParameterBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return _ParameterBuilder.GetHashCode();
        }

        /// <summary>
        /// Returns the builder through the _ParameterBuilder interface type, produced by
        /// ClrUtils.Wrap.
        /// </summary>
        [DispId(15)]
        public VallaRel.Runtime.InteropServices._ParameterBuilder AsIParameterBuilder()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._ParameterBuilder>(_ParameterBuilder);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner builder's type.
        /// </summary>
        [DispId(16)]
#pragma warning disable CS0108
        public Type GetType()
#pragma warning restore CS0108
        {
            return (Type)(_ParameterBuilder.GetType());
        }

        /// <summary>
        /// base.GetType yields this wrapper class's own type, because GetType is hidden.
        /// </summary>
        [DispId(17)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }

        /// <summary>
        /// Returns the inner builder itself, so changes made through it show through this wrapper.
        /// </summary>
        [DispId(18)]
        public object Unwrap()
        {
            return _ParameterBuilder;
        }

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ParameterBuilder);
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ParameterBuilder);
        }
    }
}
