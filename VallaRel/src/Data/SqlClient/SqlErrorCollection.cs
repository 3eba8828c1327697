/*
 * Wraps a SqlClient SqlErrorCollection for COM late binding, forwarding count, indexing, copying,
 * enumeration and equality to the single inner collection field. Implicit operators convert
 * between the raw collection, ClrObject values and this wrapper, mapping null to null in each
 * direction. The indexer has no setter, so errors can only be read through this surface.
 */
using System;
using System.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.SqlClient
{
	public class SqlErrorCollection : IClrObject
	{
		private System.Data.SqlClient.SqlErrorCollection _SqlErrorCollection;

		public SqlErrorCollection(System.Data.SqlClient.SqlErrorCollection sqlErrorCollection)
		{
			_SqlErrorCollection = sqlErrorCollection;
		}

		public static implicit operator SqlErrorCollection(System.Data.SqlClient.SqlErrorCollection sqlErrorCollection)
		{
			if (sqlErrorCollection != null)
				return new SqlErrorCollection(sqlErrorCollection);
			return null;
		}

		public static implicit operator System.Data.SqlClient.SqlErrorCollection(SqlErrorCollection sqlErrorCollection)
		{
			if (sqlErrorCollection != null)
				return sqlErrorCollection._SqlErrorCollection;
			return null;
		}

		/// <summary>
		/// The unwrapped value is cast to SqlErrorCollection, so a ClrObject holding any other type
		/// throws InvalidCastException.
		/// </summary>
		public static implicit operator SqlErrorCollection(ClrObject rObject)
		{
			if (rObject != null)
				return new SqlErrorCollection((System.Data.SqlClient.SqlErrorCollection)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// Wraps the inner collection rather than this wrapper, the opposite of SqlErrorArray's
		/// conversion to ClrObject.
		/// </summary>
		public static implicit operator ClrObject(SqlErrorCollection sqlErrorCollection)
		{
			if (sqlErrorCollection != null)
				return ClrUtils.AsClrObject(sqlErrorCollection._SqlErrorCollection);
			return null;
		}

		[DispId(0)]
		public int Count
		{
			get
			{
				return _SqlErrorCollection.Count;
			}
		}

		[DispId(1)]
		public SqlError this[int index]
		{
			get
			{
				return _SqlErrorCollection[index];
			}
		}

		[DispId(2)]
		public void CopyTo(Array array, int index)
		{
			_SqlErrorCollection.CopyTo(array, index);
		}

		/// <summary>
		/// The implicit conversion to SqlError[] yields the wrapper's backing array itself, so the
		/// errors land in that array's storage starting at index.
		/// </summary>
		[DispId(3)]
		public void CopyTo(SqlErrorArray array, int index)
		{
			_SqlErrorCollection.CopyTo((System.Data.SqlClient.SqlError[])array, index);
		}

		[DispId(4)]
		public IEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<IEnumerator>(_SqlErrorCollection.GetEnumerator());
		}

		[DispId(5)]
		public override string ToString()
		{
			return _SqlErrorCollection.ToString();
		}

		/// <summary>
		/// Both Equals overloads unwrap the argument first, so comparing against a wrapper or
		/// against the raw collection gives the same result.
		/// </summary>
		[DispId(6)]
		public override bool Equals(object obj)
		{
			return _SqlErrorCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _SqlErrorCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public override int GetHashCode()
		{
			return _SqlErrorCollection.GetHashCode();
		}

		[DispId(9)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_SqlErrorCollection);
		}

		[DispId(10)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>(_SqlErrorCollection);
		}

		/// <summary>
		/// Hides object.GetType to report the inner collection's type; GetWrappedType gives this
		/// wrapper's own type.
		/// </summary>
		[DispId(11)]
		public new Type GetType()
		{
			return _SqlErrorCollection.GetType();
		}

		[DispId(12)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(13)]
		public new object Unwrap()
		{
			return _SqlErrorCollection;
		}

		[DispId(14)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SqlErrorCollection);
		}

		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SqlErrorCollection);
		}
	}
}
