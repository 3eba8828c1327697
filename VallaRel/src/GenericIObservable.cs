/*
 * Holds an object whose own type, or immediate base type, passes validation as a
 * System.IObservable<>, and records that type's first generic argument. The constructor does all
 * the checking. Every later call goes by name through the stored ClrObject, and the conversion to
 * ClrObject hands that same reference back.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    public class GenericIObservable: IClrObject
    {
        /// <summary>
        /// Assigned only after validation succeeds, so a constructed wrapper always has a target.
        /// </summary>
        private ClrObject _instance;
        private Type _t;

        public GenericIObservable(object genericObject)
        {
            if (genericObject == null)
                throw new System.ArgumentNullException("genericObject");
            object obj = ClrUtils.UnwrapObject(genericObject);
            System.Type type = obj.GetType();
            // Only one level of inheritance is examined. A non-generic class is accepted through
            // its immediate base type when that base is generic; otherwise ApplicationException is
            // thrown.
            if (!type.IsGenericType)
            {
                if (!(type.BaseType != (System.Type)null) || !type.BaseType.IsGenericType)
                    throw new System.ApplicationException("Object is not a generic type");
                type = type.BaseType;
            }
            if (!ClrUtils.ValidateGenericType(type, typeof(System.IObservable<>)))
                throw new System.ApplicationException("Object is not of generic type 'System.IObservable<>'");
            this._instance = ClrUtils.AsClrObject(obj);
            // T is taken from whichever type passed validation. For example, a type whose generic
            // argument is int yields int.
            this._t = (Type)type.GetGenericArguments()[0];
        }

        public static implicit operator GenericIObservable(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new GenericIObservable(ClrUtils.UnwrapObject(rObject)) : (GenericIObservable)null;
        }

        public static implicit operator ClrObject(GenericIObservable genericObj)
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
        public IDisposable Subscribe(GenericIObserver observer)
        {
            // The parameter type array names IObserver<X> to pick the Subscribe overload, where X
            // is the observer's own T rather than this object's T. A null observer throws
            // NullReferenceException as soon as T is read.
            return this._instance.InvokeMethod<IDisposable>("Subscribe", ClrUtils.CreateTypeArray(new System.Type[1]
            {
                typeof (System.IObserver<>).MakeGenericType(new System.Type[1]
                {
                    (System.Type) observer.T
                })
            }), new object[1]
            {
                (object) observer
            });
        }

        [DispId(2)]
        public new Type GetType()
        {
            return (Type) this._instance.GetType();
        }

        [DispId(3)]
        public new Type GetWrappedType()
        {
            return (Type) ((object)this).GetType();
        }

        [DispId(4)]
        public object Unwrap()
        {
            return this._instance.Unwrap();
        }

        [DispId(5)]
        public IntPtr AsPointer()
        {
            return this._instance.AsPointer();
        }

        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return this._instance.AsClrObject();
        }
    }
}
