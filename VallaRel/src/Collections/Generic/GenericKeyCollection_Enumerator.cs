/*
 * Wraps an enumerator over a Dictionary's key collection, held as a ClrObject, and forwards
 * Current, MoveNext and Dispose to it by name. The internal constructor checks the type and
 * captures the dictionary's key and value types as T1 and T2. The public constructors, including
 * one taking a GenericIEnumerator wrapper, and the implicit conversion from ClrObject all feed it
 * through ClrUtils.UnwrapObject. The As* methods re-expose the same object through ClrUtils.Wrap
 * as ValueType, GenericIEnumerator, IDisposable or IEnumerator.
 */
using VallaRel.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
namespace VallaRel.Collections.Generic {
	public class GenericKeyCollection_Enumerator : IClrObject {
		private ClrObject _instance;
		private Type _t1;
		private Type _t2;
		/// <summary>
		/// Dictionary&lt;,&gt;.KeyCollection.Enumerator is generic on its own, because nested types
		/// carry the outer type's parameters, so its arguments are TKey then TValue. For
		/// Dictionary&lt;string, int&gt;, T1 is string and T2 is int. A non-generic runtime type is
		/// retried once with its base type; null throws ArgumentNullException, and other mismatches
		/// throw ApplicationException.
		/// </summary>
		internal GenericKeyCollection_Enumerator(object genericObject, string paramName) {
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
			if (ClrUtils.ValidateGenericType(type, typeof(System.Collections.Generic.Dictionary<,>.KeyCollection.Enumerator)) == false) {
				throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.Dictionary<,>.KeyCollection.Enumerator'");
			}
			_instance = ClrUtils.AsClrObject(genericObject);
			_t1 = type.GetGenericArguments()[0];
			_t2 = type.GetGenericArguments()[1];
		}
		public GenericKeyCollection_Enumerator(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") {
		}
		/// <summary>
		/// The interface wrapper is unwrapped and must still hold this exact enumerator type, or
		/// the internal constructor throws.
		/// </summary>
		public GenericKeyCollection_Enumerator(VallaRel.Collections.Generic.GenericIEnumerator enumerator) : this(ClrUtils.UnwrapObject(enumerator), "enumerator") {
		}
		public static implicit operator GenericKeyCollection_Enumerator(ClrObject rObject) {
			// A null ClrObject converts to null rather than throwing.
			return rObject == null ? null : new GenericKeyCollection_Enumerator(ClrUtils.UnwrapObject(rObject), "CorObject");
		}
		public static implicit operator ClrObject(GenericKeyCollection_Enumerator genericObj) {
			return genericObj == null ? null : genericObj._instance;
		}
		/// <summary>
		/// Gets the first type parameter of the open generic type definition.
		/// </summary>
		[DispId(0)]
		public Type T1 {
			get {
				return _t1;
			}
		}
		/// <summary>
		/// Gets the second type parameter of the open generic type definition.
		/// </summary>
		[DispId(1)]
		public Type T2 {
			get {
				return _t2;
			}
		}
		/// <summary>
		/// Gets the element at the current position of the <see cref="GenericKeyCollection_Enumerator"/> object.
		/// </summary>
		[DispId(2)]
		public object Current {
			get {
				// Per the enumerator contract, read this only after MoveNext has returned true.
				return _instance.GetPropertyValue<object>("Current");
			}
		}
		/// <summary>
		/// Gets the element at the current position of the <see cref="GenericKeyCollection_Enumerator"/> object.
		/// </summary>
		[DispId(3)]
		public ClrObject Current_ {
			get {
				// Reads the same Current property, typed as ClrObject instead of object.
				return _instance.GetPropertyValue<ClrObject>("Current");
			}
		}
		/// <summary>
		/// Releases all resources used by the <see cref="GenericKeyCollection_Enumerator"/> object.
		/// </summary>
		[DispId(4)]
		public void Dispose() {
			_instance.InvokeMethod("Dispose");
		}
		/// <summary>
		/// Advances the enumerator to the next element of the <see cref="GenericKeyCollection_Enumerator"/> object.
		/// </summary>
		[DispId(5)]
		public bool MoveNext() {
			// Returns false once the keys are exhausted; Current is not meaningful after that.
			return _instance.InvokeMethod<bool>("MoveNext");
		}
		[DispId(6)]
		public override bool Equals(object obj) {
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
		public override string ToString() {
			return _instance.InvokeMethod<string>("ToString");
		}
		[DispId(10)]
		public Type GetType() {
			return _instance.GetType();
		}
		[DispId(11)]
		public ValueType AsValueType() {
			// Wraps the ClrObject itself, whereas the interface views below wrap the result of
			// Unwrap().
			return ClrUtils.Wrap<ValueType>(_instance);
		}
		[DispId(12)]
		public VallaRel.Collections.Generic.GenericIEnumerator AsGenericIEnumerator() {
			return ClrUtils.Wrap<GenericIEnumerator>(Unwrap());
		}
		[DispId(13)]
		public IDisposable AsIDisposable() {
			return ClrUtils.Wrap<IDisposable>(Unwrap());
		}
		[DispId(14)]
		public IEnumerator AsIEnumerator() {
			return ClrUtils.Wrap<IEnumerator>(Unwrap());
		}
		[DispId(15)]
		public Type GetWrappedType() {
			// base.GetType() gives the wrapper's own runtime type, while GetType above asks the
			// wrapped instance.
			return base.GetType();
		}
		[DispId(16)]
		public object Unwrap() {
			return _instance.Unwrap();
		}
		[DispId(17)]
		public IntPtr AsPointer() {
			return _instance.AsPointer();
		}
		[DispId(18)]
		public ClrObject AsClrObject() {
			return _instance.AsClrObject();
		}
	}
}
