/*
 * Holds an object whose own type, or immediate base type, passes validation as a
 * System.IProgress<>, together with that type's first generic argument. Reports are forwarded by
 * name to the stored ClrObject, with T used to pick the Report overload. The conversion to
 * ClrObject returns the stored reference itself.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    public class GenericIProgress: IClrObject
    {
        /// <summary>
        /// Assigned once the type check passes, so every method can call through it.
        /// </summary>
        private ClrObject _instance;
        private Type _t;

        public GenericIProgress(object genericObject)
        {
            if (genericObject == null)
                throw new System.ArgumentNullException("genericObject");
            object obj = ClrUtils.UnwrapObject(genericObject);
            System.Type type = obj.GetType();
            if (!type.IsGenericType)
            {
                // Only the immediate base type is consulted when the object's own type is not
                // generic. If that base is also not generic, construction fails with
                // ApplicationException.
                if (!(type.BaseType != (System.Type)null) || !type.BaseType.IsGenericType)
                    throw new System.ApplicationException("Object is not a generic type");
                type = type.BaseType;
            }
            if (!ClrUtils.ValidateGenericType(type, typeof(System.IProgress<>)))
                throw new System.ApplicationException("Object is not of generic type 'System.IProgress<>'");
            this._instance = ClrUtils.AsClrObject(obj);
            // The first generic argument is kept. For example, an object typed over double gives T
            // double, which Report then uses as its parameter type.
            this._t = (Type)type.GetGenericArguments()[0];
        }

        public static implicit operator GenericIProgress(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new GenericIProgress(ClrUtils.UnwrapObject(rObject)) : (GenericIProgress)null;
        }

        public static implicit operator ClrObject(GenericIProgress genericObj)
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
        public void Report(object value)
        {
            // Naming T as the parameter type selects Report(T) on the wrapped object. The value is
            // handed over as given.
            this._instance.InvokeMethod("Report", ClrUtils.CreateTypeArray(new System.Type[1]
            {
                (System.Type) this._t
            }), new object[1]
            {
                value
            });
        }

        [DispId(2)]
        public void Report(ClrObject value)
        {
            // Forwards exactly like the object overload. The ClrObject parameter only changes the
            // declared type and the dispatch ID.
            this._instance.InvokeMethod("Report", ClrUtils.CreateTypeArray(new System.Type[1]
            {
                (System.Type) this._t
            }), new object[1]
            {
                value
            });
        }

        [DispId(3)]
        public new Type GetType()
        {
            return (Type) this._instance.GetType();
        }

        [DispId(4)]
        public new Type GetWrappedType()
        {
            // Returns this wrapper's own class through Object.GetType, not the wrapped object's.
            return (Type) ((object)this).GetType();
        }

        [DispId(5)]
        public object Unwrap()
        {
            return this._instance.Unwrap();
        }

        [DispId(6)]
        public IntPtr AsPointer()
        {
            return this._instance.AsPointer();
        }

        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return this._instance.AsClrObject();
        }
    }
}
