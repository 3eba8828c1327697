/*
 * Wraps one System.Web.UI.Design.IDataSourceViewSchema for the VallaRel object layer, forwarding
 * Name, GetChildren and GetFields to it and converting their results into VallaRel array wrappers,
 * with conversions to and from ClrObject through ClrUtils.
 */
#pragma warning disable 1591

using System;

namespace VallaRel.Web.UI.Design
{
	public class IDataSourceViewSchema : VallaRel.IClrObject
	{
		/// <summary>
		/// The wrapped schema; every member reads it and none replaces it after construction.
		/// </summary>
		System.Web.UI.Design.IDataSourceViewSchema _IDataSourceViewSchema;

		public IDataSourceViewSchema(System.Web.UI.Design.IDataSourceViewSchema iDataSourceViewSchema)
		{
			_IDataSourceViewSchema = iDataSourceViewSchema;
		}

		/// <summary>
		/// Unwraps the ClrObject and casts the result, so a ClrObject holding anything else throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator IDataSourceViewSchema(ClrObject rObject)
		{
			return rObject == null ? null : new IDataSourceViewSchema((System.Web.UI.Design.IDataSourceViewSchema)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// Builds the ClrObject from the wrapped schema rather than from this wrapper.
		/// </summary>
		public static implicit operator ClrObject(IDataSourceViewSchema iDataSourceViewSchema)
		{
			return iDataSourceViewSchema == null ? null : VallaRel.Common.ClrUtils.AsClrObject(iDataSourceViewSchema._IDataSourceViewSchema);
		}

		internal System.Web.UI.Design.IDataSourceViewSchema AsObject
		{
			get { return _IDataSourceViewSchema; }
		}

		[System.Runtime.InteropServices.DispId(0)]
		public string Name { get { return _IDataSourceViewSchema.Name; } }

		[System.Runtime.InteropServices.DispId(1)]
		public IDataSourceViewSchemaArray GetChildren()
		{
			return (IDataSourceViewSchemaArray)_IDataSourceViewSchema.GetChildren();
		}

		/// <summary>
		/// The fields array is wrapped by the implicit conversion, which maps a null array to null
		/// and otherwise shares the returned array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public IDataSourceFieldSchemaArray GetFields()
		{
			return (IDataSourceFieldSchemaArray)_IDataSourceViewSchema.GetFields();
		}

		/// <summary>
		/// Hides Object.GetType and reports the wrapped schema's type, while GetWrappedType reports
		/// this wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public new Type GetType()
		{
			return this._IDataSourceViewSchema.GetType();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public object Unwrap()
		{
			return _IDataSourceViewSchema;
		}

		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_IDataSourceViewSchema);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_IDataSourceViewSchema);
		}
	}
}
