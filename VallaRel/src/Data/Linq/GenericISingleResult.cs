/*
 * Wraps an existing object that implements System.Data.Linq.ISingleResult<T> and keeps it as a
 * ClrObject along with a type argument read from it. No constructor creates a result; each one
 * checks and adopts a given object. The As* methods hand the same object out under the interfaces
 * that ISingleResult<T> extends.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;


namespace VallaRel.Data.Linq
{
    public class GenericISingleResult : IClrObject
    {
        
        private ClrObject _instance;
        private Type _t;
        
        /// <summary>
        /// Both public constructors and the ClrObject conversion unwrap their argument and end
        /// here; paramName only shapes the exception messages.
        /// </summary>
        internal GenericISingleResult(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);
            }

            System.Type type = genericObject.GetType();

            // The runtime class must itself be generic, because it is the class's type arguments
            // that are read below.
            if (!type.IsGenericType)
            {
                throw new System.ApplicationException(paramName + " is not a generic type");
            }

            if (!ClrUtils.ValidateGenericType(type, typeof(System.Data.Linq.ISingleResult<>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Data.Linq.ISingleResult<>'");
            }

            this._instance = ClrUtils.AsClrObject(genericObject);

            // The type argument is read from the runtime class rather than from the
            // ISingleResult<> interface, so T is that class's first type argument.
            this._t = type.GetGenericArguments()[0];
        }

        public GenericISingleResult(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
            
        }

        public GenericISingleResult(GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable")
        {
        }

        #region operator overloads
        public static implicit operator GenericISingleResult(ClrObject rObject)
        {
            // Validates like the constructors; a ClrObject that holds anything else throws
            // ApplicationException, with "CorObject" in the message.
            return rObject == null ? null : new GenericISingleResult(ClrUtils.UnwrapObject(rObject), "CorObject");
        }

        public static implicit operator ClrObject(GenericISingleResult genericObj)
        {
            return genericObj == null ? null : genericObj._instance;
        }
        #endregion

        [System.Runtime.InteropServices.DispId(0)]
        public Type T
        {
            get
            {
                return this._t;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(2)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(3)]
        public IFunctionResult AsIFunctionResult()
        {
            // The same object is exposed as IFunctionResult, one of the interfaces that
            // ISingleResult<T> extends.
            return ClrUtils.Wrap<IFunctionResult>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(4)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetType()
        {
            return this._instance.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            // Returns the type of this wrapper class through object.GetType, not the type of the
            // wrapped result.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            return this._instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return this._instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return this._instance.AsClrObject();
        }
    }
}
