/*
 * Wraps any closed QueryOperationResponse<T> through a ClrObject so its result metadata,
 * continuations and enumeration can be reached late-bound. The public constructors and the
 * ClrObject conversion all pass through one internal constructor that rejects null, non-generic
 * and non-QueryOperationResponse<> objects and records T. After that, properties and methods call
 * the inner object by name through GetPropertyValue, SetPropertyValue and InvokeMethod, with type
 * arrays choosing among same-named overloads. Several As* methods expose the same inner object
 * through other wrapper types.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System;

namespace VallaRel.Data.Services.Client
{
    public class GenericQueryOperationResponse : IClrObject
    {
        /// <summary>
        /// Late-bound handle set once by the constructor; every member goes through it.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Single type argument of the response, for example Order for
        /// QueryOperationResponse&lt;Order&gt;.
        /// </summary>
        private Type _t;

        internal GenericQueryOperationResponse(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);
            }

            // Taken after the null check, since GetType on null would throw NullReferenceException
            // before the intended ArgumentNullException.
            System.Type type = genericObject.GetType();

            if (!type.IsGenericType)
            {
                throw new System.ApplicationException(paramName + " is not a generic type");
            }

            if (!ClrUtils.ValidateGenericType(type, typeof(System.Data.Services.Client.QueryOperationResponse<>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Data.Services.Client.QueryOperationResponse<>'");
            }

            _instance = ClrUtils.AsClrObject(genericObject);
            // QueryOperationResponse<> has one type parameter, so index 0 is the element type.
            _t = (Type)type.GetGenericArguments()[0];
        }

        public GenericQueryOperationResponse(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }

        /// <summary>
        /// Goes through the same validation, so a GenericIEnumerable that is not a
        /// QueryOperationResponse&lt;&gt; is rejected with ApplicationException.
        /// </summary>
        public GenericQueryOperationResponse(GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable") { }

        public GenericQueryOperationResponse(QueryOperationResponse queryoperationresponse) : this(ClrUtils.UnwrapObject(queryoperationresponse), "queryoperationresponse") { }

        public static implicit operator GenericQueryOperationResponse(ClrObject rObject)
        {
            if (rObject != null)
            {
                // "CorObject" is used only as the name shown in exception messages raised by the
                // internal constructor.
                return new GenericQueryOperationResponse(ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            else
            {
                return null;
            }
        }
        public static implicit operator ClrObject(GenericQueryOperationResponse genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }
            else
            {
                return null;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public Type T
        {
            get
            {
                return _t;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public long TotalCount
        {
            get
            {
                // Read by name at run time; a mismatch with the inner property name fails only
                // when this getter is called.
                return _instance.GetPropertyValue<long>("TotalCount");
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public DataServiceRequest Query
        {
            get
            {
                return _instance.GetPropertyValue<DataServiceRequest>("Query");
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public GenericIDictionary Headers
        {
            get
            {
                return _instance.GetPropertyValue<GenericIDictionary>("Headers");
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public int StatusCode
        {
            get
            {
                return _instance.GetPropertyValue<int>("StatusCode");
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Exception Error
        {
            get
            {
                return _instance.GetPropertyValue<Exception>("Error");
            }
            set
            {
                // The value is cast to ClrObject before it is handed to SetPropertyValue.
                _instance.SetPropertyValue("Error", (ClrObject)value);
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public GenericDataServiceQueryContinuation GetContinuation()
        {
            // With no type array this reaches the parameterless GetContinuation and returns the
            // continuation of this response's own results.
            return _instance.InvokeMethod<GenericDataServiceQueryContinuation>("GetContinuation");
        }

        [System.Runtime.InteropServices.DispId(7)]
        public GenericIEnumerator GetEnumerator()
        {
            return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
        }

        [System.Runtime.InteropServices.DispId(8)]
        public DataServiceQueryContinuation GetContinuation(VallaRel.Collections.IEnumerable collection)
        {
            // The type array names System.Collections.IEnumerable so that the non-generic
            // GetContinuation overload is chosen, which yields the non-generic continuation
            // wrapper.
            return _instance.InvokeMethod<DataServiceQueryContinuation>("GetContinuation", ClrUtils.CreateTypeArray(typeof(System.Collections.IEnumerable)), new object[] { collection });
        }

        [System.Runtime.InteropServices.DispId(9)]
        public GenericDataServiceQueryContinuation GetContinuation(GenericIEnumerable collection)
        {
            // Builds IEnumerable<T> from collection.T, for example IEnumerable<Order> when T is
            // Order, to select the generic overload; collection.T is read before the call, so a
            // null collection throws NullReferenceException here.
            return _instance.InvokeMethod<GenericDataServiceQueryContinuation>("GetContinuation", ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType((System.Type)collection.T)), new object[] { collection });
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // Passes obj unchanged and names object in the type array so that Equals(object) is
            // the overload invoked.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [System.Runtime.InteropServices.DispId(14)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public QueryOperationResponse AsQueryOperationResponse()
        {
            // Wraps the stored ClrObject handle, while the two As* methods below wrap the raw
            // object returned by Unwrap.
            return ClrUtils.Wrap<QueryOperationResponse>(_instance);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            // Same inner response viewed through the non-generic IEnumerable wrapper; enumerating
            // it walks the same results as GetEnumerator.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this.Unwrap());
        }

        [System.Runtime.InteropServices.DispId(17)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(this.Unwrap());
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() returns this wrapper class's type, whereas GetType above asks the
            // inner object.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
