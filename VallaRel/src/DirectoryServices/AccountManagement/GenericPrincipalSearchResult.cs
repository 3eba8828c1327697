using System;
using System.DirectoryServices.AccountManagement;

using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;


namespace VallaRel.DirectoryServices.AccountManagement
{
    /// <summary>
    /// Wraps a PrincipalSearchResult&lt;T&gt; as a ClrObject; the result can only be enumerated or
    /// disposed.
    /// </summary>
    public class GenericPrincipalSearchResult : IClrObject
    {
        private ClrObject _instance;
        private Type _t;

        /* GENERIC SUPPORT
         * To reduce the amount of code needed to support multiple unique implementations of exposed .NET namespace objects,
         * a single method is used for working with generic exposed generic principalsearchresult in .NET to create a new generic class.
         */
        internal GenericPrincipalSearchResult(object genericObject, string paramName)
        {
            // Checks run in the same order as for the value collection: null, then any generic
            // type, then PrincipalSearchResult<>.
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);
            }

            System.Type type = genericObject.GetType();

            if (!type.IsGenericType)
            {
                throw new System.ApplicationException(paramName + " is not a generic type");
            }

            if (!ClrUtils.ValidateGenericType(type, typeof(System.DirectoryServices.AccountManagement.PrincipalSearchResult<>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.DirectoryServices.AccountManagement.PrincipalSearchResult<>'");
            }

            this._instance = ClrUtils.AsClrObject(genericObject);
            // T is the principal type of the result, such as Principal for GetMembers.
            this._t = type.GetGenericArguments()[0];
        }

        public GenericPrincipalSearchResult(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }

        public GenericPrincipalSearchResult(GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable") { }



        /* GENERIC SUPPORT
         * These implicit conversion operators are specific to generic classes. A custom implementation for each type is provided by the generation
         * code to support working with genericic exposed by the VallaRel.Collections.Generic namespace
         */
        public static implicit operator GenericPrincipalSearchResult(ClrObject rObject)
        {
            if (rObject != null)
            {
                // A null ClrObject gives a null wrapper rather than an exception.
                return new GenericPrincipalSearchResult(ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;
        }

        public static implicit operator ClrObject(GenericPrincipalSearchResult genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }
            return null;
        }


        /* For Generic T. Returns a reflection "Type" iaw .NET CLR which is used as a type parameter for dotNET method calls
          ---------------------------------------------*/
        [System.Runtime.InteropServices.DispId(0)]
        public Type T
        {
            get
            {
                return this._t;
            }
        }

        /* Method : GetEnumerator. Method for System.DirectoryServices.AccountManagement.PrincipalSearchResult<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(1)]
        public GenericIEnumerator GetEnumerator()
        {
            // Each call asks the underlying result for a new enumerator.
            return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
        }

        /* Method : Dispose. Method for System.DirectoryServices.AccountManagement.PrincipalSearchResult<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(2)]
        public void Dispose()
        {
            // Releases the directory resources behind the result; enumerating afterwards relies on
            // the framework's disposed-object behaviour.
            _instance.InvokeMethod(nameof(Dispose));
        }

        /* Method : ToString. Method for System.DirectoryServices.AccountManagement.PrincipalSearchResult<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        /* Method : Equals. Method for System.DirectoryServices.AccountManagement.PrincipalSearchResult<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        /* Method : Equals (Raw). Method for System.DirectoryServices.AccountManagement.PrincipalSearchResult<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        /* Method : GetHashCode. Method for System.DirectoryServices.AccountManagement.PrincipalSearchResult<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /* Method : GetType. Method for System.DirectoryServices.AccountManagement.PrincipalSearchResult<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType()
        {
            // Reports the type of the held ClrObject, not PrincipalSearchResult<T>.
            return _instance.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(9)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IDisposable AsIDisposable()
        {
            // The IDisposable view shares the same result, so disposing through it also disposes
            // this one.
            return ClrUtils.Wrap<IDisposable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return (IntPtr)_instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
