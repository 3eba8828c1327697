/*
 * Wraps a live System.Func delegate in a ClrObject and re-exposes its members as methods marked
 * with DispId values, in two classes: one for the seventeen-argument Func (sixteen inputs and a
 * result) and one for the three-argument Func (two inputs and a result). Each wrapper is built in
 * one of two ways. It can take an existing delegate and read its generic arguments back by
 * reflection, or it can take explicit type arguments plus a target and method pointer and
 * instantiate a new closed Func. Either path sets _instance and the T fields. Invoke-style members
 * forward by name with a type list built from those fields, and the other members forward plain
 * delegate members.
 */
using System;
using System.Reflection;

namespace VallaRel {
	/// <summary>
	/// Holds one seventeen-argument Func. Only the constructors, directly or through
	/// CreateGenericFunc17, assign _instance and the T fields, so every later member sees the same
	/// delegate and type list.
	/// </summary>
	public class GenericFunc17: IClrObject {
        /// <summary>
        /// The wrapped delegate. Every property and forwarding method reads it, and the conversion
        /// to ClrObject hands out this same reference.
        /// </summary>
        private ClrObject _instance;
        
        /// <summary>
        /// The Func's generic arguments by position: _t1 to _t16 are the input parameter types and
        /// _t17 is the return type, which is why the Invoke and BeginInvoke type lists stop at
        /// _t16.
        /// </summary>
        private Type _t1;
        private Type _t2;
        private Type _t3;
        private Type _t4;
        private Type _t5;
        private Type _t6;
        private Type _t7;
        private Type _t8;
        private Type _t9;
        private Type _t10;
        private Type _t11;
        private Type _t12;
        private Type _t13;
        private Type _t14;
        private Type _t15;
        private Type _t16;
        private Type _t17;
        
        /// <summary>
        /// Shared path for wrapping an existing object. paramName only feeds the exception
        /// messages, so a failure names the public entry point that received the bad value.
        /// </summary>
        internal GenericFunc17(object genericObject, string paramName) {
            // A null object fails before any reflection runs, as an ArgumentNullException named
            // after paramName.
            if (genericObject == null) {
                throw new System.ArgumentNullException(paramName);
            }
            // Runtime type of the object. If it is not generic itself, only its immediate base
            // type is tried; no further ancestors are searched, and a non-generic base ends in
            // ApplicationException with the text "<paramName> is not a generic type".
            System.Type t = genericObject.GetType();
            if (!t.IsGenericType) {
                if((t.BaseType != null) && t.BaseType.IsGenericType) {
                    t = t.BaseType;
                }
                else {
                    throw new System.ApplicationException(paramName + " is not a generic type");
                }
            }
            // The type found above, possibly the base type, is checked against the open
            // Func<,,,,,,,,,,,,,,,,> definition. A false result from ValidateGenericType throws
            // here, before any generic argument is read by index.
            if (!VallaRel.Common.ClrUtils.ValidateGenericType(t, typeof(System.Func<,,,,,,,,,,,,,,,,>))) {
                throw new System.ApplicationException(paramName + " object is not of generic type \'System.Func<,,,,,,,,,,,,,,,,>\'");
            }
            // The instance is stored only after both checks have passed, so a rejected object
            // never becomes the wrapped delegate.
            _instance = VallaRel.Common.ClrUtils.AsClrObject(genericObject);
            // Generic arguments are copied by position. For a Func whose sixteen inputs are int
            // and whose result is string, indexes 0 through 15 fill _t1 to _t16 with int, and
            // index 16 puts string into _t17.
            _t1 = (Type)(t.GetGenericArguments()[0]);
            _t2 = (Type)(t.GetGenericArguments()[1]);
            _t3 = (Type)(t.GetGenericArguments()[2]);
            _t4 = (Type)(t.GetGenericArguments()[3]);
            _t5 = (Type)(t.GetGenericArguments()[4]);
            _t6 = (Type)(t.GetGenericArguments()[5]);
            _t7 = (Type)(t.GetGenericArguments()[6]);
            _t8 = (Type)(t.GetGenericArguments()[7]);
            _t9 = (Type)(t.GetGenericArguments()[8]);
            _t10 = (Type)(t.GetGenericArguments()[9]);
            _t11 = (Type)(t.GetGenericArguments()[10]);
            _t12 = (Type)(t.GetGenericArguments()[11]);
            _t13 = (Type)(t.GetGenericArguments()[12]);
            _t14 = (Type)(t.GetGenericArguments()[13]);
            _t15 = (Type)(t.GetGenericArguments()[14]);
            _t16 = (Type)(t.GetGenericArguments()[15]);
            _t17 = (Type)(t.GetGenericArguments()[16]);
        }
        
