using VallaRel.Common;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.CompilerServices
{
    /// <summary>
    /// Wraps a closed TaskAwaiter&lt;T&gt; that is held only as a ClrObject and reached through
    /// reflection. This lets one class serve any result type T, which a COM client cannot name. T
    /// records the type argument.
    /// </summary>
    public class GenericTaskAwaiter : IClrObject
    {
        private ClrObject _instance;
        private Type _t;

        public GenericTaskAwaiter(Object genericObject)
        {
            // The check against default is a null check on a reference type.
            if (genericObject == default)
            {
                throw new System.ArgumentNullException(nameof(genericObject));
            }
            else
            {
                // The object is unwrapped before its type is checked, so both a ClrObject wrapper
                // and the raw awaiter are accepted.
                System.Type itemType = ClrUtils.UnwrapObject(genericObject).GetType();
                if (!itemType.IsGenericType)
                {
                    throw new System.ApplicationException($"Object is not a generic type");
                }
                // The IsGenericType check above runs first, so a non-generic object gets its own
                // clearer message instead of this one.
                if (!ClrUtils.ValidateGenericType(itemType, typeof(System.Runtime.CompilerServices.TaskAwaiter<>)))
                {
                    throw new System.ApplicationException("Object is not of generic type 'System.Runtime.CompilerServices.TaskAwaiter<>'");
                }
                // The awaiter is a struct, and the unwrapped value is boxed when it is stored.
                // Calls then act on that boxed copy, not on the caller's value.
                _instance = ClrUtils.AsClrObject(ClrUtils.UnwrapObject(genericObject));
                // TaskAwaiter<> has one type parameter, so index 0 is the result type. For
                // example, TaskAwaiter<Int32> gives Int32.
                _t = itemType.GetGenericArguments()[0];
            }
        }

        public static implicit operator GenericTaskAwaiter(ClrObject rObject)
        {
            if (!(rObject == null))
                return new GenericTaskAwaiter(ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(GenericTaskAwaiter genericObj)
        {
            if (genericObj != null)
                return genericObj._instance;
            else
                return null;
        }

        /// <summary>
        /// The element type, taken from the wrapped object's generic argument. It is fixed when the
        /// wrapper is built.
        /// </summary>
        [DispId(0)]
        public Type T => _t;

        /// <summary>
        /// Gets a value that indicates whether the asynchronous task has completed.
        /// </summary>
        /// <returns>true if the task has completed; otherwise, false.</returns>
        [DispId(1)]
        public Boolean IsCompleted => _instance.GetPropertyValue<Boolean>("IsCompleted");

        /// <summary>
        /// Schedules the continuation action for the task associated with this awaiter without capturing the current context.
        /// </summary>
        /// <param name="continuation">The action to invoke when the await operation completes.</param>
        /// <exception cref="System.ArgumentNullException">Exception type: System.ArgumentNullException. Thrown when the continuation argument is null.</exception>
        [DispId(2)]
        public void UnsafeOnCompleted(Action continuation)
        {
            // The exact parameter types select the Action overload by reflection. The script's
            // delegate is wrapped in a new runtime Action so that the awaiter receives a
            // System.Action it can store and invoke. A null continuation is not caught here; it
            // fails with a NullReferenceException only when the awaiter runs the continuation.
            _instance.InvokeMethod(nameof(UnsafeOnCompleted),
                ClrUtils.CreateTypeArray(new[] { typeof(System.Action) }),
                new Object[] { new System.Action(() => { continuation.Invoke(); return; }) });
        }

        /// <summary>
        /// Ends the wait for the completion of the asynchronous task.
        /// </summary>
        /// <returns>The result of the completed task.</returns>
        /// <exception cref="System.InvalidOperationException">Exception type: System.InvalidOperationException. Thrown when the awaiter is not valid.</exception>
        /// <exception cref="System.NullReferenceException">Exception type: System.NullReferenceException. Thrown when the awaiter is null.</exception>
        [DispId(3)]
        public Object GetResult()
        {
            // Returns the result as a plain Object. Use GetResult_ to get a ClrObject wrapper
            // instead, which is useful when the result is itself a CLR object the script needs to
            // call into.
            return _instance.InvokeMethod<Object>(nameof(GetResult));
        }

        /// <summary>
        /// Ends the wait for the completion of the asynchronous task.
        /// </summary>
        /// <returns>The result of the completed task.</returns>
        /// <exception cref="System.InvalidOperationException">Exception type: System.InvalidOperationException. Thrown when the awaiter is not valid.</exception>
        /// <exception cref="System.NullReferenceException">Exception type: System.NullReferenceException. Thrown when the awaiter is null.</exception>
        [DispId(4)]
        public ClrObject GetResult_()
        {
            // The trailing underscore gives this a different COM name from GetResult while it
            // still invokes the runtime GetResult method.
            return _instance.InvokeMethod<ClrObject>(nameof(GetResult));
        }

        /// <summary>
        /// Schedules the continuation action for the task associated with this awaiter.
        /// </summary>
        /// <param name="continuation">The action to invoke when the await operation completes.</param>
        /// <exception cref="System.ArgumentNullException">Exception type: System.ArgumentNullException. Thrown when the continuation argument is null (Nothing in Visual Basic). </exception>
        [DispId(5)]
        public void OnCompleted(Action continuation)
        {
            // Same as UnsafeOnCompleted, except that the runtime also captures and flows the
            // execution context to the continuation.
            _instance.InvokeMethod(nameof(OnCompleted),
                ClrUtils.CreateTypeArray(new[] { typeof(System.Action) }),
                new Object[] { new System.Action(() => { continuation.Invoke(); return; }) });
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [DispId(6)]
        public override Boolean Equals(Object obj)
        {
            // The argument is passed without unwrapping. A wrapper passed here is therefore
            // compared as a wrapper, not as the awaiter it holds.
            return _instance.InvokeMethod<Boolean>(nameof(Equals),
                ClrUtils.CreateTypeArray(new[] { typeof(Object) }),
                new Object[] { obj });
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [DispId(7)]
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
        [DispId(8)]
        public override Int32 GetHashCode()
        {
            return _instance.InvokeMethod<Int32>(nameof(GetHashCode));
        }

        /// <summary>
        /// Returns a string that represents the current instance.
        /// </summary>
        /// <returns>A string that represents the current instance.</returns>
        [DispId(9)]
        public override String ToString()
        {
            return _instance.InvokeMethod<String>(nameof(ToString));
        }

        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary>
        /// <returns>An object that represents the exact runtime type of the current instance.</returns>
        [DispId(10)]
        public new Type GetType()
        {
            // Returns the type of the _instance holder, not of the wrapped awaiter, unlike the
            // non-generic wrappers. Call Unwrap().GetType() to get the awaiter's type.
            return _instance.GetType();
        }

        /// <summary>
        /// Casts the instance as a ValueType
        /// </summary>
        [DispId(11)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_instance);
        }

        /// <summary>
        /// Casts the instance as a ICriticalNotifyCompletion
        /// </summary>
        [DispId(12)]
        public ICriticalNotifyCompletion AsICriticalNotifyCompletion()
        {
            // Unwraps first so that the interface wrapper is built over the awaiter itself rather
            // than over the ClrObject holder. AsValueType wraps _instance directly.
            return ClrUtils.Wrap<ICriticalNotifyCompletion>(Unwrap());
        }

        /// <summary>
        /// Casts the instance as a INotifyCompletion
        /// </summary>
        [DispId(13)]
        public INotifyCompletion AsINotifyCompletion()
        {
            return ClrUtils.Wrap<INotifyCompletion>(Unwrap());
        }

        /// <summary>
        /// Gets the type of the wrapper instance
        /// </summary>
        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the underlying wrapped instance
        /// </summary>
        [DispId(15)]
        public Object Unwrap()
        {
            return _instance.Unwrap();
        }

        /// <summary>
        /// Gets the underlying wapped instance as an IntPtr
        /// </summary>
        [DispId(16)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        /// <summary>
        /// Casts the instance as a ClrObject
        /// </summary>
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
