/*
 * Wraps a delegate of the twelve- and thirteen-parameter System.Func types so it can be reached
 * through the ClrObject layer and by late-bound dispatch ID. Each wrapper is built in one of two
 * ways. From an existing object, its closed Func type (its own type or, failing that, its direct
 * base type) is checked and its type arguments are cached. From explicit type arguments plus a
 * target and method pointer, a new delegate is created through Activator. Most members then
 * forward to the wrapped ClrObject by member name, passing the cached input types so the matching
 * overload is selected.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Reflection;
using System;
using System.Dynamic;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace VallaRel {
    #region GenericFunc12
    /// <summary>
    /// Holds one wrapped Func&lt;T1..T11,TResult&gt; in _instance and caches its twelve type
    /// arguments. _t12 is the result type and the rest are inputs in order. Both the cache and
    /// _instance are set once during construction and never reassigned afterwards.
    /// </summary>
    public class GenericFunc12 : IClrObject {
        ClrObject _instance;
        Type _t1;
        Type _t2;
        Type _t3;
        Type _t4;
        Type _t5;
        Type _t6;
        Type _t7;
        Type _t8;
        Type _t9;
        Type _t10;
        Type _t11;
        Type _t12;

        /// <summary>
        /// Shared by the public object constructors and the ClrObject conversion. paramName only
        /// labels the exceptions, so the caller's own parameter name shows up in the message.
        /// </summary>
        internal GenericFunc12(object genericObject, string paramName) {
            if (genericObject == null)
                throw new ArgumentNullException(paramName);

            Type typeFunc = genericObject.GetType();
            // Only one level of base type is tried, so a non-generic subclass of a closed generic
            // type is accepted, but a deeper hierarchy throws.
            if (typeFunc.IsGenericType == false) {
                if (typeFunc.BaseType != null && typeFunc.BaseType.IsGenericType)
                    typeFunc = typeFunc.BaseType;
                else
                    throw new ApplicationException(paramName + " is not a generic type");
            }

            // Runs after the base-type fallback, so the type that is checked is the one the type
            // arguments are later read from.
            if (ClrUtils.ValidateGenericType(typeFunc, typeof(Func<,,,,,,,,,,,>)) == false)
                throw new ApplicationException(paramName + " object is not of generic type 'System.Func<,,,,,,,,,,,>'");

            // _instance is assigned only after both checks pass, so a rejected object never leaves
            // a half-built wrapper.
            _instance = ClrUtils.AsClrObject(genericObject);

            // GetGenericArguments returns the arguments in declaration order. For a constructed
            // Func with twelve arguments, index 0..10 are the inputs and index 11 is TResult,
            // which lands in _t12.
            _t1 = (Type)typeFunc.GetGenericArguments()[0];
            _t2 = (Type)typeFunc.GetGenericArguments()[1];
            _t3 = (Type)typeFunc.GetGenericArguments()[2];
            _t4 = (Type)typeFunc.GetGenericArguments()[3];
            _t5 = (Type)typeFunc.GetGenericArguments()[4];
            _t6 = (Type)typeFunc.GetGenericArguments()[5];
            _t7 = (Type)typeFunc.GetGenericArguments()[6];
            _t8 = (Type)typeFunc.GetGenericArguments()[7];
            _t9 = (Type)typeFunc.GetGenericArguments()[8];
            _t10 = (Type)typeFunc.GetGenericArguments()[9];
            _t11 = (Type)typeFunc.GetGenericArguments()[10];
            _t12 = (Type)typeFunc.GetGenericArguments()[11];
        }

        /// <summary>
        /// The object is passed through ClrUtils.UnwrapObject before the type checks, so the checks
        /// run on whatever that call returns rather than on a wrapper around it.
        /// </summary>
        public GenericFunc12(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") {
        }

        public GenericFunc12(MulticastDelegate multicastdelegate_) : this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_") {
        }

        /// <summary>
        /// Builds a new delegate from a target and a method pointer instead of wrapping an existing
        /// one. The twelve types close the Func, and the last of them is the result type.
        /// </summary>
        public GenericFunc12(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, object object_, IntPtr method) {
            CreateGenericFunc12(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
        }

        /// <summary>
        /// Same as the object overload, except the target arrives as a ClrObject. Both overloads
        /// unwrap target and pointer before delegating to CreateGenericFunc12.
        /// </summary>
        public GenericFunc12(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, ClrObject object_, IntPtr method) {
            CreateGenericFunc12(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
        }

        // Type conversion operators

        public static implicit operator GenericFunc12(ClrObject rObject) {
            // A null ClrObject converts to a null wrapper instead of throwing. A non-null one goes
            // through the same checks as the constructors, reported under the name "CorObject".
            if (rObject != null)
                return new GenericFunc12(ClrUtils.UnwrapObject(rObject), "CorObject");
            return null;
        }
        /// <summary>
        /// Returns the wrapper's own _instance reference rather than building a new ClrObject; null
        /// maps to null.
        /// </summary>
        public static implicit operator ClrObject(GenericFunc12 genericObj) {
            if (genericObj != null)
                return genericObj._instance;
            return null;
        }

        // Exposed properties

        [DispId(0x0)]
        public Type T1 { get { return _t1; } }
        /// <summary>
        /// The DispIds number the members in sequence from zero. Late-bound callers select members
        /// by these numbers, so inserting or reordering a member changes which member an existing
        /// ID reaches.
        /// </summary>
        [DispId(0x1)]
        public Type T2 { get { return _t2; } }
        [DispId(0x2)]
        public Type T3 { get { return _t3; } }
        [DispId(0x3)]
        public Type T4 { get { return _t4; } }
        [DispId(0x4)]
        public Type T5 { get { return _t5; } }
        [DispId(0x5)]
        public Type T6 { get { return _t6; } }
        [DispId(0x6)]
        public Type T7 { get { return _t7; } }
        [DispId(0x7)]
        public Type T8 { get { return _t8; } }
        [DispId(0x8)]
        public Type T9 { get { return _t9; } }
        [DispId(0x9)]
        public Type T10 { get { return _t10; } }
        [DispId(0xA)]
        public Type T11 { get { return _t11; } }
        [DispId(0xB)]
        public Type T12 { get { return _t12; } }
        /// <summary>
        /// Read through the wrapped object by property name on every access; nothing is cached
        /// here.
        /// </summary>
        [DispId(0xC)]
        public MethodInfo Method { get { return _instance.GetPropertyValue<MethodInfo>("Method"); } }
        [DispId(0xD)]
        public object Target { get { return _instance.GetPropertyValue<object>("Target"); } }
        /// <summary>
        /// Same property as Target, but returned as a ClrObject instead of a plain object.
        /// </summary>
        [DispId(0xE)]
        public ClrObject Target_ { get { return _instance.GetPropertyValue<ClrObject>("Target"); } }

        /// <summary>
        /// MakeGenericType closes the open twelve-parameter Func. A null type argument makes it
        /// throw before any delegate is created or any field is set.
        /// </summary>
        private void CreateGenericFunc12(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, params object[] args) {
            Type typeFunc = typeof(Func<,,,,,,,,,,,>).MakeGenericType((Type)t1, (Type)t2, (Type)t3, (Type)t4, (Type)t5, (Type)t6, (Type)t7, (Type)t8, (Type)t9, (Type)t10, (Type)t11, (Type)t12);
            // Both public constructors pass exactly two values (target and method pointer), so
            // Activator picks the delegate's (object, IntPtr) constructor. The parameterless
            // branch is reached only with an empty args array.
            if (args.Length != 0)
                _instance = new ClrObject(System.Activator.CreateInstance(typeFunc, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(typeFunc));

            // The type cache is filled only after the delegate exists. If CreateInstance throws,
            // construction fails and these fields are never assigned.
            _t1 = t1;
            _t2 = t2;
            _t3 = t3;
            _t4 = t4;
            _t5 = t5;
            _t6 = t6;
            _t7 = t7;
            _t8 = t8;
            _t9 = t9;
            _t10 = t10;
            _t11 = t11;
            _t12 = t12;
        }
        #region methods

        [DispId(0xF)]
        public object Invoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11) {
            // The type array lists only _t1.._t11 because Invoke's signature takes the inputs
            // alone. Adding _t12, the result type, would look up an overload with twelve
            // parameters that Invoke does not have.
            return _instance.InvokeMethod<object>("Invoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11);
        }

        [DispId(0x10)]
        public ClrObject Invoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11) {
            // Same call as the object overload, returning the result as a ClrObject. The trailing
            // underscore is not needed here because the parameter types already differ.
            return _instance.InvokeMethod<ClrObject>("Invoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11);
        }

        [DispId(0x11)]
        public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, AsyncCallback callback, object object_) {
            // The signature adds AsyncCallback and object after the eleven inputs. The caller's
            // callback is wrapped so it receives ClrUtils.Wrap of the result, and a null callback
            // is skipped by the null-conditional call.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_);
        }

        [DispId(0x12)]
        public IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11, AsyncCallback callback, ClrObject object_) {
            // Identical lookup to the object overload; only the declared argument types differ.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_);
        }

        [DispId(0x13)]
        public object EndInvoke(IAsyncResult result) {
            // Looked up with a single IAsyncResult parameter. The result is typed object here and
            // ClrObject in EndInvoke_, which needs a different name because the two differ only by
            // return type.
            return _instance.InvokeMethod<object>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }

        [DispId(0x14)]
        public ClrObject EndInvoke_(IAsyncResult result) {
            return _instance.InvokeMethod<ClrObject>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }

        [DispId(0x15)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
            // The type array names the unqualified SerializationInfo and StreamingContext resolved
            // through this file's using directives, not the VallaRel-qualified parameter types.
            // Lookup therefore targets the delegate's own GetObjectData signature.
            _instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(SerializationInfo), typeof(StreamingContext)), info, context);
        }

        [DispId(0x16)]
        public override bool Equals(object obj) {
            // Equality and hashing are both taken from the wrapped delegate, so the pair stays
            // consistent for use as a dictionary key.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(0x17)]
        public bool Equals(ClrObject obj) {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(0x18)]
        public DelegateArray GetInvocationList() {
            return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

        [DispId(0x19)]
        public override int GetHashCode() {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(0x1A)]
        public object DynamicInvoke(ObjectArray args) {
            // The signature is built from args.GetType(), so args must be non-null; a null
            // argument throws before any call reaches the delegate.
            return _instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), args);
        }

        [DispId(0x1B)]
        public ClrObject DynamicInvoke_(ObjectArray args) {
            return _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), args);
        }

        [DispId(0x1C)]
        public object Clone() {
            // Clone is forwarded to the wrapped delegate, so the result is whatever the delegate's
            // own Clone returns, not a new GenericFunc12.
            return _instance.InvokeMethod<object>("Clone");
        }

        [DispId(0x1D)]
        public ClrObject Clone_() {
            return _instance.InvokeMethod<ClrObject>("Clone");
        }

        [DispId(0x1E)]
        public override string ToString() {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(0x1F)]
        public new Type GetType() { return _instance.GetType(); }

        [DispId(0x20)]
        public MulticastDelegate AsMulticastDelegate() {
            // Wraps the ClrObject itself. AsICloneable and AsISerializable below wrap the
            // unwrapped object instead.
            return ClrUtils.Wrap<MulticastDelegate>(_instance);
        }

        [DispId(0x21)]
        public ICloneable AsICloneable() {
            return ClrUtils.Wrap<ICloneable>(Unwrap());
        }

        [DispId(0x22)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(Unwrap());
        }

        [DispId(0x23)]
        public Type GetWrappedType() {
            // base.GetType() is object.GetType called directly on this instance, so it returns the
            // wrapper class rather than the delegate type.
            return (Type)base.GetType();
        }

        [DispId(0x24)]
        public object Unwrap() {
            return _instance.Unwrap();
        }

        [DispId(0x25)]
        public IntPtr AsPointer() {
            return _instance.AsPointer();
        }

        [DispId(0x26)]
        public ClrObject AsClrObject() {
            return _instance.AsClrObject();
        }
        #endregion
    }
    #endregion
    #region GenericFunc13
    /// <summary>
    /// Same design as GenericFunc12 for a Func with thirteen type arguments: twelve inputs and a
    /// result cached in _t13. Because of the extra T13 property, every later DispId is one higher
    /// than its GenericFunc12 counterpart.
    /// </summary>
    public class GenericFunc13 : IClrObject {
        ClrObject _instance;
        Type _t1;
        Type _t2;
        Type _t3;
        Type _t4;
        Type _t5;
        Type _t6;
        Type _t7;
        Type _t8;
        Type _t9;
        Type _t10;
        Type _t11;
        Type _t12;
        Type _t13;

        /// <summary>
        /// Same validation order as in GenericFunc12: null check, then the single base-type
        /// fallback, then the open-Func check, and only then _instance and the cache.
        /// </summary>
        internal GenericFunc13(object genericObject, string paramName) {
            if (genericObject == null)
                throw new ArgumentNullException(paramName);

            Type typeFunc = genericObject.GetType();
            if (typeFunc.IsGenericType == false) {
                if (typeFunc.BaseType != null && typeFunc.BaseType.IsGenericType)
                    typeFunc = typeFunc.BaseType;
                else
                    throw new ApplicationException(paramName + " is not a generic type");
            }

            if (ClrUtils.ValidateGenericType(typeFunc, typeof(Func<,,,,,,,,,,,,>)) == false)
                throw new ApplicationException(paramName + " object is not of generic type 'System.Func<,,,,,,,,,,,,>'");

            _instance = ClrUtils.AsClrObject(genericObject);

            _t1 = (Type)typeFunc.GetGenericArguments()[0];
            _t2 = (Type)typeFunc.GetGenericArguments()[1];
            _t3 = (Type)typeFunc.GetGenericArguments()[2];
            _t4 = (Type)typeFunc.GetGenericArguments()[3];
            _t5 = (Type)typeFunc.GetGenericArguments()[4];
            _t6 = (Type)typeFunc.GetGenericArguments()[5];
            _t7 = (Type)typeFunc.GetGenericArguments()[6];
            _t8 = (Type)typeFunc.GetGenericArguments()[7];
            _t9 = (Type)typeFunc.GetGenericArguments()[8];
            _t10 = (Type)typeFunc.GetGenericArguments()[9];
            _t11 = (Type)typeFunc.GetGenericArguments()[10];
            _t12 = (Type)typeFunc.GetGenericArguments()[11];
            // Index 12 is TResult for the thirteen-argument Func, so _t13 holds the result type
            // and _t1.._t12 the inputs.
            _t13 = (Type)typeFunc.GetGenericArguments()[12];
        }

        public GenericFunc13(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") {
        }

        public GenericFunc13(MulticastDelegate multicastdelegate_) : this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_") {
        }

        /// <summary>
        /// Takes thirteen closing types, the last of which is the result type, followed by the
        /// target and method pointer for the delegate's constructor.
        /// </summary>
        public GenericFunc13(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, object object_, IntPtr method) {
            CreateGenericFunc13(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
        }

        public GenericFunc13(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, ClrObject object_, IntPtr method) {
            CreateGenericFunc13(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
        }

        // Type conversion operators

        public static implicit operator GenericFunc13(ClrObject rObject) {
            // Null yields null. Otherwise the object must be a thirteen-argument Func or a direct
            // subclass of one, or construction throws.
            if (rObject != null)
                return new GenericFunc13(ClrUtils.UnwrapObject(rObject), "CorObject");
            return null;
        }
        public static implicit operator ClrObject(GenericFunc13 genericObj) {
            if (genericObj != null)
                return genericObj._instance;
            return null;
        }

        // Exposed properties

        [DispId(0x0)]
        public Type T1 { get { return _t1; } }
        [DispId(0x1)]
        public Type T2 { get { return _t2; } }
        [DispId(0x2)]
        public Type T3 { get { return _t3; } }
        [DispId(0x3)]
        public Type T4 { get { return _t4; } }
        [DispId(0x4)]
        public Type T5 { get { return _t5; } }
        [DispId(0x5)]
        public Type T6 { get { return _t6; } }
        [DispId(0x6)]
        public Type T7 { get { return _t7; } }
        [DispId(0x7)]
        public Type T8 { get { return _t8; } }
        [DispId(0x8)]
        public Type T9 { get { return _t9; } }
        [DispId(0x9)]
        public Type T10 { get { return _t10; } }
        [DispId(0xA)]
        public Type T11 { get { return _t11; } }
        [DispId(0xB)]
        public Type T12 { get { return _t12; } }
        [DispId(0xC)]
        public Type T13 { get { return _t13; } }
        [DispId(0xD)]
        public MethodInfo Method { get { return _instance.GetPropertyValue<MethodInfo>("Method"); } }
        [DispId(0xE)]
        public object Target { get { return _instance.GetPropertyValue<object>("Target"); } }
        [DispId(0xF)]
        public ClrObject Target_ { get { return _instance.GetPropertyValue<ClrObject>("Target"); } }

        private void CreateGenericFunc13(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, params object[] args) {
            // Closes the open thirteen-parameter Func. A null type argument throws here, before
            // _instance is created.
            Type typeFunc = typeof(Func<,,,,,,,,,,,,>).MakeGenericType((Type)t1, (Type)t2, (Type)t3, (Type)t4, (Type)t5, (Type)t6, (Type)t7, (Type)t8, (Type)t9, (Type)t10, (Type)t11, (Type)t12, (Type)t13);
            if (args.Length != 0)
                _instance = new ClrObject(System.Activator.CreateInstance(typeFunc, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(typeFunc));

            _t1 = t1;
            _t2 = t2;
            _t3 = t3;
            _t4 = t4;
            _t5 = t5;
            _t6 = t6;
            _t7 = t7;
            _t8 = t8;
            _t9 = t9;
            _t10 = t10;
            _t11 = t11;
            _t12 = t12;
            _t13 = t13;
        }
        #region methods

        [DispId(0x10)]
        public object Invoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12) {
            // Uses twelve input types and leaves out _t13, matching Invoke's twelve parameters.
            return _instance.InvokeMethod<object>("Invoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11, _t12), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12);
        }

        [DispId(0x11)]
        public ClrObject Invoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11, ClrObject arg12) {
            return _instance.InvokeMethod<ClrObject>("Invoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11, _t12), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12);
        }

        [DispId(0x12)]
        public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, AsyncCallback callback, object object_) {
            // Twelve input types plus AsyncCallback and object make a fourteen-entry signature.
            // The callback is wrapped the same way as in GenericFunc12.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11, _t12, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_);
        }

        [DispId(0x13)]
        public IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11, ClrObject arg12, AsyncCallback callback, ClrObject object_) {
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11, _t12, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_);
        }

        [DispId(0x14)]
        public object EndInvoke(IAsyncResult result) {
            // The lookup signature is the same as in GenericFunc12, since EndInvoke takes only the
            // IAsyncResult whatever the delegate's arity.
            return _instance.InvokeMethod<object>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }

        [DispId(0x15)]
        public ClrObject EndInvoke_(IAsyncResult result) {
            return _instance.InvokeMethod<ClrObject>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }

        [DispId(0X16)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
            _instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(SerializationInfo), typeof(StreamingContext)), info, context);
        }

        [DispId(0x17)]
        public override bool Equals(object obj) {
            // The argument is passed as given, so what counts as equal is decided by the wrapped
            // delegate's Equals.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(0x18)]
        public bool Equals(ClrObject obj) {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(0x19)]
        public DelegateArray GetInvocationList() {
            return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

        [DispId(0X1A)]
        public override int GetHashCode() {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(0x1B)]
        public object DynamicInvoke(ObjectArray args) {
            // args must be non-null, since its runtime type forms the lookup signature.
            return _instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), args);
        }

        [DispId(0x1C)]
        public ClrObject DynamicInvoke_(ObjectArray args) {
            return _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), args);
        }

        [DispId(0x1D)]
        public object Clone() {
            return _instance.InvokeMethod<object>("Clone");
        }

        [DispId(0x1E)]
        public ClrObject Clone_() {
            return _instance.InvokeMethod<ClrObject>("Clone");
        }

        [DispId(0x1F)]
        public override string ToString() {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(0x20)]
        public new Type GetType() { return _instance.GetType(); }

        [DispId(0x21)]
        public MulticastDelegate AsMulticastDelegate() {
            return ClrUtils.Wrap<MulticastDelegate>(_instance);
        }

        [DispId(0x22)]
        public ICloneable AsICloneable() {
            return ClrUtils.Wrap<ICloneable>(Unwrap());
        }

        [DispId(0x23)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(Unwrap());
        }

        [DispId(0x24)]
        public Type GetWrappedType() {
            // Returns GenericFunc13 (or a subclass), not the Func type, which GetType reports
            // instead.
            return (Type)base.GetType();
        }

        [DispId(0x25)]
        public object Unwrap() {
            return _instance.Unwrap();
        }

        [DispId(0x26)]
        public IntPtr AsPointer() {
            return _instance.AsPointer();
        }

        [DispId(0x27)]
        public ClrObject AsClrObject() {
            // Delegates to _instance, so it produces the same result as converting through the
            // implicit operator to ClrObject.
            return _instance.AsClrObject();
        }
        #endregion
    }
    #endregion
}
