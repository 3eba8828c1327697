/*
 * Wraps a System.Collections.Concurrent.BlockingCollection<T> whose element type is known only at
 * run time, so late-bound callers can add, take and inspect items without naming T. The wrapped
 * collection is held in _instance and its element type in _t. The constructors either adopt an
 * existing collection after checking its generic definition, or build a new one through
 * CreateGenericBlockingCollection. Most members then forward to _instance by method or property
 * name. They pass an explicit parameter-type array built from _t so that the right overload of the
 * generic collection is chosen.
 */
using System;
using System.Collections.Concurrent;
using VallaRel.Common;

namespace VallaRel.Collections.Concurrent
{
    public class GenericBlockingCollection: IClrObject
    {
        /// <summary>
        /// Holds the wrapped collection. Every forwarding member dereferences it, so whichever
        /// constructor ran must have set it.
        /// </summary>
        private ClrObject _instance = null;
        /// <summary>
        /// The collection's element type T, which feeds the parameter-type arrays below. For
        /// example, with T = string, Add looks up Add(String) and TryTake looks up
        /// TryTake(String&amp;).
        /// </summary>
        private Type _t;

        /// <summary>
        /// Shared validation path for the public wrapping constructors and the ClrObject
        /// conversion. Null throws ArgumentNullException naming the caller's parameter, and
        /// anything that is not a BlockingCollection&lt;&gt; throws ApplicationException.
        /// </summary>
        internal GenericBlockingCollection(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            else
            {
                System.Type objectType = genericObject.GetType();
                // A non-generic type is accepted only if its immediate base is generic. A class
                // Jobs : BlockingCollection<int> is checked as BlockingCollection<int> and yields
                // T = int, while a type two levels below the generic one is rejected here.
                if (!objectType.IsGenericType)
                {
                    if (objectType.BaseType != null && objectType.BaseType.IsGenericType)
                        objectType = objectType.BaseType;
                    else
                        throw new ApplicationException(paramName + " is not a generic type");
                }

                // The check is against the open definition, so any closed BlockingCollection<X>
                // passes whatever X is.
                if (!ClrUtils.ValidateGenericType(objectType, typeof(BlockingCollection<>)))
                {
                    throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Concurrent.BlockingCollection<>'");
                }
                else
                {
                    _instance = ClrUtils.AsClrObject(genericObject);
                    // BlockingCollection<> has a single type argument, so index 0 is T.
                    _t = (Type)objectType.GetGenericArguments()[0];
                }
            }
        }

