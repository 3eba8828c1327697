/*
 * Wraps a System.Collections.Concurrent.ConcurrentBag<T> whose element type is known only at run
 * time. It holds the bag as a ClrObject and forwards each operation by name, with an explicit
 * parameter-type list built from the element type _t. An existing object is accepted only after
 * the internal constructor checks that it, or its direct base type, is a closed ConcurrentBag<>;
 * otherwise a new bag is created through Activator, either empty or seeded from an enumerable. Out
 * results are fetched by passing a default in an argument array and reading that slot back after
 * the call. The As... methods hand the same underlying object to other wrapper types.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Collections.Concurrent
{
    public class GenericConcurrentBag : IClrObject
    {
        private ClrObject _instance;
        private Type _t;

        /// <summary>
        /// Shared by every wrapping path; paramName only feeds the exception messages, so they name
        /// the caller's argument.
        /// </summary>
        internal GenericConcurrentBag(object genericObject, string paramName)
        {
            if (genericObject == null)
                throw new ArgumentNullException(paramName);

            System.Type objectType = genericObject.GetType();
            // A class deriving from, say, ConcurrentBag<int> is not itself generic, so its base
            // type is examined instead. Only one level up is checked, and a non-generic base
            // throws ApplicationException.
            if (objectType.IsGenericType == false)
            {
                if ((objectType.BaseType != null) && (objectType.BaseType.IsGenericType))
                {
                    objectType = objectType.BaseType;
                }
                else
                {
                    throw new ApplicationException(
                        string.Format("{0} is not a generic type", paramName));
                }
            }

            // Rejects any type for which ClrUtils.ValidateGenericType returns false against the
            // ConcurrentBag<> definition.
            if (ClrUtils.ValidateGenericType(objectType, typeof(System.Collections.Concurrent.ConcurrentBag<>)) == false)
            {
                throw new ApplicationException(
                    string.Format("{0} object is not of generic type 'System.Collections.Concurrent.ConcurrentBag<>'", paramName));
            }

            _instance = ClrUtils.AsClrObject(genericObject);
            // The first generic argument becomes the element type; for ConcurrentBag<string> that
            // is string.
            _t = objectType.GetGenericArguments()[0];
        }

        public GenericConcurrentBag(object genericObject)
        : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        public GenericConcurrentBag(GenericIProducerConsumerCollection producerconsumercollection)
        : this(ClrUtils.UnwrapObject(producerconsumercollection), "producerconsumercollection")
        {
        }

        public GenericConcurrentBag(GenericIReadOnlyCollection readonlycollection)
        : this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection")
        {
        }

        public GenericConcurrentBag(Type t)
        {
            CreateGenericConcurrentBag(t);
        }

        public GenericConcurrentBag(GenericIEnumerable collection)
        {
            // Seeds the new bag from the collection, using its T as the element type; Activator
            // receives the unwrapped collection as the single constructor argument.
            CreateGenericConcurrentBag(collection.T, ClrUtils.UnwrapObject(collection));
        }

        /// <summary>
        /// Null maps to null in both directions. Any other value is validated as in the internal
        /// constructor, with "CorObject" as the name used in messages.
        /// </summary>
        public static implicit operator GenericConcurrentBag(ClrObject rObject)
        {
            if (rObject == null)
                return null;
            return new GenericConcurrentBag(ClrUtils.UnwrapObject(rObject), "CorObject");
        }

        public static implicit operator ClrObject(GenericConcurrentBag genericObj)
        {
            if (genericObj == null)
                return null;
            return genericObj._instance;
        }

        [DispId(0)]
        public Type T
        {
            get { return _t; }
        }

        [DispId(1)]
        public int Count
        {
            get { return _instance.GetPropertyValue<int>("Count"); }
        }

        [DispId(2)]
        public bool IsEmpty
        {
            get { return _instance.GetPropertyValue<bool>("IsEmpty"); }
        }

        private void CreateGenericConcurrentBag(Type t, params object[] args)
        {
            System.Type gtype = typeof(System.Collections.Concurrent.ConcurrentBag<>).MakeGenericType(t);
            // An empty args array selects the parameterless constructor; otherwise Activator picks
            // a constructor that matches the supplied arguments.
            if (args.Length == 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(gtype));
            }
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(gtype, args));
            }
            _t = t;
        }

        [DispId(3)]
        public void Add(object item)
        {
            _instance.InvokeMethod("Add",
            ClrUtils.CreateTypeArray(_t),
            new object[] { item });
        }

        [DispId(4)]
        public void Add(ClrObject item)
        {
            _instance.InvokeMethod("Add",
            ClrUtils.CreateTypeArray(_t),
            new object[] { item });
        }

        [DispId(5)]
        public bool TryTake(out object result)
        {
            // TryTake has an out T parameter, so a default placeholder goes into args and the
            // result is read back from args[0]. The bool reports whether an element was removed.
            result = ClrUtils.GetDefault<object>();
            var args = new object[] { result };
            var retVal = _instance.InvokeMethod<bool>("TryTake",
            ClrUtils.CreateTypeArray(_t.MakeByRefType()),
            args);
            result = args[0];
            return retVal;
        }

        [DispId(6)]
        public bool TryTake(out ClrObject result)
        {
            result = ClrUtils.GetDefault<ClrObject>();
            var args = new object[] { result };
            var retVal = _instance.InvokeMethod<bool>("TryTake",
            ClrUtils.CreateTypeArray(_t.MakeByRefType()),
            args);
            result = ClrUtils.AsClrObject(args[0]);
            return retVal;
        }

        [DispId(7)]
        public bool TryPeek(out object result)
        {
            // TryPeek uses the same placeholder readback as TryTake but leaves the element in the
            // bag.
            result = ClrUtils.GetDefault<object>();
            var args = new object[] { result };
            var retVal = _instance.InvokeMethod<bool>("TryPeek",
            ClrUtils.CreateTypeArray(_t.MakeByRefType()),
            args);
            result = args[0];
            return retVal;
        }

        [DispId(8)]
        public bool TryPeek(out ClrObject result)
        {
            result = ClrUtils.GetDefault<ClrObject>();
            var args = new object[] { result };
            var retVal = _instance.InvokeMethod<bool>("TryPeek",
            ClrUtils.CreateTypeArray(_t.MakeByRefType()),
            args);
            result = ClrUtils.AsClrObject(args[0]);
            return retVal;
        }

        [DispId(9)]
        public void CopyTo(GenericArray array, int index)
        {
            // The signature is T[] plus int, so array must wrap an array of the element type with
            // enough room from index onward.
            _instance.InvokeMethod("CopyTo",
            ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int)),
            new object[] { array, index });
        }

        [DispId(10)]
        public GenericArray ToArray()
        {
            return _instance.InvokeMethod<GenericArray>("ToArray");
        }

        [DispId(11)]
        public GenericIEnumerator GetEnumerator()
        {
            return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
        }

        [DispId(12)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(13)]
        public override bool Equals(object obj)
        {
            // Equality and hashing are both forwarded to the wrapped object, so the two stay
            // computed by the same object.
            return _instance.InvokeMethod<bool>("Equals",
            ClrUtils.CreateTypeArray(typeof(object)),
            new object[] { obj });
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals",
            ClrUtils.CreateTypeArray(typeof(object)),
            new object[] { obj });
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(16)]
        new public Type GetType()
        {
            return _instance.GetType();
        }

        [DispId(17)]
        public GenericIProducerConsumerCollection AsGenericIProducerConsumerCollection()
        {
            // Each As... method passes the unwrapped bag to ClrUtils.Wrap to view it through
            // another wrapper type.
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

        [DispId(23)]
        public object Unwrap()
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
    }
}
