using System;
using System.Runtime.InteropServices;
using System.Web.UI.Design;
using System.Windows.Forms;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
/// <summary>
/// <para>
/// Provides design-time schema information about a <see cref="System.Data.DataSet"/> for use by the data source designer.
/// </para>
/// <para>
/// This class is a wrapper around <see cref="System.Web.UI.Design.DataSetSchema"/>
/// </para>
/// <para>
/// Hint: To get instance API's, use code like:<br/>
/// <c>My_DataSetSchema.AsIDataSourceSchema()</c>
/// </para>
/// </summary>
	public class DataSetSchema : IClrObject
	{
		/// <summary>
		/// The wrapped data-set schema. Every member forwards to it.
		/// </summary>
		private System.Web.UI.Design.DataSetSchema _DataSetSchema;

		public DataSetSchema(System.Web.UI.Design.DataSetSchema dataSetSchema)
		{
			_DataSetSchema = dataSetSchema;
		}

		/// <summary>
		/// <para>
		/// Initializes a new instance of the <see cref="VallaRel.Web.UI.Design.DataSetSchema"/> class based on a <see cref="System.Data.DataSet"/>. 
		/// </para>
		/// </summary>
		/// <exception cref="System.ArgumentNullException">
		/// <para>
		/// The <paramref name="dataSet"/> is <see langword="null" />. 
		/// </para>
		/// </exception>
		/// <param name="dataSet">A <see cref="VallaRel.Data.DataSet"/> that contains the data for which design-time schema information is required.</param>
		public DataSetSchema(VallaRel.Data.DataSet dataSet)
		{
			// The wrapper data set reaches the System.Web constructor through an implicit
			// conversion. A null data set makes that constructor throw ArgumentNullException.
			_DataSetSchema = new System.Web.UI.Design.DataSetSchema(dataSet);
		}

		/// <summary>
		/// A null schema converts to null. Each conversion makes a new wrapper, so compare wrappers
		/// with Equals.
		/// </summary>
		public static implicit operator DataSetSchema(System.Web.UI.Design.DataSetSchema dataSetSchema)
		{
			if (dataSetSchema != null)
				return new DataSetSchema(dataSetSchema);
			return null;
		}

		public static implicit operator System.Web.UI.Design.DataSetSchema(DataSetSchema dataSetSchema)
		{
			if (dataSetSchema != null)
				return dataSetSchema._DataSetSchema;
			return null;
		}

		/// <summary>
		/// Direct cast of the unwrapped object; it throws InvalidCastException if the object is not
		/// a System.Web.UI.Design.DataSetSchema.
		/// </summary>
		public static implicit operator DataSetSchema(ClrObject rObject)
		{
			if (rObject != null)
				return new DataSetSchema((System.Web.UI.Design.DataSetSchema)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DataSetSchema dataSetSchema)
		{
			if (dataSetSchema != null)
				return VallaRel.Common.ClrUtils.AsClrObject(dataSetSchema._DataSetSchema);
			return null;
		}

		/// <summary>
		/// <para>
		/// Returns the set of views of the data for which schemas are available.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>An <see cref="VallaRel.Web.UI.Design.IDataSourceViewSchemaArray"/> of view schema objects. </para>
		/// </returns>
		[DispId(0)]
		public VallaRel.Web.UI.Design.IDataSourceViewSchemaArray GetViews()
		{
			// The view array is converted to the wrapper array type on return.
			return _DataSetSchema.GetViews();
		}

		[DispId(1)]
		public override string ToString()
		{
			return _DataSetSchema.ToString();
		}

		[DispId(2)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped so that wrappers of one schema compare equal. The hash
			// code follows the same wrapped instance.
			return _DataSetSchema.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _DataSetSchema.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return _DataSetSchema.GetHashCode();
		}

		[DispId(5)]
		public VallaRel.Web.UI.Design.IDataSourceSchema AsIDataSourceSchema()
		{
			// The interface view shares this schema instance; it is not a copy.
			return VallaRel.Common.ClrUtils.Wrap<IDataSourceSchema>(_DataSetSchema);
		}

		[DispId(6)]
		public new Type GetType()
		{
			// Hides object.GetType to report the wrapped schema's type. GetWrappedType gives the
			// wrapper's own type.
			return ((object)_DataSetSchema).GetType();
		}

		/// <summary>
		/// <para>
		/// Returns the .NET type of this wrapper object.
		/// </para>
		/// </summary>
		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// <para>
		/// Returns the native .NET type <see cref="object"/> wrapped by this class.
		/// </para>
		/// </summary>
		[DispId(8)]
		public object Unwrap()
		{
			return _DataSetSchema;
		}

		/// <summary>
		/// <para>
		/// Returns an <see cref="IntPtr"/> to the object wrapped by this class.
		/// </para>
		/// </summary>
		[DispId(9)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DataSetSchema);
		}

		/// <summary>
		/// <para>
		/// Returns the object wrapped by this class as an instance of <see cref="VallaRel.Common.ClrObject"/>.
		/// </para>
		/// </summary>
		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataSetSchema);
		}
	}
}
