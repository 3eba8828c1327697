/*
 * Wraps a System.Data.Linq.EntitySet<T> whose element type is known only at run time, keeping the
 * instance as a ClrObject and the element type in _t. The public constructors that take an
 * existing object unwrap it and pass it to one internal constructor, which checks it and records
 * T. The other constructors build a new EntitySet<T> through CreateGenericEntitySet. The
 * collection members forward by name to the wrapped set, passing parameter types built from _t so
 * that the typed overload is found. ListChanged subscriptions go through the shared
 * ClrEventCallbacks instance, keyed by event name and the unwrapped set. The As* methods hand the
 * same underlying set out under its other interfaces.
 */
using System;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Linq;



namespace VallaRel.Data.Linq
{
    public class GenericEntitySet : IClrObject
    {
        /// <summary>
        /// The wrapped EntitySet&lt;T&gt;; every constructor sets it and every member after
        /// construction goes through it.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Element type of the set; it is used to build the parameter-type arrays that select the
        /// typed overloads.
        /// </summary>
        private Type _t;

        /// <summary>
        /// paramName is used only to build the exception messages, so a failure names the public
        /// constructor argument, e.g. "list is not a generic type".
        /// </summary>
        internal GenericEntitySet(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);
            }

            System.Type type = genericObject.GetType();

            if (!type.IsGenericType)
            {
                throw new System.ApplicationException(paramName + " is not a generic type");
            }

