using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Data;

namespace VallaRel.Data
{
/// <summary>
/// <para>
/// Represents the schema of a column in a <see cref="System.Data.DataTable"/>.
/// </para>
/// </summary>
	public class DataColumn : IClrObject
	{
		/// <summary>
		/// The wrapped column. Every member forwards to this instance, so the wrapper holds no
		/// state of its own. It is null only if a caller passes null to the wrapping constructor.
		/// </summary>
		private System.Data.DataColumn _DataColumn;

		/// <summary>
		/// Wraps an existing column without creating a new one. Changes made through this wrapper
		/// are seen by every other holder of the same column, and the other way round.
		/// </summary>
		public DataColumn(System.Data.DataColumn dataColumn)
		{
			_DataColumn = dataColumn;
		}

		/// <summary>
		/// <para>
		/// Initializes a new instance of the <see cref="DataColumn"/> class using the specified column name and data type.
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>See the <see cref="System.Data.DataColumn"/> class for example code.</para>
		/// </remarks>
		/// <param name="columnName">The name used to create the column.</param>
		/// <param name="dataType">The <see cref="System.Data.DataColumn.DataType"/> value that is placed into the <see cref="System.Data.DataColumn.DataType"/> property. </param>
		public DataColumn(string columnName, Type dataType)
		{
			_DataColumn = new System.Data.DataColumn(columnName, dataType);
		}

		/// <summary>
		/// <para>
		/// Initializes a new instance of the <see cref="DataColumn"/> class using the specified column name, data type, expression, and mapping type.
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>See the <see cref="System.Data.DataColumn"/> class for example code.</para>
		/// </remarks>
		/// <param name="columnName">The name used to create the column.</param>
		/// <param name="dataType">The <see cref="System.Data.DataColumn.DataType"/> value that is placed into the <see cref="System.Data.DataColumn.DataType"/> property</param>
		/// <param name="expr">The value that is placed in the <see cref="System.Data.DataColumn.Expression"/> property.</param>
		/// <param name="type">The <see cref="System.Data.MappingType"/> value that is placed into the <see cref="System.Data.DataColumn.ColumnMapping"/> property.</param>
		public DataColumn(string columnName, Type dataType, string expr, System.Data.MappingType type)
		{
			_DataColumn = new System.Data.DataColumn(columnName, dataType, expr, type);
		}

		/// <summary>
		/// <para>
		/// Initializes a new instance of the <see cref="DataColumn"/> class.
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>For a comprehensive list of default values in the columns, see the <see cref="System.Data.DataColumn"/> class.</para>
		/// </remarks>
		public DataColumn()
		{
			_DataColumn = new System.Data.DataColumn();
		}

		/// <summary>
		/// <para>
		/// Initializes a new instance of the <see cref="DataColumn"/> class using the specified column name.
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>See the <see cref="System.Data.DataColumn"/> class for example code.</para>
		/// </remarks>
		/// <param name="columnName">The <see cref="System.Data.DataColumn.ColumnName"/> of the new instance of the <see cref="DataColumn"/> class. </param>
		public DataColumn(string columnName)
		{
			_DataColumn = new System.Data.DataColumn(columnName);
		}

		/// <summary>
		/// <para>
		/// Initializes a new instance of the <see cref="DataColumn"/> class using the specified column name, data type and expression.
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>See the <see cref="System.Data.DataColumn"/> class for example code.</para>
		/// </remarks>
		/// <param name="columnName">The name used to create the column.</param>
		/// <param name="dataType">The <see cref="System.Data.DataColumn.DataType"/> value that is placed into the <see cref="System.Data.DataColumn.DataType"/> property. </param>
		/// <param name="expr">The value that is placed in the <see cref="System.Data.DataColumn.Expression"/>. </param>
		public DataColumn(string columnName, Type dataType, string expr)
		{
			_DataColumn = new System.Data.DataColumn(columnName, dataType, expr);
		}

		/// <summary>
		/// Takes the column out of the component wrapper and chains to the wrapping constructor, so
		/// the same column is shared rather than rebuilt.
		/// </summary>
		public DataColumn(VallaRel.ComponentModel.MarshalByValueComponent marshalbyvaluecomponent):
		this(VallaRel.Common.ClrUtils.UnWrap<System.Data.DataColumn>(marshalbyvaluecomponent))		{
		}

