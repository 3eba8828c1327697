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

	#region Crosscut - ParallelQuery (System.Linq.ParallelQuery)

	/// <summary>
	/// Represents a parallelized sequence.
	/// </summary>
	public class GenericParallelQuery : IClrObject {
		/// <summary>
		/// A handle to the parallel query; members reach it by reflection.
		/// </summary>
		private ClrObject _instance;
		/// <summary>
		/// The element type, from the single generic argument.
		/// </summary>
		private Type _t;

		/// <summary>
		/// Initializes a new generic instance of the ParallelQuery class.
		/// </summary>
		/// <param name="genericObject">Generic object to initialize generic instance.</param>
		/// <param name="paramName">Name of argument parameter in constructor.</param>
		internal GenericParallelQuery(object genericObject, string paramName) {
			// The argument name lets exceptions point at the caller's parameter.
			if (genericObject == null) { throw new ArgumentNullException(paramName); }
			System.Type obj = genericObject.GetType();
			// Objects with no generic ParallelQuery<T> base get their own error before the template check.
			System.Type pq = FindParallelQueryType(obj);
			if (pq == null) { throw new ApplicationException(paramName + " is not a generic type"); }
			// The ParallelQuery<T> base is checked, so a non-generic subclass such as a parallel
			// range passes; a type that ValidateGenericType refuses throws ApplicationException.
			if (ClrUtils.ValidateGenericType(pq, typeof(System.Linq.ParallelQuery<>)) == false) { throw new ApplicationException(paramName + " object is not of generic type 'System.Linq.ParallelQuery<>'"); }
			this._instance = ClrUtils.AsClrObject(genericObject);
			// The element type is read from the generic argument of the ParallelQuery<T> base type.
			this._t = (Type)pq.GetGenericArguments()[0];
		}

		/// <summary>
		/// Finds the constructed ParallelQuery&lt;T&gt; type in the type's base chain.
		/// </summary>
		private static Type FindParallelQueryType(Type type) {
			for (Type t = type; t != null; t = t.BaseType) {
				if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(System.Linq.ParallelQuery<>)) { return t; }
			}
			return null;
		}

		/// <summary>
		/// Initializes a new generic instance of the ParallelQuery class.
		/// </summary>
		/// <param name="genericObject">Generic object to initialize generic instance.</param>
		public GenericParallelQuery(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") {}

		/// <summary>
		/// Initializes a new generic instance of the ParallelQuery class.
		/// </summary>
		/// <param name="enumerable">GenericIEnumerable instance to initialize generic instance.</param>
		public GenericParallelQuery(VallaRel.Collections.Generic.GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable") {}

		/// <summary>
		/// Initializes a new generic instance of the ParallelQuery class.
		/// </summary>
		/// <param name="parallelquery">ParallelQuery instance to initialize generic instance.</param>
		public GenericParallelQuery(ParallelQuery parallelquery) : this(ClrUtils.UnwrapObject(parallelquery), "parallelquery") {}

		/// <summary>
		/// Allows implicit conversion between the With ParallelQuery-like wrapper around System.Linq.ParallelQuery and the native VallaRel.Linq.ParallelQuery\<T> object 
		/// that is encapsulated and returned. A null reference in With ParallelQuery-like wrapper will give a null reference for type VallaRel.Linq.ParallelQuery\<T>.
		/// </summary>
		/// <param name="rObject">VallaRel.Linq.ParallelQuery related object.</param>
		/// <returns>VallaRel.Linq.ParallelQuery class instance</returns>
		public static implicit operator GenericParallelQuery(ClrObject rObject) {
			if (rObject != null) {
				// "CorObject" is the reported parameter name for converted handles.
				return new GenericParallelQuery(ClrUtils.UnwrapObject(rObject), "CorObject");
			}
			return null;
		}

		/// <summary>
		/// Allows implicit conversion of the native VallaRel.Linq.ParallelQuery instance to the With ParallelQuery-like wrapper around System.Linq.ParallelQuery. 
		/// The T type of With ParallelQuery-like wrapper, necessary to be added to the converted result, is obtained from the easily accessible typeof 
		/// on the host projetion T from ParallelQuery\<T>. If the genericObj is null then the converted result will also be a null reference.
		/// </summary>
		/// <param name="genericObj">VallaRel.Linq.ParallelQuery class instance.</param>
		/// <returns>System.Linq.ParallelQuery related object.</returns>
		public static implicit operator ClrObject(GenericParallelQuery genericObj) {
			if (genericObj != null) {
				// Returns the shared stored handle.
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
		/// Returns the non-generic ParallelQuery wrapper, built from the handle rather than from
		/// the unwrapped object.
		/// </summary>
		[DispId(7)]
		public ParallelQuery AsParallelQuery() { return ClrUtils.Wrap<ParallelQuery>(this._instance); }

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
