/*
 * Provides late-bound access to a System.Collections.Concurrent.ConcurrentStack<T> whose element
 * type is known only at run time. The stack is held as a ClrObject handle, and stack operations
 * are forwarded by name through InvokeMethod. Parameter-type arrays built from the stored element
 * type let reflection pick the T, T& or T[] overload. An instance either adopts an existing stack,
 * which the internal constructor checks and reads the element type from, or creates a new one by
 * closing ConcurrentStack<> over a given type. The out-parameter methods pass an argument array
 * and read the result back out of it after the call.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Collections.Concurrent
{
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("CLRFreedom.Collections.ConcurrentStack")]
    public class GenericConcurrentStack : IClrObject
    {
        /// <summary>
        /// Handle to the real ConcurrentStack&lt;T&gt;. _t holds its element type and must match
        /// it, because the typed overload lookups are built from _t.
        /// </summary>
        private ClrObject _instance;
        private Type _t;

        internal GenericConcurrentStack(Object genericObject, string paramName)
        {
            // Null is rejected first, and the error names the parameter the public constructor
            // received.
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            System.Type type = genericObject.GetType();
            // A non-generic type is accepted only if its direct base is generic. Example: a class
            // deriving from ConcurrentStack<int> is not itself generic, so its base
            // ConcurrentStack<int> is used and T becomes int. A deeper chain of bases is not
            // searched.
            if (!type.IsGenericType)
            {
                if (type.BaseType != null && type.BaseType.IsGenericType)
                {
                    type = type.BaseType;
                }
                else
                {
                    throw new ApplicationException(paramName + " is not a generic type");
                }
            }
            // The generic type, or the base found above, is checked against the ConcurrentStack<>
            // definition before anything is stored, so a failed check leaves no half-built
            // wrapper.
            if (!ClrUtils.ValidateGenericType(type, typeof(System.Collections.Concurrent.ConcurrentStack<>)))
            {
                throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Concurrent.ConcurrentStack<>'");
            }
            this._instance = ClrUtils.AsClrObject(genericObject);
            // The first generic argument, read from the possibly substituted base type, becomes
            // the element type.
            this._t = (Type)type.GetGenericArguments()[0];
        }

        /// <summary>
        /// Each public adopting constructor unwraps its argument and routes it through the checks
        /// above, passing its own parameter name for the error messages.
        /// </summary>
        public GenericConcurrentStack(Object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }
        public GenericConcurrentStack(GenericIProducerConsumerCollection producerconsumercollection)
            : this(ClrUtils.UnwrapObject(producerconsumercollection), "producerconsumercollection") { }
        public GenericConcurrentStack(GenericIReadOnlyCollection readonlycollection)
            : this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection") { }

        /// <summary>
        /// Builds a new, empty stack of the given element type.
        /// </summary>
        public GenericConcurrentStack(Type t)
        {
            CreateGenericConcurrentStack(t);
        }

        /// <summary>
        /// Builds a new stack filled from the collection, using the collection's own element type.
        /// ConcurrentStack pushes the items in enumeration order, so the last one enumerated ends
        /// up on top.
        /// </summary>
        public GenericConcurrentStack(GenericIEnumerable collection)
        {
            CreateGenericConcurrentStack(collection.T, ClrUtils.UnwrapObject(collection));
        }

        public static implicit operator GenericConcurrentStack(ClrObject rObject)
        {
            return (rObject != (ClrObject)null ? new GenericConcurrentStack(ClrUtils.UnwrapObject(rObject), "CorObject") : null);
        }

        /// <summary>
        /// Returns the stored handle itself, so the result refers to the same stack.
        /// </summary>
        public static implicit operator ClrObject(GenericConcurrentStack genericObj)
        {
            return (genericObj != null ? genericObj._instance : null);
        }
        [System.Runtime.InteropServices.DispId(0)]
        public Type T
        {
            get { return _t; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool IsEmpty
        { 
            get { return _instance.GetPropertyValue<bool>("IsEmpty"); }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get { return _instance.GetPropertyValue<int>("Count"); }
        }

        /// <summary>
        /// Closes ConcurrentStack&lt;&gt; over t and calls the parameterless constructor when there
        /// are no extra arguments, or otherwise the one whose parameters fit args. Both _instance
        /// and _t are set here, and the rest of the class depends on them.
        /// </summary>
        private void CreateGenericConcurrentStack(Type t, params Object[] args)
        {
            System.Type type = typeof(System.Collections.Concurrent.ConcurrentStack<>).MakeGenericType(new System.Type[] { t });
            if (args.Length != 0)
            {
                this._instance = new ClrObject(System.Activator.CreateInstance(type, args));
            }
            else
            {
                this._instance = new ClrObject(System.Activator.CreateInstance(type));
            }

            this._t = t;
        }
        [System.Runtime.InteropServices.DispId(3)]
        public void Push(Object item)
        {
            // The one-element type array selects Push(T) by signature, with T taken from _t.
            _instance.InvokeMethod("Push", ClrUtils.CreateTypeArray(_t), new object[] { item });
        }
        [System.Runtime.InteropServices.DispId(4)]
        public void Push(ClrObject item)
        {
            // Unwraps the ClrObject first, so the raw value is pushed rather than the handle.
            _instance.InvokeMethod("Push", ClrUtils.CreateTypeArray(_t), new object[] { ClrUtils.UnwrapObject(item)});
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool TryPeek(out Object result)
        {
            // Out parameters are emulated. The default value is seeded into an argument array,
            // TryPeek(T&) is selected through MakeByRefType, and the result is read back from
            // args[0] after the call. On an empty stack the call returns false, and args[0]
            // carries the default value ConcurrentStack writes, such as 0 for int.
            result = ClrUtils.GetDefault<Object>();
            object[] args = new object[] { result };
            var ret = _instance.InvokeMethod<bool>("TryPeek", ClrUtils.CreateTypeArray(_t.MakeByRefType()), args);
            result = args[0];
            return ret;
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool TryPeek(out ClrObject result)
        {
            result = ClrUtils.GetDefault<ClrObject>();
            object[] args = new object[] { result };
            var ret = _instance.InvokeMethod<bool>("TryPeek", ClrUtils.CreateTypeArray(_t.MakeByRefType()), args);
            // The read-back value is wrapped as a ClrObject before it is returned through the out
            // parameter.
            result = ClrUtils.AsClrObject(args[0]);
            return ret;
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool TryPop(out Object result)
        {
            // Same out-parameter pattern as TryPeek, except that on success the top item is
            // removed.
            result = ClrUtils.GetDefault<Object>();
            object[] args = new object[] { result };
            var ret = _instance.InvokeMethod<bool>("TryPop", ClrUtils.CreateTypeArray(_t.MakeByRefType()), args);
            result = args[0];
            return ret;
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool TryPop(out ClrObject result)
        {
            result = ClrUtils.GetDefault<ClrObject>();
            object[] args = new object[] { result };
            var ret = _instance.InvokeMethod<bool>("TryPop", ClrUtils.CreateTypeArray(_t.MakeByRefType()), args);
            result = ClrUtils.AsClrObject(args[0]);
            return ret;
        }
        [System.Runtime.InteropServices.DispId(9)]
        public GenericIEnumerator GetEnumerator()
        {
            return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void Clear()
        {
            _instance.InvokeMethod("Clear");
        }
        [System.Runtime.InteropServices.DispId(11)]
        public void CopyTo(GenericArray array, int index)
        {
            // CopyTo, PushRange and TryPopRange match overloads taking T[] through MakeArrayType,
            // plus Int32 offsets where given.
            _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(Int32)), new object[] { array, index });
        }
        [System.Runtime.InteropServices.DispId(12)]
        public void PushRange(GenericArray items)
        {
            _instance.InvokeMethod("PushRange", ClrUtils.CreateTypeArray(_t.MakeArrayType()), new object[] { items });
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void PushRange(GenericArray items, Int32 startIndex, Int32 count)
        {
            _instance.InvokeMethod("PushRange", ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(Int32), typeof(Int32)), new object[] { items, startIndex, count });
        }
        [System.Runtime.InteropServices.DispId(14)]
        public Int32 TryPopRange(GenericArray items)
        {
            // Returns how many items were popped. Example: after pushing 1, 2 and 3, a two-slot
            // array receives 3 then 2, the call returns 2, and 1 stays on the stack.
            return _instance.InvokeMethod<Int32>("TryPopRange", ClrUtils.CreateTypeArray(_t.MakeArrayType()), new object[] { items });
        }
        [System.Runtime.InteropServices.DispId(15)]
        public Int32 TryPopRange(GenericArray items, Int32 startIndex, Int32 count)
        {
            return _instance.InvokeMethod<Int32>("TryPopRange", ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(Int32), typeof(Int32)), new object[] { items, startIndex, count });
        }
        [System.Runtime.InteropServices.DispId(16)]
        public GenericArray ToArray()
        {
            return _instance.InvokeMethod<GenericArray>("ToArray");
        }
        [System.Runtime.InteropServices.DispId(17)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }
        [System.Runtime.InteropServices.DispId(18)]
        public override bool Equals(Object obj)
        {
            // Compares the inner stack with obj as given; the ClrObject overload below unwraps its
            // argument before calling this one.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(Object)), new object[] { obj });
        }
        [System.Runtime.InteropServices.DispId(19)]
        public bool Equals(ClrObject obj)
        {
            return this.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(20)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }
		
        [System.Runtime.InteropServices.DispId(21)]
        public new Type GetType()
        {
            // Answered by the handle, while GetWrappedType returns this wrapper class.
            return _instance.GetType();
        }
        [System.Runtime.InteropServices.DispId(22)]
        public GenericIProducerConsumerCollection AsGenericIProducerConsumerCollection()
        {
            // Each As method wraps the same unwrapped stack object under a different interface
            // wrapper.
            return ClrUtils.Wrap <GenericIProducerConsumerCollection>(this.Unwrap());
        }
        [System.Runtime.InteropServices.DispId(23)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap <GenericIEnumerable>(this.Unwrap());
        }
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap <VallaRel.Collections.IEnumerable>(this.Unwrap());
        }
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap <VallaRel.Collections.ICollection>(this.Unwrap());
        }
        [System.Runtime.InteropServices.DispId(26)]
        public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
        {
            return ClrUtils.Wrap <GenericIReadOnlyCollection>(this.Unwrap());
        }
        [System.Runtime.InteropServices.DispId(27)]
        public new Type GetWrappedType()
        {
            return (Type) base.GetType();
        }
        [System.Runtime.InteropServices.DispId(28)]
        public Object Unwrap()
        {
            return _instance.Unwrap();
        }
        [System.Runtime.InteropServices.DispId(29)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(30)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
