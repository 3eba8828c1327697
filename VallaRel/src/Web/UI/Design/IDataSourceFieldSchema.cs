using System;
using System.Runtime.InteropServices;
using System.Web.UI;
using System.Windows.Forms;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
/// <summary>
/// <para>
/// Defines an interface that provides schema information about a field in a data source view.
/// </para>
/// </summary>
	public class IDataSourceFieldSchema : IClrObject
	{
		/// <summary>
		/// The wrapped field schema. There is no public constructor that creates one, so instances
		/// always wrap an existing schema.
		/// </summary>
		private System.Web.UI.Design.IDataSourceFieldSchema _IDataSourceFieldSchema;

		public IDataSourceFieldSchema(System.Web.UI.Design.IDataSourceFieldSchema iDataSourceFieldSchema)
		{
			_IDataSourceFieldSchema = iDataSourceFieldSchema;
		}

		/// <summary>
		/// A null ClrObject converts to null. Any other object is cast directly and throws
		/// InvalidCastException if it does not implement the field-schema interface.
		/// </summary>
		public static implicit operator IDataSourceFieldSchema(ClrObject rObject)
		{
			if (rObject != null)
				return new IDataSourceFieldSchema((System.Web.UI.Design.IDataSourceFieldSchema)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// A null wrapper converts to null instead of wrapping a null schema.
		/// </summary>
		public static implicit operator ClrObject(IDataSourceFieldSchema iDataSourceFieldSchema)
		{
			if (iDataSourceFieldSchema != null)
				return VallaRel.Common.ClrUtils.AsClrObject(iDataSourceFieldSchema._IDataSourceFieldSchema);
			return null;
		}

		/// <summary>
		/// Gives code in the same assembly the bare interface without going through the host-facing
		/// Unwrap.
		/// </summary>
		internal System.Web.UI.Design.IDataSourceFieldSchema AsObject
		{
			get
			{
				return _IDataSourceFieldSchema;
			}
		}

		/// <summary>
		/// <para>
		/// Gets the data type of the field in the data source.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>A <see cref="Type"/> that identifies the data type of the field.</para>
		/// </returns>
		[DispId(0)]
		public Type DataType
		{
			get
			{
				return _IDataSourceFieldSchema.DataType;
			}
		}

		/// <summary>
		/// <para>
		/// Gets a value that indicates whether the data source field is an automatically incremented identity field.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para><see langword="true" /> if the data source field is an identity (autoincrementing) field; otherwise, <see langword="false" />.</para>
		/// </returns>
		[DispId(1)]
		public bool Identity
		{
			get
			{
				return _IDataSourceFieldSchema.Identity;
			}
		}

		/// <summary>
		/// <para>
		/// Gets a value that indicates whether the data source field is read-only.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para><see langword="true" /> if the data source field is read-only; otherwise, <see langword="false" />.</para>
		/// </returns>
		[DispId(2)]
		public bool IsReadOnly
		{
			get
			{
				return _IDataSourceFieldSchema.IsReadOnly;
			}
		}

		/// <summary>
		/// <para>
		/// Gets a value that indicates whether the data source field has a unique key that distinguishes it from other records in the underlying data source.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para><see langword="true" /> if the data source field has a unique key; otherwise, <see langword="false" />.</para>
		/// </returns>
		[DispId(3)]
		public bool IsUnique
		{
			get
			{
				return _IDataSourceFieldSchema.IsUnique;
			}
		}

		/// <summary>
		/// <para>
		/// Gets the length of the data source field in bytes.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>An <see cref="int"/> that defines the length of the data source field in bytes.</para>
		/// </returns>
		[DispId(4)]
		public int Length
		{
			get
			{
				// Passed through unchanged from the schema implementation; this wrapper applies no
				// range or unit checks.
				return _IDataSourceFieldSchema.Length;
			}
		}

		/// <summary>
		/// <para>
		/// Gets the name of the field in the data source.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>A <see cref="string"/> that contains the name of the field.</para>
		/// </returns>
		[DispId(5)]
		public string Name
		{
			get
			{
				return _IDataSourceFieldSchema.Name;
			}
		}

		/// <summary>
		/// <para>
		/// Gets a value that indicates whether the data source field allows nulls.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para><see langword="true" /> if the data source field allows null values; otherwise, <see langword="false" />.</para>
		/// </returns>
		[DispId(6)]
		public bool Nullable
		{
			get
			{
				return _IDataSourceFieldSchema.Nullable;
			}
		}

		/// <summary>
		/// <para>
		/// Gets the maximum number of digits used to represent the data source field value.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>An <see cref="int"/> that defines the maximum number of digits used to represent the data source field value.</para>
		/// </returns>
		[DispId(7)]
		public int Precision
		{
			get
			{
				return _IDataSourceFieldSchema.Precision;
			}
		}

		/// <summary>
		/// <para>
		/// Gets a value that indicates whether the data source field is part of a primary key.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para><see langword="true" /> if the data source field is a primary key; otherwise, <see langword="false" />.</para>
		/// </returns>
		[DispId(8)]
		public bool PrimaryKey
		{
			get
			{
				return _IDataSourceFieldSchema.PrimaryKey;
			}
		}

		/// <summary>
		/// <para>
		/// Gets the number of decimal places to which the data source field value is resolved.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>An <see cref="int"/> that defines the number of decimal places to which the data source field value is resolved.</para>
		/// </returns>
		[DispId(9)]
		public int Scale
		{
			get
			{
				return _IDataSourceFieldSchema.Scale;
			}
		}

		/// <summary>
		/// Hides object.GetType to report the implementing type of the wrapped schema, which may be
		/// any class that implements the interface.
		/// </summary>
		[DispId(10)]
		public new Type GetType()
		{
			return ((object)_IDataSourceFieldSchema).GetType();
		}

		/// <summary>
		/// <para>
		/// Returns the .NET type of this wrapper object.
		/// </para>
		/// </summary>
		[DispId(11)]
		public Type GetWrappedType()
		{
			// Type of this wrapper class itself.
			return base.GetType();
		}

		/// <summary>
		/// <para>
		/// Returns the native .NET type <see cref="object"/> wrapped by this class.
		/// </para>
		/// </summary>
		[DispId(12)]
		public object Unwrap()
		{
			return _IDataSourceFieldSchema;
		}

		/// <summary>
		/// <para>
		/// Returns an <see cref="IntPtr"/> to the object wrapped by this class.
		/// </para>
		/// </summary>
		[DispId(13)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_IDataSourceFieldSchema);
		}

		/// <summary>
		/// <para>
		/// Returns the object wrapped by this class as an instance of <see cref="VallaRel.Common.ClrObject"/>.
		/// </para>
		/// </summary>
		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_IDataSourceFieldSchema);
		}
	}
}