		/// <summary>
		/// A null column converts to null rather than to a wrapper around null. Each conversion
		/// builds a new wrapper, so two wrappers of one column are different references; compare
		/// them with Equals, not ==.
		/// </summary>
		public static implicit operator DataColumn(System.Data.DataColumn dataColumn)
		{
			if (dataColumn != null)
				return new DataColumn(dataColumn);
			return null;
		}

		/// <summary>
		/// Hands back the very column this wrapper holds, not a copy, so edits through either side
		/// stay in step.
		/// </summary>
		public static implicit operator System.Data.DataColumn(DataColumn dataColumn)
		{
			if (dataColumn != null)
				return dataColumn._DataColumn;
			return null;
		}

		/// <summary>
		/// The unwrapped object is cast directly, so anything other than a System.Data.DataColumn
		/// throws InvalidCastException here instead of returning null.
		/// </summary>
		public static implicit operator DataColumn(ClrObject rObject)
		{
			if (rObject != null)
				return new DataColumn((System.Data.DataColumn)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// A null wrapper converts to null, which keeps host-side null checks working in both
		/// directions.
		/// </summary>
		public static implicit operator ClrObject(DataColumn dataColumn)
		{
			if (dataColumn != null)
				return VallaRel.Common.ClrUtils.AsClrObject(dataColumn._DataColumn);
			return null;
		}

		/// <summary>
		/// <para>
		/// Gets or sets a value indicating whether null values are allowed in this column for rows that belong to the table.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para><see langword="true" /> if null values are allowed; otherwise, <see langword="false" />. For more information, see Remarks.</para>
		/// </returns>
		/// <exception cref="System.InvalidOperationException">
		/// <para>The column belongs to a table that already contains <see langword="null" /> values. This property is set to <see langword="true" />, and <see langword="null" /> values already exist.</para>
		/// <para>- or -</para>
		/// <para>This property is being changed from <see langword="true" /> to <see langword="false" /> but the column already contains <see langword="null" /> values. </para>
		/// </exception>
		[DispId(0)]
		public bool AllowDBNull
		{
			get
			{
				return _DataColumn.AllowDBNull;
			}
			set
			{
				_DataColumn.AllowDBNull = value;
			}
		}

		/// <summary>
		/// <para>
		/// Gets or sets a value indicating whether the column automatically increments the value of the column for new rows added to the table.
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>Setting this property to <see langword="true" /> affects both the <see cref="System.Data.DataColumn.AutoIncrementSeed"/> and the <see cref="System.Data.DataColumn.AutoIncrementStep"/> properties.</para>
		/// <para>For a comprehensive list of default values in the columns, see the <see cref="System.Data.DataColumn"/> class.</para>
		/// </remarks>
		/// <returns>
		/// <para><see langword="true" /> if the value of the column increments automatically; otherwise, <see langword="false" />. The default is <see langword="false" />.</para>
		/// </returns>
		[DispId(1)]
		public bool AutoIncrement
		{
			get
			{
				return _DataColumn.AutoIncrement;
			}
			set
			{
				_DataColumn.AutoIncrement = value;
			}
		}

		/// <summary>
		/// <para>
		/// Gets or sets the starting value for a column that has its <see cref="System.Data.DataColumn.AutoIncrement"/> property set to <see langword="true" />.
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>As new rows are added to the table, the column is assigned successive values, beginning with the value of the <see cref="System.Data.DataColumn.AutoIncrementSeed"/> property, and incrementing by the value of the <see cref="System.Data.DataColumn.AutoIncrementStep"/> property.</para>
		/// <para>For a comprehensive list of default values in the columns, see the <see cref="System.Data.DataColumn"/> class.</para>
		/// </remarks>
		/// <returns>
		/// <para>The starting value for the column. The default value is 0.</para>
		/// </returns>
		/// <exception cref="System.InvalidOperationException">
		/// <para>The <see cref="System.Data.DataColumn"/> is a part of a <see cref="System.Data.DataTable"/> and already contains data.</para>
		/// </exception>
		[DispId(2)]
		public long AutoIncrementSeed
		{
			get
			{
				return _DataColumn.AutoIncrementSeed;
			}
			set
			{
				_DataColumn.AutoIncrementSeed = value;
			}
		}

		/// <summary>
		/// <para>
		/// Gets or sets the increment used when a column's <see cref="System.Data.DataColumn.AutoIncrement"/> property is set to <see langword="true" />.
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>As new rows are added to the table, the column is assigned successive values, beginning with the value of the <see cref="System.Data.DataColumn.AutoIncrementSeed"/> property, and incrementing by the value of the <see cref="System.Data.DataColumn.AutoIncrementStep"/> property.</para>
		/// <para>For a comprehensive list of default values in the columns, see the <see cref="System.Data.DataColumn"/> class.</para>
		/// </remarks>
		/// <returns>
		/// <para>The increment for the column. The default value is 1.</para>
		/// </returns>
		[DispId(3)]
		public long AutoIncrementStep
		{
			get
			{
				return _DataColumn.AutoIncrementStep;
			}
			set
			{
				_DataColumn.AutoIncrementStep = value;
			}
		}

		/// <summary>
		/// <para>
		/// Gets or sets the caption for this column.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>The caption of the column. The default value is the value of the <see cref="System.Data.DataColumn.ColumnName"/> property.</para>
		/// </returns>
		[DispId(4)]
		public string Caption
		{
			get
			{
				return _DataColumn.Caption;
			}
			set
			{
				_DataColumn.Caption = value;
			}
		}

		/// <summary>
		/// <para>
		/// Gets or sets the name of the column in the <see cref="System.Data.DataColumnCollection"/>.
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>Column names are case insensitive. In other words, Column1 equals COLUMN1. If <see cref="System.Data.DataSet.EnforceConstraints"/> is <see langword="true" />, trying to set the name of a <see cref="System.Data.DataColumn"/> with a <see langword="null" /> or empty string ("") will raise an exception.</para>
		/// <para>If you change the name of the column and the column belongs to a <see cref="System.Data.DataColumnCollection"/>, any constraints or <see cref="System.Data.DataRelation"/> objects that the <see cref="System.Data.DataColumn"/> is a part of get updated with the new name.</para>
		/// <para>For a comprehensive list of default values in the columns, see the <see cref="System.Data.DataColumn"/> class.</para>
		/// </remarks>
		/// <returns>
		/// <para>The name used for indexing into the columns collection. </para>
		/// </returns>
		/// <exception cref="System.Data.DuplicateNameException">
		/// <para>The <see cref="System.Data.DataColumn"/> belongs to a <see cref="System.Data.DataColumnCollection"/> that already has a <see cref="System.Data.DataColumn"/> with the specified name.</para>
		/// </exception>
		[DispId(5)]
		public string ColumnName
		{
			get
			{
				return _DataColumn.ColumnName;
			}
			set
			{
				_DataColumn.ColumnName = value;
			}
		}

		/// <summary>
		/// Forwards the column's XML prefix without change.
		/// </summary>
		[DispId(6)]
		public string Prefix
		{
			get
			{
				return _DataColumn.Prefix;
			}
			set
			{
				_DataColumn.Prefix = value;
			}
		}

		/// <summary>
		/// <para>
		/// Gets or sets the type of data stored in the column.
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>Once the column has been added to collection, its <see cref="System.Data.DataColumn.DataType"/> property cannot be changed.</para>
		/// <para>Column objects can be of any data type.</para>
		/// <para>For a comprehensive list of default values in the columns, see the <see cref="System.Data.DataColumn"/> class.</para>
		/// </remarks>
		/// <returns>
		/// <para>The <see cref="System.Type"/> of the column. The default is the <see cref="string"/> type.</para>
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// <para>The value is set to <see langword="null" />.</para>
		/// </exception>
		/// <exception cref="System.ArgumentException">
		/// <para>The <see cref="System.Data.DataColumn"/> belongs to a <see cref="System.Data.DataTable"/> and the column type is being changed after the <see cref="System.Data.DataColumn.DataType"/> has already been set. </para>
		/// </exception>
		/// <exception cref="System.InvalidOperationException">
		/// <para>Once the column has been added to the collection, its <see cref="System.Data.DataColumn.DataType"/> property cannot be changed.</para>
		/// </exception>
		[DispId(7)]
		public Type DataType
		{
			get
			{
				return _DataColumn.DataType;
			}
			set
			{
				_DataColumn.DataType = value;
			}
		}

		/// <summary>
		/// <para>
		/// Gets or sets the <see cref="System.Data.DataSetDateTime"/> value indicating the kind of <see cref="System.Data.DataColumn.DateTimeMode"/> that is being used by the <see cref="System.Data.DataColumn"/>.
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>For a comprehensive list of default values in the columns, see the <see cref="System.Data.DataColumn"/> class.</para>
		/// </remarks>
		/// <returns>
		/// <para>One of the <see cref="System.Data.DataSetDateTime"/> values.</para>
		/// </returns>
		[DispId(8)]
		public System.Data.DataSetDateTime DateTimeMode
		{
			get
			{
				return _DataColumn.DateTimeMode;
			}
			set
			{
				_DataColumn.DateTimeMode = value;
			}
		}

		/// <summary>
		/// <para>
		/// Gets or sets the default value for the column when you are creating new rows.
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>For a comprehensive list of default values in the columns, see the <see cref="System.Data.DataColumn"/> class.</para>
		/// <para>You set the value of the <see cref="System.Data.DataColumn.DefaultValue"/> property to a value or an expression.</para>
		/// </remarks>
		/// <returns>
		/// <para>The default value for the object being stored in the column.</para>
		/// </returns>
		[DispId(9)]
		public object DefaultValue
		{
			get
			{
				return _DataColumn.DefaultValue;
			}
			set
			{
				_DataColumn.DefaultValue = value;
			}
		}

		/// <summary>
		/// Host-facing variant of DefaultValue. It carries the value as a ClrObject and unwraps it
		/// before storing, so the column receives the .NET value and not its wrapper. Reading wraps
		/// it again.
		/// </summary>
		[DispId(10)]
		public ClrObject DefaultValue_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_DataColumn.DefaultValue);
			}
			set
			{
				_DataColumn.DefaultValue = VallaRel.Common.ClrUtils.UnwrapObject(value);
			}
		}

