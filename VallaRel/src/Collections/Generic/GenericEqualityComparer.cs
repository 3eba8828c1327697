/*
 * Wraps a live System.Collections.Generic.EqualityComparer<T> object, held as a ClrObject, and
 * forwards each call to it by method name through InvokeMethod. Overloads are chosen by
 * parameter-type lists built from the captured type argument T. The public constructors and the
 * implicit conversion from ClrObject send their argument through ClrUtils.UnwrapObject into the
 * internal constructor, which validates the type and stores T. The As* methods pass the underlying
 * object to ClrUtils.Wrap to view it as IEqualityComparer or GenericIEqualityComparer.
 */
using VallaRel.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
namespace VallaRel.Collections.Generic {
	public class GenericEqualityComparer : IClrObject {
		private ClrObject _instance;
		private Type _t;
		/// <summary>
		/// Validates against the open definition EqualityComparer&lt;&gt;. A non-generic runtime
		/// type is retried once with its base type, so a non-generic subclass of
		/// EqualityComparer&lt;int&gt; yields T = int. Null throws ArgumentNullException, and other
		/// mismatches throw ApplicationException naming paramName.
		/// </summary>
		internal GenericEqualityComparer(object genericObject, string paramName) {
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
			if (ClrUtils.ValidateGenericType(type, typeof(System.Collections.Generic.EqualityComparer<>)) == false) {
				throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.EqualityComparer<>'");
			}
			_instance = ClrUtils.AsClrObject(genericObject);
			_t = type.GetGenericArguments()[0];
		}
		public GenericEqualityComparer(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") {
		}
		public GenericEqualityComparer(VallaRel.Collections.Generic.GenericIEqualityComparer equalitycomparer) : this(ClrUtils.UnwrapObject(equalitycomparer), "equalitycomparer") {
		}
		/// <summary>
		/// A null ClrObject converts to null rather than throwing.
		/// </summary>
		public static implicit operator GenericEqualityComparer(ClrObject rObject) {
			return rObject == null ? null : new GenericEqualityComparer(ClrUtils.UnwrapObject(rObject), "CorObject");
		}
		public static implicit operator ClrObject(GenericEqualityComparer genericObj) {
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
		public bool Equals(object x, object y) {
			// The {T, T} list selects Equals(T, T). Equals(object) further down passes {object}
			// instead, so the two same-named methods never resolve to each other.
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] {_t, _t}), x, y);
		}
		[DispId(2)]
		public bool Equals(ClrObject x, ClrObject y) {
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] {_t, _t}), x, y);
		}
		[DispId(3)]
		public int GetHashCode(object obj) {
			// The one-element {T} list picks GetHashCode(T) rather than the parameterless
			// GetHashCode() that the override below forwards to.
			return _instance.InvokeMethod<int>("GetHashCode", ClrUtils.CreateTypeArray(new System.Type[] {_t}), obj);
		}
		[DispId(4)]
		public int GetHashCode(ClrObject obj) {
			return _instance.InvokeMethod<int>("GetHashCode", ClrUtils.CreateTypeArray(new System.Type[] {_t}), obj);
		}
		[DispId(5)]
		public override string ToString() {
			return _instance.InvokeMethod<string>("ToString");
		}
		[DispId(6)]
		public override bool Equals(object obj) {
			// This is the single-argument object equality of the wrapped comparer, not the
			// two-argument comparison above.
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] {typeof(object)}), obj);
		}
		[DispId(7)]
		public bool Equals(ClrObject obj) {
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] {typeof(object)}), obj);
		}
		[DispId(8)]
		public override int GetHashCode() {
			return _instance.InvokeMethod<int>("GetHashCode");
		}
		[DispId(9)]
		public Type GetType() {
			return _instance.GetType();
		}
		[DispId(10)]
		public IEqualityComparer AsIEqualityComparer() {
			return ClrUtils.Wrap<IEqualityComparer>(Unwrap());
		}
		[DispId(11)]
		public GenericIEqualityComparer AsGenericIEqualityComparer() {
			return ClrUtils.Wrap<GenericIEqualityComparer>(Unwrap());
		}
		[DispId(12)]
		public Type GetWrappedType() {
			// base.GetType() returns the wrapper's own runtime type; GetType above asks the
			// wrapped instance instead.
			return base.GetType();
		}
		[DispId(13)]
		public object Unwrap() {
			return _instance.Unwrap();
		}
		[DispId(14)]
		public IntPtr AsPointer() {
			return _instance.AsPointer();
		}
		[DispId(15)]
		public ClrObject AsClrObject() {
			return _instance.AsClrObject();
		}
	}
}
