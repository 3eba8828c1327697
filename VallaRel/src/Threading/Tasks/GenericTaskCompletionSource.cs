using VallaRel.Collections.Generic;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace VallaRel.Threading.Tasks
{
    /// <summary>
    /// Wraps a TaskCompletionSource&lt;T&gt; through reflection for any T. The source can be
    /// created from a Type or wrapped from an existing instance, and T records the chosen type.
    /// </summary>
    public class GenericTaskCompletionSource : IClrObject
    {
        private ClrObject _instance;
        private Type _t;

        public GenericTaskCompletionSource(Object genericObject)
        {
            // The check against default is a null check on a reference type.
            if (genericObject == default)
            {
                throw new System.ArgumentNullException(nameof(genericObject));
            }
            else
            {
                System.Type itemType = ClrUtils.UnwrapObject(genericObject).GetType();
                if (!itemType.IsGenericType)
                {
                    throw new System.ApplicationException($"Object is not a generic type");
                }
                if (!ClrUtils.ValidateGenericType(itemType, typeof(TaskCompletionSource<>)))
                {
                    throw new System.ApplicationException("Object is not of generic type 'System.Threading.Tasks.TaskCompletionSource<>'");
                }
                // An existing source is boxed into a ClrObject once here. All later calls go
                // through reflection on that holder.
                _instance = ClrUtils.AsClrObject(ClrUtils.UnwrapObject(genericObject));
                _t = itemType.GetGenericArguments()[0];
            }
        }

        /// <summary>
        /// For example, new GenericTaskCompletionSource(typeof(String)) creates a
        /// TaskCompletionSource&lt;String&gt; with no state and no options.
        /// </summary>
        public GenericTaskCompletionSource(Type t)
        {
            CreateGenericTaskCompletionSource(t);
        }
        public GenericTaskCompletionSource(Type t, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            // Unwrapping an enum value passes it through as is, so the creation options reach the
            // runtime constructor unchanged.
            CreateGenericTaskCompletionSource(t,
                ClrUtils.UnwrapObject(creationOptions));
        }
        public GenericTaskCompletionSource(Type t, Object state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            CreateGenericTaskCompletionSource(t,
                ClrUtils.UnwrapObject(state), ClrUtils.UnwrapObject(creationOptions));
        }
        /// <summary>
        /// This ClrObject overload exists so that a COM client can pass state that is itself a
        /// wrapped CLR object. The state is unwrapped before it is stored in the task.
        /// </summary>
        public GenericTaskCompletionSource(Type t, ClrObject state, System.Threading.Tasks.TaskCreationOptions creationOptions)
        {
            CreateGenericTaskCompletionSource(t,
                ClrUtils.UnwrapObject(state), ClrUtils.UnwrapObject(creationOptions));
        }
        public GenericTaskCompletionSource(Type t, Object state)
        {
            CreateGenericTaskCompletionSource(t,
                ClrUtils.UnwrapObject(state));
        }
        public GenericTaskCompletionSource(Type t, ClrObject state)
        {
            CreateGenericTaskCompletionSource(t,
                ClrUtils.UnwrapObject(state));
        }

        public static implicit operator GenericTaskCompletionSource(ClrObject rObject)
        {
            if (!(rObject == null))
                return new GenericTaskCompletionSource(ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(GenericTaskCompletionSource genericObj)
        {
            if (genericObj != null)
                return genericObj._instance;
            else
                return null;
        }

        [DispId(0)]
        public Type T => _t;

        /// <summary>
        /// Gets a System.Threading.Tasks.Task that can be used to coordinate the completion of an asynchronous operation.
        /// </summary>
        /// <returns>A System.Threading.Tasks.Task that represents the System.Threading.Tasks.TaskCompletionSource.</returns>
        [DispId(1)]
        public GenericTask Task => _instance.GetPropertyValue<GenericTask>("Task");

        /// <summary>
        /// Activator selects the constructor from the runtime types of args. A null state therefore
        /// leaves the object-and-options and object-only overloads hard to tell apart, and the call
        /// can fail with an AmbiguousMatchException or a MissingMethodException.
        /// </summary>
        private void CreateGenericTaskCompletionSource(Type t, params Object[] args)
        {
            System.Type genericType = typeof(TaskCompletionSource<>).MakeGenericType(t);
            // With no arguments, the parameterless constructor is used.
            if (args.Length > 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(genericType, args));
            }
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(genericType));
            }
            // _t is set last, so if the constructor throws, T stays unset.
            _t = t;
        }

        /// <summary>
        /// Transitions the underlying System.Threading.Tasks.Task`1 into the RanToCompletion state.
        /// </summary>
        /// <param name="result">The result value to bind to the System.Threading.Tasks.Task.</param>
        /// <returns>true if the operation was successful; otherwise, false.</returns>
        [DispId(2)]
        public Boolean TrySetResult(Object result)
        {
            // The parameter type is _t, so the method is looked up as TrySetResult(T). A result
            // whose type does not match T makes the reflection call throw instead of returning
            // false.
            return _instance.InvokeMethod<Boolean>(nameof(TrySetResult),
                ClrUtils.CreateTypeArray(new System.Type[] { _t }),
                new Object[] { result });
        }

        /// <summary>
        /// Transitions the underlying System.Threading.Tasks.Task`1 into the RanToCompletion state.
        /// </summary>
        /// <param name="result">The result value to bind to the System.Threading.Tasks.Task.</param>
        /// <returns>true if the operation was successful; otherwise, false.</returns>
        [DispId(3)]
        public Boolean TrySetResult(ClrObject result)
        {
            // The ClrObject result is passed as the wrapper itself, not unwrapped, unless
            // InvokeMethod unwraps it. It must therefore convert to T.
            return _instance.InvokeMethod<Boolean>(nameof(TrySetResult),
                ClrUtils.CreateTypeArray(new System.Type[] { _t }),
                new Object[] { result });
        }

        /// <summary>
        /// Transitions the underlying System.Threading.Tasks.Task`1 into the RanToCompletion state.
        /// </summary>
        /// <param name="result">The result value to bind to the System.Threading.Tasks.Task.</param>
        /// <exception cref="System.InvalidOperationException">Exception type: System.InvalidOperationException. Thrown when the underlying System.Threading.Tasks.Task`1 is already in one of the three final states: System.Threading.Tasks.TaskStatus.RanToCompletion, System.Threading.Tasks.TaskStatus.Faulted, or System.Threading.Tasks.TaskStatus.Canceled.</exception>
        [DispId(4)]
        public void SetResult(Object result)
        {
            // Unlike TrySetResult, this throws InvalidOperationException if the task has already
            // finished.
            _instance.InvokeMethod(nameof(SetResult),
                ClrUtils.CreateTypeArray(new System.Type[] { _t }),
                new Object[] { result });
        }

        /// <summary>
        /// Transitions the underlying System.Threading.Tasks.Task`1 into the RanToCompletion state.
        /// </summary>
        /// <param name="result">The result value to bind to the System.Threading.Tasks.Task.</param>
        /// <exception cref="System.InvalidOperationException">Exception type: System.InvalidOperationException. Thrown when the underlying System.Threading.Tasks.Task`1 is already in one of the three final states: System.Threading.Tasks.TaskStatus.RanToCompletion, System.Threading.Tasks.TaskStatus.Faulted, or System.Threading.Tasks.TaskStatus.Canceled.</exception>
        [DispId(5)]
        public void SetResult(ClrObject result)
        {
            _instance.InvokeMethod(nameof(SetResult),
                ClrUtils.CreateTypeArray(new System.Type[] { _t }),
                new Object[] { result });
        }

        /// <summary>
        /// Attempts to transition the underlying System.Threading.Tasks.Task`1 into the System.Threading.Tasks.TaskStatus.Canceled state.
        /// </summary>
        /// <returns>true if the operation was successful; otherwise, false.</returns>
        [DispId(6)]
        public Boolean TrySetCanceled()
        {
            return _instance.InvokeMethod<Boolean>(nameof(TrySetCanceled));
        }

        /// <summary>
        /// Attempts to transition the underlying System.Threading.Tasks.Task`1 into the System.Threading.Tasks.TaskStatus.Canceled state.
        /// </summary>
        /// <param name="cancellationToken">A cancellation token to bind to the System.Threading.Tasks.Task.</param>
        /// <returns>true if the operation was successful; otherwise, false.</returns>
        [DispId(7)]
        public Boolean TrySetCanceled(CancellationToken cancellationToken)
        {
            // The CancellationToken is boxed into the argument array. The overload that takes a
            // token is chosen through the explicit parameter type.
            return _instance.InvokeMethod<Boolean>(nameof(TrySetCanceled),
                ClrUtils.CreateTypeArray(new[] { typeof(System.Threading.CancellationToken) }),
                new Object[] { cancellationToken });
        }

        /// <summary>
        /// Transitions the underlying System.Threading.Tasks.Task`1 into the System.Threading.Tasks.TaskStatus.Canceled state.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">Exception type: System.InvalidOperationException. Thrown when the underlying System.Threading.Tasks.Task`1 is already in one of the three final states: System.Threading.Tasks.TaskStatus.RanToCompletion, System.Threading.Tasks.TaskStatus.Faulted, or System.Threading.Tasks.TaskStatus.Canceled.</exception>
        [DispId(8)]
        public void SetCanceled()
        {
            _instance.InvokeMethod(nameof(SetCanceled));
        }

        /// <summary>
        /// Attempts to transition the underlying System.Threading.Tasks.Task`1 into the Faulted state.
        /// </summary>
        /// <param name="exception">The exception to bind to this System.Threading.Tasks.Task.</param>
        /// <returns>true if the operation was successful; otherwise, false.</returns>
        [DispId(9)]
        public Boolean TrySetException(Exception exception)
        {
            return _instance.InvokeMethod<Boolean>(nameof(TrySetException),
                ClrUtils.CreateTypeArray(new[] { typeof(System.Exception) }),
                new Object[] { exception });
        }

        /// <summary>
        /// Attempts to transition the underlying System.Threading.Tasks.Task`1 into the Faulted state.
        /// </summary>
        /// <param name="exceptions">The collection of exceptions to bind to this System.Threading.Tasks.Task.</param>
        /// <returns>true if the operation was successful; otherwise, false.</returns>
        [DispId(10)]
        public Boolean TrySetException(GenericIEnumerable exceptions)
        {
            // Looks up the overload that takes IEnumerable<Exception>. The GenericIEnumerable
            // argument has to unwrap or convert to that type for the call to bind.
            return _instance.InvokeMethod<Boolean>(nameof(TrySetException),
                ClrUtils.CreateTypeArray(new[] { typeof(IEnumerable<>).MakeGenericType(typeof(System.Exception)) }),
                new Object[] { exceptions });
        }

        /// <summary>
        /// Transitions the underlying System.Threading.Tasks.Task`1 into the Faulted state.
        /// </summary>
        /// <param name="exception">The exception to bind to this System.Threading.Tasks.Task.</param>
        /// <exception cref="System.InvalidOperationException">Exception type: System.InvalidOperationException. Thrown when the underlying System.Threading.Tasks.Task`1 is already in one of the three final states: System.Threading.Tasks.TaskStatus.RanToCompletion, System.Threading.Tasks.TaskStatus.Faulted, or System.Threading.Tasks.TaskStatus.Canceled.</exception>
        [DispId(11)]
        public void SetException(Exception exception)
        {
            // Throws if the task is already in a final state. Use TrySetException to get a false
            // result instead.
            _instance.InvokeMethod(nameof(SetException),
                ClrUtils.CreateTypeArray(new[] { typeof(System.Exception) }),
                new Object[] { exception });
        }

        /// <summary>
        /// Transitions the underlying System.Threading.Tasks.Task`1 into the Faulted state.
        /// </summary>
        /// <param name="exceptions">The collection of exceptions to bind to this System.Threading.Tasks.Task.</param>
        /// <exception cref="System.InvalidOperationException">Exception type: System.InvalidOperationException. Thrown when the underlying System.Threading.Tasks.Task`1 is already in one of the three final states: System.Threading.Tasks.TaskStatus.RanToCompletion, System.Threading.Tasks.TaskStatus.Faulted, or System.Threading.Tasks.TaskStatus.Canceled.</exception>
        [DispId(12)]
        public void SetException(GenericIEnumerable exceptions)
        {
            _instance.InvokeMethod(nameof(SetException),
                ClrUtils.CreateTypeArray(new[] { typeof(IEnumerable<>).MakeGenericType(typeof(System.Exception)) }),
                new Object[] { exceptions });
        }

        /// <summary>
        /// Returns a string that represents the current instance.
        /// </summary>
        /// <returns>A string that represents the current instance.</returns>
        [DispId(13)]
        public override String ToString()
        {
            return _instance.InvokeMethod<String>(nameof(ToString));
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [DispId(14)]
        public override Boolean Equals(Object obj)
        {
            // The argument is passed as given, without unwrapping.
            return _instance.InvokeMethod<Boolean>(nameof(Equals),
                ClrUtils.CreateTypeArray(new[] { typeof(Object) }),
                new Object[] { obj });
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [DispId(15)]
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
        [DispId(16)]
        public override Int32 GetHashCode()
        {
            return _instance.InvokeMethod<Int32>(nameof(GetHashCode));
        }

        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary>
        /// <returns>An object that represents the exact runtime type of the current instance.</returns>
        [DispId(17)]
        public new Type GetType()
        {
            // Returns the holder's type, not the type of the wrapped TaskCompletionSource<T>.
            return _instance.GetType();
        }

        /// <summary>
        /// Gets the type of the wrapper instance
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the underlying wrapped instance
        /// </summary>
        [DispId(19)]
        public Object Unwrap()
        {
            return _instance.Unwrap();
        }

        /// <summary>
        /// Gets the underlying wapped instance as an IntPtr
        /// </summary>
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        /// <summary>
        /// Casts the instance as a ClrObject
        /// </summary>
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }

}
