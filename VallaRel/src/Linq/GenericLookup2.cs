namespace VallaRel.Linq {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.Design.Serialization;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Forms;
    using System.Windows.Input;
    using System.Windows.Interop;
    using VallaRel.Collections;
    using VallaRel.Collections.Generic;
    using VallaRel.Common;
    using VallaRel.Globalization;
    using VallaRel.IO;
    using VallaRel.Linq.Expressions;
    using VallaRel.Resources;
    using VallaRel.Threading;

    #region Generic - Lookup (System.Linq.Lookup)

	/// <summary>
	/// Represents a collection of keys each mapped to one or more values.
	/// </summary>
	public class GenericLookup2 : IClrObject {
		/// <summary>
		/// A handle to the lookup; every member reaches it by reflection.
		/// </summary>
		private ClrObject _instance;
		private Type _t1;
		private Type _t2;

		/// <summary>
		/// Initializes a new generic instance of the Lookup class.
		/// </summary>
		/// <param name="genericObject">Generic object to initialize generic instance.</param>
		/// <param name="paramName">Name of argument parameter in constructor.</param>
		internal GenericLookup2(object genericObject, string paramName) {
			// The argument name is carried through so that exceptions name the public argument.
			if (genericObject == null) { throw new ArgumentNullException(paramName); }
			System.Type obj = genericObject.GetType();
			// A non-generic object is rejected first, with its own message.
			if (obj.IsGenericType == false) { throw new ApplicationException(paramName + " is not a generic type"); }
			// Only objects that ValidateGenericType accepts against Lookup<,> pass; an ILookup
			// that is a different class throws here.
			if (ClrUtils.ValidateGenericType(obj, typeof(System.Linq.Lookup<,>)) == false) { throw new ApplicationException(paramName + " object is not of generic type 'System.Linq.Lookup<,>'"); }
			this._instance = ClrUtils.AsClrObject(genericObject);
			// T1 is the key type; the indexer and Contains use it to pick the overload.
			this._t1 = (Type)obj.GetGenericArguments()[0];
			this._t2 = (Type)obj.GetGenericArguments()[1];
		}

		/// <summary>
		/// Initializes a new generic instance of the Lookup class.
		/// </summary>
		/// <param name="genericObject">Generic object to initialize generic instance.</param>
		public GenericLookup2(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") {}

		/// <summary>
		/// Initializes a new generic instance of the Lookup class.
		/// </summary>
		/// <param name="enumerable">GenericIEnumerable instance to initialize generic instance.</param>
		public GenericLookup2(VallaRel.Collections.Generic.GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable") {}

		/// <summary>
		/// Initializes a new generic instance of the VallaRel.Linq.GenericLookup class.
		/// </summary>
		/// <param name="lookup">GenericILookup instance to initialize generic instance.</param>
		public GenericLookup2(GenericILookup lookup) : this(ClrUtils.UnwrapObject(lookup), "lookup") {}

		/// <summary>
		/// Allows implicit conversion between the With Lookup-like wrapper around System.Linq.Lookup and the native VallaRel.Linq.Lookup\<TKey, TElement> object 
		/// that is encapsulated and returned. A null reference in With Lookup-like wrapper will give a null reference for type Lookup\<TKey, TElement>.
		/// </summary>
		/// <param name="rObject">VallaRel.Linq.Lookup related object.</param>
		/// <returns>VallaRel.Linq.Lookup class instance</returns>
		public static implicit operator GenericLookup2(ClrObject rObject) {
			if (rObject != null) {
				// "CorObject" becomes the reported parameter name for converted handles.
				return new GenericLookup2(ClrUtils.UnwrapObject(rObject), "CorObject");
			}
			return null;
		}

		/// <summary>
		/// Allows implicit conversion of the native VallaRel.Linq.Lookup instance to the With Lookup-like wrapper around System.Linq.Lookup. 
		/// The T1 and T2 types of With Lookup-like wrapper, necessary to be added to the converted result, is obtained from the easily accessible typeof 
		/// on the host projetion types T1 and T2 of Lookup\<T1, T2>. If the genericObj is null then the converted result will also be a null reference.
		/// </summary>
		/// <param name="genericObj">VallaRel.Linq.Lookup class instance.</param>
		/// <returns>System.Linq.Lookup related object.</returns>
		public static implicit operator ClrObject(GenericLookup2 genericObj) {
			if (genericObj != null) {
				// Returns the shared stored handle rather than a copy.
				return genericObj._instance;
			}
			return null;
		}

		/// <summary>
		/// Gets generic type for Key.
		/// </summary>
		[DispId(0)]
		public Type T1 {
			get { return this._t1; }
		}

		/// <summary>
		/// Gets generic type for Value.
		/// </summary>
		[DispId(1)]
		public Type T2 {
			get { return this._t2; }
		}

		/// <summary>
		/// Gets count of keys
		/// </summary>
		[DispId(2)]
		public int Count {
			// The number of distinct keys, not the number of elements.
			get { return _instance.GetPropertyValue<int>("Count"); }
		}

		/// <summary>
		/// Returns collection of values applied to a certaine key
		/// </summary>
		/// <param name="key">Key value</param>
		[DispId(3)]
		public VallaRel.Collections.Generic.GenericIEnumerable this[object key] {
			get {
				// The same single-type array is used both to choose the Item overload and to type
				// its one argument.
				TypeArray ta = ClrUtils.CreateTypeArray(_t1);
				// Lookup returns an empty sequence for a missing key rather than throwing, so
				// script callers get an empty enumerable.
				return _instance.GetPropertyValue<VallaRel.Collections.Generic.GenericIEnumerable>("Item", ta, new ObjectArray(new object[] { key }, ta));
			}
		}

		/// <summary>
		/// Checks whether a key exists in the set
		/// </summary>
		/// <param name="key">Key value</param>
		[DispId(4)]
		public bool Contains(object key) { return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t1), key); }

		/// <summary>
		/// Checks whether a key exists in the set
		/// </summary>
		/// <param name="key">Key value</param>
		[DispId(5)]
		public bool Contains(ClrObject key) { return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t1), key); }

		/// <summary>
		/// Generic method that enumerates the contents of the collection
		/// </summary>
		[DispId(6)]
		public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator() { return _instance.InvokeMethod<VallaRel.Collections.Generic.GenericIEnumerator>("GetEnumerator"); }

		/// <summary>
		/// Projects each key and its values through a three-type Func; the Func closed from
		/// resultSelector's T1, T2 and T3 must match the method's expected selector signature.
		/// </summary>
		[DispId(7)]
		public VallaRel.Collections.Generic.GenericIEnumerable ApplyResultSelector(GenericFunc3 resultSelector) {
			// A null resultSelector throws NullReferenceException when T1 is read, before any call
			// reaches the lookup.
			return _instance.InvokeMethod<VallaRel.Collections.Generic.GenericIEnumerable>("ApplyResultSelector", ClrUtils.CreateTypeArray(typeof(System.Func<,,>).MakeGenericType(resultSelector.T1, resultSelector.T2, resultSelector.T3)), ClrUtils.UnwrapObject(resultSelector));
		}

		/// <summary>
		/// Creates and returns a string representation of the object
		/// </summary>
		[DispId(8)]
		public override string ToString() { return _instance.InvokeMethod<string>("ToString"); }

		/// <summary>
		/// Checks whether the two objects are equal
		/// </summary>
		/// <param name="obj">Object of anu kind</param>
		[DispId(9)]
		public override bool Equals(object obj) { return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj); }
		
		/// <summary>
		/// Checks whether the two objects are equal
		/// </summary>
		/// <param name="obj">Object of anu kind</param>
		[DispId(10)]
		public bool Equals(ClrObject obj) { return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj); }

		/// <summary>
		/// Computes and returns the hash code
		/// </summary>
		[DispId(11)]
		public override int GetHashCode() { return _instance.InvokeMethod<int>("GetHashCode"); }

		/// <summary>
		/// Executes the Object.GetType method of wrapped object.
		/// </summary>
		[DispId(12)]
		public new VallaRel.Type GetType() { return this._instance.GetType(); }

		/// <summary>
		/// Convert implicitly to an encapsulated data structure
		/// </summary>
		[DispId(13)]
		public VallaRel.Collections.Generic.GenericIEnumerable AsGenericIEnumerable() { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this.Unwrap()); }

		/// <summary>
		/// Convert implicitly to an encapsulated data structure
		/// </summary>
		[DispId(14)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this.Unwrap()); }

		/// <summary>
		/// Convert implicitly to an encapsulated data structure
		/// </summary>
		[DispId(15)]
		public GenericILookup AsGenericILookup() { return ClrUtils.Wrap<GenericILookup>(this.Unwrap()); }

		/// <summary>
		/// Gets the type of the wrapper object.
		/// </summary>
		[DispId(16)]
		public Type GetWrappedType() { return (Type)base.GetType(); }

		/// <summary>
		/// Unwraps an object.
		/// </summary>
		[DispId(17)]
		public object Unwrap() { return this._instance.Unwrap(); }

		/// <summary>
		/// Returns a pointer passed in method parameter.
		/// </summary>
		[DispId(18)]
		public VallaRel.IntPtr AsPointer() { return this._instance.AsPointer(); }

		/// <summary>
		/// Returns a ClrObject instance representing the wrapped object.
		/// </summary>
		[DispId(19)]
		public ClrObject AsClrObject() { return this._instance.AsClrObject(); }
	}
	#endregion	
}
