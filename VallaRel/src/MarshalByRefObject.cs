/*
 * Wraps a System.MarshalByRefObject and forwards each member call to the held instance. Implicit
 * conversions move between the wrapper, the raw object and ClrObject, and a null input yields null
 * in every direction. Members returning objects come in pairs: one returns the raw result, and the
 * underscore variant passes it through ClrUtils.AsClrObject.
 */
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
	public class MarshalByRefObject : IClrObject
	{
		private System.MarshalByRefObject _MarshalByRefObject;

		public MarshalByRefObject(System.MarshalByRefObject marshalByRefObject)
		{
			_MarshalByRefObject = marshalByRefObject;
		}

		public static implicit operator MarshalByRefObject(System.MarshalByRefObject marshalByRefObject)
		{
			if (marshalByRefObject != null)
				return new MarshalByRefObject(marshalByRefObject);
			return null;
		}

		public static implicit operator System.MarshalByRefObject(MarshalByRefObject marshalByRefObject)
		{
			return marshalByRefObject != null ? marshalByRefObject._MarshalByRefObject : null;
		}

		public static implicit operator MarshalByRefObject(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
				return new MarshalByRefObject((System.MarshalByRefObject)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(MarshalByRefObject marshalByRefObject)
		{
			return marshalByRefObject != null ? ClrUtils.AsClrObject(marshalByRefObject._MarshalByRefObject) : null;
		}

		/// <summary>
		/// DispId fixes the COM dispatch id of each member, numbered 0 to 13 in declaration order.
		/// </summary>
		[DispId(0)]
		public object GetLifetimeService() => _MarshalByRefObject.GetLifetimeService();

		[DispId(1)]
		public ClrObject GetLifetimeService_() => ClrUtils.AsClrObject(_MarshalByRefObject.GetLifetimeService());

		[DispId(2)]
		public object InitializeLifetimeService() => _MarshalByRefObject.InitializeLifetimeService();

		[DispId(3)]
		public ClrObject InitializeLifetimeService_() => ClrUtils.AsClrObject(_MarshalByRefObject.InitializeLifetimeService());

		/// <summary>
		/// The argument is cast to System.Type for the call, and the result is cast to the ObjRef
		/// type this file imports.
		/// </summary>
		[DispId(4)]
		public ObjRef CreateObjRef(Type requestedType) => (ObjRef)_MarshalByRefObject.CreateObjRef((System.Type)requestedType);

		[DispId(5)]
		public override string ToString() => _MarshalByRefObject.ToString();

		[DispId(6)]
		public override bool Equals(object obj) => _MarshalByRefObject.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(7)]
		public bool Equals(ClrObject obj) => _MarshalByRefObject.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(8)]
		public override int GetHashCode() => _MarshalByRefObject.GetHashCode();

		/// <summary>
		/// Hides object.GetType and reports the held object's type.
		/// </summary>
		[DispId(9)]
		public new Type GetType() => (Type)_MarshalByRefObject.GetType();

		/// <summary>
		/// base.GetType gives the wrapper's own runtime type, not the held object's type.
		/// </summary>
		[DispId(10)]
		public Type GetWrappedType() => (Type)base.GetType();

		[DispId(11)]
		public object Unwrap() => _MarshalByRefObject;

		[DispId(12)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_MarshalByRefObject);

		[DispId(13)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_MarshalByRefObject);
	}
}
