/*
 * Wraps a boxed System.Collections.Generic.Stack<T>.Enumerator whose T is known only at run time,
 * for late-bound callers. The constructor validates the object's generic definition and records T.
 * Current, MoveNext and the remaining members forward by name to the held ClrObject, and the As*
 * members wrap the raw enumerator under its interfaces.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;
namespace VallaRel.Collections.Generic
{
    public class GenericStack_Enumerator:IClrObject
    {
        private ClrObject _instance = null;
        private Type _t;
        /// <summary>
        /// Null throws ArgumentNullException, and a non-generic type is checked through its
        /// immediate base only. Anything that is not a Stack&lt;&gt;.Enumerator throws
        /// ApplicationException.
        /// </summary>
        internal GenericStack_Enumerator(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            else
            {
                System.Type objectType = genericObject.GetType();
                if (!objectType.IsGenericType)
                {
                    if (objectType.BaseType != null && objectType.BaseType.IsGenericType)
                        objectType = objectType.BaseType;
                    else
                        throw new ApplicationException(paramName + " is not a generic type");
                }

                // Stack<>.Enumerator is a nested generic type whose only type argument is the
                // stack's T, so index 0 below is that element type.
                if (!ClrUtils.ValidateGenericType(objectType, typeof(Stack<>.Enumerator)))
                {
                    throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.Stack<>.Enumerator'");
                }
                else
                {
                    _instance = ClrUtils.AsClrObject(genericObject);
                    _t = (Type)objectType.GetGenericArguments()[0];
                }
            }
        }
        public GenericStack_Enumerator(object genericObject): this(ClrUtils.UnwrapObject(genericObject), "genericObject"){}
        public GenericStack_Enumerator(GenericIEnumerator enumerator): this(ClrUtils.UnwrapObject(enumerator), "enumerator"){}
        /// <summary>
        /// Conversion from ClrObject runs the same validation and can throw; null converts to null.
        /// </summary>
        public static implicit operator GenericStack_Enumerator(ClrObject rObject)
        {
            if (rObject != null)
                return new GenericStack_Enumerator(ClrUtils.UnwrapObject(rObject), "CorObject");
            else
                return null;
        }
        public static implicit operator ClrObject(GenericStack_Enumerator genericObj)
        {
            if (genericObj != null)
                return genericObj._instance;
            else
                return null;
        }
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public Type T
        {
            get { return _t; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public object Current
        {
            // Valid only after a MoveNext that returned true. Before the first MoveNext, or after
            // MoveNext returns false, the underlying enumerator throws InvalidOperationException.
            get { return _instance.GetPropertyValue<object>("Current"); }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public ClrObject Current_
        {
            // The same property as Current, asked for as ClrObject. The trailing underscore exists
            // because two C# properties cannot share a name.
            get { return _instance.GetPropertyValue<ClrObject>("Current"); }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Dispose()
        {
            _instance.InvokeMethod("Dispose");
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public Boolean MoveNext()
        {
            // Walks from the top of the stack downward, so a stack built by pushing 1, 2, 3 yields
            // 3, 2, 1. If the stack changes after enumeration began, this throws
            // InvalidOperationException.
            return _instance.InvokeMethod<Boolean>("MoveNext");
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override Boolean Equals(Object obj)
        {
            return _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(Object)), new Object[]{obj});
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public Boolean Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(Object)), new Object[]{obj});
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override Int32 GetHashCode()
        {
            return _instance.InvokeMethod<Int32>("GetHashCode");
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override String ToString()
        {
            return _instance.InvokeMethod<String>("ToString");
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public new Type GetType()
        {
            return _instance.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public new Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this wrapper, not the hiding GetType above, so
            // it returns the wrapper class.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public new Object Unwrap()
        {
            return _instance.Unwrap();
        }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
        /// <summary>
        /// DispIds are fixed per member and not by declaration order, so 10 to 13 can sit after 14
        /// to 17 without conflict. Changing one changes what late-bound callers reach by that id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_instance);
        }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public GenericIEnumerator AsGenericIEnumerator()
        {
            return ClrUtils.Wrap<GenericIEnumerator>(this.Unwrap());
        }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this.Unwrap());
        }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(this.Unwrap());
        }
    } 
}
