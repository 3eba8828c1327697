/*
 * Wraps an object implementing System.Collections.Concurrent.IProducerConsumerCollection<T> for an
 * element type found at run time. Calls are forwarded by name with an explicit parameter-type list
 * built from _t. Construction refuses null, falls back from a non-generic object to its generic
 * base type, and requires the type to pass ClrUtils.ValidateGenericType against the interface
 * definition. Out results use a default placeholder in an argument array that is read back after
 * the call.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Collections.Concurrent
{
    public class GenericIProducerConsumerCollection : IClrObject
    {
        private ClrObject _instance;
        private Type _t;

        /// <summary>
        /// paramName appears only in the exceptions. The element type comes from the first generic
        /// argument of the object's type, or of its direct base when the object's own type is not
        /// generic.
        /// </summary>
        internal GenericIProducerConsumerCollection(object genericObject, string paramName)
        {
            if (genericObject == null)
                throw new ArgumentNullException(paramName);

            System.Type objectType = genericObject.GetType();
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

            if (ClrUtils.ValidateGenericType(objectType, typeof(System.Collections.Concurrent.IProducerConsumerCollection<>)) == false)
            {
                throw new ApplicationException(
                    string.Format("{0} object is not of generic type 'System.Collections.Concurrent.IProducerConsumerCollection<>'", paramName));
            }

            _instance = ClrUtils.AsClrObject(genericObject);
            // For a checked type whose only generic argument is int, _t becomes int.
            _t = objectType.GetGenericArguments()[0];
        }

        public GenericIProducerConsumerCollection(object genericObject)
        : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        /// <summary>
        /// The enumerable's underlying object is revalidated, so one whose type fails the
        /// producer-consumer check throws ApplicationException.
        /// </summary>
        public GenericIProducerConsumerCollection(GenericIEnumerable enumerable)
        : this(ClrUtils.UnwrapObject(enumerable), "enumerable")
        {
        }

        public static implicit operator GenericIProducerConsumerCollection(ClrObject rObject)
        {
            if (rObject == null)
                return null;
            return new GenericIProducerConsumerCollection(ClrUtils.UnwrapObject(rObject), "CorObject");
        }

        public static implicit operator ClrObject(GenericIProducerConsumerCollection genericObj)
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
        public void CopyTo(GenericArray array, int index)
        {
            // The array is unwrapped before the call, and the T[] plus int signature requires it
            // to hold the element type.
            _instance.InvokeMethod("CopyTo",
            ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int)),
            new object[] { ClrUtils.UnwrapObject(array), index });
        }

        [DispId(2)]
        public bool TryAdd(object item)
        {
            // TryAdd returns false when the underlying collection declines the item. This overload
            // passes item unchanged, while the ClrObject overload unwraps it first.
            return _instance.InvokeMethod<bool>("TryAdd",
            ClrUtils.CreateTypeArray(_t),
            new object[] { item });
        }

        [DispId(3)]
        public bool TryAdd(ClrObject item)
        {
            return _instance.InvokeMethod<bool>("TryAdd",
            ClrUtils.CreateTypeArray(_t),
            new object[] { ClrUtils.UnwrapObject(item) });
        }

        [DispId(4)]
        public bool TryTake(out object item)
        {
            // A default placeholder sits in args[0]; the removed element, if any, is read back
            // from that slot after the call.
            item = ClrUtils.GetDefault<object>();
            var args = new object[] { item };
            var retVal = _instance.InvokeMethod<bool>("TryTake",
            ClrUtils.CreateTypeArray(_t.MakeByRefType()),
            args);
            item = args[0];
            return retVal;
        }

        [DispId(5)]
        public bool TryTake(out ClrObject item)
        {
            item = ClrUtils.GetDefault<ClrObject>();
            var args = new object[] { item };
            var retVal = _instance.InvokeMethod<bool>("TryTake",
            ClrUtils.CreateTypeArray(_t.MakeByRefType()),
            args);
            item = ClrUtils.AsClrObject(args[0]);
            return retVal;
        }

        [DispId(6)]
        public GenericArray ToArray()
        {
            // Copies the elements into a new array, which InvokeMethod<GenericArray> returns as a
            // GenericArray.
            return _instance.InvokeMethod<GenericArray>("ToArray");
        }

        [DispId(7)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
        }

        [DispId(8)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(Unwrap());
        }

        [DispId(9)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(Unwrap());
        }

        [DispId(10)]
        new public Type GetType()
        {
            // Reports _instance.GetType(), while GetWrappedType reports this wrapper's own runtime
            // type.
            return _instance.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
