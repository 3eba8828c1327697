/*
 * Wraps a System.Reflection.Emit.DynamicILInfo so its members can be reached through the
 * IClrObject surface and by dispatch number. Implicit conversions move values between the wrapper,
 * the framework object and ClrObject, and map null to null in every direction. Each member
 * forwards to the single held instance. On the way in it converts wrapper arguments to framework
 * types, and on the way out it converts framework results to wrapper types. The framework's order
 * still applies: the tokens returned by GetTokenFor are what the IL bytes given to SetCode refer
 * to, so both must come from the same instance.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using System;
namespace VallaRel.Reflection.Emit
{
    public class DynamicILInfo : IClrObject
    {
        /// <summary>
        /// This is the only state. Every member reads it, and only the constructor assigns it.
        /// </summary>
        private System.Reflection.Emit.DynamicILInfo _DynamicILInfo;

        /// <summary>
        /// Stores the argument as given, with no null check. Only the implicit operators turn a
        /// null framework object into a null wrapper.
        /// </summary>
        public DynamicILInfo(System.Reflection.Emit.DynamicILInfo dynamicILInfo)
        {
            _DynamicILInfo = dynamicILInfo;
        }

        public static implicit operator DynamicILInfo(System.Reflection.Emit.DynamicILInfo dynamicILInfo)
        {
            if (dynamicILInfo != null)
            {
                return new DynamicILInfo(dynamicILInfo);
            }
            return null;
        }

        public static implicit operator System.Reflection.Emit.DynamicILInfo(DynamicILInfo dynamicILInfo)
        {
            if (dynamicILInfo != null)
            {
                return dynamicILInfo._DynamicILInfo;
            }
            return null;
        }

        /// <summary>
        /// Comparing against a ClrObject-typed null makes the equality defined for ClrObject apply.
        /// The unwrapped value is cast to the framework type, so a ClrObject holding any other type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator DynamicILInfo(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new DynamicILInfo((System.Reflection.Emit.DynamicILInfo)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(DynamicILInfo dynamicILInfo)
        {
            if (dynamicILInfo != null)
            {
                return ClrUtils.AsClrObject(dynamicILInfo._DynamicILInfo);
            }
            return null;
        }

        /// <summary>
        /// DispId values run from 0 upward in declaration order. Late-bound callers invoke members
        /// by these numbers, so renumbering or reusing one changes which member they reach.
        /// </summary>
        [DispId(0)]
        public DynamicMethod DynamicMethod
        {
            get
            {
                // The framework DynamicMethod is cast to the wrapper DynamicMethod through a
                // conversion defined on that type.
                return (DynamicMethod)_DynamicILInfo.DynamicMethod;
            }
        }

        [DispId(1)]
        public void SetCode(ByteArray code, int maxStackSize)
        {
            _DynamicILInfo.SetCode((byte[])code, maxStackSize);
        }

        /// <summary>
        /// The raw-pointer overloads need an unsafe context and take the byte count separately,
        /// because a pointer carries no length. code must point at codeSize readable bytes.
        /// </summary>
        [DispId(2)]
        public unsafe void SetCode(byte* code, int codeSize, int maxStackSize)
        {
            _DynamicILInfo.SetCode(code, codeSize, maxStackSize);
        }

        [DispId(3)]
        public void SetExceptions(ByteArray exceptions)
        {
            _DynamicILInfo.SetExceptions((byte[])exceptions);
        }

        [DispId(4)]
        public unsafe void SetExceptions(byte* exceptions, int exceptionsSize)
        {
            _DynamicILInfo.SetExceptions(exceptions, exceptionsSize);
        }

        [DispId(5)]
        public void SetLocalSignature(ByteArray localSignature)
        {
            _DynamicILInfo.SetLocalSignature((byte[])localSignature);
        }

        [DispId(6)]
        public unsafe void SetLocalSignature(byte* localSignature, int signatureSize)
        {
            _DynamicILInfo.SetLocalSignature(localSignature, signatureSize);
        }

        /// <summary>
        /// Each GetTokenFor overload returns a token scoped to this dynamic method, to be written
        /// into the IL passed to SetCode. The overloads taking contextType resolve a member of a
        /// generic type against that instantiation.
        /// </summary>
        [DispId(7)]
        public int GetTokenFor(RuntimeMethodHandle method)
        {
            return _DynamicILInfo.GetTokenFor((System.RuntimeMethodHandle)method);
        }

        [DispId(8)]
        public int GetTokenFor(DynamicMethod method)
        {
            return _DynamicILInfo.GetTokenFor((System.Reflection.Emit.DynamicMethod)method);
        }

        [DispId(9)]
        public int GetTokenFor(RuntimeMethodHandle method, RuntimeTypeHandle contextType)
        {
            return _DynamicILInfo.GetTokenFor((System.RuntimeMethodHandle)method, (System.RuntimeTypeHandle)contextType);
        }

        [DispId(10)]
        public int GetTokenFor(RuntimeFieldHandle field)
        {
            return _DynamicILInfo.GetTokenFor((System.RuntimeFieldHandle)field);
        }

        [DispId(11)]
        public int GetTokenFor(RuntimeFieldHandle field, RuntimeTypeHandle contextType)
        {
            return _DynamicILInfo.GetTokenFor((System.RuntimeFieldHandle)field, (System.RuntimeTypeHandle)contextType);
        }

        [DispId(12)]
        public int GetTokenFor(RuntimeTypeHandle type)
        {
            return _DynamicILInfo.GetTokenFor((System.RuntimeTypeHandle)type);
        }

        [DispId(13)]
        public int GetTokenFor(string literal)
        {
            return _DynamicILInfo.GetTokenFor(literal);
        }

        [DispId(14)]
        public int GetTokenFor(ByteArray signature)
        {
            return _DynamicILInfo.GetTokenFor((byte[])signature);
        }

        [DispId(15)]
        public override string ToString()
        {
            return _DynamicILInfo.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so equality is decided by the
        /// inner object's Equals. GetHashCode also forwards, which keeps the two consistent.
        /// </summary>
        [DispId(16)]
        public override bool Equals(object obj)
        {
            return _DynamicILInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return _DynamicILInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public override int GetHashCode()
        {
            return _DynamicILInfo.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType, with warning CS0108 suppressed, and returns the inner object's
        /// type converted to the wrapper Type.
        /// </summary>
        [DispId(19)]
#pragma warning disable CS0108
        public Type GetType()
#pragma warning restore CS0108
        {
            return (Type)(_DynamicILInfo.GetType());
        }

        /// <summary>
        /// Because GetType is hidden, base.GetType is used here to reach this wrapper class's own
        /// runtime type.
        /// </summary>
        [DispId(20)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }

        [DispId(21)]
        public object Unwrap()
        {
            // Hands out the inner instance itself, so changes made through it are seen by this
            // wrapper as well.
            return _DynamicILInfo;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DynamicILInfo);
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DynamicILInfo);
        }
    }
}
