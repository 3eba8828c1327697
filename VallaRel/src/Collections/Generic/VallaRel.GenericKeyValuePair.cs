/*
 * Wraps a runtime KeyValuePair<,> of any closed type so dispatch callers can use it, reaching its
 * members by name through a VallaRel.ClrObject rather than through static typing. The wrapper
 * either adopts an existing pair, which is checked to be a KeyValuePair<,> either directly or
 * through its immediate base type, or builds a new pair from two type arguments plus a key and a
 * value. Each path stores the wrapped instance and caches both generic argument types. Key, Value
 * and the object-method overrides then forward to that instance by member name. Conversions to and
 * from ClrObject let the wrapper be passed wherever a ClrObject is expected.
 */
using System;
using System.Collections.Generic;

namespace VallaRel.Collections.Generic {
    public class GenericKeyValuePair : VallaRel.IClrObject {
        /// <summary>
        /// Every member reads through this field, so each constructor must set it before returning.
        /// </summary>
        private VallaRel.ClrObject _instance;
        private Type _t1;
        private Type _t2;

        /// <summary>
        /// Adopts an existing pair. A null argument throws ArgumentNullException, and a type that
        /// is not a KeyValuePair&lt;,&gt; throws ApplicationException.
        /// </summary>
        public GenericKeyValuePair(object genericObject) {
            if (genericObject == null) { throw new ArgumentNullException("genericObject"); }

            // The checks below run on what UnwrapObject returns, not on the argument as passed.
            object obj = Common.ClrUtils.UnwrapObject(genericObject);
            System.Type type = obj.GetType();
            if (type.IsGenericType == true) {
                ;   // OK - continue forwards
            } else if(type.BaseType != null && type.BaseType.IsGenericType == true) {
                // Only the immediate base type is tried. A generic type two or more levels up the
                // hierarchy is rejected by the else branch.
                type = type.BaseType;
            } else {
                throw new ApplicationException("Object is not a generic type");
            }
            // Being generic is not enough: the type must also pass ValidateGenericType against the
            // open KeyValuePair<,> definition, or construction fails here.
            if (Common.ClrUtils.ValidateGenericType(type, typeof(System.Collections.Generic.KeyValuePair<,>)) == false) {
                throw new ApplicationException("Object is not of generic type 'System.Collections.Generic.KeyValuePair<,>'");
            }
            _instance = Common.ClrUtils.AsClrObject(obj);
            // The arguments are read from `type`, which may be the base type picked above, so T1
            // and T2 describe the KeyValuePair type rather than the object's own type.
            _t1 = type.GetGenericArguments()[0];
            _t2 = type.GetGenericArguments()[1];
        }

        /// <summary>
        /// Builds a new KeyValuePair&lt;t1,t2&gt;. Key and value are unwrapped first, so the pair's
        /// constructor receives the underlying values.
        /// </summary>
        public GenericKeyValuePair(Type t1, Type t2, object key, object value) {
            CreateGenericKeyValuePair(t1, t2, 
                Common.ClrUtils.UnwrapObject(key),
                Common.ClrUtils.UnwrapObject(value)
                );
        }

        /// <summary>
        /// C# overload resolution picks this overload when both key and value are statically typed
        /// as ClrObject. It behaves the same as the object overload.
        /// </summary>
        public GenericKeyValuePair(Type t1, Type t2, VallaRel.ClrObject key, VallaRel.ClrObject value) {
            CreateGenericKeyValuePair(t1, t2,
                Common.ClrUtils.UnwrapObject(key),
                Common.ClrUtils.UnwrapObject(value)
                );
        }

        /// <summary>
        /// A null input gives null. Any other input goes through the validating constructor, so a
        /// ClrObject holding some other type throws ApplicationException.
        /// </summary>
        public static implicit operator GenericKeyValuePair(VallaRel.ClrObject rObject) {
            return (rObject == null) ? null :
                new GenericKeyValuePair(Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Returns the held ClrObject reference itself rather than building a new one.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(GenericKeyValuePair genericObj) {
            return (genericObj == null) ? null : genericObj._instance;
        }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public Type T1 {
            get {
                return _t1;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Type T2 {
            get {
                return _t2;
            }
        }

        /// <summary>
        /// Key is returned as a plain object, while Key_ returns the same property as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public object Key {
            get {
                return _instance.GetPropertyValue<object>("Key");
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.ClrObject Key_ {
            get {
                return _instance.GetPropertyValue<VallaRel.ClrObject>("Key");
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public object Value {
            get {
                return _instance.GetPropertyValue<object>("Value");
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.ClrObject Value_ {
            get {
                return _instance.GetPropertyValue<VallaRel.ClrObject>("Value");
            }
        }

        /// <summary>
        /// Closes KeyValuePair&lt;,&gt; over t1 and t2. Both constructors pass two arguments, so
        /// Activator looks for the (key, value) constructor and throws if the values do not fit
        /// those types.
        /// </summary>
        private void CreateGenericKeyValuePair(Type t1, Type t2, params object[] args) {
            System.Type type = typeof(System.Collections.Generic.KeyValuePair<,>).MakeGenericType(new System.Type[] { (System.Type)t1, (System.Type)t2 });
            if (args.Length > 0) {
                _instance = new VallaRel.ClrObject(System.Activator.CreateInstance(type, args));
            } else {
                _instance = new VallaRel.ClrObject(System.Activator.CreateInstance(type));
            }
            // The type fields are set only after creation succeeds, so a throw above leaves them
            // unset.
            _t1 = t1;
            _t2 = t2;
        }

        /// <summary>
        /// Calls the pair's own ToString. For example, a pair of 1 and "a" gives "[1, a]".
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override string ToString() {
            return _instance.InvokeMethod<string>("ToString");
        }
        /// <summary>
        /// The parameter type is given as object so the Equals(object) overload is resolved on the
        /// pair. obj is passed through without unwrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override bool Equals(object obj) {
            return _instance.InvokeMethod<bool>("Equals",
                Common.ClrUtils.CreateTypeArray(typeof(object)),
                new object[] { obj }
                );
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _instance.InvokeMethod<bool>("Equals",
                Common.ClrUtils.CreateTypeArray(typeof(object)),
                new object[] { obj }
                );
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override int GetHashCode() {
            return _instance.InvokeMethod<int>("GetHashCode");
        }
        /// <summary>
        /// Hides object.GetType and returns whatever _instance.GetType gives. GetWrappedType below
        /// keeps access to this wrapper's own type through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public Type GetType() {
            return _instance.GetType();
        }
        /// <summary>
        /// The pair is a struct, so it can be presented through the ValueType view.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ValueType AsValueType() {
            return Common.ClrUtils.Wrap<ValueType>(_instance);
        }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public object Unwrap() {
            return _instance.Unwrap();
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public IntPtr AsPointer() {
            return _instance.AsPointer();
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.ClrObject AsClrObject() {
            return _instance.AsClrObject();
        }
    }
}
