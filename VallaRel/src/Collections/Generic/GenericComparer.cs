/*
 * Wraps a live System.Collections.Generic.Comparer<T> object, held as a ClrObject, and forwards
 * each call to it by method name through InvokeMethod. Where an overload must be chosen, it passes
 * a parameter-type list built from the captured type argument T. The public constructors and the
 * implicit conversion from ClrObject send their argument through ClrUtils.UnwrapObject into the
 * internal constructor, which validates the type and captures T once; every later call reads that
 * stored state. The As* methods hand the underlying object to ClrUtils.Wrap so it can be viewed as
 * IComparer or GenericIComparer.
 */
using VallaRel.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
namespace VallaRel.Collections.Generic {
	public class GenericComparer : IClrObject {
		private ClrObject _instance;
		private Type _t;
		/// <summary>
		/// Checks the runtime type, falling back one level to its base type when the runtime type
		/// is not itself generic. For example, a non-generic class deriving from
		/// Comparer&lt;string&gt; is checked as Comparer&lt;string&gt;, and T becomes string. A
		/// null argument throws ArgumentNullException, and any other mismatch throws
		/// ApplicationException naming paramName.
		/// </summary>
		internal GenericComparer(object genericObject, string paramName) {
			if (genericObject == null) {
				throw new ArgumentNullException(paramName);
			}
			System.Type type = genericObject.GetType();
			if (type.IsGenericType == false) {
				System.Type baseType = type.BaseType;
				if (baseType != null && baseType.IsGenericType) {
					type = baseType;
				} else {
					throw new ApplicationException(paramName + " is not a generic type");
				}
			}
			if (ClrUtils.ValidateGenericType(type, typeof(System.Collections.Generic.Comparer<>)) == false) {
				throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.Comparer<>'");
			}
			_instance = ClrUtils.AsClrObject(genericObject);
			_t = type.GetGenericArguments()[0];
		}
		public GenericComparer(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") {
		}
		public GenericComparer(VallaRel.Collections.Generic.GenericIComparer comparer) : this(ClrUtils.UnwrapObject(comparer), "comparer") {
		}
		/// <summary>
		/// A null ClrObject converts to null instead of throwing; "CorObject" is the name used in
		/// the exception text when validation fails.
		/// </summary>
		public static implicit operator GenericComparer(ClrObject rObject) {
			return rObject == null ? null : new GenericComparer(ClrUtils.UnwrapObject(rObject), "CorObject");
		}
		/// <summary>
		/// Returns the same ClrObject the wrapper forwards to, so the conversion round-trips
		/// without building a new wrapper.
		/// </summary>
		public static implicit operator ClrObject(GenericComparer genericObj) {
			return genericObj == null ? null : genericObj._instance;
		}
		/// <summary>
		/// Gets the type managed by the open generic type definition.
		/// </summary>
		[DispId(0)]
		public Type T {
			get {
				return _t;
			}
		}
		[DispId(1)]
		public int Compare(object x, object y) {
			// The {T, T} type list asks for Compare(T, T) by its signature; the ClrObject overload
			// below sends the identical call.
			return _instance.InvokeMethod<int>("Compare", ClrUtils.CreateTypeArray(new System.Type[] {_t, _t}), x, y);
		}
		[DispId(2)]
		public int Compare(ClrObject x, ClrObject y) {
			return _instance.InvokeMethod<int>("Compare", ClrUtils.CreateTypeArray(new System.Type[] {_t, _t}), x, y);
		}
		[DispId(3)]
		public override string ToString() {
			return _instance.InvokeMethod<string>("ToString");
		}
		[DispId(4)]
		public override bool Equals(object obj) {
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] {typeof(object)}), obj);
		}
		[DispId(5)]
		public bool Equals(ClrObject obj) {
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] {typeof(object)}), obj);
		}
		[DispId(6)]
		public override int GetHashCode() {
			return _instance.InvokeMethod<int>("GetHashCode");
		}
		[DispId(7)]
		public Type GetType() {
			return _instance.GetType();
		}
		[DispId(8)]
		public IComparer AsIComparer() {
			return ClrUtils.Wrap<IComparer>(Unwrap());
		}
		[DispId(9)]
		public GenericIComparer AsGenericIComparer() {
			return ClrUtils.Wrap<GenericIComparer>(Unwrap());
		}
		[DispId(10)]
		public Type GetWrappedType() {
			// base.GetType() gives the wrapper's own runtime type, while GetType above asks the
			// wrapped instance.
			return base.GetType();
		}
		[DispId(11)]
		public object Unwrap() {
			return _instance.Unwrap();
		}
		[DispId(12)]
		public IntPtr AsPointer() {
			return _instance.AsPointer();
		}
		[DispId(13)]
		public ClrObject AsClrObject() {
			return _instance.AsClrObject();
		}
	}
}
