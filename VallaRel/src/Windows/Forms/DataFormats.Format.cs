/*
 * Wraps a WinForms DataFormats.Format, which pairs a clipboard format name with its numeric id,
 * for COM callers. Name and Id are read-only and are read straight from the held instance. An
 * instance comes from wrapping an existing Format, from a new name and id pair, or from one of the
 * implicit conversions, which each map null to null.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
	[Guid("12962426-A5F7-49a2-BD89-B8E085EEA02A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("VallaRel.DataFormats_Format")]
	[ComVisible(true)]
	public class DataFormats_Format : IClrObject
	{
		private System.Windows.Forms.DataFormats.Format _Format;
		public DataFormats_Format(System.Windows.Forms.DataFormats.Format dataFormats_Format)
		{ _Format = dataFormats_Format; }

		/// <summary>
		/// Builds a new Format from the name and id exactly as given; no check here ties the id to
		/// a registered clipboard format.
		/// </summary>
		public DataFormats_Format(string name, int id)
		{ _Format = new System.Windows.Forms.DataFormats.Format(name, id); }

		public static implicit operator DataFormats_Format(System.Windows.Forms.DataFormats.Format dataFormats_Format)
		{ return dataFormats_Format != null ? new DataFormats_Format(dataFormats_Format) : null; }

		public static implicit operator System.Windows.Forms.DataFormats.Format(DataFormats_Format dataFormats_Format)
		{ return dataFormats_Format != null ? dataFormats_Format._Format : null; }

		/// <summary>
		/// A null ClrObject gives null, but an unwrapped object of any type other than Format makes
		/// the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator DataFormats_Format(ClrObject rObject)
		{
			return rObject != null
					   ? new DataFormats_Format((System.Windows.Forms.DataFormats.Format)
												rObject.UnwrapObject())
					   : null;
		}

		public static implicit operator ClrObject(DataFormats_Format dataFormats_Format)
		{
			return dataFormats_Format != null ? dataFormats_Format._Format.AsClrObject() : null;
		}

		#region IDataFormats_Format Members

		[DispId(0)]
		public string Name
		{
			get { return _Format.Name; }
		}

		[DispId(1)]
		public int Id
		{
			get { return _Format.Id; }
		}

		#endregion
		#region IObject Members

		[DispId(2)]
		public override string ToString()
		{
			// Returns the wrapper's type name from object.ToString, not the format name.
			return base.ToString();
		}

		[DispId(3)]
		public override bool Equals(object obj)
		{
			// Equality and the hash code both come from the inner Format, with the argument
			// unwrapped first.
			return _Format.Equals(obj.UnwrapObject());
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _Format.Equals(obj.UnwrapObject());
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _Format.GetHashCode();
		}

		[DispId(6)]
		public new Type GetType()
		{
			// Returns the inner Format's type; GetWrappedType below returns this wrapper's type
			// instead.
			return _Format.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _Format;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return _Format.AsPointer();
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return _Format.AsClrObject();
		}

		#endregion
	}
}
