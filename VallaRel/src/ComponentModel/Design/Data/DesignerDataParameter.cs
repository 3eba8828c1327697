/*
 * Holds one native designer data parameter and converts implicitly between it, this wrapper and a
 * ClrObject handle, with null mapping to null in every direction. Each property getter and object
 * member forwards to the held parameter, and Equals unwraps its argument first. DispIds run from 0
 * through the three properties and continue through the methods, so COM callers that bind by
 * number depend on member order.
 */
using System;
using System.ComponentModel.Design.Data;
using System.Data;

using VallaRel.Common;

namespace VallaRel.ComponentModel.Design.Data
{
	/// <summary>
	/// Wraps a designer data parameter, exposing its name, type and direction read-only.
	/// </summary>
	public class DesignerDataParameter : IClrObject
	{
		private global::System.ComponentModel.Design.Data.DesignerDataParameter _DesignerDataParameter;

		#region Interop Object
		/// <summary>
		/// Stores the reference without a null check, so wrapping null makes every forwarding
		/// member throw on first use.
		/// </summary>
		public DesignerDataParameter(global::System.ComponentModel.Design.Data.DesignerDataParameter designerDataParameter)
		{
			this._DesignerDataParameter = designerDataParameter;
		}

		/// <summary>
		/// Builds a new native parameter; nothing can change it afterwards.
		/// </summary>
		public DesignerDataParameter(string name, DbType dataType, ParameterDirection direction)
		{
			this._DesignerDataParameter = new global::System.ComponentModel.Design.Data.DesignerDataParameter(name, dataType, direction);
		}
		#endregion

		#region Interop Conversions
		public static implicit operator DesignerDataParameter(global::System.ComponentModel.Design.Data.DesignerDataParameter designerDataParameter)
		{ 
			// Each conversion from a native parameter allocates a new wrapper, so converting the
			// same parameter twice gives two different wrapper references.
			return (designerDataParameter == null ) ? null : new DesignerDataParameter(designerDataParameter);
		}

		public static implicit operator global::System.ComponentModel.Design.Data.DesignerDataParameter(DesignerDataParameter designerDataParameter)
		{
			return (designerDataParameter == null) ? null : designerDataParameter._DesignerDataParameter;
		}

		/// <summary>
		/// A handle around any other type makes the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator DesignerDataParameter(ClrObject rObject)
		{
			return (rObject == (ClrObject)null) ? null : new DesignerDataParameter((global::System.ComponentModel.Design.Data.DesignerDataParameter)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(DesignerDataParameter designerDataParameter)
		{
			return (designerDataParameter == null) ? null : ClrUtils.AsClrObject(designerDataParameter._DesignerDataParameter);
		}
		#endregion

		#region Interop Properties
		/// <summary>
		/// Properties take DispIds 0 to 2; the methods continue from 3, so adding a property shifts
		/// every method id.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public DbType DataType
		{ 
			get { return this._DesignerDataParameter.DataType; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public ParameterDirection Direction
		{ 
			get { return this._DesignerDataParameter.Direction; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public string Name
		{ 
			get { return this._DesignerDataParameter.Name; }
		}
		#endregion

		#region Interop Methods
		[System.Runtime.InteropServices.DispId(3)]
		public override string ToString()
		{
			return this._DesignerDataParameter.ToString();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped so wrappers and handles compare by their native objects.
			return this._DesignerDataParameter.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Unwraps the handle the same way as the object overload, but under its own DispId.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return this._DesignerDataParameter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode()
		{
			// Hashing forwards to the native parameter just as Equals does, so wrappers of one
			// parameter hash alike.
			return this._DesignerDataParameter.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType to report the native parameter type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public new Type GetType()
		{
			return this._DesignerDataParameter.GetType();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public Type GetWrappedType()
		{
			// GetType is hidden with new, so base.GetType is needed to report the wrapper class
			// instead of the native type.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public object Unwrap()
		{
			return this._DesignerDataParameter;
		}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._DesignerDataParameter);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject AsClrObject()
		{
			// Yields the same handle that the implicit ClrObject conversion gives for a non-null
			// wrapper.
			return ClrUtils.AsClrObject(this._DesignerDataParameter);
		}
		#endregion
	}
}