		/// <summary>
		/// <para>
		/// Gets or sets the expression used to filter rows, calculate the column's values, or create an aggregate column.
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>You can use the <see cref="System.Data.DataColumn.Expression"/> property to create calculated columns in a <see cref="System.Data.DataTable"/>. To create a calculated column, set an expression for the column to take on. After you add rows to the table, values for the column are calculated. If you subsequently change any part of the expression or change the values in any columns that are referenced by the expression, the column values are recalculated.</para>
		/// <para>When creating expressions, you can reference other columns in the <see cref="System.Data.DataColumnCollection"/>.</para>
		/// <para>When you set an expression and then add rows to the underlying <see cref="System.Data.DataTable"/>, the expression is evaluated as soon as you set a value on the newly added <see cref="System.Data.DataRow"/>. For more information on syntax on using this property, see the <see cref="System.Data.DataColumn.Expression"/> property reference pages.</para>
		/// <para>For a comprehensive list of default values in the columns, see the <see cref="System.Data.DataColumn"/> class.</para>
		/// </remarks>
		/// <returns>
		/// <para>An <see cref="string"/> that represents the expression to be evaluated.</para>
		/// </returns>
		/// <exception cref="System.Data.SyntaxErrorException">
		/// <para>An error occurred when parsing the expression.</para>
		/// </exception>
		[DispId(11)]
		public string Expression
		{
			get
			{
				return _DataColumn.Expression;
			}
			set
			{
				_DataColumn.Expression = value;
			}
		}

