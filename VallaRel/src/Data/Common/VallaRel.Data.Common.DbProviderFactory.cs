/*
 * Wraps a System.Data.Common.DbProviderFactory for dispatch callers: each factory method forwards
 * to the held factory and converts the object it creates into the matching VallaRel wrapper.
 * Because the code sits in the VallaRel.Data.Common namespace, names such as DbCommand resolve to
 * the VallaRel wrapper types ahead of the imported System.Data.Common ones. CreateCommand
 * therefore goes through the null-preserving conversion defined on the VallaRel DbCommand.
 * Conversions to and from the framework factory and ClrObject map null to null.
 */
using System;
using VallaRel.Common;
using System.Data.Common;
using VallaRel.Security;
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Common
{
	public class DbProviderFactory : IClrObject
	{
		/// <summary>
		/// This is the sole state, set once by the constructor, and nothing here guards it against
		/// null.
		/// </summary>
		private System.Data.Common.DbProviderFactory _DbProviderFactory;

		public DbProviderFactory(System.Data.Common.DbProviderFactory dbProviderFactory)
		{
			_DbProviderFactory = dbProviderFactory;
		}

		public static implicit operator DbProviderFactory(System.Data.Common.DbProviderFactory dbProviderFactory)
		{
			return dbProviderFactory == null ? (DbProviderFactory)null : new DbProviderFactory(dbProviderFactory);
		}

		public static implicit operator System.Data.Common.DbProviderFactory(DbProviderFactory dbProviderFactory)
		{
			return dbProviderFactory == null ? (System.Data.Common.DbProviderFactory)null : dbProviderFactory._DbProviderFactory;
		}

		public static implicit operator DbProviderFactory(ClrObject rObject)
		{
			// Throws InvalidCastException if the unwrapped object is not a provider factory.
			return rObject == (ClrObject)null ? (DbProviderFactory)null : new DbProviderFactory((System.Data.Common.DbProviderFactory)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(DbProviderFactory dbProviderFactory)
		{
			return dbProviderFactory == null ? (ClrObject)null : ClrUtils.AsClrObject((object)dbProviderFactory._DbProviderFactory);
		}

		[DispId(0)]
		public bool CanCreateDataSourceEnumerator
		{
			get
			{
				// Check this before calling CreateDataSourceEnumerator, because the base framework
				// factory returns null from that method.
				return _DbProviderFactory.CanCreateDataSourceEnumerator;
			}
		}

		[DispId(1)]
		public DbCommand CreateCommand()
		{
			// A provider that returns null yields null here, since the VallaRel DbCommand
			// conversion maps null to null.
			return (DbCommand)_DbProviderFactory.CreateCommand();
		}

		[DispId(2)]
		public DbCommandBuilder CreateCommandBuilder()
		{
			return (DbCommandBuilder)_DbProviderFactory.CreateCommandBuilder();
		}

		[DispId(3)]
		public DbConnection CreateConnection()
		{
			return (DbConnection)_DbProviderFactory.CreateConnection();
		}

		[DispId(4)]
		public DbConnectionStringBuilder CreateConnectionStringBuilder()
		{
			return (DbConnectionStringBuilder)_DbProviderFactory.CreateConnectionStringBuilder();
		}

		[DispId(5)]
		public DbDataAdapter CreateDataAdapter()
		{
			return (DbDataAdapter)_DbProviderFactory.CreateDataAdapter();
		}

		[DispId(6)]
		public DbParameter CreateParameter()
		{
			return (DbParameter)_DbProviderFactory.CreateParameter();
		}

		[DispId(7)]
		public CodeAccessPermission CreatePermission(System.Security.Permissions.PermissionState state)
		{
			return (CodeAccessPermission)_DbProviderFactory.CreatePermission(state);
		}

		[DispId(8)]
		public DbDataSourceEnumerator CreateDataSourceEnumerator()
		{
			return (DbDataSourceEnumerator)_DbProviderFactory.CreateDataSourceEnumerator();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _DbProviderFactory.ToString();
		}

		[DispId(10)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped so that a wrapper equals the framework factory it holds.
			return _DbProviderFactory.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return _DbProviderFactory.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public override int GetHashCode()
		{
			return _DbProviderFactory.GetHashCode();
		}

		[DispId(13)]
		public new Type GetType()
		{
			// Returns the wrapped factory's runtime type, whereas GetWrappedType returns this
			// wrapper's type.
			return _DbProviderFactory.GetType();
		}

		[DispId(14)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(15)]
		public object Unwrap()
		{
			return _DbProviderFactory;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DbProviderFactory);
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DbProviderFactory);
		}
	}
}
