/*
 * Wraps a System.Data.DataTableClearEventArgs so that the table being cleared can be read through
 * VallaRel types. An instance either adopts an existing library object, builds a new one from a
 * table, or takes one out of an EventArgs wrapper. The implicit conversions turn null into null.
 * The read-only properties and the identity members all forward to the held object.
 */
using System;
using System.Data;
using VallaRel.Common;
using ClrDispId = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Data
{
	public class DataTableClearEventArgs : IClrObject
	{
		private System.Data.DataTableClearEventArgs _DataTableClearEventArgs;

		public DataTableClearEventArgs(System.Data.DataTableClearEventArgs dataTableClearEventArgs)
		{
			_DataTableClearEventArgs = dataTableClearEventArgs;
		}

		/// <summary>
		/// The VallaRel table is converted to System.Data.DataTable implicitly when it is passed to
		/// the library constructor.
		/// </summary>
		public DataTableClearEventArgs(VallaRel.Data.DataTable dataTable)
		{
			_DataTableClearEventArgs = new System.Data.DataTableClearEventArgs(dataTable);
		}

		/// <summary>
		/// ClrUtils.UnWrap takes the library object out of the base-class wrapper, and the storing
		/// constructor keeps it without a null check.
		/// </summary>
		public DataTableClearEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.DataTableClearEventArgs>(eventargs))
		{
		}

		public static implicit operator DataTableClearEventArgs(System.Data.DataTableClearEventArgs dataTableClearEventArgs)
		{
			if ((object)dataTableClearEventArgs != null)
			{
				return new DataTableClearEventArgs(dataTableClearEventArgs);
			}
			return null;
		}

		public static implicit operator System.Data.DataTableClearEventArgs(DataTableClearEventArgs dataTableClearEventArgs)
		{
			if (dataTableClearEventArgs != null)
			{
				return dataTableClearEventArgs._DataTableClearEventArgs;
			}
			return null;
		}

		public static implicit operator DataTableClearEventArgs(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// The explicit cast throws InvalidCastException when the unwrapped object is of
				// some other type.
				return new DataTableClearEventArgs((System.Data.DataTableClearEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(DataTableClearEventArgs dataTableClearEventArgs)
		{
			if (dataTableClearEventArgs != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(dataTableClearEventArgs._DataTableClearEventArgs);
			}
			return null;
		}

		/// <summary>
		/// On return, an implicit conversion turns the library's System.Data.DataTable into the
		/// VallaRel table.
		/// </summary>
		[ClrDispId(0)]
		public VallaRel.Data.DataTable Table
		{
			get
			{
				return _DataTableClearEventArgs.Table;
			}
		}

		[ClrDispId(1)]
		public string TableName
		{
			get
			{
				return _DataTableClearEventArgs.TableName;
			}
		}

		[ClrDispId(2)]
		public string TableNamespace
		{
			get
			{
				return _DataTableClearEventArgs.TableNamespace;
			}
		}

		[ClrDispId(3)]
		public override string ToString()
		{
			return _DataTableClearEventArgs.ToString();
		}

		[ClrDispId(4)]
		public override bool Equals(object obj)
		{
			return _DataTableClearEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[ClrDispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _DataTableClearEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[ClrDispId(6)]
		public override int GetHashCode()
		{
			return _DataTableClearEventArgs.GetHashCode();
		}

		[ClrDispId(7)]
		public EventArgs AsEventArgs()
		{
			return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_DataTableClearEventArgs);
		}

		/// <summary>
		/// Hides object.GetType with new, so the held object's type is reported only through this
		/// class; GetWrappedType gives the wrapper's own type.
		/// </summary>
		[ClrDispId(8)]
		public new Type GetType()
		{
			return _DataTableClearEventArgs.GetType();
		}

		[ClrDispId(9)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[ClrDispId(10)]
		public object Unwrap()
		{
			return _DataTableClearEventArgs;
		}

		[ClrDispId(11)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DataTableClearEventArgs);
		}

		[ClrDispId(12)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataTableClearEventArgs);
		}
	}
}