        /// <summary>
        /// Public entry for any object: the value first goes through ClrUtils.UnwrapObject, and the
        /// result must then pass the generic Func checks of the internal constructor.
        /// </summary>
        public GenericFunc17(object genericObject) :
                this(VallaRel.Common.ClrUtils.UnwrapObject(genericObject), "genericObject") {
        }
        
        /// <summary>
        /// Same route for a MulticastDelegate argument; only the name reported in exceptions
        /// differs.
        /// </summary>
        public GenericFunc17(MulticastDelegate multicastdelegate_) :
                this(VallaRel.Common.ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_") {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public GenericFunc17(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, Type t15, Type t16, Type t17, object object_, IntPtr method) {
            // Builds a new delegate instead of wrapping one. The target object and method pointer
            // pass through UnwrapObject and become the two constructor arguments for the Func
            // closed over t1 to t17.
            this.CreateGenericFunc17(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, t14, t15, t16, t17, new object[] {
                        VallaRel.Common.ClrUtils.UnwrapObject(object_),
                        VallaRel.Common.ClrUtils.UnwrapObject(method)});
        }
        
        /// <summary>
        /// Same as the overload above but for a ClrObject target; the method pointer is handled
        /// identically.
        /// </summary>
        public GenericFunc17(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, Type t15, Type t16, Type t17, ClrObject object_, IntPtr method) {
            this.CreateGenericFunc17(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, t14, t15, t16, t17, new object[] {
                        VallaRel.Common.ClrUtils.UnwrapObject(object_),
                        VallaRel.Common.ClrUtils.UnwrapObject(method)});
        }
        
