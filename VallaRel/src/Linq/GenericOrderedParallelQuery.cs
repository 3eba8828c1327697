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
    using System.Windows.Interop;
    using VallaRel.Collections;
    using VallaRel.Collections.Generic;
    using VallaRel.Common;
    using VallaRel.Globalization;
    using VallaRel.IO;
    using VallaRel.Linq.Expressions;
    using VallaRel.Resources;
    using VallaRel.Threading;

	#region Crosscut - OrderedParallelQuery (System.Linq.OrderedParallelQuery)

	/// <summary>
	/// Represents a sorted, parallelized sequence.
	/// </summary>
	public class GenericOrderedParallelQuery : IClrObject {
		/// <summary>
		/// A handle to the ordered parallel query; members reach it by reflection.
		/// </summary>
		private ClrObject _instance;
		/// <summary>
		/// The element type, from the single generic argument.
		/// </summary>
		private Type _t;

		/// <summary>
		/// Initializes a new generic instance of the OrderedParallelQuery class.
		/// </summary>
		/// <param name="genericObject">Generic object to initialize generic instance.</param>
		/// <param name="paramName">Name of argument parameter in constructor.</param>
		internal GenericOrderedParallelQuery(object genericObject, string paramName) {
			// The argument name lets the exception point at the caller's parameter.
			if (genericObject == null) { throw new ArgumentNullException(paramName); }
			System.Type obj = genericObject.GetType();
			// Non-generic objects are rejected with their own message before the template check.
			if (obj.IsGenericType == false) { throw new ApplicationException(paramName + " is not a generic type"); }
			// Only objects that ValidateGenericType accepts against OrderedParallelQuery<> pass; a
			// plain unordered ParallelQuery throws here, even from the GenericParallelQuery
			// constructor.
			if (ClrUtils.ValidateGenericType(obj, typeof(System.Linq.OrderedParallelQuery<>)) == false) { throw new ApplicationException(paramName + " object is not of generic type 'System.Linq.OrderedParallelQuery<>'"); }
			this._instance = ClrUtils.AsClrObject(genericObject);
			// The element type comes from index 0 of the runtime type's generic arguments.
			this._t = (Type)obj.GetGenericArguments()[0];
		}

		/// <summary>
		/// Initializes a new generic instance of the OrderedParallelQuery class.
		/// </summary>
		/// <param name="genericObject">Generic object to initialize generic instance.</param>
		public GenericOrderedParallelQuery(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") {}

		/// <summary>
		/// Initializes a new generic instance of the OrderedParallelQuery class.
		/// </summary>
		/// <param name="enumerable">GenericIEnumerable instance to initialize generic instance.</param>
		public GenericOrderedParallelQuery(VallaRel.Collections.Generic.GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable") {}

		/// <summary>
		/// Initializes a new generic instance of the OrderedParallelQuery class.
		/// </summary>
		/// <param name="parallelquery">GenericParallelQuery instance to initialize generic instance.</param>
		public GenericOrderedParallelQuery(GenericParallelQuery parallelquery) : this(ClrUtils.UnwrapObject(parallelquery), "parallelquery") {}

		/// <summary>
		/// Allows implicit conversion between the With OrderedParallelQuery-like wrapper around System.Linq.OrderedParallelQuery and the native VallaRel.Linq.OrderedParallelQuery\<T> object 
		/// that is encapsulated and returned. A null reference in With OrderedParallelQuery-like wrapper will give a null reference for type VallaRel.Linq.OrderedParallelQuery\<T>.
		/// </summary>
		/// <param name="rObject">VallaRel.Linq.OrderedParallelQuery related object.</param>
		/// <returns>VallaRel.Linq.OrderedParallelQuery class instance</returns>
		public static implicit operator GenericOrderedParallelQuery(ClrObject rObject) {
			if (rObject != null) {
				// "CorObject" is the reported parameter name when the handle is invalid.
				return new GenericOrderedParallelQuery(ClrUtils.UnwrapObject(rObject), "CorObject");
			}
			return null;
		}

		/// <summary>
		/// Allows implicit conversion of the native VallaRel.Linq.OrderedParallelQuery instance to the With OrderedParallelQuery-like wrapper around System.Linq.OrderedParallelQuery. 
		/// The T type of With OrderedParallelQuery-like wrapper, necessary to be added to the converted result, is obtained from the easily accessible typeof 
		/// on the host projetion T from OrderedParallelQuery\<T>. If the genericObj is null then the converted result will also be a null reference.
		/// </summary>
		/// <param name="genericObj">VallaRel.Linq.OrderedParallelQuery class instance.</param>
		/// <returns>System.Linq.OrderedParallelQuery related object.</returns>
		public static implicit operator ClrObject(GenericOrderedParallelQuery genericObj) {
			if (genericObj != null) {
				// Returns the stored handle itself.
				return genericObj._instance;
			}
			return null;
		}

		/// <summary>
		/// Gets generic type for T.
		/// </summary>
		[DispId(0)]
		public Type T {
			get { return this._t; }
		}

		/// <summary>
		/// Enumerates the query results.
		/// </summary>
		[DispId(1)]
		public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator() { return _instance.InvokeMethod<VallaRel.Collections.Generic.GenericIEnumerator>("GetEnumerator"); }

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		[DispId(2)]
		public override string ToString() { return _instance.InvokeMethod<string>("ToString"); }

		/// <summary>
		/// Determines whether the specified System.Object is equal to the current object.
		/// </summary>
		[DispId(3)]
		public override bool Equals(object obj) { return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj); }
		
		/// <summary>
		/// Determines whether the specified System.Object is equal to the current object.
		/// </summary>
		[DispId(4)]
		public bool Equals(ClrObject obj) { return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj); }

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		[DispId(5)]
		public override int GetHashCode() { return _instance.InvokeMethod<int>("GetHashCode"); }

		/// <summary>
		/// Executes the Object.GetType method of wrapped object.
		/// </summary>
		[DispId(6)]
		public new VallaRel.Type GetType() { return this._instance.GetType(); }

		/// <summary>
		/// Convert implicitly to an encapsulated data structure.
		/// </summary>
		[DispId(7)]
		public GenericParallelQuery AsGenericParallelQuery() { return ClrUtils.Wrap<GenericParallelQuery>(this._instance); }

		/// <summary>
		/// Convert implicitly to an encapsulated data structure.
		/// </summary>
		[DispId(8)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this.Unwrap()); }

		/// <summary>
		/// Convert implicitly to an encapsulated data structure.
		/// </summary>
		[DispId(9)]
		public VallaRel.Collections.Generic.GenericIEnumerable AsGenericIEnumerable() { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this.Unwrap()); }

		/// <summary>
		/// Gets the type of the wrapper object.
		/// </summary>
		[DispId(10)]
		public Type GetWrappedType() { return (Type)base.GetType(); }

		/// <summary>
		/// Unwraps an object.
		/// </summary>
		[DispId(11)]
		public object Unwrap() { return this._instance.Unwrap(); }

		/// <summary>
		/// Returns a pointer passed in method parameter.
		/// </summary>
		[DispId(12)]
		public VallaRel.IntPtr AsPointer() { return this._instance.AsPointer(); }

		/// <summary>
		/// Returns a ClrObject instance representing the wrapped object.
		/// </summary>
		[DispId(13)]
		public ClrObject AsClrObject() { return this._instance.AsClrObject(); }
	}
	#endregion	
}