        /// <summary>
        /// The three wrapping constructors differ only in the parameter name reported on failure.
        /// Each passes its argument through ClrUtils.UnwrapObject before the validation above.
        /// </summary>
        public GenericBlockingCollection(object genericObject): this(ClrUtils.UnwrapObject(genericObject), "genericObject"){}
        public GenericBlockingCollection(Collections.Generic.GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable") { }
        public GenericBlockingCollection(Collections.Generic.GenericIReadOnlyCollection readonlycollection) : this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection") { }
        /// <summary>
        /// Creates a new collection. With t = typeof(int) and boundedCapacity = 100 this builds
        /// BlockingCollection&lt;int&gt;(100), on which Add blocks once 100 items are held.
        /// </summary>
        public GenericBlockingCollection(Type t, int boundedCapacity)
        {
            CreateGenericBlockingCollection(t, boundedCapacity);
        }

        /// <summary>
        /// Builds the collection over an existing producer/consumer store and takes T from that
        /// store's wrapper, so both element types match.
        /// </summary>
        public GenericBlockingCollection(GenericIProducerConsumerCollection collection, int boundedCapacity)
        {
            CreateGenericBlockingCollection(collection.T, ClrUtils.UnwrapObject(collection), boundedCapacity);
        }

        /// <summary>
        /// Unbounded collection: no extra arguments reach CreateGenericBlockingCollection, so the
        /// parameterless BlockingCollection&lt;T&gt; constructor is used.
        /// </summary>
        public GenericBlockingCollection(Type t)
        {
            CreateGenericBlockingCollection(t);
        }
        public GenericBlockingCollection(GenericIProducerConsumerCollection collection)
        {
            CreateGenericBlockingCollection(collection.T, ClrUtils.UnwrapObject(collection));
        }
       
        /// <summary>
        /// Converting a ClrObject runs the full validation, so it throws for an object that is not
        /// a BlockingCollection&lt;&gt;; only null maps to null.
        /// </summary>
        public static implicit operator GenericBlockingCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new GenericBlockingCollection(ClrUtils.UnwrapObject(rObject), "CorObject");
            else
                return null;
        }
        /// <summary>
        /// Hands back the held _instance itself, and a null wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(GenericBlockingCollection genericObj)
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
            public int BoundedCapacity
        {
            // Values are read from the live collection on every access and none are cached. An
            // unbounded collection reports -1 here.
            get { return _instance.GetPropertyValue<int>("BoundedCapacity"); }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsAddingCompleted
        {
            get { return _instance.GetPropertyValue<bool>("IsAddingCompleted"); }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool IsCompleted
        {
            // Becomes true only after CompleteAdding has been called and every remaining item has
            // been taken.
            get { return _instance.GetPropertyValue<bool>("IsCompleted"); }
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public int Count
        {
            // A snapshot only: concurrent producers and consumers may change the count before the
            // caller uses it.
            get { return _instance.GetPropertyValue<int>("Count"); }
        }
        /// <summary>
        /// Closes BlockingCollection&lt;&gt; over t and instantiates it. Activator.CreateInstance
        /// picks the constructor that matches the runtime types of args. _t is assigned only after
        /// creation succeeds, so a failing constructor leaves both fields unset.
        /// </summary>
        private void CreateGenericBlockingCollection(Type t, params object[] args)
        {
            System.Type genericType = typeof(BlockingCollection<>).MakeGenericType(new System.Type[]{t});
            // A params call with no extra values arrives as an empty array, which selects the
            // parameterless constructor.
            if (args.Length > 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(genericType, args));
            }
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(genericType));
            }
            _t = t;
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void Add(Object item)
        {
            // The one-entry type array pins the lookup to Add(T); the name alone would also match
            // Add(T, CancellationToken). After CompleteAdding the collection throws
            // InvalidOperationException, and on a full bounded collection the call blocks until
            // space frees up.
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t), new object[] { item });
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public void Add(ClrObject item)
        {
            // Same lookup as Add(Object), but the ClrObject item goes through
            // ClrUtils.UnwrapObject first, so the collection is handed that result instead of the
            // wrapper.
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(this._t), new Object[] { ClrUtils.UnwrapObject(item) });
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public void Add(Object item, VallaRel.Threading.CancellationToken cancellationToken)
        {
            // The two-entry type array selects Add(T, CancellationToken), which can stop waiting
            // for space when the token is cancelled.
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t, typeof(System.Threading.CancellationToken)), new object[] { item, cancellationToken });
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void Add(ClrObject item, VallaRel.Threading.CancellationToken cancellationToken)
        {
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t, typeof(System.Threading.CancellationToken)), new object[] { ClrUtils.UnwrapObject(item), cancellationToken });
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool TryAdd(object item)
        {
            // Without a timeout, TryAdd returns at once, giving false when a bounded collection is
            // full.
            return _instance.InvokeMethod<bool>("TryAdd", ClrUtils.CreateTypeArray(_t), new object[] { item });
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public bool TryAdd(ClrObject item)
        {
            return _instance.InvokeMethod<bool>("TryAdd", ClrUtils.CreateTypeArray(_t), new object[] { ClrUtils.UnwrapObject(item) });
        }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public bool TryAdd(object item, TimeSpan timeout)
        {
            // The TimeSpan and Int32 timeouts are separate overloads, so the second entry of the
            // type array tells them apart. For example, 500 passed to the Int32 form waits up to
            // half a second for space.
            return _instance.InvokeMethod<bool>("TryAdd", ClrUtils.CreateTypeArray(_t, typeof(System.TimeSpan)), new object[] { item, timeout });
    }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool TryAdd(ClrObject item, TimeSpan timeout)
        {
            return _instance.InvokeMethod<bool>("TryAdd", ClrUtils.CreateTypeArray(_t, typeof(System.TimeSpan)), new object[] { ClrUtils.UnwrapObject(item), timeout });
        }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public bool TryAdd(object item, Int32 millisecondsTimeout)
        {
            return _instance.InvokeMethod<bool>("TryAdd", ClrUtils.CreateTypeArray(_t, typeof(Int32)), new object[] { item, millisecondsTimeout});
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public bool TryAdd(ClrObject item, Int32 millisecondsTimeout)
        {
            return _instance.InvokeMethod<bool>("TryAdd", ClrUtils.CreateTypeArray(_t, typeof(Int32)), new object[] { ClrUtils.UnwrapObject(item), millisecondsTimeout});
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public bool TryAdd(Object item, Int32 millisecondsTimeout, VallaRel.Threading.CancellationToken cancellationToken)
        {
            // The three-entry array matches TryAdd(T, Int32, CancellationToken), so the element
            // type, timeout and token must appear in that order.
            return _instance.InvokeMethod<bool>("TryAdd", ClrUtils.CreateTypeArray(_t, typeof(Int32), typeof(System.Threading.CancellationToken)), new object[] { item, millisecondsTimeout, cancellationToken });
        }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public bool TryAdd(ClrObject item, Int32 millisecondsTimeout, VallaRel.Threading.CancellationToken cancellationToken)
        {
            return _instance.InvokeMethod<bool>("TryAdd", ClrUtils.CreateTypeArray(_t, typeof(Int32), typeof(System.Threading.CancellationToken)), new object[] { ClrUtils.UnwrapObject(item), millisecondsTimeout, cancellationToken });
        }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public object Take()
        {
            // The name alone is used, so no parameter types narrow the lookup. Take blocks until
            // an item is available, and on a completed, empty collection it throws
            // InvalidOperationException.
            return _instance.InvokeMethod<Object>("Take");
        }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public ClrObject Take_()
        {
            // Differs from Take only in return type, which C# cannot overload on, hence the
            // separate name. The result is requested as ClrObject.
            return _instance.InvokeMethod<ClrObject>("Take");
        }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public object Take(VallaRel.Threading.CancellationToken cancellationToken)
        {
            return _instance.InvokeMethod<Object>("Take", ClrUtils.CreateTypeArray(typeof(System.Threading.CancellationToken)), new object[] { cancellationToken });
        }
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public ClrObject Take_(VallaRel.Threading.CancellationToken cancellationToken)
        {
            return _instance.InvokeMethod<ClrObject>("Take", ClrUtils.CreateTypeArray(typeof(System.Threading.CancellationToken)), new object[] { cancellationToken });
        }
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public bool TryTake(out object item)
        {
            // The out argument travels through the argument array. The by-ref type _t& selects
            // TryTake(out T), and the value placed in slot 0 is only a starting value. After the
            // call the taken item is read back from that same slot, so reading a separate local
            // instead would lose it.
            item = ClrUtils.GetDefault<Object>();
            var paramArray = new object[] { item };
            bool result = _instance.InvokeMethod<Boolean>("TryTake", ClrUtils.CreateTypeArray(_t.MakeByRefType()), paramArray);
            item = paramArray[0];
            return result;
        }
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public bool TryTake(out ClrObject item)
        {
            item = ClrUtils.GetDefault<ClrObject>();
            var paramArray = new object[] { item };
            bool result = _instance.InvokeMethod<Boolean>("TryTake", ClrUtils.CreateTypeArray(_t.MakeByRefType()), paramArray);
            // The raw item left in slot 0 is turned into a ClrObject before being handed out.
            item = ClrUtils.AsClrObject(paramArray[0]);
            return result;
        }
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public bool TryTake(out object item, TimeSpan timeout)
        {
            item = ClrUtils.GetDefault<Object>();
            var paramArray = new object[] { item, timeout };
            // The by-ref slot stays first, to match TryTake(out T, TimeSpan). A false result means
            // nothing became available within the timeout.
            bool result = _instance.InvokeMethod<Boolean>("TryTake", ClrUtils.CreateTypeArray(_t.MakeByRefType(), typeof(System.TimeSpan)), paramArray);
            item = paramArray[0];
            return result;
        }
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public bool TryTake(out ClrObject item, TimeSpan timeout)
        {
            item = ClrUtils.GetDefault<ClrObject>();
            var paramArray = new object[] { item, timeout };
            bool result = _instance.InvokeMethod<Boolean>("TryTake", ClrUtils.CreateTypeArray(_t.MakeByRefType(), typeof(System.TimeSpan)), paramArray);
            item = ClrUtils.AsClrObject(paramArray[0]);
            return result;
        }
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public bool TryTake(out object item, Int32 millisecondsTimeout)
        {
            item = ClrUtils.GetDefault<Object>();
            var paramArray = new object[] { item, millisecondsTimeout };
            // In the millisecond forms, -1 waits indefinitely and 0 returns at once.
            bool result = _instance.InvokeMethod<Boolean>("TryTake", ClrUtils.CreateTypeArray(_t.MakeByRefType(), typeof(Int32)), paramArray);
            item = paramArray[0];
            return result;
        }
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public bool TryTake(out ClrObject item, Int32 millisecondsTimeout)
        {
            item = ClrUtils.GetDefault<ClrObject>();
            var paramArray = new object[] { item, millisecondsTimeout };
            bool result = _instance.InvokeMethod<Boolean>("TryTake", ClrUtils.CreateTypeArray(_t.MakeByRefType(), typeof(Int32)), paramArray);
            item = ClrUtils.AsClrObject(paramArray[0]);
            return result;
        }
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public bool TryTake(out object item, Int32 millisecondsTimeout, VallaRel.Threading.CancellationToken cancellationToken)
        {
            item = ClrUtils.GetDefault<Object>();
            var paramArray = new object[] { item, millisecondsTimeout, cancellationToken };
            bool result = _instance.InvokeMethod<Boolean>("TryTake", ClrUtils.CreateTypeArray(_t.MakeByRefType(), typeof(Int32), typeof(System.Threading.CancellationToken)), paramArray);
            item = paramArray[0];
            return result;
        }
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public bool TryTake(out ClrObject item, Int32 millisecondsTimeout, VallaRel.Threading.CancellationToken cancellationToken)
        {
            item = ClrUtils.GetDefault<ClrObject>();
            var paramArray = new object[] { item, millisecondsTimeout, cancellationToken };
            bool result = _instance.InvokeMethod<Boolean>("TryTake", ClrUtils.CreateTypeArray(_t.MakeByRefType(), typeof(Int32), typeof(System.Threading.CancellationToken)), paramArray);
            item = ClrUtils.AsClrObject(paramArray[0]);
            return result;
        }
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public void CompleteAdding()
        {
            // After this call further adds fail, while takes continue until the collection is
            // empty. At that point IsCompleted turns true and consuming enumerations end.
            _instance.InvokeMethod("CompleteAdding");
        }
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public void Dispose()
        {
            // Disposes the wrapped collection. Every member forwards to it, so later calls reach a
            // disposed collection.
            _instance.InvokeMethod("Dispose");
        }

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public GenericArray ToArray()
        {
            // The result is a copy of the items present at the time of the call, requested from
            // the wrapper layer as a GenericArray.
            return _instance.InvokeMethod<GenericArray>("ToArray");
        }
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public void CopyTo(GenericArray array, Int32 index)
        {
            // The target array is declared as T[]. The GenericArray is unwrapped first, so the
            // underlying typed array reaches the overload.
            _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(Int32)), new Object[] { ClrUtils.UnwrapObject(array), index });
        }

        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public Collections.Generic.GenericIEnumerable GetConsumingEnumerable()
        {
            // Each item the returned enumerable yields is removed from the collection. Enumeration
            // waits for new items until CompleteAdding has been called and the collection is
            // empty.
            return _instance.InvokeMethod<Collections.Generic.GenericIEnumerable>("GetConsumingEnumerable");
        }
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public Collections.Generic.GenericIEnumerable GetConsumingEnumerable(VallaRel.Threading.CancellationToken cancellationToken)
        {
            return _instance.InvokeMethod<Collections.Generic.GenericIEnumerable>("GetConsumingEnumerable", ClrUtils.CreateTypeArray(typeof(System.Threading.CancellationToken)), new Object[] { cancellationToken });
        }
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public override string ToString()
        {
            return _instance.InvokeMethod<String>("ToString");
        }
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public override bool Equals(object obj)
        {
            // Forwarded as Equals(Object) on the wrapped collection, with obj passed exactly as
            // given.
            return _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(Object)), new object[] { obj });
        }
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public bool Equals(ClrObject obj)
        {
            // Because the argument is unwrapped first and BlockingCollection keeps reference
            // equality, a ClrObject around the very same collection compares equal.
            return _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(Object)), new Object[] { ClrUtils.UnwrapObject(obj) });
        }
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public override int GetHashCode()
        {
            // Taken from the wrapped collection, so it agrees with the forwarded Equals.
            return _instance.InvokeMethod<Int32>("GetHashCode");
        }
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public new Type GetType()
        {
            return _instance.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public Collections.Generic.GenericIEnumerable AsGenericIEnumerable()
        {
            // Each As* view wraps the raw collection returned by Unwrap() in a wrapper for one of
            // the interfaces it implements.
            return ClrUtils.Wrap<Collections.Generic.GenericIEnumerable>(Unwrap());
        }
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(Unwrap());
        }
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(Unwrap());
        }
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(Unwrap());
        }
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public Collections.Generic.GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
        {
            return ClrUtils.Wrap<Collections.Generic.GenericIReadOnlyCollection>(Unwrap());
        }
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public new Type GetWrappedType()
        {
            // base.GetType() reaches object.GetType and bypasses the hiding GetType above, so this
            // yields the runtime type of the wrapper class itself.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public new Object Unwrap()
        {
            return _instance.Unwrap();
        }
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
