/*
 * Wraps an instance of the awaiter nested in ConfiguredTaskAwaitable<TResult> in a ClrObject and
 * forwards completion checks, continuation registration and result retrieval to it by method name
 * through ClrObject.InvokeMethod. The constructor and the implicit conversion both verify that the
 * object is that nested generic awaiter before storing it along with its result type. The As...
 * methods return the same awaiter viewed as a ValueType or as one of the completion-notification
 * interfaces, built through ClrUtils.Wrap.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Runtime.CompilerServices
{
    using VallaRel.Threading.Tasks;

    /*********Generic nested class was extracted and made not nested at "type level" (this requires same namespace as "outer/nested" type*********/
    /*********Generic nested classes disallow using directly nested class name through partial classes*********/

    public class GenericConfiguredTaskAwaitable_ConfiguredTaskAwaiter : IClrObject
    {
        private ClrObject _instance;
        private Type _t;

        public GenericConfiguredTaskAwaitable_ConfiguredTaskAwaiter(object genericObject)
        {
            if (genericObject == null)
                throw new ArgumentNullException("genericObject");

            object genericPtr = ClrUtils.UnwrapObject(genericObject);

            System.Type objectType = genericPtr.GetType();
            if (!objectType.IsGenericType)
                throw new ApplicationException("Object is not a generic type");
            if (!ClrUtils.ValidateGenericType(objectType, typeof(System.Runtime.CompilerServices.ConfiguredTaskAwaitable<>.ConfiguredTaskAwaiter)))
                throw new ApplicationException("Object is not of generic type 'System.Runtime.CompilerServices.ConfiguredTaskAwaitable<>.ConfiguredTaskAwaiter'");

            _instance = ClrUtils.AsClrObject(genericPtr);
            // The nested awaiter declares no type parameters of its own, so its generic arguments
            // are the outer TResult; for ConfiguredTaskAwaitable<int>.ConfiguredTaskAwaiter, index
            // 0 is int.
            _t = objectType.GetGenericArguments()[0];

        }

        public static implicit operator GenericConfiguredTaskAwaitable_ConfiguredTaskAwaiter(ClrObject rObject)
        {
            // A null ClrObject gives a null wrapper; a non-null one is revalidated by the
            // constructor, which throws ApplicationException on any other type.
            if (rObject != null)
                return new GenericConfiguredTaskAwaitable_ConfiguredTaskAwaiter(ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(GenericConfiguredTaskAwaitable_ConfiguredTaskAwaiter genericObj)
        {
            return genericObj?._instance;
        }

        #region GenericProperties

        [System.Runtime.InteropServices.DispId(0)]
        public Type T => _t;

        [System.Runtime.InteropServices.DispId(1)]
        public bool IsCompleted => _instance.GetPropertyValue<bool>("IsCompleted");

        #endregion

        #region GenericMethods

        [System.Runtime.InteropServices.DispId(2)]
        public void OnCompleted(Action continuation)
        {
            // The continuation is captured in a new System.Action lambda so the argument matches
            // the System.Action parameter type named in the type array. The lambda calls the
            // continuation when the awaiter runs its scheduled continuation.
            _instance.InvokeMethod("OnCompleted", ClrUtils.CreateTypeArray(typeof(System.Action)), (System.Action)(() => { continuation.Invoke(); }));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void UnsafeOnCompleted(Action continuation)
        {
            // Same wrapping as OnCompleted, but it goes through UnsafeOnCompleted, which the
            // library defines as not flowing the ExecutionContext.
            _instance.InvokeMethod("UnsafeOnCompleted", ClrUtils.CreateTypeArray(typeof(System.Action)), (System.Action)(() => { continuation.Invoke(); }));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object GetResult()
        {
            // The awaiter's GetResult waits for an unfinished task and rethrows a faulted task's
            // exception; the result comes back as a plain object.
            return _instance.InvokeMethod<object>("GetResult");
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject GetResult_()
        {
            // Calls the same GetResult but returns it as a ClrObject; the trailing underscore is
            // needed because C# cannot overload on return type alone.
            return _instance.InvokeMethod<ClrObject>("GetResult");
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals",
                                            ClrUtils.CreateTypeArray(typeof(object)),
                                            obj);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals",
                                            ClrUtils.CreateTypeArray(typeof(object)),
                                            obj);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType()
        {
            // Hides object.GetType and returns _instance.GetType(); GetWrappedType gives the
            // wrapper's own class.
            return _instance.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ValueType AsValueType()
        {
            // The ValueType view is built from the held ClrObject, while the interface views below
            // are built from the unwrapped awaiter.
            return ClrUtils.Wrap<ValueType>(_instance);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ICriticalNotifyCompletion AsICriticalNotifyCompletion()
        {
            return ClrUtils.Wrap<ICriticalNotifyCompletion>(this.Unwrap());
        }

        [System.Runtime.InteropServices.DispId(13)]
        public INotifyCompletion AsINotifyCompletion()
        {
            return ClrUtils.Wrap<INotifyCompletion>(this.Unwrap());
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType skips the hiding GetType above and returns this wrapper's runtime
            // class.
            return base.GetType();
        }

        // IClrObject conversions

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            // These three IClrObject members delegate to the held ClrObject.
            return _instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

        #endregion

    }
}
