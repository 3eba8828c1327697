/*
 * Wraps a System.Data.DataTableNewRowEventArgs so that the row raised with a new-row event can be
 * read through VallaRel types. An instance either adopts an existing library object, builds one
 * around a row, or takes one out of an EventArgs wrapper. The implicit conversions between the
 * wrapper, the library object and ClrObject turn null into null. Row and the identity members
 * forward to the held object.
 */
using System;
using System.Data;
using VallaRel.Common;
using ClrClass = System.Runtime.InteropServices.ClassInterfaceAttribute;
using ClrClassType = System.Runtime.InteropServices.ClassInterfaceType;
using ClrComVis = System.Runtime.InteropServices.ComVisibleAttribute;
using ClrDefaultMemberAttribute = System.Reflection.DefaultMemberAttribute;
using ClrDispId = System.Runtime.InteropServices.DispIdAttribute;
using ClrGuid = System.Runtime.InteropServices.GuidAttribute;
using ClrInterfaceType = System.Runtime.InteropServices.ComInterfaceType;
using ClrProgId = System.Runtime.InteropServices.ProgIdAttribute;

namespace VallaRel.Data
{
	public class DataTableNewRowEventArgs : IClrObject
	{
		/// <summary>
		/// Each constructor sets this and nothing reassigns it; the storing constructor accepts
		/// null without a check.
		/// </summary>
		private System.Data.DataTableNewRowEventArgs _DataTableNewRowEventArgs;

		public DataTableNewRowEventArgs(System.Data.DataTableNewRowEventArgs dataTableNewRowEventArgs)
		{
			_DataTableNewRowEventArgs = dataTableNewRowEventArgs;
		}

		public DataTableNewRowEventArgs(DataRow dataRow)
		{
			_DataTableNewRowEventArgs = new System.Data.DataTableNewRowEventArgs(dataRow);
		}

		/// <summary>
		/// ClrUtils.UnWrap supplies the library object, and the storing constructor then keeps it.
		/// </summary>
		public DataTableNewRowEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.DataTableNewRowEventArgs>(eventargs))
		{
		}

		public static implicit operator DataTableNewRowEventArgs(System.Data.DataTableNewRowEventArgs dataTableNewRowEventArgs)
		{
			// Casting to object keeps the null test a plain reference comparison.
			if ((object)dataTableNewRowEventArgs != null)
			{
				return new DataTableNewRowEventArgs(dataTableNewRowEventArgs);
			}
			return null;
		}

		public static implicit operator System.Data.DataTableNewRowEventArgs(DataTableNewRowEventArgs dataTableNewRowEventArgs)
		{
			if (dataTableNewRowEventArgs != null)
			{
				return dataTableNewRowEventArgs._DataTableNewRowEventArgs;
			}
			return null;
		}

		public static implicit operator DataTableNewRowEventArgs(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// Throws InvalidCastException if the unwrapped object is not a
				// DataTableNewRowEventArgs.
				return new DataTableNewRowEventArgs((System.Data.DataTableNewRowEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(DataTableNewRowEventArgs dataTableNewRowEventArgs)
		{
			if (dataTableNewRowEventArgs != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(dataTableNewRowEventArgs._DataTableNewRowEventArgs);
			}
			return null;
		}

		[ClrDispId(0)]
		public DataRow Row
		{
			get
			{
				return _DataTableNewRowEventArgs.Row;
			}
		}

		[ClrDispId(1)]
		public override string ToString()
		{
			return _DataTableNewRowEventArgs.ToString();
		}

		[ClrDispId(2)]
		public override bool Equals(object obj)
		{
			// Passes obj through ClrUtils.UnwrapObject before the comparison, so the held object's
			// Equals decides the result.
			return _DataTableNewRowEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[ClrDispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _DataTableNewRowEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[ClrDispId(4)]
		public override int GetHashCode()
		{
			return _DataTableNewRowEventArgs.GetHashCode();
		}

		[ClrDispId(5)]
		public EventArgs AsEventArgs()
		{
			return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_DataTableNewRowEventArgs);
		}

		/// <summary>
		/// Hides object.GetType rather than overriding it, so code that holds this object as object
		/// sees the wrapper type instead.
		/// </summary>
		[ClrDispId(6)]
		public new Type GetType()
		{
			return _DataTableNewRowEventArgs.GetType();
		}

		[ClrDispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[ClrDispId(8)]
		public object Unwrap()
		{
			return _DataTableNewRowEventArgs;
		}

		[ClrDispId(9)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DataTableNewRowEventArgs);
		}

		[ClrDispId(10)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataTableNewRowEventArgs);
		}
	}
}
