/*
 * Wraps a framework DbDataSourceEnumerator so it can be passed around as an IClrObject and reached
 * through DispId-numbered members. Implicit operators convert in both directions between the
 * wrapper, the framework object and ClrObject, and null maps to null each way. Every other member
 * forwards to the single wrapped instance, so the wrapper keeps no state of its own.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data.Common
{
	public class DbDataSourceEnumerator : IClrObject
	{
		/// <summary>
		/// Set once by the constructor; a wrapper built around null makes each forwarding member
		/// throw NullReferenceException.
		/// </summary>
		private System.Data.Common.DbDataSourceEnumerator _DbDataSourceEnumerator;

		public DbDataSourceEnumerator(System.Data.Common.DbDataSourceEnumerator dbDataSourceEnumerator)
		{
			_DbDataSourceEnumerator = dbDataSourceEnumerator;
		}

		public static implicit operator DbDataSourceEnumerator(System.Data.Common.DbDataSourceEnumerator dbDataSourceEnumerator)
		{
			// The cast to object makes this a plain reference check, so no overloaded == on the
			// framework type is involved.
			if ((object)dbDataSourceEnumerator != null)
			{
				return new DbDataSourceEnumerator(dbDataSourceEnumerator);
			}

			return null;
		}
		public static implicit operator System.Data.Common.DbDataSourceEnumerator(DbDataSourceEnumerator dbDataSourceEnumerator)
		{
			if (dbDataSourceEnumerator != null)
			{
				return dbDataSourceEnumerator._DbDataSourceEnumerator;
			}

			return null;
		}

		public static implicit operator DbDataSourceEnumerator(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				// If the unwrapped object is not a DbDataSourceEnumerator, the cast throws
				// InvalidCastException.
				return new DbDataSourceEnumerator((System.Data.Common.DbDataSourceEnumerator)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(DbDataSourceEnumerator dbDataSourceEnumerator)
		{
			if (dbDataSourceEnumerator != null)
			{
				return ClrUtils.AsClrObject(dbDataSourceEnumerator._DbDataSourceEnumerator);
			}

			return null;
		}

		[DispId(0)]
		public DataTable GetDataSources()
		{
			return _DbDataSourceEnumerator.GetDataSources();
		}

		[DispId(1)]
		public override string ToString()
		{
			return _DbDataSourceEnumerator.ToString();
		}

		[DispId(2)]
		public override bool Equals(object obj)
		{
			return _DbDataSourceEnumerator.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _DbDataSourceEnumerator.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return _DbDataSourceEnumerator.GetHashCode();
		}

		[DispId(5)]
		public Type GetType()
		{
			return (Type)_DbDataSourceEnumerator.GetType();
		}

		/// <summary>
		/// Returns this wrapper's own class, whereas GetType reports the type of the wrapped
		/// object.
		/// </summary>
		[DispId(6)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(7)]
		public object Unwrap()
		{
			return _DbDataSourceEnumerator;
		}
		[DispId(8)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DbDataSourceEnumerator);
		}
		[DispId(9)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DbDataSourceEnumerator);
		}
	}
}
