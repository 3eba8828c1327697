/*
 * Wraps a closed System.Runtime.CompilerServices.ConditionalWeakTable<TKey,TValue> in a ClrObject
 * and forwards each table operation to it by method name through ClrObject.InvokeMethod. Each call
 * passes an explicit parameter-type array built from the stored key and value types. A wrapper
 * either adopts an existing object that is checked to be a ConditionalWeakTable<,>, or builds a
 * new table from two types. _instance, _t1 and _t2 are set once at construction and read by every
 * later call, and the DispId attributes number the members for COM late binding.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Runtime.CompilerServices
{
    public class GenericConditionalWeakTable : IClrObject
    {
        /// <summary>
        /// Every forwarded call goes through this object, so both constructors must set it before
        /// any member is used.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// _t1 is the key type argument and _t2 the value type argument of the wrapped table;
        /// together they form the parameter-type arrays that pick the exact overload to invoke.
        /// </summary>
        private Type _t1;
        private Type _t2;

        public GenericConditionalWeakTable(object genericObject)
        {
            if (genericObject == null)
                throw new ArgumentNullException("genericObject");

            // The checks below run against what ClrUtils.UnwrapObject returns, not against the
            // argument as passed.
            object genericPtr = ClrUtils.UnwrapObject(genericObject);

            System.Type objectType = genericPtr.GetType();
            // A non-generic object is rejected before the open-definition check, so each failure
            // gets its own ApplicationException message.
            if (!objectType.IsGenericType)
                throw new ApplicationException("Object is not a generic type");
            if (!ClrUtils.ValidateGenericType(objectType, typeof(System.Runtime.CompilerServices.ConditionalWeakTable<,>)))
                throw new ApplicationException("Object is not of generic type 'System.Runtime.CompilerServices.ConditionalWeakTable<,>'");

            _instance = ClrUtils.AsClrObject(genericPtr);
            // For a ConditionalWeakTable<string, object>, index 0 gives string as the key type and
            // index 1 gives object as the value type.
            _t1 = objectType.GetGenericArguments()[0];
            _t2 = objectType.GetGenericArguments()[1];

        }

        public GenericConditionalWeakTable(Type t1, Type t2)
        {
            // No extra arguments are passed, so the empty params array leads to the table's
            // parameterless constructor.
            CreateGenericConditionalWeakTable(t1, t2);
        }

        public static implicit operator GenericConditionalWeakTable(ClrObject rObject)
        {
            // A null ClrObject converts to a null wrapper instead of throwing. A non-null one goes
            // through the validating constructor, which throws ApplicationException if it does not
            // hold a ConditionalWeakTable.
            if (rObject != null)
                return new GenericConditionalWeakTable(ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(GenericConditionalWeakTable genericObj)
        {
            // The null-conditional access makes converting a null wrapper yield null.
            return genericObj?._instance;
        }

        #region GenericProperties

        [System.Runtime.InteropServices.DispId(0)]
        public Type T1 => _t1;

        [System.Runtime.InteropServices.DispId(1)]
        public Type T2 => _t2;

        #endregion

        #region GenericMethods
        
        private void CreateGenericConditionalWeakTable(Type t1, Type t2, params object[] args)
        {
            // Closes the open definition, so t1 = string and t2 = object give
            // ConditionalWeakTable<string, object>. MakeGenericType throws if either type breaks
            // the table's reference-type constraints.
            System.Type genericTypeSpec = typeof(System.Runtime.CompilerServices.ConditionalWeakTable<,>).MakeGenericType(t1, t2);
            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(genericTypeSpec, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(genericTypeSpec));
                
            _t1 = t1;
            _t2 = t2;
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool TryGetValue(object key, out object value)
        {
            // The out parameter must be assigned before return, and the same default value fills
            // the array slot that will receive the table's output.
            value = ClrUtils.GetDefault<object>();
            object[] args = new object[] { key, value };

            // The value type is made by-ref to match TryGetValue's out TValue parameter, so the
            // lookup resolves to that signature.
            bool result = _instance.InvokeMethod<bool>("TryGetValue",
                                                    ClrUtils.CreateTypeArray(_t1, _t2.MakeByRefType()),
                                                    args);
            
            // The output is read back from args[1], the slot bound to the by-ref parameter, not
            // from the local whose value was copied into the array.
            value = args[1];

            return result;
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool TryGetValue(ClrObject key, out ClrObject value)
        {
            value = ClrUtils.GetDefault<ClrObject>();
            object[] args = new object[] { key, value };

            bool result = _instance.InvokeMethod<bool>("TryGetValue",
                                                    ClrUtils.CreateTypeArray(_t1, _t2.MakeByRefType()),
                                                    args);
            
            // Same flow as the object overload, except the output is rewrapped as a ClrObject.
            value = ClrUtils.AsClrObject(args[1]);

            return result;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void Add(object key, object value)
        {
            // The key and value types select Add(TKey, TValue); the table's own Add throws if the
            // key is already present.
            _instance.InvokeMethod("Add",
                                ClrUtils.CreateTypeArray(_t1, _t2),
                                key, value);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void Add(ClrObject key, ClrObject value)
        {
            _instance.InvokeMethod("Add",
                                ClrUtils.CreateTypeArray(_t1, _t2),
                                key, value);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Remove(object key)
        {
            // Passes on the table's own result, which is false when the key was not present.
            return _instance.InvokeMethod<bool>("Remove",
                                            ClrUtils.CreateTypeArray(_t1),
                                            key);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Remove(ClrObject key)
        {
            return _instance.InvokeMethod<bool>("Remove",
                                            ClrUtils.CreateTypeArray(_t1),
                                            key);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object GetValue(object key, GenericConditionalWeakTable_CreateValueCallback createValueCallback)
        {
            // CreateValueCallback is nested in the generic table, so it is closed with the same
            // two type arguments, for example ConditionalWeakTable<string,
            // object>.CreateValueCallback. Together with the key type, this selects GetValue(TKey,
            // CreateValueCallback).
            return _instance.InvokeMethod<object>("GetValue",
                                                ClrUtils.CreateTypeArray(_t1,
                                                                        typeof(System.Runtime.CompilerServices.ConditionalWeakTable<,>.CreateValueCallback).MakeGenericType(_t1, _t2)),
                                                key,
                                                ClrUtils.UnwrapObject(createValueCallback));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject GetValue(ClrObject key, GenericConditionalWeakTable_CreateValueCallback createValueCallback)
        {
            return _instance.InvokeMethod<ClrObject>("GetValue",
                                                    ClrUtils.CreateTypeArray(_t1,
                                                            typeof(System.Runtime.CompilerServices.ConditionalWeakTable<,>.CreateValueCallback).MakeGenericType(_t1, _t2)),
                                                            key,
                                                            ClrUtils.UnwrapObject(createValueCallback));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object GetOrCreateValue(object key)
        {
            // Only the key type is needed, because the table builds a missing value itself using
            // the value type's parameterless constructor.
            return _instance.InvokeMethod<object>("GetOrCreateValue",
                                                ClrUtils.CreateTypeArray(_t1),
                                                key);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject GetOrCreateValue(ClrObject key)
        {
            return _instance.InvokeMethod<ClrObject>("GetOrCreateValue",
                                                    ClrUtils.CreateTypeArray(_t1),
                                                    key);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            // Equality, hashing and text all come from the wrapped table, not from this wrapper.
            return _instance.InvokeMethod<bool>("Equals",
                                            ClrUtils.CreateTypeArray(typeof(object)),
                                            obj);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals",
                                            ClrUtils.CreateTypeArray(typeof(object)),
                                            obj);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [System.Runtime.InteropServices.DispId(16)]
        public new Type GetType()
        {
            // The new modifier hides object.GetType, so calls through this wrapper's type return
            // _instance.GetType(); GetWrappedType below gives the wrapper's own class.
            return _instance.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding GetType above and returns this wrapper's runtime
            // class.
            return base.GetType();
        }
        
        // IClrObject conversions

        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap()
        {
            // These three IClrObject members delegate to the held ClrObject.
            return _instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

        #endregion
    }

}
