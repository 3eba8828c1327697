/*
 * Wraps the framework SqlBinary value type, a variable-length byte value that may be SQL NULL. The
 * wrapped field is a struct, so the wrapper holds its own copy. The conversion from the framework
 * type never yields null, while the conversion back turns a null wrapper into a default SqlBinary.
 * Reads, comparisons and interface views all forward to that copy.
 */
using System;
using System.Data.SqlTypes;
using VallaRel.Common;
using VallaRel.Xml.Serialization;

namespace VallaRel.Data.SqlTypes
{
	public class SqlBinary : IClrObject
	{
		private System.Data.SqlTypes.SqlBinary _SqlBinary;

		public SqlBinary(System.Data.SqlTypes.SqlBinary sqlBinary)
		{
			_SqlBinary = sqlBinary;
		}

		public SqlBinary(ByteArray value)
		{
			_SqlBinary = new System.Data.SqlTypes.SqlBinary((byte[])value);
		}

		/// <summary>
		/// No null check is needed, because the argument is a struct and cannot be null.
		/// </summary>
		public static implicit operator SqlBinary(System.Data.SqlTypes.SqlBinary sqlBinary)
		{
			return new SqlBinary(sqlBinary);
		}

		public static implicit operator System.Data.SqlTypes.SqlBinary(SqlBinary sqlBinary)
		{
			if (sqlBinary != null)
			{
				return sqlBinary._SqlBinary;
			}

			// A default SqlBinary has no bytes and reports IsNull as true, so a null wrapper
			// behaves as SQL NULL.
			return new System.Data.SqlTypes.SqlBinary();
		}

		public static implicit operator SqlBinary(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				return new SqlBinary((System.Data.SqlTypes.SqlBinary)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(SqlBinary sqlBinary)
		{
			if (sqlBinary != null)
			{
				return ClrUtils.AsClrObject(sqlBinary._SqlBinary);
			}

			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public bool IsNull
		{
			get	{ return _SqlBinary.IsNull;	}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public ByteArray Value
		{
			// Throws SqlNullValueException when IsNull is true; the indexer and Length do the
			// same.
			get	{ return _SqlBinary.Value; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public byte this[int index]
		{
			get	{ return _SqlBinary[index]; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public int Length
		{
			get	{ return _SqlBinary.Length; }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public override string ToString()
		{
			return _SqlBinary.ToString();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public SqlGuid ToSqlGuid()
		{
			// A null SqlBinary converts to a null SqlGuid; a non-null one must hold exactly 16
			// bytes.
			return _SqlBinary.ToSqlGuid();
		}

		[System.Runtime.InteropServices.DispId(6)]
		public int CompareTo(object value)
		{
			// The framework CompareTo(object) accepts only a SqlBinary and throws
			// ArgumentException for anything else left after unwrapping.
			return _SqlBinary.CompareTo(ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(7)]
		public int CompareTo(ClrObject value)
		{
			return _SqlBinary.CompareTo(ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// The argument passes through the implicit operator above, so a null wrapper is compared
		/// as a SQL NULL value, which sorts before any non-null SqlBinary.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public int CompareTo(SqlBinary value)
		{
			return _SqlBinary.CompareTo(value);
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object value)
		{
			return _SqlBinary.Equals(ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(ClrObject value)
		{
			return _SqlBinary.Equals(ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode()
		{
			return _SqlBinary.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public ValueType AsValueType()
		{
			return ClrUtils.Wrap<ValueType>(_SqlBinary);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public INullable AsINullable()
		{
			return ClrUtils.Wrap<INullable>(_SqlBinary);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public IComparable AsIComparable()
		{
			return ClrUtils.Wrap<IComparable>(_SqlBinary);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public IXmlSerializable AsIXmlSerializable()
		{
			return ClrUtils.Wrap<IXmlSerializable>(_SqlBinary);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public Type GetType()
		{
			return (Type)_SqlBinary.GetType();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(18)]
		public object Unwrap()
		{
			// Returning the struct as object boxes a copy of it.
			return _SqlBinary;
		}
		[System.Runtime.InteropServices.DispId(19)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SqlBinary);
		}
		[System.Runtime.InteropServices.DispId(20)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SqlBinary);
		}
	}
}
