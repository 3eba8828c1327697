/*
 * Holds a System.ComponentModel.Design.Data.DesignerDataSchemaClass so it can travel between
 * late-bound callers and framework code. Its only constructor adopts an existing instance, and it
 * exposes no properties. Apart from the conversions, every member is an object-level method
 * forwarded to the held value. Implicit conversions link the wrapper, the framework class and
 * ClrObject, and each returns null for null input.
 */
using System;
using System.ComponentModel.Design.Data;

using VallaRel.Common;

namespace VallaRel.ComponentModel.Design.Data
{
	public class DesignerDataSchemaClass : IClrObject
	{
		/// <summary>
		/// Assigned only by the constructor; members use it without a null check.
		/// </summary>
		private global::System.ComponentModel.Design.Data.DesignerDataSchemaClass _DesignerDataSchemaClass;

		#region Interop Object
		public DesignerDataSchemaClass(global::System.ComponentModel.Design.Data.DesignerDataSchemaClass designerDataSchemaClass)
		{
			this._DesignerDataSchemaClass = designerDataSchemaClass;
		}
		#endregion

		#region Interop Conversions
		public static implicit operator DesignerDataSchemaClass(global::System.ComponentModel.Design.Data.DesignerDataSchemaClass designerDataSchemaClass)
		{ 
			// Creates a new wrapper on every conversion, so the same schema class converted twice
			// gives two distinct wrapper references.
			return (designerDataSchemaClass == null ) ? null : new DesignerDataSchemaClass(designerDataSchemaClass);
		}

		public static implicit operator global::System.ComponentModel.Design.Data.DesignerDataSchemaClass(DesignerDataSchemaClass designerDataSchemaClass)
		{
			return (designerDataSchemaClass == null) ? null : designerDataSchemaClass._DesignerDataSchemaClass;
		}

		public static implicit operator DesignerDataSchemaClass(ClrObject rObject)
		{
			// The cast after unwrapping throws InvalidCastException when the ClrObject holds a
			// different type.
			return (rObject == (ClrObject)null) ? null : new DesignerDataSchemaClass((global::System.ComponentModel.Design.Data.DesignerDataSchemaClass)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(DesignerDataSchemaClass designerDataSchemaClass)
		{
			return (designerDataSchemaClass == null) ? null : ClrUtils.AsClrObject(designerDataSchemaClass._DesignerDataSchemaClass);
		}
		#endregion

		#region Interop Methods
		/// <summary>
		/// With no properties, DispIds here start at 0 with ToString.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public override string ToString()
		{
			return this._DesignerDataSchemaClass.ToString();
		}

		[System.Runtime.InteropServices.DispId(1)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped through ClrUtils before the held value's Equals is called.
			return this._DesignerDataSchemaClass.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool Equals(ClrObject obj)
		{
			return this._DesignerDataSchemaClass.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(3)]
		public override int GetHashCode()
		{
			return this._DesignerDataSchemaClass.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public new Type GetType()
		{
			return this._DesignerDataSchemaClass.GetType();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public Type GetWrappedType()
		{
			// Uses object.GetType through base, giving this wrapper's class rather than the
			// framework type that the hiding GetType reports.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(6)]
		public object Unwrap()
		{
			return this._DesignerDataSchemaClass;
		}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._DesignerDataSchemaClass);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._DesignerDataSchemaClass);
		}
		#endregion
	}
}
