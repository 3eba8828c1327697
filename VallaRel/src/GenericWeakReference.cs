/*
 * Exposes a System.WeakReference<T> to COM callers when T is only known at run time. The wrapped
 * instance lives in _instance as a ClrObject and its type argument in _t. Every member forwards by
 * method name through InvokeMethod, and the parameter types for each lookup are built from _t.
 * Instances come either from adopting an existing weak reference or from building a new one by
 * reflection out of a Type and a target. TryGetTarget depends on reflection writing the out value
 * back into its argument array.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using ISerializable = VallaRel.Runtime.Serialization.ISerializable;

namespace VallaRel
{
    [ComVisible(true)]
    [Guid("DEFF1487-C2EA-4B2C-A27F-15450750B644")]
    public class GenericWeakReference : IClrObject
    {
        private ClrObject _instance;
        private Type _t;
        /// <summary>
        /// Adopts an existing weak reference, which may arrive wrapped and is unwrapped first. Only
        /// one level of base type is tried: a class deriving directly from
        /// WeakReference&lt;string&gt; resolves to WeakReference&lt;string&gt; with _t = string,
        /// while a class two levels down throws ApplicationException. The resolved type must also
        /// pass ClrUtils.ValidateGenericType against the open WeakReference&lt;&gt; definition.
        /// </summary>
        public GenericWeakReference(System.Object genericObject)
        {
            if (genericObject == null)
                throw new System.ArgumentNullException("genericObject");

            var obj = genericObject.UnwrapObject();
            var objType = obj.GetType();
            if (objType.IsGenericType == false)
            {
                if(objType.BaseType != null && objType.BaseType.IsGenericType)
                    objType = objType.BaseType;
                else
                    throw new System.ApplicationException("Object is not a generic type");
            }

            if (ClrUtils.ValidateGenericType(objType, typeof (System.WeakReference<>)) == false)
                throw new System.ApplicationException("Object is not of generic type 'System.WeakReference<>'");

            _instance = obj.AsClrObject();
            // _t is the single type argument, and every later method lookup builds its signature
            // from it.
            _t = objType.GetGenericArguments()[0];
        }

        /// <summary>
        /// The target is unwrapped so the underlying CLR object is the one referenced. t must be a
        /// reference type, since MakeGenericType throws ArgumentException for a value type on
        /// WeakReference&lt;T&gt;.
        /// </summary>
        public GenericWeakReference (Type t, System.Object target)
        {
            CreateGenericWeakReference(t, new object[] {target.UnwrapObject()});
        }

        public GenericWeakReference(Type t, ClrObject target)
        {
            CreateGenericWeakReference(t, new object[] {target.UnwrapObject()});
        }
        public GenericWeakReference(Type t, System.Object target, bool trackResurrection)
        {
            CreateGenericWeakReference(t, new object[] { target.UnwrapObject(), trackResurrection});
        }
        public GenericWeakReference(Type t, ClrObject target, bool trackResurrection)
        {
            CreateGenericWeakReference(t, new object[] { target.UnwrapObject(), trackResurrection});
        }
        public static implicit operator GenericWeakReference(ClrObject rObject)
        {
            return rObject != null ? new GenericWeakReference(rObject.UnwrapObject()) : null;
        }

        public static implicit operator ClrObject(GenericWeakReference genericObj)
        {
            return genericObj != null ? genericObj._instance : null;
        }
        [ComVisible(true)]
        [DispId(0)]
        public Type T { get { return _t; } }

        /// <summary>
        /// Activator.CreateInstance picks the constructor from the arguments. One argument selects
        /// WeakReference&lt;T&gt;(T), and a target plus a bool selects WeakReference&lt;T&gt;(T,
        /// bool).
        /// </summary>
        private void CreateGenericWeakReference(Type t, params System.Object[] args)
        {
            System.Type weakReference = typeof (System.WeakReference<>).MakeGenericType(t);
            if (args.Length > 0)
                this._instance = new ClrObject(System.Activator.CreateInstance(weakReference, args));
            else
                this._instance = new ClrObject(System.Activator.CreateInstance(weakReference));
            this._t = t;
        }
        [ComVisible(true)]
        [DispId(1)]
        public bool TryGetTarget(out object target)
        {
            target = ClrUtils.GetDefault<object>();
            // The out parameter is passed through this array. Reflection stores the produced value
            // back into parameters[0], which is why the value is read back from there after the
            // call.
            var parameters = new object[] {target};
            // The lookup uses _t.MakeByRefType() so that it matches the out T parameter of
            // TryGetTarget.
            bool result = this._instance.InvokeMethod<bool>("TryGetTarget", ClrUtils.CreateTypeArray(this._t.MakeByRefType()), parameters);
            target = parameters[0];
            return result;
        }
        [ComVisible(true)]
        [DispId(2)]
        public bool TryGetTarget(out ClrObject target)
        {
            target = ClrUtils.GetDefault<ClrObject>();
            var parameters = new object[] {target};
            bool result = this._instance.InvokeMethod<bool>("TryGetTarget", ClrUtils.CreateTypeArray(this._t.MakeByRefType()), parameters);
            // The same write-back as the object overload, but the target is converted with
            // ClrUtils.AsClrObject before it is returned.
            target = ClrUtils.AsClrObject(parameters[0]);
            return result;
        }
        [ComVisible(true)]
        [DispId(3)]
        public void SetTarget(System.Object target)
        {
            // SetTarget is resolved by its exact parameter type _t. The lookup therefore needs _t
            // to be set, and every constructor shown sets it.
            this._instance.InvokeMethod("SetTarget",ClrUtils.CreateTypeArray(this._t), target);
        }
        [ComVisible(true)]
        [DispId(4)]
        public void SetTarget(ClrObject target)
        {
            this._instance.InvokeMethod("SetTarget", ClrUtils.CreateTypeArray(this._t), target);
        }
        [ComVisible(true)]
        [DispId(5)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The method is found through the System serialization signature, and the info and
            // context arguments are then passed to it.
            this._instance.InvokeMethod("GetObjectData",ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), info,context);
        }
        [ComVisible(true)]
        [DispId(6)]
        public override string ToString()
        {
            return this._instance.InvokeMethod<string>("ToString");
        }
        [ComVisible(true)]
        [DispId(7)]
        public override bool Equals(System.Object obj)
        {
           return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof (object)), obj);
        }
        [ComVisible(true)]
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        [ComVisible(true)]
        [DispId(9)]
        public override int GetHashCode()
        {
            return this._instance.InvokeMethod<int>("GetHashCode");
        }
        [ComVisible(true)]
        [DispId(10)]
        public new Type GetType()
        {
            return this._instance.GetType();
        }
        [ComVisible(true)]
        [DispId(11)]
        public ISerializable AsISerializable()
        {
            return Unwrap().Wrap<ISerializable>();
        }
        /// <summary>
        /// Gets the type of the wrapper object
        /// </summary>
        /// <returns></returns>
        [ComVisible(true)]
        [DispId(12)]
        public System.Type GetWrappedType()
        {
            // base.GetType() returns the wrapper's own runtime type, in contrast to GetType above,
            // which reports on _instance.
            return base.GetType();
        }
        [ComVisible(true)]
        [DispId(13)]
        public System.Object Unwrap()
        {
            return this._instance.Unwrap();
        }
        [ComVisible(true)]
        [DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [ComVisible(true)]
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
