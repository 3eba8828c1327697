/*
 * Wraps a System.Collections.Concurrent.ConcurrentQueue<T> whose element type is known only at run
 * time, for dispatch through DispId-numbered members. It either validates an existing object as a
 * ConcurrentQueue<>, or a class directly derived from one, or builds a new queue by reflection.
 * Both routes set _instance and _t, which every later call reads. Operations forward by name to
 * _instance with a parameter-type array built from _t, and out results return through a one-slot
 * array.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System;
using System.Collections.Concurrent;
using System.Collections;
using System.Runtime.InteropServices;

namespace VallaRel.Collections.Concurrent
{
    public class GenericConcurrentQueue : IClrObject
    {
        #region Fields

        /// <summary>
        /// The wrapped queue; every constructor sets it, and all forwarded calls target it.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Element type T; it builds the signatures {T}, {T&amp;} and {T[], Int32} that select
        /// Enqueue, the Try... methods and CopyTo.
        /// </summary>
        private Type _t;

        #endregion

        #region Constructors

        /// <summary>
        /// Validation path shared by the wrapping constructors and the implicit conversion; a
        /// non-generic type is accepted only when its direct base is generic, so Foo :
        /// ConcurrentQueue&lt;int&gt; yields _t = Int32.
        /// </summary>
        internal GenericConcurrentQueue(object genericObject, string paramName)
        {
            if (genericObject is null)
                throw new ArgumentNullException(paramName);

            Type type = genericObject.GetType();
            if (!type.IsGenericType)
            {
                if (!(type.BaseType is null) && type.BaseType.IsGenericType)
                    type = type.BaseType;
                else
                    throw new ApplicationException(String.Format("{0} is not a generic type", paramName));
            }
            if (!ClrUtils.ValidateGenericType(type, typeof(ConcurrentQueue<>)))
                throw new ApplicationException(String.Format("{0} object is not of generic type 'System.Collections.Concurrent.ConcurrentQueue<>'", paramName));

            _instance = ClrUtils.AsClrObject(genericObject);
            _t = (Type)type.GetGenericArguments()[0];
        }
        public GenericConcurrentQueue(object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        { }
        /// <summary>
        /// These wrapping constructors accept other wrapper interfaces but still require a
        /// ConcurrentQueue&lt;&gt; underneath, and they carry the argument name into error
        /// messages.
        /// </summary>
        public GenericConcurrentQueue(GenericIProducerConsumerCollection producerconsumercollection)
            : this(ClrUtils.UnwrapObject(producerconsumercollection), "producerconsumercollection")
        { }
        public GenericConcurrentQueue(GenericIReadOnlyCollection readonlycollection)
            : this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection")
        { }

        public GenericConcurrentQueue(Type t)
        {
            CreateGenericConcurrentQueue(t);
        }
        /// <summary>
        /// Builds a new queue filled from collection, using its element type T so that the
        /// ConcurrentQueue&lt;T&gt;(IEnumerable&lt;T&gt;) constructor matches; an Int32 enumerable
        /// gives a ConcurrentQueue&lt;int&gt; holding the items in enumeration order.
        /// </summary>
        public GenericConcurrentQueue(GenericIEnumerable collection)
        {
            CreateGenericConcurrentQueue(collection.T, ClrUtils.UnwrapObject(collection));
        }


        #endregion

        #region ClrObject Convertation Operators

        /// <summary>
        /// null converts to null in both directions; a non-null ClrObject goes through the same
        /// validation as the constructors.
        /// </summary>
        public static implicit operator GenericConcurrentQueue(ClrObject rObject)
        {
            if (!(rObject is null))
                return new GenericConcurrentQueue(ClrUtils.UnwrapObject(rObject), "CorObject");
            return null;
        }

        public static implicit operator ClrObject(GenericConcurrentQueue genericObj)
        {
            if (!(genericObj is null))
                return genericObj._instance;
            return null;
        }

        #endregion

        #region Properties

        [DispId(0)]
        public Type T
        {
            get { return _t; }
        }

        [DispId(1)]
        public Boolean IsEmpty
        {
            get { return _instance.GetPropertyValue<Boolean>("IsEmpty"); }
        }

        [DispId(2)]
        public Int32 Count
        {
            get { return _instance.GetPropertyValue<Int32>("Count"); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Closes ConcurrentQueue&lt;&gt; over t and instantiates it, passing args to the matching
        /// constructor when there are any; _t is set only after creation succeeds.
        /// </summary>
        private void CreateGenericConcurrentQueue(Type t, params Object[] args)
        {
            Type type = typeof(ConcurrentQueue<>).MakeGenericType(new System.Type[] { t });
            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(type, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(type));
            _t = t;
        }

        [DispId(3)]
        public void Enqueue(Object item)
        {
            // Enqueue(T) is selected by the single parameter type _t.
            _instance.InvokeMethod("Enqueue", ClrUtils.CreateTypeArray(_t), item);
        }

        [DispId(4)]
        public void Enqueue(ClrObject item)
        {
            _instance.InvokeMethod("Enqueue", ClrUtils.CreateTypeArray(_t), ClrUtils.UnwrapObject(item));
        }

        /// <summary>
        /// The dequeued item comes back through array[0], the slot mapped to the by-ref parameter
        /// T&amp;. false means the queue was empty at the attempt. The item is removed only when
        /// the result is true.
        /// </summary>
        [DispId(5)]
        public Boolean TryDequeue(out Object result)
        {
            result = ClrUtils.GetDefault<Object>();
            object[] array = { result };
            Boolean flag = _instance.InvokeMethod<Boolean>("TryDequeue", ClrUtils.CreateTypeArray(_t.MakeByRefType()), array);
            result = array[0];
            return flag;
        }

        [DispId(6)]
        public Boolean TryDequeue(out ClrObject result)
        {
            result = ClrUtils.GetDefault<ClrObject>();
            object[] array = { result };
            Boolean flag = _instance.InvokeMethod<Boolean>("TryDequeue", ClrUtils.CreateTypeArray(_t.MakeByRefType()), array);
            // The raw item is wrapped as a ClrObject for callers of this overload.
            result = ClrUtils.AsClrObject(array[0]);
            return flag;
        }

        [DispId(7)]
        public GenericArray ToArray()
        {
            GenericArray result = _instance.InvokeMethod<GenericArray>("ToArray");
            return result;
        }

        /// <summary>
        /// CopyTo(T[], Int32) copies the items into array starting at index; the array type is
        /// derived from _t, e.g. Int32[] for a queue of Int32.
        /// </summary>
        [DispId(8)]
        public void CopyTo(GenericArray array, Int32 index)
        {
            _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(Int32)), array, index);
        }

        /// <summary>
        /// The queue's enumerator works on a snapshot, so later Enqueue or TryDequeue calls do not
        /// change what it yields.
        /// </summary>
        [DispId(9)]
        public GenericIEnumerator GetEnumerator()
        {
            GenericIEnumerator result = _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
            return result;
        }

        /// <summary>
        /// TryPeek reads the head through array[0] like TryDequeue, but leaves the item in the
        /// queue.
        /// </summary>
        [DispId(10)]
        public bool TryPeek(out Object result)
        {
            result = ClrUtils.GetDefault<Object>();
            object[] array = { result };
            bool result2 = _instance.InvokeMethod<bool>("TryPeek", ClrUtils.CreateTypeArray(_t.MakeByRefType()), array);
            result = array[0];
            return result2;
        }

        [DispId(11)]
        public bool TryPeek(out ClrObject result)
        {
            result = ClrUtils.GetDefault<ClrObject>();
            object[] array = { result };
            bool result2 = _instance.InvokeMethod<bool>("TryPeek", ClrUtils.CreateTypeArray(_t.MakeByRefType()), array);
            result = ClrUtils.AsClrObject(array[0]);
            return result2;
        }

        #region System.Object methods

        /// <summary>
        /// ToString, Equals and GetHashCode forward to the wrapped queue rather than describing
        /// this wrapper.
        /// </summary>
        [DispId(12)]
        public override string ToString()
        {
            string result = _instance.InvokeMethod<string>("ToString");
            return result;
        }

        [DispId(13)]
        public override bool Equals(object obj)
        {
            Boolean result = _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
            return result;
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            // The ClrObject argument is unwrapped, so the queue is compared with the underlying
            // object, not with its wrapper.
            Boolean result = _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(object)), ClrUtils.UnwrapObject(obj));
            return result;
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            Int32 result = _instance.InvokeMethod<Int32>("GetHashCode");
            return result;
        }

        /// <summary>
        /// Hides object.GetType; GetWrappedType returns the wrapper's own type through
        /// base.GetType().
        /// </summary>
        [DispId(16)]
        public new Type GetType()
        {
            Type result = this._instance.GetType();
            return result;
        }

        #endregion

        /// <summary>
        /// Each As... method passes the raw queue from Unwrap to ClrUtils.Wrap to view it through
        /// another wrapper type.
        /// </summary>
        [DispId(17)]
        public GenericIProducerConsumerCollection AsGenericIProducerConsumerCollection() 
        { 
            return ClrUtils.Wrap<GenericIProducerConsumerCollection>(Unwrap()); 
        }

        [DispId(18)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
        }

        [DispId(19)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(Unwrap());
        }

        [DispId(20)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(Unwrap());
        }

        [DispId(21)]
        public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
        {
            return ClrUtils.Wrap<GenericIReadOnlyCollection>(Unwrap());
        }

        [DispId(22)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all delegate to _instance.
        /// </summary>
        [DispId(23)]
        public Object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(24)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
        #endregion

    }
}
