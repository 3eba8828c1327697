/*
 * Wraps a framework StandardOleMarshalObject and forwards its remoting lifetime and
 * object-reference calls, as well as equality, hashing and type queries, to the single framework
 * instance it stores. Implicit operators convert between the wrapper, the framework object and
 * ClrObject, returning null for null input.
 */
#pragma warning disable 1591

namespace VallaRel.Runtime.InteropServices {

	// Generated from: C:\WINDOWS\Microsoft.NET\Framework64\v4.0.30319\mscorlib.dll
	public class StandardOleMarshalObject : IClrObject {
		private System.Runtime.InteropServices.StandardOleMarshalObject _StandardOleMarshalObject;
		/// <summary>
		/// Adopts the given framework object without a null check; members called later dereference
		/// it.
		/// </summary>
		public StandardOleMarshalObject(System.Runtime.InteropServices.StandardOleMarshalObject standardOleMarshalObject) {_StandardOleMarshalObject = standardOleMarshalObject;}
		public static implicit operator StandardOleMarshalObject(System.Runtime.InteropServices.StandardOleMarshalObject standardOleMarshalObject) { return standardOleMarshalObject != null?new StandardOleMarshalObject(standardOleMarshalObject):null; }
		public static implicit operator System.Runtime.InteropServices.StandardOleMarshalObject(StandardOleMarshalObject standardOleMarshalObject) { return standardOleMarshalObject != null?standardOleMarshalObject._StandardOleMarshalObject:null; }
		/// <summary>
		/// The unwrapped content of a non-null ClrObject is cast to the framework type, which
		/// throws InvalidCastException if the content is of another type.
		/// </summary>
		public static implicit operator StandardOleMarshalObject(ClrObject rObject) {return rObject!=null?new StandardOleMarshalObject((System.Runtime.InteropServices.StandardOleMarshalObject)VallaRel.Common.ClrUtils.UnwrapObject(rObject)):null;}
		public static implicit operator ClrObject(StandardOleMarshalObject standardOleMarshalObject) { return standardOleMarshalObject != null?VallaRel.Common.ClrUtils.AsClrObject(standardOleMarshalObject._StandardOleMarshalObject):null; }
		/// <summary>
		/// DispIds run from 0 in declaration order and are what COM late binding calls by, so
		/// reordering members changes the targets of existing clients.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public object GetLifetimeService() {
			return _StandardOleMarshalObject.GetLifetimeService();
		}
		[System.Runtime.InteropServices.DispId(1)]
		public ClrObject GetLifetimeService_() {
			// Gives the same result as GetLifetimeService, converted with ClrUtils.AsClrObject for
			// callers working with ClrObject. The trailing underscore keeps it apart from the
			// raw-object method, which has the same parameter list.
			return VallaRel.Common.ClrUtils.AsClrObject(_StandardOleMarshalObject.GetLifetimeService());
		}
		[System.Runtime.InteropServices.DispId(2)]
		public object InitializeLifetimeService() {
			return _StandardOleMarshalObject.InitializeLifetimeService();
		}
		[System.Runtime.InteropServices.DispId(3)]
		public ClrObject InitializeLifetimeService_() {
			// Returns the framework result as a ClrObject and otherwise matches
			// InitializeLifetimeService.
			return VallaRel.Common.ClrUtils.AsClrObject(_StandardOleMarshalObject.InitializeLifetimeService());
		}
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {
			// requestedType is this library's Type passed to the framework call, and the framework
			// ObjRef is cast back to this library's ObjRef.
			return (VallaRel.Runtime.Remoting.ObjRef) _StandardOleMarshalObject.CreateObjRef(requestedType);
		}
		[System.Runtime.InteropServices.DispId(5)]
		public override string ToString() {
			return _StandardOleMarshalObject.ToString();
		}
		[System.Runtime.InteropServices.DispId(6)]
		public override bool Equals(object obj) {
			return _StandardOleMarshalObject.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(7)]
		public bool Equals(ClrObject obj) {
			return _StandardOleMarshalObject.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(8)]
		public override int GetHashCode() {
			return _StandardOleMarshalObject.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(9)]
		public MarshalByRefObject AsMarshalByRefObject() {
			return VallaRel.Common.ClrUtils.Wrap<MarshalByRefObject>(_StandardOleMarshalObject);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public Type GetType() {
			return (Type)_StandardOleMarshalObject.GetType();
		}
		[System.Runtime.InteropServices.DispId(11)]
		public Type GetWrappedType() {
			// Returns the wrapper's own class through object.GetType, whereas GetType reports the
			// framework object's type.
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public object Unwrap() {
			return _StandardOleMarshalObject;
		}
		[System.Runtime.InteropServices.DispId(13)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_StandardOleMarshalObject);
		}
		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_StandardOleMarshalObject);
		}
	}
}