		/// <summary>
		/// <para>
		/// Gets a custom <see cref="VallaRel.Data.PropertyCollection"/> that contains your own custom information.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para><see cref="System.Data.PropertyCollection"/> that contains your own custom information.</para>
		/// </returns>
		[DispId(12)]
		public VallaRel.Data.PropertyCollection ExtendedProperties
		{
			get
			{
				// The System.Data collection is converted to the wrapper type on each read, so
				// repeated reads give distinct wrapper objects over the same collection.
				return _DataColumn.ExtendedProperties;
			}
		}

		/// <summary>
		/// <para>
		/// Gets or sets the maximum length of a text column.
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>For a comprehensive list of default values in the columns, see the <see cref="System.Data.DataColumn"/> class.</para>
		/// </remarks>
		/// <returns>
		/// <para>The maximum length of the column in characters, or -1 if there is no maximum length. The default is -1.</para>
		/// </returns>
		/// <exception cref="System.ArgumentException">
		/// <para>A value other than -1 or 0 or positive integer is given.</para>
		/// </exception>
		[DispId(13)]
		public int MaxLength
		{
			get
			{
				return _DataColumn.MaxLength;
			}
			set
			{
				_DataColumn.MaxLength = value;
			}
		}

		/// <summary>
		/// <para>
		/// Gets or sets the namespace of the <see cref="System.Data.DataColumn"/>.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>The namespace of the <see cref="System.Data.DataColumn"/>.</para>
		/// </returns>
		[DispId(14)]
		public string Namespace
		{
			get
			{
				return _DataColumn.Namespace;
			}
			set
			{
				_DataColumn.Namespace = value;
			}
		}

