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

	#region Crosscut - IOrderedQueryable (System.Linq.IOrderedQueryable)

	/// <summary>
	/// Represents the sorted sequence.
	/// </summary>
	public class IOrderedQueryable : IClrObject {
		/// <summary>
		/// Set once by the constructor and never changed; it may be null if the constructor was
		/// given null.
		/// </summary>
		private System.Linq.IOrderedQueryable _IOrderedQueryable;

		/// <summary>
		/// Allows implicit conversions between ClrObject "rObject" and IOrderedQueryable object. Object of type System.Linq.Queryable be converted to IOrderedQueryable object.
		/// </summary>
		/// <param name="iOrderedQueryable">Initialize System.Linq.IOrderedQueryable object.</param>
		public IOrderedQueryable(System.Linq.IOrderedQueryable iOrderedQueryable) {
			// No null check; a null here surfaces only when a member such as Unwrap or AsPointer
			// is used.
			_IOrderedQueryable = iOrderedQueryable;
		}

		/// <summary>
		/// Allows implicit conversions between ClrObject "rObject" and IOrderedQueryable object. ClrObject containing reference to object of type System.Linq.IOrderedQueryable be converted to IOrderedQueryable object.
		/// </summary>
		/// <param name="rObject">Reference to object of type System.Linq.IOrderedQueryable.</param>
		/// <returns>IOrderedQueryable object initialized through constructor. With reference to object of type System.Linq.IOrderedQueryable using rObject.</returns>
		public static implicit operator IOrderedQueryable(ClrObject rObject) {
			// A null handle maps to a null wrapper rather than to a wrapper around null.
			if (rObject != null) {
				// The cast throws InvalidCastException if the handle holds something that is not
				// ordered, even if it is a plain IQueryable.
				return new IOrderedQueryable((System.Linq.IOrderedQueryable)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Allows implicit conversions between ClrObject "rObject" and IOrderedQueryable object. IOrderedQueryable object be converted to ClrObject containing reference to object of type System.Linq.IOrderedQueryable.
		/// </summary>
		/// <param name="iOrderedQueryable">IOrderedQueryable object.</param>
		/// <returns>ClrObject containing reference to object of type System.Linq.IOrderedQueryable.</returns>
		public static implicit operator ClrObject(IOrderedQueryable iOrderedQueryable) {
			// Null stays null, so scripts can pass an unset ordered query back out without an
			// error.
			if (iOrderedQueryable != null) {
				return ClrUtils.AsClrObject(iOrderedQueryable._IOrderedQueryable);
			}
			return null;
		}

		#region Odyssey - Converters (System.Linq.IOrderedQueryable)

		/// <summary>
		/// Gives code inside the library the raw ordered query without wrapping.
		/// </summary>
		internal System.Linq.IOrderedQueryable AsObject {
			get { return _IOrderedQueryable; }
		}

		#endregion

		/// <summary>
		/// Convert ClrObject instance to IQueryable instance.
		/// </summary>
		/// <returns>IQueryable instance.</returns>
		[DispId(0)]
		public IQueryable AsIQueryable() { return ClrUtils.Wrap<IQueryable>(_IOrderedQueryable); }

		/// <summary>
		/// AsIEnumerable method that lets you call ClrObject members on System.Linq.IOrderedQueryable type.
		/// </summary>
		/// <returns>ClrObject</returns>
		[DispId(1)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_IOrderedQueryable); }

		/// <summary>
		/// Executes the Object.GetType method of wrapped object.
		/// </summary>
		/// <returns>The type of the current instance, returned as an Type object.</returns>
		[DispId(2)]
		public new VallaRel.Type GetType() { return (Type)_IOrderedQueryable.GetType(); }

		/// <summary>
		/// Gets the type of the wrapper object.
		/// </summary>
		/// <returns>The type of the wrapper object.</returns>
		[DispId(3)]
		public Type GetWrappedType() { return (Type)base.GetType(); }

		/// <summary>
		/// Unwraps an object. If the object isn’t wrapped, a nul reference is returned.
		/// </summary>
		/// <returns>Unwrapped object. If the object isn’t wrapped, a nul reference is returned.</returns>
		[DispId(4)]
		public object Unwrap() { return _IOrderedQueryable; }

		/// <summary>
		/// Returns a pointer passed in method parameter.
		/// </summary>
		/// <returns>IntPtr passed in method parameter.</returns>
		[DispId(5)]
		public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_IOrderedQueryable); }

		/// <summary>
		/// Returns a ClrObject instance representing the wrapped object.
		/// </summary>
		/// <returns>ClrObject instance representing the wrapped object.</returns>
		[DispId(6)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IOrderedQueryable); }
	}

	#endregion	
}