        /// <summary>
        /// Conversions.
        /// </summary>
        public static implicit operator GenericFunc17(ClrObject rObject) {
            // A null ClrObject converts to a null wrapper instead of throwing. Any other value
            // goes through the internal constructor, so its errors name CorObject, for example
            // "CorObject is not a generic type".
            if ((rObject != null)) {
                return new GenericFunc17(VallaRel.Common.ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;
        }
        
        /// <summary>
        /// The reverse conversion returns the _instance reference held by the wrapper, or null for
        /// a null wrapper.
        /// </summary>
        public static implicit operator ClrObject(GenericFunc17 genericObj) {
            if ((genericObj != null)) {
                return genericObj._instance;
            }
            return null;
        }

        /// <summary>
        /// Props.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type T1 {
            // T1 through T16 report the Func's input types and T17 its return type. They return
            // the fields stored at construction and do not query the delegate again.
            get {
                return _t1;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Type T2 {
            get {
                return _t2;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Type T3 {
            get {
                return _t3;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Type T4 {
            get {
                return _t4;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Type T5 {
            get {
                return _t5;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type T6 {
            get {
                return _t6;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Type T7 {
            get {
                return _t7;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Type T8 {
            get {
                return _t8;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type T9 {
            get {
                return _t9;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type T10 {
            get {
                return _t10;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Type T11 {
            get {
                return _t11;
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type T12 {
            get {
                return _t12;
            }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type T13 {
            get {
                return _t13;
            }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type T14 {
            get {
                return _t14;
            }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type T15 {
            get {
                return _t15;
            }
        }

        [System.Runtime.InteropServices.DispId(15)]
        public Type T16 {
            get {
                return _t16;
            }
        }

        /// <summary>
        /// The result type, taken from index 16 of the generic arguments; none of the Invoke or
        /// BeginInvoke type lists include it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Type T17 {
            get {
                return _t17;
            }
        }

        /// <summary>
        /// Method, Target and Target_ read the wrapped delegate's properties by name on each
        /// access, whereas the T properties return stored fields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Reflection.MethodInfo Method {
            get {
                return _instance.GetPropertyValue<VallaRel.Reflection.MethodInfo>("Method");
            }
        }

        [System.Runtime.InteropServices.DispId(18)]
        public object Target {
            get {
                return _instance.GetPropertyValue<object>("Target");
            }
        }

        /// <summary>
        /// Reads the same Target property as above, typed as ClrObject instead of object; the
        /// trailing underscore is needed because two properties cannot share a name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.ClrObject Target_ {
            get {
                return _instance.GetPropertyValue<VallaRel.ClrObject>("Target");
            }
        }
        
        /// <summary>
        /// Create an instance of the generic type with specified con
        /// structor.
        /// </summary>
        private void CreateGenericFunc17(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, Type t15, Type t16, Type t17, params object[] args) {
            // MakeGenericType closes the open Func over the seventeen types in the order given, so
            // t17 becomes the return type. A null type makes it throw before any instance exists.
            System.Type t = typeof(System.Func<,,,,,,,,,,,,,,,,>).MakeGenericType(((System.Type)(t1)), ((System.Type)(t2)), ((System.Type)(t3)), ((System.Type)(t4)), ((System.Type)(t5)), ((System.Type)(t6)), ((System.Type)(t7)), ((System.Type)(t8)), ((System.Type)(t9)), ((System.Type)(t10)), ((System.Type)(t11)), ((System.Type)(t12)), ((System.Type)(t13)), ((System.Type)(t14)), ((System.Type)(t15)), ((System.Type)(t16)), ((System.Type)(t17)));
            // The constructors above pass two elements, the target and the method pointer, so
            // Activator looks for a Func constructor that accepts those two values.
            if ((args.Length != 0)) {
                _instance = new ClrObject(System.Activator.CreateInstance(t, args));
            }
            else {
                _instance = new ClrObject(System.Activator.CreateInstance(t));
            }
            // The type fields are assigned only after CreateInstance has succeeded, which keeps
            // them matched to the delegate that was actually built.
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
            _t14 = t14;
            _t15 = t15;
            _t16 = t16;
            _t17 = t17;
            
        }

        /// <summary>
        /// Method
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object Invoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, object arg13, object arg14, object arg15, object arg16) {
            // Calls the delegate's Invoke by name. The type list gives its sixteen parameter types
            // in declaration order and omits _t17, the return type. For example, with T1 to T16
            // all int and T17 string, the list is sixteen ints and the string result comes back
            // typed as object.
            return _instance.InvokeMethod<object>("Invoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(_t1)),
                        ((System.Type)(_t2)),
                        ((System.Type)(_t3)),
                        ((System.Type)(_t4)),
                        ((System.Type)(_t5)),
                        ((System.Type)(_t6)),
                        ((System.Type)(_t7)),
                        ((System.Type)(_t8)),
                        ((System.Type)(_t9)),
                        ((System.Type)(_t10)),
                        ((System.Type)(_t11)),
                        ((System.Type)(_t12)),
                        ((System.Type)(_t13)),
                        ((System.Type)(_t14)),
                        ((System.Type)(_t15)),
                        ((System.Type)(_t16))}), new object[] {
                        arg1,
                        arg2,
                        arg3,
                        arg4,
                        arg5,
                        arg6,
                        arg7,
                        arg8,
                        arg9,
                        arg10,
                        arg11,
                        arg12,
                        arg13,
                        arg14,
                        arg15,
                        arg16});
        }

        /// <summary>
        /// Same call with ClrObject arguments and a ClrObject result. The type list still comes
        /// from the stored T fields, not from the arguments' own types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.ClrObject Invoke(VallaRel.ClrObject arg1, VallaRel.ClrObject arg2, VallaRel.ClrObject arg3, VallaRel.ClrObject arg4, VallaRel.ClrObject arg5, VallaRel.ClrObject arg6, VallaRel.ClrObject arg7, VallaRel.ClrObject arg8, VallaRel.ClrObject arg9, VallaRel.ClrObject arg10, VallaRel.ClrObject arg11, VallaRel.ClrObject arg12, VallaRel.ClrObject arg13, VallaRel.ClrObject arg14, VallaRel.ClrObject arg15, VallaRel.ClrObject arg16) {
            return _instance.InvokeMethod<VallaRel.ClrObject>("Invoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(_t1)),
                        ((System.Type)(_t2)),
                        ((System.Type)(_t3)),
                        ((System.Type)(_t4)),
                        ((System.Type)(_t5)),
                        ((System.Type)(_t6)),
                        ((System.Type)(_t7)),
                        ((System.Type)(_t8)),
                        ((System.Type)(_t9)),
                        ((System.Type)(_t10)),
                        ((System.Type)(_t11)),
                        ((System.Type)(_t12)),
                        ((System.Type)(_t13)),
                        ((System.Type)(_t14)),
                        ((System.Type)(_t15)),
                        ((System.Type)(_t16))}), new object[] {
                        arg1,
                        arg2,
                        arg3,
                        arg4,
                        arg5,
                        arg6,
                        arg7,
                        arg8,
                        arg9,
                        arg10,
                        arg11,
                        arg12,
                        arg13,
                        arg14,
                        arg15,
                        arg16});
        }

        /// <summary>
        /// BeginInvoke's signature is the sixteen input types followed by AsyncCallback and object,
        /// eighteen entries in all, lined up with the eighteen values passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, object arg13, object arg14, object arg15, object arg16, AsyncCallback callback, object object_) {
            // The caller's callback is not passed straight through. A new AsyncCallback wraps each
            // IAsyncResult with ClrUtils.Wrap<VallaRel.IAsyncResult> before forwarding it, and
            // because of the ?. a null callback yields a wrapper that does nothing on completion.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(_t1)),
                        ((System.Type)(_t2)),
                        ((System.Type)(_t3)),
                        ((System.Type)(_t4)),
                        ((System.Type)(_t5)),
                        ((System.Type)(_t6)),
                        ((System.Type)(_t7)),
                        ((System.Type)(_t8)),
                        ((System.Type)(_t9)),
                        ((System.Type)(_t10)),
                        ((System.Type)(_t11)),
                        ((System.Type)(_t12)),
                        ((System.Type)(_t13)),
                        ((System.Type)(_t14)),
                        ((System.Type)(_t15)),
                        ((System.Type)(_t16)),
                        typeof(System.AsyncCallback),
                        typeof(object)}), new object[] {
                        arg1,
                        arg2,
                        arg3,
                        arg4,
                        arg5,
                        arg6,
                        arg7,
                        arg8,
                        arg9,
                        arg10,
                        arg11,
                        arg12,
                        arg13,
                        arg14,
                        arg15,
                        arg16,
                        new System.AsyncCallback((ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar))),
                        object_});
        }

        /// <summary>
        /// Same as the overload above, with ClrObject inputs and state. The callback is wrapped the
        /// same way, and the result is typed as VallaRel.IAsyncResult.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.IAsyncResult BeginInvoke(VallaRel.ClrObject arg1, VallaRel.ClrObject arg2, VallaRel.ClrObject arg3, VallaRel.ClrObject arg4, VallaRel.ClrObject arg5, VallaRel.ClrObject arg6, VallaRel.ClrObject arg7, VallaRel.ClrObject arg8, VallaRel.ClrObject arg9, VallaRel.ClrObject arg10, VallaRel.ClrObject arg11, VallaRel.ClrObject arg12, VallaRel.ClrObject arg13, VallaRel.ClrObject arg14, VallaRel.ClrObject arg15, VallaRel.ClrObject arg16, AsyncCallback callback, VallaRel.ClrObject object_) {
            return _instance.InvokeMethod<VallaRel.IAsyncResult>("BeginInvoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(_t1)),
                        ((System.Type)(_t2)),
                        ((System.Type)(_t3)),
                        ((System.Type)(_t4)),
                        ((System.Type)(_t5)),
                        ((System.Type)(_t6)),
                        ((System.Type)(_t7)),
                        ((System.Type)(_t8)),
                        ((System.Type)(_t9)),
                        ((System.Type)(_t10)),
                        ((System.Type)(_t11)),
                        ((System.Type)(_t12)),
                        ((System.Type)(_t13)),
                        ((System.Type)(_t14)),
                        ((System.Type)(_t15)),
                        ((System.Type)(_t16)),
                        typeof(System.AsyncCallback),
                        typeof(object)}), new object[] {
                        arg1,
                        arg2,
                        arg3,
                        arg4,
                        arg5,
                        arg6,
                        arg7,
                        arg8,
                        arg9,
                        arg10,
                        arg11,
                        arg12,
                        arg13,
                        arg14,
                        arg15,
                        arg16,
                        new System.AsyncCallback((ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar))),
                        object_});
        }

        /// <summary>
        /// Forwards to the delegate's EndInvoke, whose single parameter is listed as
        /// System.IAsyncResult; the result is returned as object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public object EndInvoke(IAsyncResult result) {
            return _instance.InvokeMethod<object>("EndInvoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.IAsyncResult)}), new object[] {
                        result});
        }

        /// <summary>
        /// Same call returning a ClrObject. The underscore keeps the name distinct because the
        /// parameter list is identical to the overload above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.ClrObject EndInvoke_(IAsyncResult result) {
            return _instance.InvokeMethod<VallaRel.ClrObject>("EndInvoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.IAsyncResult)}), new object[] {
                        result});
        }

        /// <summary>
        /// Forwards serialization to the wrapped delegate. The type list names the
        /// System.Runtime.Serialization types, and the values passed are the info and context this
        /// method received.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
            _instance.InvokeMethod("GetObjectData", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.Runtime.Serialization.SerializationInfo),
                        typeof(System.Runtime.Serialization.StreamingContext)}), new object[] {
                        info,
                        context});
        }