		/// <summary>
		/// <para>
		/// Gets the position of the column in the <see cref="System.Data.DataColumnCollection"/> collection.
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>You can use the <see cref="System.Data.DataColumn.Ordinal"/> property to determine the position of a column within a <see cref="System.Data.DataColumnCollection"/> collection.</para>
		/// </remarks>
		/// <returns>
		/// <para>An <see cref="int"/> that represents the zero-based position.</para>
		/// </returns>
		[DispId(15)]
		public int Ordinal
		{
			get
			{
				return _DataColumn.Ordinal;
			}
		}

		/// <summary>
		/// <para>
		/// Gets or sets a value that indicates whether the column allows changes as soon as a new row is added.
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>For a comprehensive list of default values in the columns, see the <see cref="System.Data.DataColumn"/> class.</para>
		/// </remarks>
		/// <returns>
		/// <para><see langword="true" /> if the column is read-only; otherwise, <see langword="false" />. The default is <see langword="false" />.</para>
		/// </returns>
		/// <exception cref="System.Data.DeletedRowInaccessibleException">
		/// <para>The row is marked for deletion. </para>
		/// </exception>
		[DispId(16)]
		public bool ReadOnly
		{
			get
			{
				return _DataColumn.ReadOnly;
			}
			set
			{
				_DataColumn.ReadOnly = value;
			}
		}

		/// <summary>
		/// <para>
		/// Gets the <see cref="System.Data.DataTable"/> to which the column belongs.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>(read-only) The <see cref="VallaRel.Data.DataTable"/> to which the column belongs.</para>
		/// </returns>
		[DispId(17)]
		public VallaRel.Data.DataTable Table
		{
			get
			{
				// Converted to the table wrapper on each read. A column that is not yet added to a
				// table returns null from System.Data.
				return _DataColumn.Table;
			}
		}

		/// <summary>
		/// <para>
		/// Gets or sets a value indicating whether the values in the column must be unique.
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>For a comprehensive list of default values in the columns, see the <see cref="System.Data.DataColumn"/> class.</para>
		/// </remarks>
		/// <returns>
		/// <para><see langword="true" /> if the values in each row of the column must be unique; otherwise, <see langword="false" />.</para>
		/// </returns>
		[DispId(18)]
		public bool Unique
		{
			get
			{
				return _DataColumn.Unique;
			}
			set
			{
				_DataColumn.Unique = value;
			}
		}

		/// <summary>
		/// <para>
		/// Gets or sets how a <see cref="System.Data.DataColumn"/> is mapped when written as an XML attribute, or as an XML element.
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>For a comprehensive list of default values in the columns, see the <see cref="System.Data.DataColumn"/> class.</para>
		/// </remarks>
		/// <returns>
		/// <para>One of the <see cref="System.Data.MappingType"/> values.</para>
		/// </returns>
		/// <exception cref="System.ArgumentException">
		/// <para>The column is a <see cref="System.Data.DataColumn.ReadOnly"/> column.</para>
		/// </exception>
		[DispId(19)]
		public System.Data.MappingType ColumnMapping
		{
			get
			{
				return _DataColumn.ColumnMapping;
			}
			set
			{
				_DataColumn.ColumnMapping = value;
			}
		}

		/// <summary>
		/// <para>
		/// Gets or sets the <see cref="System.ComponentModel.ISite"/> of the <see cref="System.Data.DataColumn"/>.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>The site.</para>
		/// </returns>
		[DispId(20)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				// The site travels through the wrapper types in both directions. The getter wraps
				// the .NET site and the setter unwraps the host's site before assigning it.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_DataColumn.Site);
			}
			set
			{
				_DataColumn.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}

