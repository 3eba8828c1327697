/*
 * Wraps a System.Lazy<> either by adopting an existing object or by building a new Lazy<T> through
 * reflection. The adopting constructor validates the object and takes T from its type. The
 * creating constructors all funnel into CreateGenericLazy, which picks the Lazy<T> constructor
 * from the arguments it is given. Reads, equality, hashing and ToString are forwarded by name to
 * the stored ClrObject.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace VallaRel
{
    public class GenericLazy: IClrObject
    {
        private ClrObject _instance;
        private Type _t;

        public GenericLazy(object genericObject)
        {
            if (genericObject == null)
                throw new System.ArgumentNullException("genericObject");
            object obj = ClrUtils.UnwrapObject(genericObject);
            System.Type type = obj.GetType();
            if (!type.IsGenericType)
            {
                // Only one level of base type is tried, so a class two steps removed from the
                // generic type is rejected.
                if (!(type.BaseType != (System.Type)null) || !type.BaseType.IsGenericType)
                    throw new System.ApplicationException("Object is not a generic type");
                type = type.BaseType;
            }
            if (!ClrUtils.ValidateGenericType(type, typeof(System.Lazy<>)))
                throw new System.ApplicationException("Object is not of generic type 'System.Lazy<>'");
            this._instance = ClrUtils.AsClrObject(obj);
            // Stores the first generic argument of the validated type as T.
            this._t = (Type)type.GetGenericArguments()[0];
        }

        public GenericLazy(Type t)
        {
            // An empty argument list makes CreateGenericLazy use the parameterless Lazy<T>
            // constructor.
            this.CreateGenericLazy(t, new object[0]);
        }

        public GenericLazy(GenericFunc valueFactory)
        {
            // T comes from the factory wrapper, and the unwrapped factory is passed, so Activator
            // matches the Lazy<T> constructor that takes a function.
            this.CreateGenericLazy(valueFactory.T, new object[1] { ClrUtils.UnwrapObject(valueFactory) });
        }

        public GenericLazy(Type t, bool isThreadSafe)
        {
            // The boxed bool makes Activator choose the Lazy<T> constructor that takes a
            // thread-safety flag.
            this.CreateGenericLazy(t, new object[1] { (object)isThreadSafe });
        }

        public GenericLazy(Type t, System.Threading.LazyThreadSafetyMode mode)
        {
            // The mode is passed as the single argument, so the Lazy<T> constructor taking
            // LazyThreadSafetyMode is matched.
            this.CreateGenericLazy(t, new object[1] { ClrUtils.UnwrapObject((object)mode) });
        }

        public GenericLazy(GenericFunc valueFactory, bool isThreadSafe)
        {
            this.CreateGenericLazy(valueFactory.T, new object[2] { ClrUtils.UnwrapObject(valueFactory), (object)isThreadSafe });
        }

        public GenericLazy(GenericFunc valueFactory, System.Threading.LazyThreadSafetyMode mode)
        {
            this.CreateGenericLazy(valueFactory.T, new object[2] { ClrUtils.UnwrapObject(valueFactory), ClrUtils.UnwrapObject((object)mode) });
        }

        public static implicit operator GenericLazy(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new GenericLazy(ClrUtils.UnwrapObject(rObject)) : (GenericLazy)null;
        }

        public static implicit operator ClrObject(GenericLazy genericObj)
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
        public bool IsValueCreated
        {
            get
            {
                // Reports whether the wrapped Lazy has already run its factory. It becomes true
                // after Value is first read.
                return this._instance.GetPropertyValue<bool>("IsValueCreated");
            }
        }

        [DispId(2)]
        public object Value
        {
            get
            {
                // Reading Value on a Lazy that has not been created runs its factory, so this
                // getter can trigger the wrapped initialisation.
                return this._instance.GetPropertyValue<object>("Value");
            }
        }

        [DispId(3)]
        public ClrObject Value_
        {
            get
            {
                // Reads the same Value property as the getter above, converted to ClrObject by
                // GetPropertyValue instead of returned as object.
                return this._instance.GetPropertyValue<ClrObject>("Value");
            }
        }

        private void CreateGenericLazy(Type t, params object[] args)
        {
            // Builds the closed type from the given T. For example, int gives Lazy<int>.
            System.Type type = typeof(System.Lazy<>).MakeGenericType(new System.Type[1] { (System.Type)t });
            // Activator selects the constructor from the runtime types of args. With no args the
            // parameterless overload is used, and a mismatch makes Activator throw before
            // _instance or _t are set.
            if (args.Length != 0)
                this._instance = new ClrObject(System.Activator.CreateInstance(type, args));
            else
                this._instance = new ClrObject(System.Activator.CreateInstance(type));
            this._t = t;
        }

        [DispId(4)]
        public override string ToString()
        {
            return this._instance.InvokeMethod<string>("ToString");
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The parameter type object is named so that Equals(object) on the wrapped Lazy is
            // chosen. obj is passed as given.
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[1]
            {
                typeof (object)
            }), new object[1]
            {
                obj
            });
        }

        [DispId(6)]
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

        [DispId(7)]
        public override int GetHashCode()
        {
            // Equals, GetHashCode and ToString are all answered by the wrapped Lazy, so two
            // wrappers around the same Lazy agree with each other.
            return this._instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(8)]
        public new Type GetType()
        {
            return (Type) this._instance.GetType();
        }

        [DispId(9)]
        public new Type GetWrappedType()
        {
            return (Type) ((object)this).GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return this._instance.Unwrap();
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return this._instance.AsPointer();
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return this._instance.AsClrObject();
        }
    }
}