            // The object must be an EntitySet<> closed over some type; an object that is generic
            // but of another kind fails here with ApplicationException.
            if (!ClrUtils.ValidateGenericType(type, typeof (System.Data.Linq.EntitySet<>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Data.Linq.EntitySet<>'");
            }

            this._instance = ClrUtils.AsClrObject(genericObject);

            // For example, EntitySet<Order> yields Order, the single type argument.
            this._t = type.GetGenericArguments()[0];
        }

        /// <summary>
        /// Each public wrapping constructor unwraps its argument before the internal checks run and
        /// supplies its own parameter name for the messages.
        /// </summary>
        public GenericEntitySet(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        public GenericEntitySet(GenericIList list) : this(ClrUtils.UnwrapObject(list), "list")
        {
        }

        public GenericEntitySet(GenericICollection collection) : this(ClrUtils.UnwrapObject(collection), "collection")
        {
        }

        public GenericEntitySet(GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable")
        {
        }

        public GenericEntitySet(Type t)
        {
            // No arguments are passed, so the parameterless EntitySet<T> constructor builds an
            // empty set.
            this.CreateGenericEntitySet(t);
        }

        public GenericEntitySet(GenericAction onAdd, GenericAction onRemove)
        {
            // The element type is taken from onAdd alone. The two unwrapped delegates are the
            // arguments, which selects the EntitySet<T> constructor that takes add and remove
            // actions.
            this.CreateGenericEntitySet(onAdd.T,
                                        ClrUtils.UnwrapObject(onAdd),
                                        ClrUtils.UnwrapObject(onRemove));
        }
        
        #region operator overloads
        
        public static implicit operator GenericEntitySet(ClrObject rObject)
        {
            // "CorObject" is the name that appears in the exception message when the converted
            // ClrObject fails validation.
            return rObject == null ? null : new GenericEntitySet(ClrUtils.UnwrapObject(rObject), "CorObject");
        }
        
        public static implicit operator ClrObject(GenericEntitySet genericObj)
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
        public int Count
        {
            get
            {
                return this._instance.GetPropertyValue<int>("Count");
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public object this[int index]
        {
            get
            {
                // The indexer is reached as the "Item" property, with an int index type so that
                // the int-indexed form is the one looked up.
                return this._instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(typeof(int)), new object[] { index });
            }
            set
            {
                this._instance.SetPropertyValue("Item", ClrUtils.CreateTypeArray(typeof(int)), value, new object[] { index });
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool IsDeferred
        {
            get
            {
                return this._instance.GetPropertyValue<bool>("IsDeferred");
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool HasLoadedOrAssignedValues
        {
            get
            {
                return this._instance.GetPropertyValue<bool>("HasLoadedOrAssignedValues");
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public void Add_ListChanged(ListChangedEventHandler Event)
        {
            // A managed handler is registered with null in place of the DelphiObject pointer.
            // Removal later uses the same event name and unwrapped instance together with the
            // handler.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ListChanged", ClrUtils.UnwrapObject(this._instance), null, Event);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void Remove_ListChanged(ListChangedEventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ListChanged", ClrUtils.UnwrapObject(this._instance), Event);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void Add_ListChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The pointer pair form passes DelphiObject and FunctionPointer to the callback
            // registry; the matching removal below needs only the function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ListChanged", ClrUtils.UnwrapObject(this._instance), DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void Remove_ListChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ListChanged", ClrUtils.UnwrapObject(this._instance), FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Add_ListChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ListChanged", ClrUtils.UnwrapObject(this._instance), DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Remove_ListChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ListChanged", ClrUtils.UnwrapObject(this._instance), ADelegate);
        }

        #region helpers

        /// <summary>
        /// For example, t = Order closes the definition to EntitySet&lt;Order&gt;. With no args the
        /// parameterless constructor is used; otherwise Activator matches the args to a
        /// constructor.
        /// </summary>
        private void CreateGenericEntitySet(Type t, params object[] args)
        {
            System.Type type = typeof(System.Data.Linq.EntitySet<>).MakeGenericType(t);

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

        [System.Runtime.InteropServices.DispId(11)]
        public void Add(object entity)
        {
            // Passing [_t] as the parameter types picks Add(T); for EntitySet<Order> that is
            // Add(Order).
            this._instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(this._t), entity);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Add(ClrObject entity)
        {
            this._instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(this._t), entity);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void AddRange(GenericIEnumerable collection)
        {
            // The parameter type is built from the argument's own element type: collection.T =
            // Order gives IEnumerable<Order>, which is the signature looked up for AddRange.
            this._instance.InvokeMethod("AddRange", ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(collection.T)), collection);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void Assign(GenericIEnumerable entitySource)
        {
            // Assign is looked up with IEnumerable<entitySource.T>, in the same way as AddRange.
            this._instance.InvokeMethod("Assign", ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(entitySource.T)), entitySource);
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public void Clear()
        {
            this._instance.InvokeMethod("Clear");
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool Contains(object entity)
        {
            return this._instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(this._t), entity);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public bool Contains(ClrObject entity)
        {
            return this._instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(this._t), entity);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void CopyTo(GenericArray array, int arrayIndex)
        {
            // The signature is (T[], int); for example, Order gives Order[] through MakeArrayType.
            this._instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(this._t.MakeArrayType(), typeof(int)), array, arrayIndex);
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public GenericIEnumerator GetEnumerator()
        {
            return this._instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
        }

        [System.Runtime.InteropServices.DispId(20)]
        public int IndexOf(object entity)
        {
            return this._instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(this._t), entity);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public int IndexOf(ClrObject entity)
        {
            return this._instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(this._t), entity);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public void Insert(int index, object entity)
        {
            // The parameter types are listed in the order (int, T) so that they line up with index
            // and entity as passed.
            this._instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(int), this._t), index, entity);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public void Insert(int index, ClrObject entity)
        {
            this._instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(int), this._t), index, entity);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public void Load()
        {
            this._instance.InvokeMethod("Load");
        }

        [System.Runtime.InteropServices.DispId(25)]
        public bool Remove(object entity)
        {
            return this._instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(this._t), entity);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public bool Remove(ClrObject entity)
        {
            return this._instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(this._t), entity);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void RemoveAt(int index)
        {
            this._instance.InvokeMethod("RemoveAt", ClrUtils.CreateTypeArray(typeof(int)), index);
        }
        
        [System.Runtime.InteropServices.DispId(28)]
        public void SetSource(GenericIEnumerable entitySource)
        {
            // SetSource is looked up with IEnumerable<entitySource.T>, in the same way as AddRange
            // and Assign.
            this._instance.InvokeMethod("SetSource", ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(entitySource.T)), entitySource);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public IBindingList GetNewBindingList()
        {
            return this._instance.InvokeMethod<IBindingList>("GetNewBindingList");
        }

        [System.Runtime.InteropServices.DispId(30)]
        public override string ToString()
        {
            return this._instance.InvokeMethod<string>("ToString");
        }

        [System.Runtime.InteropServices.DispId(31)]
        public override bool Equals(object obj)
        {
            // The Equals(object) overload is selected explicitly, so the wrapped EntitySet<T>
            // decides equality.
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public bool Equals(ClrObject obj)
        {
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public override int GetHashCode()
        {
            return this._instance.InvokeMethod<int>("GetHashCode");
        }

        [System.Runtime.InteropServices.DispId(34)]
        public Type GetType()
        {
            return this._instance.GetType();
        }
        
        #region Interfaces
        
        [System.Runtime.InteropServices.DispId(35)]
        public IList AsIList()
        {
            // Each As* method wraps the same unwrapped EntitySet<T> under one of the interfaces
            // that EntitySet<T> implements.
            return ClrUtils.Wrap<IList>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(36)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(37)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(38)]
        public GenericIList AsGenericIList()
        {
            return ClrUtils.Wrap<GenericIList>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(39)]
        public GenericICollection AsGenericICollection()
        {
            return ClrUtils.Wrap<GenericICollection>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(40)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
        }
        #endregion

        [System.Runtime.InteropServices.DispId(41)]
        public IListSource AsIListSource()
        {
            return ClrUtils.Wrap<IListSource>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(42)]
        public Type GetWrappedType()
        {
            // Calls object.GetType on this wrapper and so returns the wrapper class, while GetType
            // above asks the held ClrObject.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(43)]
        public object Unwrap()
        {
            return this._instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(44)]
        public IntPtr AsPointer()
        {
            return this._instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(45)]
        public ClrObject AsClrObject()
        {
            return this._instance.AsClrObject();
        }
    }
}
