/*
 * Holds an object whose own type, or immediate base type, passes validation as a
 * System.IObserver<>, together with that type's first generic argument. The three observer calls
 * are forwarded by name to the stored ClrObject. Each call passes explicit parameter types so that
 * the intended overload is chosen. The recorded T is what selects the OnNext overload.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    public class GenericIObserver: IClrObject
    {
        /// <summary>
        /// Set only after validation, and returned as the same reference by the implicit conversion
        /// to ClrObject.
        /// </summary>
        private ClrObject _instance;
        private Type _t;

        public GenericIObserver(object genericObject)
        {
            if (genericObject == null)
                throw new System.ArgumentNullException("genericObject");
            object obj = ClrUtils.UnwrapObject(genericObject);
            System.Type type = obj.GetType();
            if (!type.IsGenericType)
            {
                // A non-generic type is accepted only if its direct base type is generic. Deeper
                // inheritance chains are rejected here.
                if (!(type.BaseType != (System.Type)null) || !type.BaseType.IsGenericType)
                    throw new System.ApplicationException("Object is not a generic type");
                type = type.BaseType;
            }
            if (!ClrUtils.ValidateGenericType(type, typeof(System.IObserver<>)))
                throw new System.ApplicationException("Object is not of generic type 'System.IObserver<>'");
            this._instance = ClrUtils.AsClrObject(obj);
            // For a type constructed over string, for example, T becomes string, and OnNext later
            // uses it as its parameter type.
            this._t = (Type)type.GetGenericArguments()[0];
        }

        public static implicit operator GenericIObserver(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new GenericIObserver(ClrUtils.UnwrapObject(rObject)) : (GenericIObserver)null;
        }

        public static implicit operator ClrObject(GenericIObserver genericObj)
        {
            return genericObj != null ? genericObj._instance : (ClrObject)null;
        }

        [DispId(0)]
        public Type T
        {
            get
            {
                return this._t;
            }
        }

        [DispId(1)]
        public void OnNext(object value)
        {
            // Passing T as the single parameter type selects OnNext(T) on the wrapped observer.
            // The value itself is passed along as given.
            this._instance.InvokeMethod("OnNext", ClrUtils.CreateTypeArray(new System.Type[1]
            {
                (System.Type) this._t
            }), new object[1]
            {
                value
            });
        }

        [DispId(2)]
        public void OnNext(ClrObject value)
        {
            // Makes the same call as the object overload. Only the declared parameter type
            // differs, which gives this overload a separate dispatch ID.
            this._instance.InvokeMethod("OnNext", ClrUtils.CreateTypeArray(new System.Type[1]
            {
                (System.Type) this._t
            }), new object[1]
            {
                value
            });
        }

        [DispId(3)]
        public void OnError(Exception error)
        {
            // The parameter type is fixed to System.Exception whatever T is, because OnError does
            // not depend on the observer's type argument.
            this._instance.InvokeMethod("OnError", ClrUtils.CreateTypeArray(new System.Type[1]
            {
                typeof (System.Exception)
            }), new object[1]
            {
                error
            });
        }

        [DispId(4)]
        public void OnCompleted()
        {
            // No parameter type array is supplied, since OnCompleted takes no arguments.
            this._instance.InvokeMethod("OnCompleted");
        }

        [DispId(5)]
        public new Type GetType()
        {
            return (Type) this._instance.GetType();
        }

        [DispId(6)]
        public new Type GetWrappedType()
        {
            // The cast to object makes this call Object.GetType, so it returns the wrapper's
            // class, unlike the hiding GetType above.
            return (Type) ((object)this).GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            return this._instance.Unwrap();
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return this._instance.AsPointer();
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return this._instance.AsClrObject();
        }
    }
}
