/*
 * Wraps a closed ConditionalWeakTable<,>.CreateValueCallback delegate so late-bound callers can
 * reach its members by reflection. A wrapper either adopts an existing delegate object or builds a
 * new one. An adopted object is unwrapped, checked against the nested generic definition, and has
 * its key and value types read from it. A new one is made with Activator from T1, T2, a target and
 * a method pointer. Either path sets _instance, _t1 and _t2 before any member runs. _instance is
 * the target of the forwarded calls, and T1 picks the parameter type when Invoke and BeginInvoke
 * are resolved.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Runtime.CompilerServices
{
    /// <summary>
    /// Wraps a ConditionalWeakTable&lt;,&gt;.CreateValueCallback delegate, which can be passed to
    /// GenericConditionalWeakTable.GetValue.
    /// </summary>
    public class GenericConditionalWeakTable_CreateValueCallback : IClrObject
    {
        /// <summary>
        /// The wrapped delegate. Every constructor sets it, and the forwarding members below call
        /// through it.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The key type. It is used as the parameter type when Invoke and BeginInvoke are looked
        /// up.
        /// </summary>
        private Type _t1;
        /// <summary>
        /// The value type. It is stored and exposed through T2 but takes no part in the lookups in
        /// this class.
        /// </summary>
        private Type _t2;

        /// <summary>
        /// Takes an already unwrapped object; paramName is only used to name the argument in the
        /// exceptions thrown here.
        /// </summary>
        internal GenericConditionalWeakTable_CreateValueCallback(object genericObject, string paramName)
        {
            // The null check runs before GetType, which would otherwise throw
            // NullReferenceException instead of the named ArgumentNullException.
            if (genericObject == null)
                throw new ArgumentNullException(paramName);

            System.Type objectType = genericObject.GetType();
            // A non-generic object fails this first filter, and the message names the caller's
            // parameter.
            if (!objectType.IsGenericType)
                throw new ApplicationException(paramName + " is not a generic type");
            // Only a CreateValueCallback nested in ConditionalWeakTable<,> is accepted, not any
            // other generic delegate.
            if (!ClrUtils.ValidateGenericType(objectType, typeof(System.Runtime.CompilerServices.ConditionalWeakTable<,>.CreateValueCallback)))
                throw new ApplicationException(paramName + " object is not of generic type 'System.Runtime.CompilerServices.ConditionalWeakTable<,>.CreateValueCallback'");

            // Wrapping happens only once both checks have passed.
            _instance = ClrUtils.AsClrObject(genericObject);
            // The delegate type is closed over the table's key and value types, so its generic
            // arguments are read as T1 and T2.
            _t1 = objectType.GetGenericArguments()[0];
            // For example, ConditionalWeakTable<string, List<int>>.CreateValueCallback has the
            // generic arguments [string, List<int>], so T1 is string and T2 is List<int>.
            _t2 = objectType.GetGenericArguments()[1];

        }

        /// <summary>
        /// Public constructors unwrap first, then share the validating constructor with their own
        /// parameter name for errors.
        /// </summary>
        public GenericConditionalWeakTable_CreateValueCallback(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        /// <summary>
        /// The unwrapped delegate must still be a closed CreateValueCallback, or the validating
        /// constructor throws ApplicationException.
        /// </summary>
        public GenericConditionalWeakTable_CreateValueCallback(MulticastDelegate multicastdelegate_) : this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_")
        {
        }

        /// <summary>
        /// These build a new delegate from a target object and a method pointer, the two-argument
        /// constructor every delegate type has.
        /// </summary>
        public GenericConditionalWeakTable_CreateValueCallback(Type t1, Type t2, object object_, IntPtr method)
        {
            // The target and the method pointer both go through UnwrapObject before they are
            // handed to Activator as constructor arguments.
            CreateGenericConditionalWeakTable_CreateValueCallback(t1, t2, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
        }

        public GenericConditionalWeakTable_CreateValueCallback(Type t1, Type t2, ClrObject object_, IntPtr method)
        {
            // This overload differs only in the static type of the target and follows the same
            // path.
            CreateGenericConditionalWeakTable_CreateValueCallback(t1, t2, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
        }

        public static implicit operator GenericConditionalWeakTable_CreateValueCallback(ClrObject rObject)
        {
            // A null ClrObject is returned as null instead of reaching the constructor. Any other
            // object is validated, and a wrong type throws ApplicationException naming
            // "CorObject".
            if (rObject != null)
                return new GenericConditionalWeakTable_CreateValueCallback(ClrUtils.UnwrapObject(rObject), "CorObject");
            else
                return null;
        }

        public static implicit operator ClrObject(GenericConditionalWeakTable_CreateValueCallback genericObj)
        {
            // The existing _instance is handed back, and a null wrapper gives null.
            return genericObj?._instance;
        }

        #region GenericProperties

        [System.Runtime.InteropServices.DispId(0)]
        public Type T1 => _t1;

        [System.Runtime.InteropServices.DispId(1)]
        public Type T2 => _t2;

        /// <summary>
        /// Method is read by name through reflection and returned typed as the library's MethodInfo
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Reflection.MethodInfo Method => _instance.GetPropertyValue<VallaRel.Reflection.MethodInfo>("Method");

        [System.Runtime.InteropServices.DispId(3)]
        public object Target => _instance.GetPropertyValue<object>("Target");

        /// <summary>
        /// This returns the same Target as a ClrObject. The trailing underscore is needed because
        /// C# cannot overload on return type alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject Target_ => _instance.GetPropertyValue<ClrObject>("Target");

        #endregion

        #region GenericMethods

        /// <summary>
        /// With no args the parameterless constructor is tried; delegate types lack one, so the
        /// constructors above always pass args.
        /// </summary>
        private void CreateGenericConditionalWeakTable_CreateValueCallback(Type t1, Type t2, params object[] args)
        {
            // MakeGenericType throws ArgumentException if t1 or t2 breaks the table's generic
            // constraints.
            System.Type genericTypeSpec = typeof(System.Runtime.CompilerServices.ConditionalWeakTable<,>.CreateValueCallback).MakeGenericType(t1, t2);
            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(genericTypeSpec, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(genericTypeSpec));

            // The types are stored only after Activator returns, so they always describe the
            // delegate actually held.
            _t1 = t1;
            _t2 = t2;

        }

        [System.Runtime.InteropServices.DispId(5)]
        public object Invoke(object key)
        {
            // Invoke's parameter is resolved by the key type T1.
            return _instance.InvokeMethod<object>("Invoke",
                                                ClrUtils.CreateTypeArray(_t1),
                                                key);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject Invoke(ClrObject key)
        {
            // This matches the object overload but returns the result typed as a ClrObject.
            return _instance.InvokeMethod<ClrObject>("Invoke",
                                            ClrUtils.CreateTypeArray(_t1),
                                            key);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public IAsyncResult BeginInvoke(object key, AsyncCallback callback, object object_)
        {
            // The script callback is wrapped in a real AsyncCallback, so it receives the
            // IAsyncResult passed through ClrUtils.Wrap rather than the raw runtime object.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke",
                                                        ClrUtils.CreateTypeArray(_t1, typeof(System.AsyncCallback), typeof(object)),
                                                        key, new System.AsyncCallback((System.IAsyncResult ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IAsyncResult BeginInvoke(ClrObject key, AsyncCallback callback, ClrObject object_)
        {
            // Same as the object overload, with the ClrObject state passed where the delegate
            // expects an object.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke",
                                                        ClrUtils.CreateTypeArray(_t1, typeof(System.AsyncCallback), typeof(object)),
                                                        key, new System.AsyncCallback((System.IAsyncResult ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object EndInvoke(IAsyncResult result)
        {
            // EndInvoke is resolved by its IAsyncResult parameter and expects the value that
            // BeginInvoke returned.
            return _instance.InvokeMethod<object>("EndInvoke",
                                            ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)),
                                            result);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject EndInvoke_(IAsyncResult result)
        {
            // The underscore separates this overload from EndInvoke, since the two differ only in
            // return type.
            return _instance.InvokeMethod<ClrObject>("EndInvoke",
                                            ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)),
                                            result);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The lookup uses the System serialization types, not the library wrapper types
            // declared on this method.
            _instance.InvokeMethod("GetObjectData",
                                ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)),
                                info, context);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj)
        {
            // The answer comes from the delegate's own equality, not from comparing wrapper
            // references.
            return _instance.InvokeMethod<bool>("Equals",
                                            ClrUtils.CreateTypeArray(typeof(object)),
                                            obj);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj)
        {
            // The ClrObject overload resolves the same Equals(object) on the delegate.
            return _instance.InvokeMethod<bool>("Equals",
                                            ClrUtils.CreateTypeArray(typeof(object)),
                                            obj);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public DelegateArray GetInvocationList()
        {
            // The delegate's invocation list is returned typed as the library's DelegateArray.
            return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            // Forwarding the hash keeps it consistent with the forwarded Equals.
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object DynamicInvoke(ObjectArray args)
        {
            // The parameter type comes from args.GetType(), so args must not be null or a
            // NullReferenceException is thrown before the call.
            return _instance.InvokeMethod<object>("DynamicInvoke",
                                                ClrUtils.CreateTypeArray(args.GetType()),
                                                args);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject DynamicInvoke_(ObjectArray args)
        {
            // The same null rule as DynamicInvoke applies: args.GetType() runs before the call.
            return _instance.InvokeMethod<ClrObject>("DynamicInvoke",
                                                ClrUtils.CreateTypeArray(args.GetType()),
                                                args);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public object Clone()
        {
            // The clone is returned as a plain object.
            return _instance.InvokeMethod<object>("Clone");
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject Clone_()
        {
            // The clone is returned typed as a ClrObject.
            return _instance.InvokeMethod<ClrObject>("Clone");
        }

        [System.Runtime.InteropServices.DispId(20)]
        public override string ToString()
        {
            // The delegate's own ToString is returned, not the wrapper's.
            return _instance.InvokeMethod<string>("ToString");
        }

        [System.Runtime.InteropServices.DispId(21)]
        public new Type GetType()
        {
            // This hides Object.GetType for callers typed as this class and answers from
            // _instance. GetWrappedType gives the wrapper's own type.
            return _instance.GetType();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public MulticastDelegate AsMulticastDelegate()
        {
            // This wraps _instance directly, while the interface views below wrap the unwrapped
            // object.
            return ClrUtils.Wrap<MulticastDelegate>(_instance);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            // The result comes from Unwrap, so the interface view wraps the raw delegate.
            return ClrUtils.Wrap<ICloneable>(this.Unwrap());
        }

        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this.Unwrap());
        }

        [System.Runtime.InteropServices.DispId(25)]
        public Type GetWrappedType()
        {
            // base.GetType skips the hiding GetType above and returns this wrapper class's type.
            return base.GetType();
        }

        // IClrObject conversions

        [System.Runtime.InteropServices.DispId(26)]
        public object Unwrap()
        {
            // The raw delegate is returned, unwrapped by _instance.
            return _instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public IntPtr AsPointer()
        {
            // The pointer comes from _instance, not from this wrapper.
            return _instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(28)]
        public ClrObject AsClrObject()
        {
            // This gives the ClrObject view of _instance, not of the wrapper.
            return _instance.AsClrObject();
        }

        #endregion
    }

}