        /// <summary>
        /// Equality is decided by the wrapped delegate's Equals, with obj handed unchanged to
        /// InvokeMethod.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public override bool Equals(object obj) {
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(object)}), new object[] {
                        obj});
        }

        /// <summary>
        /// Overload for ClrObject arguments. It still names the Equals(object) signature, so both
        /// overloads reach the same delegate method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(object)}), new object[] {
                        obj});
        }

        /// <summary>
        /// Forwards GetInvocationList by name and types the result as VallaRel.DelegateArray.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.DelegateArray GetInvocationList() {
            return _instance.InvokeMethod<VallaRel.DelegateArray>("GetInvocationList");
        }

        /// <summary>
        /// The hash code comes from the wrapped delegate, which keeps it consistent with the
        /// forwarded Equals rather than with the wrapper's identity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public override int GetHashCode() {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// The parameter type is taken from args at run time instead of being fixed. Because
        /// args.GetType() runs first, a null args throws NullReferenceException before the delegate
        /// is reached.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public object DynamicInvoke(VallaRel.ObjectArray args) {
            return _instance.InvokeMethod<object>("DynamicInvoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(args.GetType()))}), new object[] {
                        args});
        }

        /// <summary>
        /// Same forwarding with a ClrObject result; a null args fails in the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.ClrObject DynamicInvoke_(VallaRel.ObjectArray args) {
            return _instance.InvokeMethod<VallaRel.ClrObject>("DynamicInvoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(args.GetType()))}), new object[] {
                        args});
        }

        /// <summary>
        /// Clone is forwarded to the wrapped delegate, and its result is returned as is, not
        /// rewrapped as a GenericFunc17.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public object Clone() {
            return _instance.InvokeMethod<object>("Clone");
        }

        /// <summary>
        /// Same Clone call with the result typed as ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.ClrObject Clone_() {
            return _instance.InvokeMethod<VallaRel.ClrObject>("Clone");
        }

        /// <summary>
        /// From Object
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public override string ToString() {
            // The text comes from the wrapped delegate's ToString, not from this wrapper's class.
            return _instance.InvokeMethod<string>("ToString");
        }

        /// <summary>
        /// This GetType hides object.GetType rather than overriding it, so it runs only when called
        /// through a GenericFunc17 reference. Through an object reference, the wrapper's own
        /// runtime type is returned instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public Type GetType() {
            return _instance.GetType();
        }

        /// <summary>
        /// Wraps _instance itself as a VallaRel.MulticastDelegate, whereas the two methods below
        /// wrap the value returned by Unwrap().
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.MulticastDelegate AsMulticastDelegate() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.MulticastDelegate>(_instance);
        }

        /// <summary>
        /// Wraps the unwrapped delegate as VallaRel.ICloneable, so calls through the result reach
        /// the delegate's Clone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public VallaRel.ICloneable AsICloneable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ICloneable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(39)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(Unwrap());
        }
        
        /// <summary>
        /// Returns the wrapper's own runtime type through base.GetType(), bypassing the hiding
        /// GetType above. For this class that is GenericFunc17, not the delegate's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all forward to _instance, so they describe the wrapped
        /// delegate rather than this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public object Unwrap() {
            return _instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public IntPtr AsPointer() {
            return _instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(43)]
        public VallaRel.ClrObject AsClrObject() {
            return _instance.AsClrObject();
        }

    }
	
	/// <summary>
	/// The three-argument counterpart, where T1 and T2 are the inputs and T3 the result. Its
	/// DispIds run from 0 to 29 because it has fewer type properties, so a member such as Invoke
	/// carries 6 here but 20 in GenericFunc17.
	/// </summary>
	public class GenericFunc3: IClrObject {
        /// <summary>
        /// The wrapped Func&lt;,,&gt; delegate; every forwarding member and the ClrObject
        /// conversion use this reference.
        /// </summary>
        private ClrObject _instance;
        
        /// <summary>
        /// Generic arguments by position; for a Func&lt;int, string, bool&gt; these hold int,
        /// string and bool.
        /// </summary>
        private Type _t1;
        private Type _t2;
        private Type _t3;
        
        /// <summary>
        /// Same checks as in the seventeen-argument class, in the same order: null, then generic
        /// type or generic base, then ValidateGenericType against Func&lt;,,&gt;.
        /// </summary>
        internal GenericFunc3(object genericObject, string paramName) {
            if (genericObject == null) {
                throw new System.ArgumentNullException(paramName);
            }
            System.Type t = genericObject.GetType();
            // A non-generic runtime type gets one more chance through its immediate base type;
            // otherwise the message is paramName followed by " is not a generic type".
            if (!t.IsGenericType) {
                if((t.BaseType != null) && t.BaseType.IsGenericType) {
                    t = t.BaseType;
                }
                else {
                    throw new System.ApplicationException(paramName + " is not a generic type");
                }
            }
            // A false result from ValidateGenericType throws ApplicationException, which names
            // Func<,,> in its message.
            if (!VallaRel.Common.ClrUtils.ValidateGenericType(t, typeof(System.Func<,,>))) {
                throw new System.ApplicationException(paramName + " object is not of generic type \'System.Func<,,>\'");
            }
            _instance = VallaRel.Common.ClrUtils.AsClrObject(genericObject);
            // For Func<int, string, bool>, index 0 gives int, index 1 gives string and index 2
            // gives bool, the return type.
            _t1 = (Type)(t.GetGenericArguments()[0]);
            _t2 = (Type)(t.GetGenericArguments()[1]);
            _t3 = (Type)(t.GetGenericArguments()[2]);
        }
        
        /// <summary>
        /// The value passes through ClrUtils.UnwrapObject before the generic checks run.
        /// </summary>
        public GenericFunc3(object genericObject) :
                this(VallaRel.Common.ClrUtils.UnwrapObject(genericObject), "genericObject") {
        }
        
        /// <summary>
        /// Same as above; only the parameter name used in exceptions differs.
        /// </summary>
        public GenericFunc3(MulticastDelegate multicastdelegate_) :
                this(VallaRel.Common.ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_") {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public GenericFunc3(Type t1, Type t2, Type t3, object object_, IntPtr method) {
            // Creates a fresh Func<,,> from t1 to t3, with the target object and method pointer,
            // both passed through UnwrapObject, as its constructor arguments.
            this.CreateGenericFunc3(t1, t2, t3, new object[] {
                        VallaRel.Common.ClrUtils.UnwrapObject(object_),
                        VallaRel.Common.ClrUtils.UnwrapObject(method)});
        }
        
        /// <summary>
        /// Same construction for a ClrObject target.
        /// </summary>
        public GenericFunc3(Type t1, Type t2, Type t3, ClrObject object_, IntPtr method) {
            this.CreateGenericFunc3(t1, t2, t3, new object[] {
                        VallaRel.Common.ClrUtils.UnwrapObject(object_),
                        VallaRel.Common.ClrUtils.UnwrapObject(method)});
        }
        
        /// <summary>
        /// Conversions.
        /// </summary>
        public static implicit operator GenericFunc3(ClrObject rObject) {
            // Null maps to null; any other value's failures are reported under the name CorObject.
            if ((rObject != null)) {
                return new GenericFunc3(VallaRel.Common.ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;
        }
        
        /// <summary>
        /// Hands back the wrapped reference, or null for a null wrapper.
        /// </summary>
        public static implicit operator ClrObject(GenericFunc3 genericObj) {
            if ((genericObj != null)) {
                return genericObj._instance;
            }
            return null;
        }

        /// <summary>
        /// Props.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type T1 {
            // T1 and T2 are the input types and T3 the result. All three return the stored fields
            // and do not read the delegate again.
            get {
                return _t1;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Type T2 {
            get {
                return _t2;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Type T3 {
            get {
                return _t3;
            }
        }

        /// <summary>
        /// Method and Target are fetched from the delegate by name on every access.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodInfo Method {
            get {
                return _instance.GetPropertyValue<VallaRel.Reflection.MethodInfo>("Method");
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object Target {
            get {
                return _instance.GetPropertyValue<object>("Target");
            }
        }

        /// <summary>
        /// Reads the same Target property, typed as ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.ClrObject Target_ {
            get {
                return _instance.GetPropertyValue<VallaRel.ClrObject>("Target");
            }
        }
        
        /// <summary>
        /// Create an instance of the generic type with specified con
        /// structor.
        /// </summary>
        private void CreateGenericFunc3(Type t1, Type t2, Type t3, params object[] args) {
            // Closes Func<,,> over t1, t2 and t3; with int, string and bool this yields Func<int,
            // string, bool>. A null type makes MakeGenericType throw.
            System.Type t = typeof(System.Func<,,>).MakeGenericType(((System.Type)(t1)), ((System.Type)(t2)), ((System.Type)(t3)));
            // Both constructors pass the target and the method pointer, so Activator looks for a
            // two-argument constructor matching those values.
            if ((args.Length != 0)) {
                _instance = new ClrObject(System.Activator.CreateInstance(t, args));
            }
            else {
                _instance = new ClrObject(System.Activator.CreateInstance(t));
            }
            // The types are recorded only after the instance has been created successfully.
            _t1 = t1;
            _t2 = t2;
            _t3 = t3;
            
        }

        /// <summary>
        /// Method
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object Invoke(object arg1, object arg2) {
            // The Invoke type list is _t1 then _t2. For Func<int, string, bool> that is int and
            // string; bool, the return type, is left out, and the result comes back typed as
            // object.
            return _instance.InvokeMethod<object>("Invoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(_t1)),
                        ((System.Type)(_t2))}), new object[] {
                        arg1,
                        arg2});
        }

        /// <summary>
        /// ClrObject version; the type list still comes from the stored fields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.ClrObject Invoke(VallaRel.ClrObject arg1, VallaRel.ClrObject arg2) {
            return _instance.InvokeMethod<VallaRel.ClrObject>("Invoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(_t1)),
                        ((System.Type)(_t2))}), new object[] {
                        arg1,
                        arg2});
        }

        /// <summary>
        /// The BeginInvoke type list has four entries, the two input types then AsyncCallback and
        /// object, matching the four values passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public IAsyncResult BeginInvoke(object arg1, object arg2, AsyncCallback callback, object object_) {
            // As in the larger class, the caller's callback is replaced by an AsyncCallback that
            // wraps the IAsyncResult before calling it and does nothing when callback is null.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(_t1)),
                        ((System.Type)(_t2)),
                        typeof(System.AsyncCallback),
                        typeof(object)}), new object[] {
                        arg1,
                        arg2,
                        new System.AsyncCallback((ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar))),
                        object_});
        }

        /// <summary>
        /// Same as above with ClrObject inputs and state, returning VallaRel.IAsyncResult.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.IAsyncResult BeginInvoke(VallaRel.ClrObject arg1, VallaRel.ClrObject arg2, AsyncCallback callback, VallaRel.ClrObject object_) {
            return _instance.InvokeMethod<VallaRel.IAsyncResult>("BeginInvoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(_t1)),
                        ((System.Type)(_t2)),
                        typeof(System.AsyncCallback),
                        typeof(object)}), new object[] {
                        arg1,
                        arg2,
                        new System.AsyncCallback((ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar))),
                        object_});
        }

        /// <summary>
        /// Forwards EndInvoke with its single parameter listed as System.IAsyncResult.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public object EndInvoke(IAsyncResult result) {
            return _instance.InvokeMethod<object>("EndInvoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.IAsyncResult)}), new object[] {
                        result});
        }

        /// <summary>
        /// Same call typed as ClrObject; the underscore avoids a clash with the identical parameter
        /// list above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ClrObject EndInvoke_(IAsyncResult result) {
            return _instance.InvokeMethod<VallaRel.ClrObject>("EndInvoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.IAsyncResult)}), new object[] {
                        result});
        }

        /// <summary>
        /// Forwards GetObjectData with the System.Runtime.Serialization parameter types and the
        /// received values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
            _instance.InvokeMethod("GetObjectData", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.Runtime.Serialization.SerializationInfo),
                        typeof(System.Runtime.Serialization.StreamingContext)}), new object[] {
                        info,
                        context});
        }

        /// <summary>
        /// Decided by the wrapped delegate's Equals, with obj passed unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj) {
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(object)}), new object[] {
                        obj});
        }

        /// <summary>
        /// Reaches the same Equals(object) signature as the overload above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(object)}), new object[] {
                        obj});
        }

        /// <summary>
        /// Forwards GetInvocationList, typed as VallaRel.DelegateArray.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.DelegateArray GetInvocationList() {
            return _instance.InvokeMethod<VallaRel.DelegateArray>("GetInvocationList");
        }

        /// <summary>
        /// Taken from the delegate, consistent with the forwarded Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public override int GetHashCode() {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// The parameter type comes from args at run time, so a null args throws
        /// NullReferenceException before the delegate is reached.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public object DynamicInvoke(VallaRel.ObjectArray args) {
            return _instance.InvokeMethod<object>("DynamicInvoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(args.GetType()))}), new object[] {
                        args});
        }

        /// <summary>
        /// Same forwarding with a ClrObject result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.ClrObject DynamicInvoke_(VallaRel.ObjectArray args) {
            return _instance.InvokeMethod<VallaRel.ClrObject>("DynamicInvoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {
                        ((System.Type)(args.GetType()))}), new object[] {
                        args});
        }

        /// <summary>
        /// Forwarded to the delegate; the clone is not rewrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Clone() {
            return _instance.InvokeMethod<object>("Clone");
        }

        /// <summary>
        /// Same call typed as ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.ClrObject Clone_() {
            return _instance.InvokeMethod<VallaRel.ClrObject>("Clone");
        }

        /// <summary>
        /// From Object
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public override string ToString() {
            // Text comes from the wrapped delegate, not from this wrapper.
            return _instance.InvokeMethod<string>("ToString");
        }

        /// <summary>
        /// Hides object.GetType, so it applies only through a GenericFunc3 reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public Type GetType() {
            return _instance.GetType();
        }

        /// <summary>
        /// Wraps _instance directly, while the next two methods wrap Unwrap().
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.MulticastDelegate AsMulticastDelegate() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.MulticastDelegate>(_instance);
        }

        /// <summary>
        /// Wraps the unwrapped delegate as VallaRel.ICloneable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.ICloneable AsICloneable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ICloneable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(Unwrap());
        }
        
        /// <summary>
        /// Returns GenericFunc3 itself through base.GetType(), not the delegate's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject forward to _instance and describe the wrapped
        /// delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public object Unwrap() {
            return _instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(28)]
        public IntPtr AsPointer() {
            return _instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.ClrObject AsClrObject() {
            return _instance.AsClrObject();
        }

    }
}
