/*
 * Wraps a System.Progress<> either by adopting an existing object or by creating a Progress<T>
 * through reflection. All adopting paths go through the internal constructor, which checks the
 * already-unwrapped object. That constructor uses the supplied parameter name in its exception
 * messages. The ProgressChanged event is exposed through add and remove methods that register
 * callbacks with the shared ClrEventCallbacks instance, keyed by the unwrapped Progress object.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    public class GenericProgress: IClrObject
    {
        private ClrObject _instance;
        private Type _t;

        /// <summary>
        /// Expects an object that has already been unwrapped. paramName is used only to build the
        /// exception messages, so each public entry point reports its own argument name.
        /// </summary>
        internal GenericProgress(object genericObject, string paramName)
        {
            if (genericObject == null)
                throw new System.ArgumentNullException(paramName);
            // Unlike the other wrappers, this constructor does not unwrap; its callers have
            // already done so.
            System.Type type = genericObject.GetType();
            if (!type.IsGenericType)
            {
                if (!(type.BaseType != (System.Type)null) || !type.BaseType.IsGenericType)
                    throw new System.ApplicationException(paramName + " is not a generic type");
                type = type.BaseType;
            }
            // Only types that pass validation as Progress<>, directly or through their immediate
            // base type, are accepted. Other objects raise ApplicationException.
            if (!ClrUtils.ValidateGenericType(type, typeof(System.Progress<>)))
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Progress<>'");
            this._instance = ClrUtils.AsClrObject(genericObject);
            this._t = (Type)type.GetGenericArguments()[0];
        }

        public GenericProgress(object genericObject)
          : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        /// <summary>
        /// The object under the given IProgress wrapper must itself pass the Progress&lt;&gt;
        /// check, or construction fails and reports progress as the argument name.
        /// </summary>
        public GenericProgress(GenericIProgress progress)
          : this(ClrUtils.UnwrapObject(progress), nameof (progress))
        {
        }

        public GenericProgress(Type t)
        {
            this.CreateGenericProgress(t, new object[0]);
        }

        public GenericProgress(GenericAction handler)
        {
            // The handler's T decides the Progress<T> to build, and the unwrapped handler is
            // passed so that Activator matches the constructor taking a callback.
            this.CreateGenericProgress(handler.T, new object[1] { ClrUtils.UnwrapObject(handler) });
        }

        public static implicit operator GenericProgress(ClrObject rObject)
        {
            // Here the exception messages name CorObject as the failing argument.
            return rObject != (ClrObject)null ? new GenericProgress(ClrUtils.UnwrapObject(rObject), "CorObject") : (GenericProgress)null;
        }

        public static implicit operator ClrObject(GenericProgress genericObj)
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
        public void Add_ProgressChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a native callback as an object handle plus a function pointer. The event
            // is identified by the name ProgressChanged and the unwrapped Progress instance.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ProgressChanged", ClrUtils.UnwrapObject(this._instance), DelphiObject, FunctionPointer);
        }

        [DispId(2)]
        public void Remove_ProgressChanged(IntPtr FunctionPointer)
        {
            // Removal passes the event name, the target and the function pointer, but not the
            // object handle given to Add.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProgressChanged", ClrUtils.UnwrapObject(this._instance), FunctionPointer);
        }

        [DispId(3)]
        public void Add_ProgressChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registration as the pointer overload, but the callback is a managed delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ProgressChanged", ClrUtils.UnwrapObject(this._instance), DelphiObject, ADelegate);
        }

        [DispId(4)]
        public void Remove_ProgressChanged(Delegate ADelegate)
        {
            // Removes a delegate registration by passing the same event name and target together
            // with the delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProgressChanged", ClrUtils.UnwrapObject(this._instance), ADelegate);
        }

        private void CreateGenericProgress(Type t, params object[] args)
        {
            // Closes Progress<> over T; for example, int gives Progress<int>.
            System.Type type = typeof(System.Progress<>).MakeGenericType(new System.Type[1] { (System.Type)t });
            // With no arguments the parameterless constructor is used. Otherwise Activator matches
            // a constructor by the runtime argument types and throws if none fits, leaving the
            // fields unset.
            if (args.Length != 0)
                this._instance = new ClrObject(System.Activator.CreateInstance(type, args));
            else
                this._instance = new ClrObject(System.Activator.CreateInstance(type));
            this._t = t;
        }

        [DispId(5)]
        public override string ToString()
        {
            return this._instance.InvokeMethod<string>("ToString");
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[1]
            {
                typeof (object)
            }), new object[1]
            {
                obj
            });
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[1]
            {
                typeof (object)
            }), new object[1]
            {
                obj
            });
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return this._instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(9)]
        public new Type GetType()
        {
            return (Type) this._instance.GetType();
        }

        [DispId(10)]
        public GenericIProgress AsGenericIProgress()
        {
            // Wraps the underlying Progress object, not this wrapper, as a GenericIProgress.
            return ClrUtils.Wrap<GenericIProgress>(this.Unwrap());
        }

        [DispId(11)]
        public new Type GetWrappedType()
        {
            // Calls Object.GetType through the cast, so it reports this wrapper's class rather
            // than the wrapped Progress type.
            return (Type) ((object)this).GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return this._instance.Unwrap();
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return this._instance.AsPointer();
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return this._instance.AsClrObject();
        }
    }
}
