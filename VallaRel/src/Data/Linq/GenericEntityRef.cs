/*
 * Wraps a System.Data.Linq.EntityRef<T> whose entity type is known only at run time, holding the
 * instance as a ClrObject and the entity type alongside it. An instance is built in one of two
 * ways: it adopts an existing EntityRef<T> after checking the generic definition, or
 * CreateGenericEntityRef closes EntityRef<> over a given type and Activator picks the constructor
 * that fits the argument. Every later member reaches the wrapped value by member name on the
 * ClrObject, so each one relies on the names EntityRef<T> uses.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.Data.Linq
{
    public class GenericEntityRef : IClrObject
    {
        private ClrObject _instance;
        /// <summary>
        /// Entity type argument of the wrapped EntityRef&lt;T&gt;, exposed through T.
        /// </summary>
        private Type _t;

        public GenericEntityRef(object genericObject)
        {
            if (genericObject == null)
            {
                throw new System.ArgumentNullException("genericObject");
            }

            // Unwrapped first so that the type checks below run on the underlying object and not
            // on a wrapper around it.
            var corObj = ClrUtils.UnwrapObject(genericObject);

            System.Type type = corObj.GetType();

            if (!type.IsGenericType)
            {
                throw new System.ApplicationException("Object is not a generic type");
            }

            // A non-generic object fails the check above and any other generic type fails here,
            // both with ApplicationException.
            if (!ClrUtils.ValidateGenericType(type, typeof(System.Data.Linq.EntityRef<>)))
            {
                throw new System.ApplicationException("Object is not of generic type 'System.Data.Linq.EntityRef<>'");
            }

            this._instance = ClrUtils.AsClrObject(corObj);

            // EntityRef has one type parameter, so index 0 is the entity type; for example,
            // EntityRef<Customer> gives Customer.
            this._t = type.GetGenericArguments()[0];
        }

        public GenericEntityRef(Type t, object entity)
        {
            // Exactly one argument is passed, so Activator picks the EntityRef<T> constructor that
            // takes a single entity of type t.
            this.CreateGenericEntityRef(t, ClrUtils.UnwrapObject(entity));
        }

        public GenericEntityRef(Type t, ClrObject entity)
        {
            this.CreateGenericEntityRef(t, ClrUtils.UnwrapObject(entity));
        }

        public GenericEntityRef(GenericIEnumerable source)
        {
            // The unwrapped sequence is the single argument, which selects the EntityRef<T>
            // constructor that takes an IEnumerable<T>; the entity type comes from source.T.
            this.CreateGenericEntityRef(source.T, ClrUtils.UnwrapObject(source));
        }

        public GenericEntityRef(GenericEntityRef entityRef)
        {
            this.CreateGenericEntityRef(entityRef.T, ClrUtils.UnwrapObject(entityRef));
        }
        
        #region operator overloads
        public static implicit operator GenericEntityRef(ClrObject rObject)
        {
            // Goes through the validating constructor, so a ClrObject holding anything other than
            // an EntityRef<T> throws ApplicationException here.
            return rObject == null ? null : new GenericEntityRef(ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(GenericEntityRef genericObj)
        {
            return genericObj == null ? null : genericObj._instance;
        }
        #endregion

        [System.Runtime.InteropServices.DispId(0)]
        public Type T
        {
            get
            {
                return this._t;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object Entity
        {
            get
            {
                return this._instance.GetPropertyValue<object>("Entity");
            }
            set
            {
                this._instance.SetPropertyValue("Entity", value);
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject Entity_
        {
            get
            {
                return this._instance.GetPropertyValue<ClrObject>("Entity");
            }
            set
            {
                this._instance.SetPropertyValue("Entity", value);
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool HasLoadedOrAssignedValue
        {
            get
            {
                return this._instance.GetPropertyValue<bool>("HasLoadedOrAssignedValue");
            }
        }
        
        #region helpers

        private void CreateGenericEntityRef(Type t, params object[] args)
        {
            // For example, t = Order closes the definition to EntityRef<Order>, and
            // Activator.CreateInstance matches that type's constructors against args.
            System.Type type = typeof(System.Data.Linq.EntityRef<>).MakeGenericType(t);

            if (args.Length > 0)
            {
                this._instance = new ClrObject(System.Activator.CreateInstance(type, args));
            }
            else
            {
                this._instance = new ClrObject(System.Activator.CreateInstance(type));
            }

            this._t = t;
        }
        #endregion
        
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // The Equals(object) overload is named explicitly, so the comparison used is the one
            // of the wrapped EntityRef<T>.
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return this._instance.InvokeMethod<int>("GetHashCode");
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString()
        {
            return this._instance.InvokeMethod<string>("ToString");
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            return this._instance.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ValueType AsValueType()
        {
            // EntityRef<T> is a struct, so its boxed instance can be handed out as a ValueType.
            return ClrUtils.Wrap<ValueType>(this._instance);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            // Calls object.GetType on this wrapper and so returns the wrapper class itself, while
            // GetType above asks the held ClrObject.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return this._instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            return this._instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return this._instance.AsClrObject();
        }
    }
}
