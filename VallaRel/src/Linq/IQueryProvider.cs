namespace VallaRel.Linq {
    using System;
    using System.ComponentModel.Design.Serialization;
    using System.Runtime.InteropServices;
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

	#region Crosscut - IQueryProvider (System.Linq.IQueryProvider)

	/// <summary>
	/// Defines methods to create and execute queries that are described by an IQueryable object.
	/// </summary>
	public class IQueryProvider : IClrObject {
		/// <summary>
		/// The wrapped provider, set only by the constructor; every query and execute call goes
		/// through it.
		/// </summary>
		private System.Linq.IQueryProvider _IQueryProvider;
		/// <summary>
		/// Lazily filled handle used for reflective generic calls; it stays null until one of those
		/// is first made.
		/// </summary>
		private ClrObject _Instance;

		/// <summary>
		/// Allows implicit conversions between ClrObject "rObject" and IQueryProvider object. ClrObject containing reference to object of type System.Linq.IQueryProvider will be converted to IQueryProvider object.
		/// </summary>
		/// <param name="iQueryProvider">Object to be initialized with System.Linq.IQueryProvider reference.</param>
		public IQueryProvider(System.Linq.IQueryProvider iQueryProvider) {
			// No null check; a null provider fails on its first use.
			_IQueryProvider = iQueryProvider;
		}

		/// <summary>
		/// Allows implicit conversions between ClrObject "rObject" and IQueryProvider object. ClrObject containing reference to object of type System.Linq.IQueryProvider will be converted to IQueryProvider object.
		/// </summary>
		/// <param name="rObject">ClrObject containing reference to object of type System.Linq.IQueryProvider.</param>
		/// <returns>IQueryProvider object.</returns>
		public static implicit operator IQueryProvider(ClrObject rObject) {
			// A null handle gives a null wrapper instead of an exception.
			if (rObject != null) {
				// The cast throws InvalidCastException when the handle does not hold a
				// System.Linq.IQueryProvider.
				return new IQueryProvider((System.Linq.IQueryProvider)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Allows implicit conversions between ClrObject "rObject" and IQueryProvider object. IQueryProvider object will be converted to ClrObject containing reference to object of type System.Linq.IQueryProvider .
		/// </summary>
		/// <param name="iQueryProvider">Object to be converted to ClrObject containing reference to object of type System.Linq.IQueryProvider</param>
		/// <returns>ClrObject containing reference to object of type System.Linq.IQueryProvider</returns>
		public static implicit operator ClrObject(IQueryProvider iQueryProvider) {
			// Null stays null in the reverse direction as well.
			if (iQueryProvider != null) {
				return ClrUtils.AsClrObject(iQueryProvider._IQueryProvider);
			}
			return null;
		}

		/// <summary>
		/// Gets instance information.
		/// </summary>
		internal ClrObject _instance {
			// Creating the handle once and keeping it saves rebuilding it for each generic call;
			// the check is not synchronized, so two threads may each build one.
			get {
				if (this._Instance == null) { this._Instance = this.AsClrObject(); }
				return _Instance;
			}
		}

		#region Odyssey - Converters (System.Linq.IQueryProvider)
		
		/// <summary>
		/// Gives code inside the library the raw provider.
		/// </summary>
		internal System.Linq.IQueryProvider AsObject {
			get { return _IQueryProvider; }
		}
		
		#endregion

		/// <summary>
		/// Constructs an VallaRel.Linq.IQueryable object that can evaluate the query represented by a specified expression tree.
		/// </summary>
		/// <param name="expression">An expression tree that represents a LINQ query.</param>
		/// <returns> An VallaRel.Linq.IQueryable that can evaluate the query represented by the specified expression tree.</returns>
		[DispId(0)]
		public VallaRel.Linq.IQueryable CreateQuery(VallaRel.Linq.Expressions.Expression expression) {
			// The library expression is passed where a framework expression is expected, relying
			// on an implicit conversion, and the result is wrapped as a non-generic query.
			return ClrUtils.Wrap<IQueryable> (_IQueryProvider.CreateQuery(expression));
		}

		/// <summary>
		/// Constructs a generic IQueryable object that can evaluate the query represented by a specified expression tree.
		/// </summary>
		/// <param name="TElement"> Type parameter of IQueryable.</param>
		/// <param name="expression">An expression tree that represents a LINQ query.</param>
		/// <returns> A generic IQueryable that can evaluate the query represented by the specified expression tree.</returns>
		[DispId(1)]
		public GenericIQueryable CreateQuery(Type TElement, VallaRel.Linq.Expressions.Expression expression) {
			// The generic CreateQuery is found by name together with its single Expression
			// parameter type, then closed over TElement; both type lists must match the framework
			// signature or the lookup fails.
			return _instance.InvokeGenericMethod<GenericIQueryable>("CreateQuery", ClrUtils.CreateTypeArray(TElement), ClrUtils.CreateTypeArray(typeof(System.Linq.Expressions.Expression)), expression);
		}

		/// <summary>
		/// Executes the query represented by a specified expression tree.
		/// </summary>
		/// <param name="expression">An expression tree that represents a LINQ query.</param>
		/// <returns> The value that results from executing the specified query.</returns>
		[DispId(2)]
		public object Execute(VallaRel.Linq.Expressions.Expression expression) {
			// Returns the raw result, so a script receives value types or CLR objects as they
			// come.
			return _IQueryProvider.Execute(expression);
		}

		/// <summary>
		/// Executes the query represented by a specified expression tree.
		/// </summary>
		/// <param name="expression">An expression tree that represents a LINQ query.</param>
		/// <returns> The value that results from executing the specified query.</returns>
		[DispId(3)]
		public ClrObject Execute_(VallaRel.Linq.Expressions.Expression expression) {
			// Same as Execute, except that the result comes back inside a ClrObject handle so its
			// members stay reachable from script.
			return ClrUtils.AsClrObject(_IQueryProvider.Execute(expression));
		}
		
		/// <summary>
		/// Executes the strongly-typed query represented by a specified expression tree.
		/// </summary>
		/// <param name="TResult">Type parameter of method generic version.</param>
		/// <param name="expression">An expression tree that represents a LINQ query.</param>
		/// <returns>The value that results from executing the specified query.</returns>
		[DispId(4)]
		public object Execute(Type TResult, VallaRel.Linq.Expressions.Expression expression) {
			// The generic Execute is closed over TResult through reflection, because a COM caller
			// cannot supply a type argument at compile time.
			return _instance.InvokeGenericMethod<object>("Execute", ClrUtils.CreateTypeArray(TResult), ClrUtils.CreateTypeArray(typeof(System.Linq.Expressions.Expression)), expression);
		}

		/// <summary>
		/// Executes the strongly-typed query represented by a specified expression tree.
		/// </summary>
		/// <param name="TResult">Type parameter of method generic version.</param>
		/// <param name="expression">An expression tree that represents a LINQ query.</param>
		/// <returns>The value that results from executing the specified query.</returns>
		[DispId(5)]
		public ClrObject Execute_(Type TResult, VallaRel.Linq.Expressions.Expression expression) {
			// Same reflective call as the object overload, but the result is requested as a
			// ClrObject.
			return _instance.InvokeGenericMethod<ClrObject>("Execute", ClrUtils.CreateTypeArray(TResult), ClrUtils.CreateTypeArray(typeof(System.Linq.Expressions.Expression)), expression);
		}

		/// <summary>
		/// Executes the Object.GetType method of wrapped object.
		/// </summary>
		/// <returns>The type of the current instance, returned as an Type object.</returns>
		[DispId(6)]
		public new VallaRel.Type GetType() { return (Type)_IQueryProvider.GetType(); }

		/// <summary>
		/// Gets the type of the wrapper object.
		/// </summary>
		/// <returns>The type of the wrapper object.</returns>
		[DispId(7)]
		public Type GetWrappedType() { return (Type)base.GetType(); }

		/// <summary>
		/// Unwraps an object. If the object isn’t wrapped, a nul reference is returned.
		/// </summary>
		/// <returns>Unwrapped object. If the object isn’t wrapped, a nul reference is returned.</returns>
		[DispId(8)]
		public object Unwrap() { return _IQueryProvider; }

		/// <summary>
		/// Returns a pointer passed in method parameter.
		/// </summary>
		/// <returns>IntPtr passed in method parameter.</returns>
		[DispId(9)]
		public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_IQueryProvider); }

		/// <summary>
		/// Returns a ClrObject instance representing the wrapped object.
		/// </summary>
		/// <returns>ClrObject instance representing the wrapped object..</returns>
		[DispId(10)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IQueryProvider); }
	}

	#endregion	
}
