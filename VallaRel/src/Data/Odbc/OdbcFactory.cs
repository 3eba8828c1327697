/*
 * Wraps System.Data.Odbc.OdbcFactory, the ODBC provider factory, behind IClrObject so it can be
 * used through COM dispatch. The wrapped factory is held in one field. Constructors, implicit
 * conversions and Unwrap move between the wrapper, the raw factory and ClrObject, and every
 * conversion maps null to null. Each Create method calls the factory through its DbProviderFactory
 * base and casts the new ADO.NET object into this library's matching wrapper type. Callers
 * therefore receive wrapped commands, connections, parameters and the like.
 */
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Security;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Odbc
{
    public class OdbcFactory : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and not null-checked, yet every forwarding member
        /// dereferences it.
        /// </summary>
        private System.Data.Odbc.OdbcFactory _OdbcFactory;

        public OdbcFactory(System.Data.Odbc.OdbcFactory odbcFactory)
        {
            _OdbcFactory = odbcFactory;
        }

        /// <summary>
        /// Narrows a DbProviderFactory wrapper to the ODBC factory by unwrapping it with ClrUtils
        /// and delegating to the constructor above.
        /// </summary>
        public OdbcFactory(DbProviderFactory dbproviderfactory) : this(ClrUtils.UnWrap<System.Data.Odbc.OdbcFactory>(dbproviderfactory))
        {
        }
        public static implicit operator OdbcFactory(System.Data.Odbc.OdbcFactory odbcFactory)
        {
            if ((object)odbcFactory != null)
            {
                return new OdbcFactory(odbcFactory);
            }

            return null;
        }

        public static implicit operator System.Data.Odbc.OdbcFactory(OdbcFactory odbcFactory)
        {
            if (odbcFactory != null)
            {
                return odbcFactory._OdbcFactory;
            }

            return null;
        }

        public static implicit operator OdbcFactory(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The explicit cast throws InvalidCastException if the unwrapped value is a
                // non-null object that is not an ODBC factory.
                return new OdbcFactory((System.Data.Odbc.OdbcFactory)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(OdbcFactory odbcFactory)
        {
            if (odbcFactory != null)
            {
                return ClrUtils.AsClrObject(odbcFactory._OdbcFactory);
            }

            return null;
        }
        [DispId(0)]
        public bool CanCreateDataSourceEnumerator => ((System.Data.Common.DbProviderFactory)_OdbcFactory).CanCreateDataSourceEnumerator;
        [DispId(1)]
        public DbCommand CreateCommand() => (DbCommand)((System.Data.Common.DbProviderFactory)_OdbcFactory).CreateCommand();

        [DispId(2)]
        public DbCommandBuilder CreateCommandBuilder() => (DbCommandBuilder)((System.Data.Common.DbProviderFactory)_OdbcFactory).CreateCommandBuilder();

        [DispId(3)]
        public DbConnection CreateConnection() => (DbConnection)((System.Data.Common.DbProviderFactory)_OdbcFactory).CreateConnection();

        [DispId(4)]
        public DbConnectionStringBuilder CreateConnectionStringBuilder() => (DbConnectionStringBuilder)((System.Data.Common.DbProviderFactory)_OdbcFactory).CreateConnectionStringBuilder();

        [DispId(5)]
        public DbDataAdapter CreateDataAdapter() => (DbDataAdapter)((System.Data.Common.DbProviderFactory)_OdbcFactory).CreateDataAdapter();

        [DispId(6)]
        public DbParameter CreateParameter() => (DbParameter)((System.Data.Common.DbProviderFactory)_OdbcFactory).CreateParameter();

        [DispId(7)]
        public CodeAccessPermission CreatePermission(System.Security.Permissions.PermissionState state) => (CodeAccessPermission)((System.Data.Common.DbProviderFactory)_OdbcFactory).CreatePermission(state);

        /// <summary>
        /// CanCreateDataSourceEnumerator reports whether the wrapped factory supports this, so
        /// check it before relying on the result.
        /// </summary>
        [DispId(8)]
        public DbDataSourceEnumerator CreateDataSourceEnumerator() => (DbDataSourceEnumerator)((System.Data.Common.DbProviderFactory)_OdbcFactory).CreateDataSourceEnumerator();

        [DispId(9)]
        public override string ToString()
        {
            return ((object)_OdbcFactory).ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so equality is that of the
            // wrapped factory rather than of wrapper instances.
            return ((object)_OdbcFactory).Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_OdbcFactory).Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public override int GetHashCode()
        {
            // Forwards to the wrapped factory so the hash agrees with the forwarded Equals.
            return ((object)_OdbcFactory).GetHashCode();
        }
        [DispId(13)]
        public DbProviderFactory AsDbProviderFactory() => ClrUtils.Wrap<DbProviderFactory>(_OdbcFactory);
        [DispId(14)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the wrapped factory's runtime type as this
            // library's Type.
            return (Type)((object)_OdbcFactory).GetType();
        }
        [DispId(15)]
        public Type GetWrappedType()
        {
            // base.GetType() yields this wrapper class's own runtime type, in contrast to GetType
            // above.
            return (Type)base.GetType();
        }
        [DispId(16)]
        public object Unwrap()
        {
            return _OdbcFactory;
        }
        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OdbcFactory);
        }
        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OdbcFactory);
        }
    }
}
