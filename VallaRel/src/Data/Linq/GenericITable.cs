/*
 * Wraps a runtime object that must be a closed System.Data.Linq.ITable<T> so COM clients can reach
 * it through fixed dispatch ids. Every public constructor and the implicit conversion from
 * ClrObject unwrap their argument and pass it to the internal constructor. That constructor
 * validates the type, keeps the object as a ClrObject and records T from the first generic
 * argument. The insert, attach and delete methods forward by name to that ClrObject with T as the
 * parameter-type array, and the As... methods rewrap the same underlying table as other wrapper
 * types.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Linq;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Linq
{
    [ComVisible(true), Guid("DE53DE25-B832-4CDE-BCEB-B7D998A53B93"), ClassInterface(ClassInterfaceType.None)]
    public class GenericITable : IClrObject
    {
        private ClrObject _instance;
        /// <summary>
        /// Element type of the table, e.g. Customer for an ITable&lt;Customer&gt;; it is the single
        /// entry of the parameter-type array used to pick each forwarded overload.
        /// </summary>
        private Type _t;
        internal GenericITable(object genericObject, string paramName)
        {
            // paramName lets the exception name the argument the caller actually used, such as
            // "queryable" or "enumerable".
            if(genericObject == null) throw new ArgumentNullException(paramName);
            Type t = genericObject.GetType();
            if(!t.IsGenericType) throw new ApplicationException(paramName + " is not a generic type");
            // The generic check above runs first, so only generic types reach this comparison
            // against the open ITable<> definition.
            if(!ClrUtils.ValidateGenericType(t, typeof(System.Data.Linq.ITable<>))) throw new ApplicationException(paramName + " object is not of generic type 'System.Data.Linq.ITable<>'");
            this._instance = ClrUtils.AsClrObject(genericObject);
            _t = t.GetGenericArguments()[0];
        }
        public GenericITable(object genericObject): this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }
        public GenericITable(GenericIQueryable queryable) : this(ClrUtils.UnwrapObject(queryable), "queryable")
        {
        }
        public GenericITable(GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable")
        {
        }
        public static implicit operator GenericITable(ClrObject rObject)
        {
            // A null ClrObject converts to a null wrapper instead of raising the null-argument
            // error.
            if(rObject == null) return null;
            return new GenericITable(ClrUtils.UnwrapObject(rObject), "CorObject");
        }
        public static implicit operator ClrObject(GenericITable genericObj)
        {
            if(genericObj != null) return genericObj._instance;
            else                   return null;
        }
        [DispId(0)]
        public Type T { get { return _t;}}
        [DispId(1)]
        public void InsertOnSubmit(object entity) {_instance.InvokeMethod("InsertOnSubmit", ClrUtils.CreateTypeArray(_t), entity); }
        [DispId(2)]
        public void InsertOnSubmit(ClrObject entity) { _instance.InvokeMethod("InsertOnSubmit", ClrUtils.CreateTypeArray(_t), entity); }
        [DispId(3)]
        public void Attach(object entity) { _instance.InvokeMethod("Attach", ClrUtils.CreateTypeArray(_t), entity); }
        [DispId(4)]
        public void Attach(ClrObject entity) { _instance.InvokeMethod("Attach", ClrUtils.CreateTypeArray(_t), entity); }
        [DispId(5)]
        public void DeleteOnSubmit(object entity) { _instance.InvokeMethod("DeleteOnSubmit", ClrUtils.CreateTypeArray(_t), entity); }
        [DispId(6)]
        public void DeleteOnSubmit(ClrObject entity) { _instance.InvokeMethod("DeleteOnSubmit", ClrUtils.CreateTypeArray(_t), entity); }
        [DispId(7)]
        public GenericIQueryable AsGenericIQueryable() { return ClrUtils.Wrap<GenericIQueryable>(Unwrap()); }
        [DispId(8)]
        public GenericIEnumerable AsGenericIEnumerable() { return ClrUtils.Wrap<GenericIEnumerable>(Unwrap()); }
        [DispId(9)]
        [Browsable(false)]
        public IEnumerable AsIEnumerable() { return ClrUtils.Wrap<IEnumerable>(Unwrap()); }
        [DispId(10)]
        [Browsable(false)]
        public IQueryable AsIQueryable() { return ClrUtils.Wrap<IQueryable>(Unwrap()); }
        [DispId(11)]
        public Type GetType() { return _instance.GetType(); }
        /// <summary>
        /// Unlike GetType, which asks the wrapped ClrObject, this reports the wrapper's own managed
        /// type.
        /// </summary>
        [DispId(12)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(13)]
        public object Unwrap() { return _instance.Unwrap(); }
        [DispId(14)]
        public IntPtr AsPointer() { return _instance.AsPointer(); }
        [DispId(15)]
        public ClrObject AsClrObject() { return _instance.AsClrObject(); }
    }
}
