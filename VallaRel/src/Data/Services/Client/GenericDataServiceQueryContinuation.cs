/*
 * Wraps any closed DataServiceQueryContinuation<T> through a ClrObject and reaches its members by
 * name at run time instead of through a static type. Each constructor funnels into one internal
 * constructor that unwraps the argument, checks that it is a non-null
 * DataServiceQueryContinuation<> and records its single type argument as T. Members then call into
 * the stored ClrObject by property or method name.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System;

namespace VallaRel.Data.Services.Client
{
    public class GenericDataServiceQueryContinuation : IClrObject
    {
        /// <summary>
        /// Late-bound handle to the continuation; it is set once in the constructor and never
        /// replaced.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Type argument of the wrapped continuation, for example Customer when the object is a
        /// DataServiceQueryContinuation&lt;Customer&gt;.
        /// </summary>
        private Type _t;

        /// <summary>
        /// paramName appears only in exception messages, so the error names the public entry point
        /// that was used, such as "CorObject" for the implicit conversion.
        /// </summary>
        internal GenericDataServiceQueryContinuation(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);
            }

            // Runs only after the null check above, since calling GetType on null would throw
            // NullReferenceException instead of ArgumentNullException.
            System.Type type = genericObject.GetType();

            if (!type.IsGenericType)
            {
                throw new System.ApplicationException(paramName + " is not a generic type");
            }

            // The IsGenericType test comes first, so a non-generic object gets the "is not a
            // generic type" message rather than this one.
            if (!ClrUtils.ValidateGenericType(type, typeof(System.Data.Services.Client.DataServiceQueryContinuation<>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Data.Services.Client.DataServiceQueryContinuation<>'");
            }

            _instance = ClrUtils.AsClrObject(genericObject);
            // Reads index 0 because DataServiceQueryContinuation<> has exactly one type parameter.
            _t = (Type)type.GetGenericArguments()[0];
        }

        public GenericDataServiceQueryContinuation(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }

        public GenericDataServiceQueryContinuation(DataServiceQueryContinuation dataservicequerycontinuation) : this(ClrUtils.UnwrapObject(dataservicequerycontinuation), "dataservicequerycontinuation") { }

        public static implicit operator GenericDataServiceQueryContinuation(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new GenericDataServiceQueryContinuation(ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the stored handle itself rather than a new ClrObject.
        /// </summary>
        public static implicit operator ClrObject(GenericDataServiceQueryContinuation genericObj)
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
        public Uri NextLinkUri
        {
            get
            {
                // Looked up by property name at run time, so the string must match the inner
                // property exactly.
                return _instance.GetPropertyValue<Uri>("NextLinkUri");
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // The single-entry type array selects the Equals(object) overload, and obj is passed
            // on as given without unwrapping.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [System.Runtime.InteropServices.DispId(6)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public DataServiceQueryContinuation AsDataServiceQueryContinuation()
        {
            // Views the same handle through the non-generic DataServiceQueryContinuation wrapper.
            return ClrUtils.Wrap<DataServiceQueryContinuation>(_instance);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
