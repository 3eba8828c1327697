/*
 * Wraps an object that implements the generic IComparer<> and forwards comparisons to it. The
 * constructor unwraps the argument and picks its generic runtime type or direct base type. It
 * validates that type with ClrUtils.ValidateGenericType, then stores the wrapped instance and the
 * first type argument as T. Each Compare overload invokes Compare by name, choosing the overload
 * whose two parameters are both T.
 */
using VallaRel.Common;

namespace VallaRel.Collections.Generic
{
	public class GenericIComparer : IClrObject
	{
		ClrObject _instance;
		Type _t;

		public GenericIComparer(object genericObject)
		{
			if (genericObject == null)
				throw new System.ArgumentNullException("genericObject");
			object type_instance = ClrUtils.UnwrapObject(genericObject);
			System.Type type = type_instance.GetType();

			// A non-generic runtime type is accepted only when its immediate base type is generic;
			// deeper ancestors are not examined, so such objects throw.
			if (!type.IsGenericType) {
				if (((type.BaseType != null) && type.BaseType.IsGenericType)) {
					type = type.BaseType;
				} else {
					throw new System.ApplicationException("Object is not a generic type");
				}
			}
			if (!ClrUtils.ValidateGenericType(type, typeof(System.Collections.Generic.IComparer<>)))
				throw new System.ApplicationException("Object is not of generic type 'System.Collections.Generic.IComparer<>'");
			_instance = ClrUtils.AsClrObject(type_instance);
			// T is read from the type that passed validation, which may be the base type rather
			// than the runtime type.
			_t = (Type)(type.GetGenericArguments()[0]);
		}

		public static implicit operator GenericIComparer(ClrObject rObject)
		{
			// Null converts to null here and in the reverse conversion.
			if ((rObject != null))
				return new GenericIComparer(ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(GenericIComparer genericObj)
		{
			if ((genericObj != null))
				return genericObj._instance;
			return null;
		}

		// ** Get the generic type of the IComparer
		[System.Runtime.InteropServices.DispId(0)]
		public Type T {
			get {
				return _t;
			}
		}

		// ** Public methods

		[System.Runtime.InteropServices.DispId(1)]
		public int Compare(System.Object x, System.Object y)
		{
			// int System.Collections.Generic.IComparer<T>.Compare(T x, T y)
			return _instance.InvokeMethod<int>("Compare", ClrUtils.CreateTypeArray((System.Type)_t, (System.Type)_t), x, y);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public int Compare(ClrObject x, ClrObject y)
		{
			// int System.Collections.Generic.IComparer<T>.Compare(T x, T y)
			return _instance.InvokeMethod<int>("Compare", ClrUtils.CreateTypeArray((System.Type)_t, (System.Type)_t), x, y);
		}

		[System.Runtime.InteropServices.DispId(3)]
		public new Type GetType()
		{
			return _instance.GetType();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public System.Object Unwrap()
		{
			return _instance.Unwrap();
		}

		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
	}
}