		/// <summary>
		/// <para>
		/// Gets the <see cref="System.ComponentModel.IContainer"/> when implemented by a derived class, or returns <see langword="null" /> otherwise.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>The <see cref="System.ComponentModel.IContainer"/> when implemented by a derived class, or <see langword="null" /> otherwise.</para>
		/// </returns>
		[DispId(21)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_DataColumn.Container);
			}
		}

		/// <summary>
		/// <para>
		/// Gets a value that indicates whether the <see cref="System.Data.DataColumn"/> is currently in design mode.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para><see langword="true" /> if the <see cref="System.Data.DataColumn"/> is in design mode; otherwise, <see langword="false" />.</para>
		/// </returns>
		[DispId(22)]
		public bool DesignMode
		{
			get
			{
				return _DataColumn.DesignMode;
			}
		}

		/// <summary>
		/// <para>
		/// Occurs when the component is disposed by a call to the <see cref="System.ComponentModel.MarshalByValueComponent.Dispose"/> method.
		/// </para>
		/// </summary>
		[DispId(23)]
		public void Add_Disposed(EventHandler Event)
		{
			// A null handler is ignored without error. The host delegate is wrapped in a lambda so
			// it fits the System.EventHandler signature the column event expects.
			if (Event != null)
				_DataColumn.Disposed +=
					ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DataColumn, Event, new System.EventHandler(
						(object sender,  System.EventArgs e) =>
						{
							Event(sender, e);
						}));
		}

		/// <summary>
		/// <para>
		/// Occurs when the component is disposed by a call to the <see cref="System.ComponentModel.MarshalByValueComponent.Dispose"/> method.
		/// </para>
		/// </summary>
		[DispId(24)]
		public void Remove_Disposed(EventHandler Event)
		{
			// A null handler is ignored, the same as in Add_Disposed.
			if (Event != null)
				_DataColumn.Disposed -=
					ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DataColumn, Event, new System.EventHandler(
						(object sender, System.EventArgs e) =>
						{
							Event(sender, e);
						}));
		}

		/// <summary>
		/// Registers a native callback for the "Disposed" event of this column. The event name
		/// string must match the one used in Remove_Disposed, or the callback is never found for
		/// removal.
		/// </summary>
		[DispId(25)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataColumn, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal is keyed by the event name, the column and the function pointer only. The native
		/// object passed at registration is not needed here.
		/// </summary>
		[DispId(26)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataColumn, FunctionPointer);
		}

		/// <summary>
		/// Same registration as the pointer overload, but the callback is a delegate. Remove it
		/// with the delegate overload and the same delegate instance.
		/// </summary>
		[DispId(27)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataColumn, DelphiObject, ADelegate);
		}

		[DispId(28)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataColumn, ADelegate);
		}

		/// <summary>
		/// <para>
		/// Sets the position of the column.
		/// </para>
		/// </summary>
		/// <param name="ordinal">An <see cref="int"/> that represents the zero-based position.</param>
		[DispId(29)]
		public void SetOrdinal(int ordinal)
		{
			_DataColumn.SetOrdinal(ordinal);
		}

		/// <summary>
		/// <para>
		/// Returns the expression of the column if one exists.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>The <see cref="System.Data.DataColumn.Expression"/> value, if the property is set; otherwise, the <see cref="System.Data.DataColumn.ColumnName"/> property.</para>
		/// </returns>
		[DispId(30)]
		public override string ToString()
		{
			return _DataColumn.ToString();
		}

		/// <summary>
		/// <para>
		/// Releases all resources used by the <see cref="System.Data.DataColumn"/>.
		/// </para>
		/// </summary>
		[DispId(31)]
		public void Dispose()
		{
			// Disposes the wrapped column itself, which raises its Disposed event for every
			// registered handler and callback. Other wrappers of the same column then refer to a
			// disposed column.
			_DataColumn.Dispose();
		}

		/// <summary>
		/// <para>
		/// Gets the service object of the specified type.
		/// </para>
		/// </summary>
		/// <param name="service">An object that specifies the type of service object to get.</param>
		/// <returns>
		/// <para>A service object of type <see cref="System.Type"/>.</para>
		/// <para>- or -</para>
		/// <para><see langword="null" /> if there is no service object of type service.</para>
		/// </returns>
		/// <exception cref="System.NullReferenceException">
		/// <para>The service object type parameter is <see langword="null" />.</para>
		/// </exception>
		[DispId(32)]
		public object GetService(Type service)
		{
			return _DataColumn.GetService(service);
		}

		/// <summary>
		/// <para>
		/// Gets the service object of the specified type.
		/// </para>
		/// </summary>
		/// <param name="service">An object that specifies the type of service object to get.</param>
		/// <returns>
		/// <para>A service object of type <see cref="System.Type"/>.</para>
		/// <para>- or -</para>
		/// <para><see langword="null" /> if there is no service object of type service.</para>
		/// </returns>
		/// <exception cref="System.NullReferenceException">
		/// <para>The service object type parameter is <see langword="null" />.</para>
		/// </exception>
		[DispId(33)]
		public ClrObject GetService_(Type service)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataColumn.GetService(service));
		}

		/// <summary>
		/// <para>
		/// Determines whether the specified object is equal to the current object.
		/// </para>
		/// </summary>
		/// <param name="obj">The <see cref="object"/> to compare with the current <see cref="object"/>. </param>
		/// <returns>
		/// <para><see langword="true" /> if the specified <see cref="object"/> is equal to the current <see cref="object"/>; otherwise, <see langword="false" />.</para>
		/// </returns>
		[DispId(34)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper compares equal to the bare column and
			// two wrappers of one column compare equal. Equality is whatever the column defines.
			return _DataColumn.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// <para>
		/// Determines whether the specified object is equal to the current object.
		/// </para>
		/// </summary>
		/// <param name="obj">The <see cref="object"/> to compare with the current <see cref="object"/>. </param>
		/// <returns>
		/// <para><see langword="true" /> if the specified <see cref="object"/> is equal to the current <see cref="object"/>; otherwise, <see langword="false" />.</para>
		/// </returns>
		[DispId(35)]
		public bool Equals(ClrObject obj)
		{
			// ClrObject overload for the host. It unwraps the argument the same way as the object
			// overload.
			return _DataColumn.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// <para>
		/// Serves as a hash function for a particular type.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>A hash code for the current <see cref="object"/>.</para>
		/// </returns>
		[DispId(36)]
		public override int GetHashCode()
		{
			// Taken from the wrapped column so that it agrees with Equals: wrappers of one column
			// hash alike.
			return _DataColumn.GetHashCode();
		}

		/// <summary>
		/// Returns a view of the same column through the component wrapper; nothing is copied.
		/// </summary>
		[DispId(37)]
		public VallaRel.ComponentModel.MarshalByValueComponent AsMarshalByValueComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.MarshalByValueComponent>(_DataColumn);
		}

		[DispId(38)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_DataColumn);
		}

		[DispId(39)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_DataColumn);
		}

		[DispId(40)]
		public IServiceProvider AsIServiceProvider()
		{
			return VallaRel.Common.ClrUtils.Wrap<IServiceProvider>(_DataColumn);
		}

		/// <summary>
		/// Hides object.GetType so the host sees the type of the wrapped column. Use GetWrappedType
		/// to get the wrapper's own type.
		/// </summary>
		[DispId(41)]
		public new Type GetType()
		{
			return ((object)_DataColumn).GetType();
		}

		/// <summary>
		/// <para>
		/// Returns the .NET type of this wrapper object.
		/// </para>
		/// </summary>
		[DispId(42)]
		public Type GetWrappedType()
		{
			// Here base is object, so this returns the type of this wrapper class, not the
			// column's type.
			return base.GetType();
		}

		/// <summary>
		/// <para>
		/// Returns the native .NET type <see cref="object"/> wrapped by this class.
		/// </para>
		/// </summary>
		[DispId(43)]
		public object Unwrap()
		{
			return _DataColumn;
		}

		/// <summary>
		/// <para>
		/// Returns an <see cref="IntPtr"/> to the object wrapped by this class.
		/// </para>
		/// </summary>
		[DispId(44)]
		public IntPtr AsPointer()
		{
			// The pointer refers to the wrapped column, not to this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_DataColumn);
		}

		/// <summary>
		/// <para>
		/// Returns the object wrapped by this class as an instance of <see cref="VallaRel.Common.ClrObject"/>.
		/// </para>
		/// </summary>
		[DispId(45)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataColumn);
		}
	}
}
