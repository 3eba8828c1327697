/*
 * Gives late-bound access to an instance of the generic System.Data.Objects.ObjectResult<T> whose
 * element type is not known at compile time. The internal constructor checks the object and stores
 * it as a ClrObject together with its type argument. The public constructors and the ClrObject
 * conversion unwrap their input and pass a parameter name for the error messages. Most members
 * then call the wrapped object's methods and properties by name through that ClrObject, and the
 * As... methods wrap the same underlying object under other interfaces.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.ComponentModel;
using static VallaRel.Common.ClrUtils;

namespace VallaRel.Data.Objects
{
    public class GenericObjectResult : IClrObject
    {
        /// <summary>
        /// Handle to the validated ObjectResult&lt;T&gt;, through which the members make their
        /// by-name calls.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The T of ObjectResult&lt;T&gt;, read once at construction; for
        /// ObjectResult&lt;Customer&gt; it holds the Customer type.
        /// </summary>
        private Type _t;

        internal GenericObjectResult(object genericObject, string paramName)
        {
            // The checks run in order: null throws ArgumentNullException, and a type that is not
            // generic, or one that ValidateGenericType rejects against ObjectResult<>, throws
            // ApplicationException naming paramName.
            if ( genericObject == null ) { throw new ArgumentNullException(paramName); }
            var type = genericObject.GetType();
            if (!type.IsGenericType) { throw new ApplicationException(paramName + " is not a generic type");}
            if (!ClrUtils.ValidateGenericType(type, typeof(System.Data.Objects.ObjectResult<>))) { throw new ApplicationException(paramName + " object is not of generic type 'System.Data.Objects.ObjectResult<>'");}
            _instance = genericObject.AsClrObject();
            // ObjectResult<> has a single type parameter, so index 0 is the element type.
            _t = (Type)type.GetGenericArguments()[0];
        }

        public GenericObjectResult(object genericObject) : this((object)genericObject.UnwrapObject(), "genericObject") { }

        public GenericObjectResult(GenericIEnumerable enumerable) : this((object)enumerable.UnwrapObject(), nameof(enumerable)) { }

        public GenericObjectResult(ObjectResult objectresult) : this((object)objectresult.UnwrapObject(), nameof(objectresult)) { }

        public static implicit operator GenericObjectResult(ClrObject rObject)
        {
            return (rObject == null) ? null : new GenericObjectResult(rObject.UnwrapObject(), "CorObject");
        }

        public static implicit operator ClrObject(GenericObjectResult genericObj)
        {
            return genericObj?._instance;
        }

        [DispId(0)]
        public Type T => _t;
        
        [DispId(1)]
        public Type ElementType => _instance.GetPropertyValue<Type>("ElementType");
        
        [DispId(2)]
        public GenericIEnumerator GetEnumerator() => _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");

        [DispId(3)]
        public void Dispose() => _instance.InvokeMethod("Dispose");

        [DispId(4)]
        public GenericObjectResult GetNextResult() => _instance.InvokeMethod<GenericObjectResult>("GetNextResult");

        [DispId(5)]
        public override string ToString() => _instance.InvokeMethod<string>("ToString");

        /// <summary>
        /// The explicit parameter type array picks the Equals(object) overload by signature for the
        /// by-name call.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj) => _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }), new object[] { obj });

        [DispId(7)]
        public new bool Equals(ClrObject obj) => _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }), new object[] { obj });

        [DispId(8)]
        public override int GetHashCode() => _instance.InvokeMethod<int>("GetHashCode");

        [DispId(9)]
        public new Type GetType() => _instance.GetType();

        [DispId(10)]
        public ObjectResult AsObjectResult() => _instance.Wrap<ObjectResult>();

        /// <summary>
        /// Unwrap gives the underlying object, which is then wrapped under the requested interface
        /// rather than converted.
        /// </summary>
        [DispId(11)]
        public IEnumerable AsIEnumerable() => Unwrap().Wrap<IEnumerable>();

        [DispId(12)]
        public IDisposable AsIDisposable() => Unwrap().Wrap<IDisposable>();

        [DispId(13)]
        public IListSource AsIListSource() => Unwrap().Wrap<IListSource>();

        [DispId(14)]
        public GenericIEnumerable AsGenericIEnumerable() => Unwrap().Wrap<GenericIEnumerable>();
        #region public implementation of IClrObject

            [DispId(15)]
            public new Type GetWrappedType() => (Type)base.GetType();

            [DispId(16)]
            public object Unwrap() => _instance.Unwrap();

            [DispId(17)]
            public IntPtr AsPointer() => _instance.AsPointer();

            [DispId(18)]
            public new ClrObject AsClrObject() => _instance.AsClrObject();
        #endregion
    }
}
