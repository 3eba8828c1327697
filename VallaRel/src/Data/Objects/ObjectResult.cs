/*
 * Wraps the non-generic System.Data.Objects.ObjectResult for IClrObject callers, calling the
 * strongly typed instance directly for most members. Only GetNextResult needs a generic method
 * call with a type argument given at runtime. That call goes through a ClrObject handle that is
 * built on first use and then cached. Implicit operators convert among the wrapper, the raw
 * ObjectResult and ClrObject, and map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using static VallaRel.Common.ClrUtils;
using ComponentModelNS = VallaRel.ComponentModel;
using CollectionsNS = VallaRel.Collections;

namespace VallaRel.Data.Objects
{
    public class ObjectResult : IClrObject
    {
        private System.Data.Objects.ObjectResult _ObjectResult;
        /// <summary>
        /// Cache behind the _instance property; it stays null until that property is first read.
        /// </summary>
        private ClrObject _Instance;

        public ObjectResult(System.Data.Objects.ObjectResult objectResult)
        {
            _ObjectResult = objectResult;
        }

        public static implicit operator ObjectResult(System.Data.Objects.ObjectResult objectResult)
        {
            return ((object)objectResult == null) ? null : new ObjectResult(objectResult);
        }

        public static implicit operator System.Data.Objects.ObjectResult(ObjectResult objectResult)
        {
            return objectResult?._ObjectResult;
        }

        public static implicit operator ObjectResult(ClrObject rObject)
        {
            return (rObject == null) ? null : new ObjectResult((System.Data.Objects.ObjectResult)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(ObjectResult objectResult)
        {
            return objectResult?._ObjectResult.AsClrObject();
        }
        internal ClrObject _instance
        {
            get
            {
                // Creates the ClrObject from the wrapped result on the first read and reuses it
                // afterwards; the assignment expression both stores it and returns it.
                return _Instance != null ? _Instance : _Instance = AsClrObject();
            }
        }

        [DispId(0)]
        public Type ElementType => (Type)_ObjectResult.ElementType;

        [DispId(1)]
        public void Dispose() => _ObjectResult.Dispose();

        [DispId(2)]
        public GenericObjectResult GetNextResult(Type TElement)
        {
            // Calls the generic GetNextResult<TElement>() by reflection with TElement as its type
            // argument. For example, passing the Order type asks for the next result typed as
            // Order and returns it wrapped as a GenericObjectResult.
            return (GenericObjectResult)_instance.InvokeGenericMethod<GenericObjectResult>("GetNextResult", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TElement }));
        }

        [DispId(3)]
        public override string ToString() => _ObjectResult.ToString();

        /// <summary>
        /// The argument is unwrapped first, so the underlying ObjectResult's Equals decides the
        /// comparison.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj) => _ObjectResult.Equals(obj.UnwrapObject());

        [DispId(5)]
        public new bool Equals(ClrObject obj) => _ObjectResult.Equals(obj.UnwrapObject());

        [DispId(6)]
        public override int GetHashCode() => _ObjectResult.GetHashCode();

        [DispId(7)]
        public CollectionsNS.IEnumerable AsIEnumerable() => _ObjectResult.Wrap<CollectionsNS.IEnumerable>();

        [DispId(8)]
        public IDisposable AsIDisposable() => _ObjectResult.Wrap<IDisposable>();

        [DispId(9)]
        public ComponentModelNS.IListSource AsIListSource() => _ObjectResult.Wrap<ComponentModelNS.IListSource>();

        #region public implementation of IClrObject

        [DispId(10)]
        public new Type GetType() => (Type)_ObjectResult.GetType();

        /// <summary>
        /// Returns the wrapper's runtime type, unlike GetType above, which returns the wrapped
        /// ObjectResult's type.
        /// </summary>
        [DispId(11)]
        public new Type GetWrappedType() => (Type)base.GetType();

        [DispId(12)]
        public object Unwrap() => _ObjectResult;

        [DispId(13)]
        public IntPtr AsPointer() => _ObjectResult.AsPointer();

        [DispId(14)]
        public new ClrObject AsClrObject() => _ObjectResult.AsClrObject();

        #endregion

    }
}
