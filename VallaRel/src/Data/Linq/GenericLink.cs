/*
 * Wraps a System.Data.Linq.Link<T> for COM clients, either adopting an existing link or building a
 * new one. The single-object constructor and the implicit conversion from ClrObject check that the
 * unwrapped object is a closed Link<>. The typed constructors instead pass their unwrapped
 * argument to CreateGenericLink, which closes Link<> over T and lets Activator pick the Link<T>
 * constructor that fits. Properties, Equals, GetHashCode and ToString forward by member name to
 * the wrapped link, so a constructor must set _instance and _t before any other call.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Linq
{
    [ComVisible(true), Guid("51226791-2FE6-49A7-B779-7E71DB7A3D20"), ClassInterface(ClassInterfaceType.None)]
    public class GenericLink : IClrObject
    {
        private ClrObject _instance;
        private Type _t;
        public GenericLink(object genericObject)
        {
            if(genericObject == null) throw new ArgumentNullException("genericObject");
            // Unwrapping before reading the type means a wrapper passed in is judged by the object
            // it carries, not by its own wrapper class.
            genericObject = ClrUtils.UnwrapObject(genericObject);
            Type t = genericObject.GetType();
            if(!t.IsGenericType) throw new ApplicationException("Object is not a generic type");
            if(!ClrUtils.ValidateGenericType(t, typeof(System.Data.Linq.Link<>))) throw new ApplicationException("Object is not of generic type 'System.Data.Linq.Link<>'");
            this._instance = ClrUtils.AsClrObject(genericObject);
            _t = t.GetGenericArguments()[0];
        }

        /// <summary>
        /// For T = int and value 5 this builds a Link&lt;int&gt; holding 5; if no Link&lt;T&gt;
        /// constructor accepts the value, CreateInstance throws.
        /// </summary>
        public GenericLink(Type t, object value)
        {
            CreateGenericLink(t, ClrUtils.UnwrapObject(value));
        }
        public GenericLink(Type t, ClrObject value)
        {
            CreateGenericLink(t, ClrUtils.UnwrapObject(value));
        }
        public GenericLink(GenericIEnumerable source) 
        {
            // The sequence becomes the link's deferred source through the Link<T>(IEnumerable<T>)
            // constructor, with T taken from the enumerable wrapper.
            CreateGenericLink(source.T, ClrUtils.UnwrapObject(source));
        }
        public GenericLink(GenericLink link)
        {
            // Builds a new link of the same T from the existing one through the Link<T>(Link<T>)
            // constructor.
            CreateGenericLink(link.T, ClrUtils.UnwrapObject(link));
        }
        public static implicit operator GenericLink(ClrObject rObject)
        {
            if(rObject == null) return null;
            return new GenericLink(ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(GenericLink genericObj)
        {
            if(genericObj != null) return genericObj._instance;
            else                   return null;
        }
        [DispId(0)]
        public Type T { get{ return _t;} }
        [DispId(1)]
        public bool HasValue { get{ return _instance.GetPropertyValue<bool>("HasValue");} }
        [DispId(2)]
        public bool HasLoadedOrAssignedValue { get{ return _instance.GetPropertyValue<bool>("HasLoadedOrAssignedValue");} }
        [DispId(3)]
        public object Value { get{ return _instance.GetPropertyValue<object>("Value"); } set{ _instance.SetPropertyValue("Value", value); } }
        [DispId(4)]
        [Browsable(false)]
        public ClrObject Value_ { get { return _instance.GetPropertyValue<ClrObject>("Value"); } set { _instance.SetPropertyValue("Value", value); } }
        private void CreateGenericLink(Type t, params object[] args)
        {
            Type linkType = typeof(System.Data.Linq.Link<>).MakeGenericType(t);
            // Activator.CreateInstance chooses the Link<T> constructor whose parameter matches the
            // runtime type of the supplied argument.
            if(args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(linkType, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(linkType));
            _t = t;
        }
        [DispId(5)]
        public override bool Equals(object obj){ return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj); }
        [DispId(6)]
        public bool Equals(ClrObject obj) { return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj); }
        /// <summary>
        /// The hash comes from the wrapped link, so it stays consistent with the forwarded Equals.
        /// </summary>
        [DispId(7)]
        public override int GetHashCode() { return _instance.InvokeMethod<Int32>("GetHashCode"); }
        [DispId(8)]
        public override string ToString() { return _instance.InvokeMethod<string>("ToString"); }
        [DispId(9)]
        public new Type GetType() { return _instance.GetType(); }
        [DispId(10)]
        [Browsable(false)]
        public ValueType AsValueType() { return ClrUtils.Wrap<ValueType>(this._instance); }
        [DispId(11)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(12)]
        public object Unwrap() { return _instance.Unwrap(); }
        [DispId(13)]
        public IntPtr AsPointer() { return _instance.AsPointer(); }
        [DispId(14)]
        public ClrObject AsClrObject() { return _instance.AsClrObject(); }
    }
}
