namespace VallaRel.Linq {
    using System;
    using System.Collections;
    using System.Collections.Generic;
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

	#region Crosscut - IQueryable (System.Linq.IQueryable)

	/// <summary>
	/// Provides functionality to evaluate queries against a specific data source wherein the type of the data is known. 
	/// </summary>
	public class IQueryable : IClrObject {
		/// <summary>
		/// Holds the wrapped query as given; the constructor never checks it, so a wrapper built
		/// directly from null fails on the first member that reads it.
		/// </summary>
		private System.Linq.IQueryable _IQueryable;

		/// <summary>
		/// Allows implicit conversions between ClrObject "rObject" and IQueryable object. ClrObject containing reference to object of type System.Linq.IQueryable will be converted to IQueryable object.
		/// </summary>
		/// <param name="iQueryable">Object to be initialized with IQueryable reference.</param>
		public IQueryable(System.Linq.IQueryable iQueryable) {
			// No null check here; only the conversion from ClrObject maps a null handle to a null
			// wrapper instead of wrapping null.
			_IQueryable = iQueryable;
		}

		/// <summary>
		/// Allows implicit conversions between ClrObject "rObject" and IQueryable object. ClrObject containing reference to object of type System.Linq.IQueryable will be converted to IQueryable object.
		/// </summary>
		/// <param name="rObject">ClrObject containing reference to object of type System.Linq.IQueryable</param>
		/// <returns>IQueryable object initialized throught constructor with System.Linq.IQueryable reference</returns>
		public static implicit operator IQueryable(ClrObject rObject) {
			// A null handle gives a null wrapper, so a missing script value passes through without
			// an exception.
			if (rObject != null) {
				// The cast throws InvalidCastException when the handle holds something other than
				// a System.Linq.IQueryable; the type is not checked beforehand.
				return new IQueryable((System.Linq.IQueryable)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Allows implicit conversions between ClrObject "rObject" and IQueryable object. IQueryable object will be converted to ClrObject containing reference to object of type System.Linq.IQueryable .
		/// </summary>
		/// <param name="iQueryable">Object to be converted to ClrObject containing reference to object of type System.Linq.IQueryable</param>
		/// <returns>ClrObject containing reference to object of type System.Linq.IQueryable</returns>
		public static implicit operator ClrObject(IQueryable iQueryable) {
			// Converting a null wrapper yields a null handle, so the round trip ClrObject to
			// IQueryable to ClrObject keeps null as null.
			if (iQueryable != null) {
				return ClrUtils.AsClrObject(iQueryable._IQueryable);
			}
			return null;
		}

		#region Odyssey - Converters (System.Linq.IQueryable)

		/// <summary>
		/// Gives code inside the library the raw query without going through a ClrObject handle.
		/// </summary>
		internal System.Linq.IQueryable AsObject {
			get { return _IQueryable; }
		}

		#endregion

		/// <summary>
		/// Gets the expression tree that is associated with the instance of IQueryable.
		/// </summary>
		[DispId(0)]
		public VallaRel.Linq.Expressions.Expression Expression {
			// The cast relies on a conversion from the framework expression to the library's
			// Expression type; what it does with a null tree depends on that conversion.
			get { return (VallaRel.Linq.Expressions.Expression)_IQueryable.Expression; }
		}

		/// <summary>
		/// Gets the type of the element(s) that are returned when the expression tree associated with this instance of IQueryable is executed.
		/// </summary>
		[DispId(1)]
		public Type ElementType {
			// The cast turns the framework element type into the library's Type wrapper, so the
			// DispId members stay callable from COM.
			get { return (Type)_IQueryable.ElementType; }
		}

		/// <summary>
		/// Gets the query provider that is associated with this data source.
		/// </summary>
		[DispId(2)]
		public IQueryProvider Provider {
			// A new provider wrapper comes back on each read; it is not cached on this object.
			get { return ClrUtils.Wrap<IQueryProvider>(_IQueryable.Provider); }
		}

		/// <summary>
		/// AsIEnumerable method that lets you call ClrObject members on System.Linq.IQueryable type .
		/// </summary>
		/// <returns>ClrObject</returns>
		[DispId(3)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_IQueryable); }

		/// <summary>
		/// Executes the Object.GetType method of wrapped object.
		/// </summary>
		/// <returns>The type of the current instance, returned as an Type object.</returns>
		[DispId(4)]
		public new VallaRel.Type GetType() { return (Type)_IQueryable.GetType(); }

		/// <summary>
		/// Gets the type of the wrapper object.
		/// </summary>
		/// <returns>The type of the wrapper object.</returns>
		[DispId(5)]
		public Type GetWrappedType() { return (Type)base.GetType(); }

		/// <summary>
		/// Unwraps an object. If the object isn’t wrapped, a nul reference is returned.
		/// </summary>
		/// <returns>Unwrapped object. If the object isn’t wrapped, a nul reference is returned.</returns>
		[DispId(6)]
		public object Unwrap() { return _IQueryable; }

		/// <summary>
		/// Returns a pointer passed in method parameter.
		/// </summary>
		/// <returns>IntPtr passed in method parameter.</returns>
		[DispId(7)]
		public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_IQueryable); }

		/// <summary>
		/// Returns a ClrObject instance representing the wrapped object.
		/// </summary>
		/// <returns>ClrObject instance representing the wrapped object.</returns>
		[DispId(8)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IQueryable); }
	}

	#endregion	
}
