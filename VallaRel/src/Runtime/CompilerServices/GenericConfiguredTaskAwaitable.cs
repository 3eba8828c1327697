using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.CompilerServices
{
    /// <summary>
    /// The reflection-based counterpart of GenericTaskAwaiter for ConfiguredTaskAwaitable&lt;T&gt;.
    /// It uses the same validation, the same boxed storage and the same rules for inferring the
    /// member name.
    /// </summary>
    public class GenericConfiguredTaskAwaitable : IClrObject
    {
        private ClrObject _instance;
        private Type _t;

        public GenericConfiguredTaskAwaitable(Object genericObject)
        {
            if (genericObject == default)
            {
                throw new System.ArgumentNullException(nameof(genericObject));
            }
            else
            {
                // The type is taken from the unwrapped object, so passing a ClrObject or the raw
                // struct gives the same result.
                System.Type itemType = ClrUtils.UnwrapObject(genericObject).GetType();
                if (!itemType.IsGenericType)
                {
                    throw new System.ApplicationException($"Object is not a generic type");
                }
                // Only the open form ConfiguredTaskAwaitable<> is accepted here. Its awaiter is
                // exposed through the separate wrapper type returned by GetAwaiter.
                if (!ClrUtils.ValidateGenericType(itemType, typeof(System.Runtime.CompilerServices.ConfiguredTaskAwaitable<>)))
                {
                    throw new System.ApplicationException("Object is not of generic type 'System.Runtime.CompilerServices.ConfiguredTaskAwaitable<>'");
                }
                _instance = ClrUtils.AsClrObject(ClrUtils.UnwrapObject(genericObject));
                // Index 0 is the awaitable's single type argument, which is the task's result
                // type.
                _t = itemType.GetGenericArguments()[0];
            }
        }

        public static implicit operator GenericConfiguredTaskAwaitable(ClrObject rObject)
        {
            if (!(rObject == null))
                return new GenericConfiguredTaskAwaitable(ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(GenericConfiguredTaskAwaitable genericObj)
        {
            if (genericObj != null)
                return genericObj._instance;
            else
                return null;
        }

        [DispId(0)]
        public Type T => _t;

        /// <summary>
        /// Returns an awaiter for this GenericConfiguredTaskAwaitable instance.
        /// </summary>
        /// <returns>The awaiter.</returns>
        [DispId(1)]
        public GenericConfiguredTaskAwaitable_ConfiguredTaskAwaiter GetAwaiter()
        {
            // The returned awaiter is converted to the declared wrapper type by InvokeMethod, and
            // because the awaitable is a struct, each call works on a new copy.
            return _instance.InvokeMethod<GenericConfiguredTaskAwaitable_ConfiguredTaskAwaiter>(nameof(GetAwaiter));
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [DispId(2)]
        public override Boolean Equals(Object obj)
        {
            // The argument is compared as given, without unwrapping.
            return _instance.InvokeMethod<Boolean>(nameof(Equals),
                ClrUtils.CreateTypeArray(new[] { typeof(Object) }),
                new Object[] { obj });
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [DispId(3)]
        public Boolean Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<Boolean>(nameof(Equals),
                ClrUtils.CreateTypeArray(new[] { typeof(Object) }),
                new Object[] { obj });
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>An int32 containing the hash code for this instance.</returns>
        [DispId(4)]
        public override Int32 GetHashCode()
        {
            return _instance.InvokeMethod<Int32>(nameof(GetHashCode));
        }

        /// <summary>
        /// Returns a string that represents the current instance.
        /// </summary>
        /// <returns>A string that represents the current instance.</returns>
        [DispId(5)]
        public override String ToString()
        {
            return _instance.InvokeMethod<String>(nameof(ToString));
        }

        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary>
        /// <returns>An object that represents the exact runtime type of the current instance.</returns>
        [DispId(6)]
        public new Type GetType()
        {
            // Returns the holder's type, not the awaitable's. Use Unwrap().GetType() to get the
            // awaitable's type.
            return _instance.GetType();
        }

        /// <summary>
        /// Casts the instance as a ValueType
        /// </summary>
        [DispId(7)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_instance);
        }

        /// <summary>
        /// Gets the type of the wrapper instance
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the underlying wrapped instance
        /// </summary>
        [DispId(9)]
        public Object Unwrap()
        {
            return _instance.Unwrap();
        }

        /// <summary>
        /// Gets the underlying wapped instance as an IntPtr
        /// </summary>
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        /// <summary>
        /// Casts the instance as a ClrObject
        /// </summary>
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
