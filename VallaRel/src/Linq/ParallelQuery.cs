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

	#region Crosscut - ParallelQuery (System.Linq.ParallelQuery)

	/// <summary>
	/// Represents a parallelized sequence.
	/// </summary>
	public class ParallelQuery : IClrObject {
		/// <summary>
		/// Stored as given by the constructor; may be null if the constructor received null.
		/// </summary>
		private System.Linq.ParallelQuery _ParallelQuery;

		/// <summary>
		/// Allows implicit conversions between ClrObject "rObject" and ParallelQuery object. Object of type System.Linq.ParallelQuery be converted to ParallelQuery object.
		/// </summary>
		/// <param name="parallelQuery">System.Linq.ParallelQuery object.</param>
		/// <returns>ParallelQuery object.</returns>
		public static implicit operator ParallelQuery(System.Linq.ParallelQuery parallelQuery) {
			// A null framework query gives a null wrapper, so conversions pass null through.
			if (parallelQuery != null) {
				return new ParallelQuery(parallelQuery);
			}
			return null;
		}

		/// <summary>
		/// Allows implicit conversions between ClrObject "rObject" and ParallelQuery object. ParallelQuery object will be converted to ClrObject containing reference to object of type System.Linq.ParallelQuery.
		/// </summary>
		/// <param name="parallelQuery">ParallelQuery object.</param>
		/// <returns>System.Linq.ParallelQuery object.</returns>
		public static implicit operator System.Linq.ParallelQuery(ParallelQuery parallelQuery) {
			// Null in, null out; otherwise the stored reference is returned unchanged.
			if (parallelQuery != null) {
				return parallelQuery._ParallelQuery;
			}
			return null;
		}

		/// <summary>
		/// Allows implicit conversions between ClrObject "rObject" and ParallelQuery object. ClrObject containing reference to object of type System.Linq.ParallelQuery will be converted to ParallelQuery object.
		/// </summary>
		/// <param name="parallelQuery">Initialize System.Linq.ParallelQuery object.</param>
		public ParallelQuery(System.Linq.ParallelQuery parallelQuery) {
			// No null check; members such as ToString throw NullReferenceException when this is
			// null.
			_ParallelQuery = parallelQuery;
		}

		/// <summary>
		/// Allows implicit conversions between ClrObject "rObject" and ParallelQuery object. ClrObject containing reference to object of type System.Linq.ParallelQuery will be converted to ParallelQuery object.
		/// </summary>
		/// <param name="rObject"> Reference to object of type System.Linq.ParallelQuery.</param>
		/// <returns>ParallelQuery object initialized through constructor. With reference to object of type System.Linq.ParallelQuery using rObject.</returns>
		public static implicit operator ParallelQuery(ClrObject rObject) {
			// A null handle gives a null wrapper.
			if (rObject != null) {
				// The cast throws InvalidCastException if the handle holds something that is not a
				// ParallelQuery.
				return new ParallelQuery((System.Linq.ParallelQuery)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Allows implicit conversions between ClrObject "rObject" and ParallelQuery object. ParallelQuery object will be converted to ClrObject containing reference to object of type System.Linq.ParallelQuery .
		/// </summary>
		/// <param name="parallelQuery">ParallelQuery object.</param>
		/// <returns>ClrObject containing reference to object of type System.Linq.ParallelQuery.</returns>
		public static implicit operator ClrObject(ParallelQuery parallelQuery) {
			// Null stays null when converting back to a handle.
			if (parallelQuery != null) {
				return ClrUtils.AsClrObject(parallelQuery._ParallelQuery);
			}
			return null;
		}
		
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		[DispId(0)]
		public override string ToString() { return _ParallelQuery.ToString(); }

		/// <summary>
		/// Determines whether the specified System.Object is equal to the current object.
		/// </summary>
		[DispId(1)]
		public override bool Equals(object obj) { return _ParallelQuery.Equals(ClrUtils.UnwrapObject(obj)); }
		
		/// <summary>
		/// Determines whether the specified System.Object is equal to the current object.
		/// </summary>
		[DispId(2)]
		public bool Equals(ClrObject obj) { return _ParallelQuery.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		[DispId(3)]
		public override int GetHashCode() { return _ParallelQuery.GetHashCode(); }

		/// <summary>
		/// Convert implicitly to an encapsulated data structure
		/// </summary>
		[DispId(4)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ParallelQuery); }

		/// <summary>
		/// Executes the Object.GetType method of wrapped object.
		/// </summary>
		/// <returns>The type of the current instance, returned as an Type object.</returns>
		[DispId(5)]
		public new VallaRel.Type GetType() { return (Type)_ParallelQuery.GetType(); }

		/// <summary>
		/// Gets the type of the wrapper object.
		/// </summary>
		[DispId(6)]
		public Type GetWrappedType() { return (Type)base.GetType(); }

		/// <summary>
		/// Unwraps an object.
		/// </summary>
		[DispId(7)]
		public object Unwrap() { return _ParallelQuery; }

		/// <summary>
		/// Returns a pointer passed in method parameter.
		/// </summary>
		[DispId(8)]
		public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_ParallelQuery); }

		/// <summary>
		/// Returns a ClrObject instance representing the wrapped object.
		/// </summary>
		[DispId(9)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ParallelQuery); }
	}

	#endregion	
}
