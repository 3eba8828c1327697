/*
 * Wraps an EnumerableRowCollection<T> whose T is known only at run time, keeping it as a ClrObject
 * together with the extracted element type. The internal constructor checks the object in order:
 * null first, then not generic, then not an EnumerableRowCollection<>. It throws on the first
 * failed check, using the caller's parameter name. The public constructors and the ClrObject
 * conversion unwrap their argument and pass it through those checks. The enumerator, string,
 * equality and hash members call the collection by method name on the stored ClrObject, while the
 * As views hand it to ClrUtils.Wrap.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System;
using System.Data;
using ClrClass = System.Runtime.InteropServices.ClassInterfaceAttribute;
using ClrClassType = System.Runtime.InteropServices.ClassInterfaceType;
using ClrComVis = System.Runtime.InteropServices.ComVisibleAttribute;
using ClrDefaultMemberAttribute = System.Reflection.DefaultMemberAttribute;
using ClrDispId = System.Runtime.InteropServices.DispIdAttribute;
using ClrGuid = System.Runtime.InteropServices.GuidAttribute;
using ClrInterfaceType = System.Runtime.InteropServices.ComInterfaceType;
using ClrProgId = System.Runtime.InteropServices.ProgIdAttribute;
using System.Runtime.CompilerServices;
using VallaRel.CodeDom.Compiler;

namespace VallaRel.Data
{
	public class GenericEnumerableRowCollection : IClrObject
    {
        ClrObject _instance;
        /// <summary>
        /// Holds the first generic argument of the wrapped type; for an
        /// EnumerableRowCollection&lt;DataRow&gt; it is DataRow.
        /// </summary>
        Type _t;

		internal GenericEnumerableRowCollection(object genericObject, string paramName)
        {
            // A null object throws ArgumentNullException naming the caller's parameter, such as
            // "enumerable".
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);
            }
            System.Type type = genericObject.GetType();
            if (!type.IsGenericType)
            {
                // For example, a non-generic DataTable fails here with the message "genericObject
                // is not a generic type".
                throw new System.ApplicationException(paramName + " is not a generic type");
            }
            // The object is generic but must also pass ClrUtils.ValidateGenericType against
            // EnumerableRowCollection<>; otherwise an ApplicationException names the parameter.
            if (!VallaRel.Common.ClrUtils.ValidateGenericType(type, typeof(System.Data.EnumerableRowCollection<>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Data.EnumerableRowCollection<>'");
            }
            _instance = VallaRel.Common.ClrUtils.AsClrObject(genericObject);
            _t = type.GetGenericArguments()[0];
        }

        public GenericEnumerableRowCollection(object genericObject) : this(VallaRel.Common.ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        public GenericEnumerableRowCollection(GenericIEnumerable enumerable) : this(VallaRel.Common.ClrUtils.UnwrapObject(enumerable), "enumerable")
        {
        }

        public GenericEnumerableRowCollection(EnumerableRowCollection enumerablerowcollection) : this(VallaRel.Common.ClrUtils.UnwrapObject(enumerablerowcollection), "enumerablerowcollection")
        {
        }

        public static implicit operator GenericEnumerableRowCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                // "CorObject" becomes the parameter name in any exception, and a null ClrObject
                // returns null without reaching the checks.
                return new GenericEnumerableRowCollection(VallaRel.Common.ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;
        }

        public static implicit operator ClrObject(GenericEnumerableRowCollection genericObj)
        {
            if (genericObj == null)
            {
                return null;
            }
            // Returns the stored ClrObject itself, whereas AsClrObject asks that ClrObject for
            // one.
            return genericObj._instance;
        }

		[ClrDispId(0)]
		public Type T {get { return _t; }}

        [ClrDispId(1)]
        public GenericIEnumerator GetEnumerator()
        {
            return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
        }

		[ClrDispId(2)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}

		[ClrDispId(3)]
		public override bool Equals(object obj)
		{
			// Passes obj unchanged and fixes the parameter type to object, which selects
			// Equals(object) on the wrapped collection.
			return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		[ClrDispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		[ClrDispId(5)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}

		[ClrDispId(6)]
		public new Type GetType()
		{
			return _instance.GetType();
		}

		[ClrDispId(7)]
		public EnumerableRowCollection AsEnumerableRowCollection()
		{
			// Wraps the stored ClrObject, whereas AsIEnumerable and AsGenericIEnumerable wrap the
			// unwrapped collection that Unwrap returns.
			return VallaRel.Common.ClrUtils.Wrap<EnumerableRowCollection>(_instance);
		}

		[ClrDispId(8)]
		public IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IEnumerable>(Unwrap());
		}

		[ClrDispId(9)]
		public GenericIEnumerable AsGenericIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
		}

		[ClrDispId(10)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[ClrDispId(11)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}

		[ClrDispId(12)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[ClrDispId(13)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
	}
}
