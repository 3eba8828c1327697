/*
 * Exposes an object implementing the Entity Framework IObjectSet<T> through a wrapper whose
 * members carry DispId attributes, so callers that lack the generic type can still add, attach,
 * delete and detach entities. Every public constructor and the conversion from ClrObject first
 * pass their argument through ClrUtils.UnwrapObject and then hand the result to the internal
 * constructor, which checks it and stores it as a ClrObject together with its element type. Entity
 * operations forward by name to that held ClrObject with an explicit one-element parameter type
 * list. The As methods rewrap the same underlying object as other wrapper views.
 */
using System;
using System.Collections;
using System.Data.Objects;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Linq;

namespace VallaRel.Data.Objects
{
    public class GenericIObjectSet : IClrObject
    {
        /// <summary>
        /// Handle to the wrapped set; every forwarded call goes through it, and the conversion to
        /// ClrObject returns this same field.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Element type of the set, taken from its first generic argument; for an
        /// IObjectSet&lt;Customer&gt; it holds Customer.
        /// </summary>
        private Type _t;
        /// <summary>
        /// Checks run in order: null, then a non-generic type, then a generic type that
        /// ValidateGenericType rejects for IObjectSet&lt;&gt;. paramName only labels the exception,
        /// so the public caller's argument name appears in the message.
        /// </summary>
        internal GenericIObjectSet(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            System.Type type = genericObject.GetType();
            if (!type.IsGenericType)
            {
                throw new ApplicationException(paramName + " is not a generic type");
            }
            if (!ClrUtils.ValidateGenericType(type, typeof(IObjectSet<>)))
            {
                throw new ApplicationException(paramName + " object is not of generic type 'System.Data.Objects.IObjectSet<>'");
            }
            _instance = ClrUtils.AsClrObject(genericObject);
            // Index 0 exists because IsGenericType was true above; the System.Type is cast into
            // the Type used throughout this class.
            _t = (Type)type.GetGenericArguments()[0];
        }
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, and the internal checks run on
        /// that result rather than on the value passed in.
        /// </summary>
        public GenericIObjectSet(object genericObject):
            this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {

        }
        public GenericIObjectSet(GenericIQueryable queryable):
            this(ClrUtils.UnwrapObject(queryable), "queryable")
        {

        }
        public GenericIObjectSet(GenericIEnumerable enumerable):
            this(ClrUtils.UnwrapObject(enumerable), "enumerable")
        {

        }
        /// <summary>
        /// A null ClrObject converts to null instead of throwing; any other value goes through the
        /// same checks as the constructors and fails with ApplicationException when they reject it.
        /// </summary>
        public static implicit operator GenericIObjectSet(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new GenericIObjectSet(ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;
        }
        public static implicit operator ClrObject(GenericIObjectSet genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }
            return null;
        }
        [DispId(0)]
        public Type T
        {           
            get
            {
                return _t;
            }
        }

        [DispId(1)]
        public void AddObject(object entity)
        {
            // The parameter type list holds only _t, so the call names the single-argument
            // AddObject that takes the set's element type.
            this._instance.InvokeMethod("AddObject", ClrUtils.CreateTypeArray(new System.Type[]
			{
				(System.Type)_t,
			}), new object[]
			{
				entity
			});
        }

        [DispId(2)]
        public void AddObject(ClrObject entity)
        {
            this._instance.InvokeMethod("AddObject", ClrUtils.CreateTypeArray(new System.Type[]
			{
				(System.Type)_t,
			}), new object[]
			{
				entity
			});
        }

        /// <summary>
        /// Attach, DeleteObject and Detach follow the same pattern as AddObject, differing only in
        /// the forwarded method name.
        /// </summary>
        [DispId(3)]
        public void Attach(object entity)
        {
            this._instance.InvokeMethod("Attach", ClrUtils.CreateTypeArray(new System.Type[]
			{
				(System.Type)_t,
			}), new object[]
			{
				entity
			});
        }

        [DispId(4)]
        public void Attach(ClrObject entity)
        {
            this._instance.InvokeMethod("Attach", ClrUtils.CreateTypeArray(new System.Type[]
			{
				(System.Type)_t,
			}), new object[]
			{
				entity
			});
        }

        [DispId(5)]
        public void DeleteObject(object entity)
        {
            this._instance.InvokeMethod("DeleteObject", ClrUtils.CreateTypeArray(new System.Type[]
			{
				(System.Type)_t,
			}), new object[]
			{
				entity
			});
        }

        [DispId(6)]
        public void DeleteObject(ClrObject entity)
        {
            this._instance.InvokeMethod("DeleteObject", ClrUtils.CreateTypeArray(new System.Type[]
			{
				(System.Type)_t,
			}), new object[]
			{
				entity
			});
        }

        [DispId(7)]
        public void Detach(object entity)
        {
            this._instance.InvokeMethod("Detach", ClrUtils.CreateTypeArray(new System.Type[]
			{
				(System.Type)_t,
			}), new object[]
			{
				entity
			});
        }

        [DispId(8)]
        public void Detach(ClrObject entity)
        {
            this._instance.InvokeMethod("Detach", ClrUtils.CreateTypeArray(new System.Type[]
			{
				(System.Type)_t,
			}), new object[]
			{
				entity
			});
        }

        [DispId(9)]
        public GenericIQueryable AsGenericIQueryable()
        {
            // Each As method rewraps the unwrapped set, not this wrapper, as the requested view.
            return ClrUtils.Wrap<GenericIQueryable>(this.Unwrap());
        }

        [DispId(10)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(this.Unwrap());
        }

        [DispId(11)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this.Unwrap());
        }

        [DispId(12)]
        public VallaRel.Linq.IQueryable AsIQueryable()
        {
            return ClrUtils.Wrap<VallaRel.Linq.IQueryable>(this.Unwrap());
        }

        /// <summary>
        /// Hides object.GetType so callers get the type reported by the held ClrObject;
        /// GetWrappedType gives this wrapper's own class instead.
        /// </summary>
        [DispId(13)]
        public new Type GetType()
        {
            return this._instance.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this reports GenericIObjectSet, not the type of
            // the wrapped set.
            return (Type)base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return this._instance.Unwrap();
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return this._instance.AsPointer();
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return this._instance.AsClrObject();
        }
    }
}
