using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.Data.Common.CommandTrees.ExpressionBuilder
{
	/// <summary>
	/// Represents a single row, used to construct a collection where all items have the same type and structure.
	/// </summary>
	public class Row:IClrObject
	{
		/// <summary>
		/// This is the wrapped framework row. Every member below forwards to it, so an instance
		/// built with a null row fails on first use.
		/// </summary>
		System.Data.Common.CommandTrees.ExpressionBuilder.Row _Row;
		/// <summary>
		/// Constructor, created from the CmdTrees.Row object
		/// </summary>
		/// <param name="row">CmdTrees.Row object to wrap</param>
		public Row (System.Data.Common.CommandTrees.ExpressionBuilder.Row row)
		{
			_Row = row;
		} // End of Constructor

		/// Fully specifies the ExpressionBuilder.Row instance.
		/// <summary>
		/// Constructor combining parameters into one index
		/// </summary>
		/// <param name="columnValue">stores the column name and expression associated with that column name.  The column name should be passed as the Generic KeyValuePair's key, and the column expression should be passed as the value.</param>
		/// <param name="columnValues">Stores the column names and expressions that are to be associated with those column names. The column name should be passed as the Generic KeyValuePair's key, and the column expression should be passed as the value.</param>
		public Row(VallaRel.Collections.Generic.GenericKeyValuePair columnValue, GenericArray columnValues)
		{
			// The two arguments are unwrapped and cast to exact framework types. If the wrapped
			// first value is not a KeyValuePair of string and DbExpression, the cast throws. The
			// array cast succeeds only for that exact array element type.
			_Row = new System.Data.Common.CommandTrees.ExpressionBuilder.Row ((KeyValuePair<string, System.Data.Common.CommandTrees.DbExpression>)
				ClrUtils.UnwrapObject (columnValue), (KeyValuePair<string, System.Data.Common.CommandTrees.DbExpression>[])ClrUtils.UnwrapObject (columnValues));
		} // End of parameter constructor

		/// implicitly converts from wrapped type to wrapper
		public static implicit operator Row (System.Data.Common.CommandTrees.ExpressionBuilder.Row row)
		{
			// A null framework row maps to a null wrapper rather than to a wrapper around null.
			if (row != null)
			{
				return new Row (row);
			}
			return null;
		} // End of converter

		/// implicitly converts from wrapper to wrapped type
		public static implicit operator System.Data.Common.CommandTrees.ExpressionBuilder.Row (Row row)
		{
			// A null wrapper maps back to null, so these conversions round-trip null.
			if (row != null)
			{
				return row._Row;
			}
			return null;
		} // End of converter

		/// implicitly converts from ClrObject to Row
		public static implicit operator Row (ClrObject rObject)
		{
			// The cast to ClrObject selects ClrObject's own inequality operator for the null
			// check.
			if (rObject != (ClrObject)null)
			{
				// The unwrapped object must be a framework Row, or this cast throws.
				return new Row ((System.Data.Common.CommandTrees.ExpressionBuilder.Row)ClrUtils.UnwrapObject (rObject));
			}
			return null;
		} // End of converter

		/// implicitly converts from Row to ClrObject
		public static implicit operator ClrObject (Row row) 
		{ 
			if (row!= null) 
			{
				// This wraps the inner framework row, not this wrapper, so unwrapping the result
				// yields the framework object.
				return ClrUtils.AsClrObject (row._Row); 
			} 
			return null;
		} // End of converter

		/// ToExpression Method
		/// <summary>
		/// Creates an expression based on this row.
		/// </summary>
		/// <returns>A System.Data.Common.CommandTrees.ExpressionBuilder.DbExpressionBuilder.NewInstance.NewRow</returns>
		[DispId(0)]
		public DbNewInstanceExpression ToExpression()
		{
			// Builds a new-instance expression from the wrapped row.
			return _Row.ToExpression();
		} // End of ToExpression Method

		/// ToString Method
		[DispId(1)]
		public override string ToString()
		{
			return _Row.ToString();
		} // End of ToString Method

		/// Equals Method
		/// <summary>
		/// 
		/// </summary>
		/// <param name="obj">the object to compare</param>
		/// <returns>true if objects are the same, false otherwise</returns>
		[DispId(2)]
		public override bool Equals (object obj)
		{
			// The argument is unwrapped first, so a caller can pass either a wrapper or a raw
			// object, and the comparison is always made against the inner row.
			return _Row.Equals (ClrUtils.UnwrapObject (obj));
		} // End of Equals Method

		/// Equals Method
		/// <summary>
		/// Alternative to Object.Equals optimized for ClrObjects
		/// </summary>
		/// <param name="obj">The other object to compare</param>
		/// <returns>True if equivalent object types and value, false otherwise</returns>
		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _Row.Equals (ClrUtils.UnwrapObject (obj));
		} // End of Equals Method


		/// GetHashCode Method
		[DispId(4)]
		public override int GetHashCode()
		{
			return _Row.GetHashCode ();
		} // End of GetHashCode Method

		/// GetType Method
		[DispId(5)]
		public new Type GetType ()
		{
			// The new keyword hides object.GetType, so this member reports the type of the inner
			// framework row.
			return _Row.GetType ();
		} // End of GetType Method

		/// GetWrappedType Method
		[DispId(6)]
		public Type GetWrappedType ()
		{
			// base.GetType is the runtime type of this instance.
			return base.GetType ();
		} // End of GetWrappedType Method

		/// Unwrap Method
		/// <summary>
		/// Returns a non-CLR object (for use within .Net only)
		/// </summary>
		/// <returns>The internal .Net object maintained by this wrapper</returns>
		[DispId(7)]
		public object Unwrap()
		{
			// Returns the inner row itself, so changes made through it are seen by this wrapper.
			return _Row;
		} // End of Unwrap Method

		/// AsPointer Method
		/// <summary>
		/// Gets an IntPtr handle for this object
		/// </summary>
		/// <returns>The object's IntPtr handle cast to base type IntPtr</returns>
		[DispId(8)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer (_Row);
		} // End of AsPointer Method

		/// AsClrObject Method
		/// <summary>
		/// Creates a new ClrObject instance containing this object.
		/// </summary>
		/// <returns>A ClrObject containing this object.</returns>
		[DispId(9)]
		public ClrObject AsClrObject ()
		{
			return ClrUtils.AsClrObject (_Row);
		} // End of AsClrObject Method
	} // End of Row class
} // End of wrapper ExpressionBuilder namespace
