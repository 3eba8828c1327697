using System;
using System.Data.Common;
using System.Linq;


using System.Runtime.InteropServices;

namespace VallaRel.Data.EntityClient
{
    /// <summary>
    /// Represents a set of methods for creating instances of a provider's implementation of the data source classes.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("54F6EC75-D455-46CE-909F-8D2B31F2EC2D")]
    [ComVisible
#if DEBUG
(true)
#else
        (false)
#endif
    ]
    [ComDefaultInterface(typeof(IClrObject))]
    public class EntityProviderFactory : IClrObject
    {
        System.Data.EntityClient.EntityProviderFactory _EntityProviderFactory;
        /// <summary>
        /// Initializes a new instance of the EntityProviderFactory class.
        /// </summary>
        /// <param name="entityProviderFactory">The System.Data.EntityClient.EntityProviderFactory instance to wrap.</param>
        public EntityProviderFactory(System.Data.EntityClient.EntityProviderFactory entityProviderFactory)
        {
            _EntityProviderFactory = entityProviderFactory;
        }
        /// <summary>
        /// Initializes a new instance of the EntityProviderFactory class.
        /// </summary>
        /// <param name="dbproviderfactory">The DbProviderFactory instance to wrap.</param>
        public EntityProviderFactory(VallaRel.Data.Common.DbProviderFactory dbproviderfactory) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.EntityClient.EntityProviderFactory>(dbproviderfactory)) { }
        /// <summary>
        /// Implicitly converts the specified System.Data.EntityClient.EntityProviderFactory instance to an EntityProviderFactory instance.
        /// </summary> 
        /// <param name="entityProviderFactory">The <see cref="System.Data.EntityClient.EntityProviderFactory"/> instance to convert.</param>
        /// <returns>An EntityProviderFactory instance that wraps the specified System.Data.EntityClient.EntityProviderFactory instance.</returns>
        public static implicit operator EntityProviderFactory(System.Data.EntityClient.EntityProviderFactory entityProviderFactory) { return entityProviderFactory != null ? new EntityProviderFactory(entityProviderFactory) : null; }
        /// <summary>
        /// Implictly upcast the specified EntityProviderFactory instance to a System.Data.EntityClient.EntityProviderFactory instance.
        /// </summary>
        /// <param name="entityProviderFactory">The EntityProviderFactory instance to upcast to an<see cref="System.Data.EntityClient.EntityProviderFactory"/> instance.</param>
        /// <returns>An System.Data.EntityClient.EntityProviderFactory instance that represents the upcast from the specified EntityProviderFactory instance.</returns>
        public static implicit operator System.Data.EntityClient.EntityProviderFactory(EntityProviderFactory entityProviderFactory) { return entityProviderFactory != null ? entityProviderFactory._EntityProviderFactory : null; }
        /// <summary>
        /// Implicitly converts the specified ClrObject instance to an EntityProviderFactory instance.
        /// </summary>
        /// <param name="rObject">The ClrObject instance to convert.</param>
        /// <returns>A new EntityProviderFactory instance that represents the specified ClrObject instance.</returns>
        public static implicit operator EntityProviderFactory(ClrObject rObject) { return rObject == null ? null : new EntityProviderFactory((System.Data.EntityClient.EntityProviderFactory)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
        /// <summary>
        /// Implicitly downcast the specified EntityProviderFactory instance to a ClrObject instance.
        /// </summary>
        /// <param name="entityProviderFactory">The EntityProviderFactory instance to downcast.</param>
        /// <returns>A new ClrObject instance that represents the specified System.Data.EntityClient.EntityProviderFactory instance.</returns>
        public static implicit operator ClrObject(EntityProviderFactory entityProviderFactory) { return entityProviderFactory != null ? VallaRel.Common.ClrUtils.AsClrObject(entityProviderFactory._EntityProviderFactory) : null; }


        [DispId(0)]
        public bool CanCreateDataSourceEnumerator
        {
            get
            {
                return ((System.Data.Common.DbProviderFactory)_EntityProviderFactory).CanCreateDataSourceEnumerator;
            }
        }

        [DispId(1)]
        public VallaRel.Data.Common.DbCommand CreateCommand()
        {
            return (VallaRel.Data.Common.DbCommand)((System.Data.Common.DbProviderFactory)_EntityProviderFactory).CreateCommand();
        }

        [DispId(2)]
        public VallaRel.Data.Common.DbCommandBuilder CreateCommandBuilder()
        {
            return (VallaRel.Data.Common.DbCommandBuilder)((System.Data.Common.DbProviderFactory)_EntityProviderFactory).CreateCommandBuilder();
        }

        [DispId(3)]
        public VallaRel.Data.Common.DbConnection CreateConnection()
        {
            return (VallaRel.Data.Common.DbConnection)((System.Data.Common.DbProviderFactory)_EntityProviderFactory).CreateConnection();
        }

        [DispId(4)]
        public VallaRel.Data.Common.DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return (VallaRel.Data.Common.DbConnectionStringBuilder)((System.Data.Common.DbProviderFactory)_EntityProviderFactory).CreateConnectionStringBuilder();
        }

        [DispId(5)]
        public VallaRel.Data.Common.DbDataAdapter CreateDataAdapter()
        {
            return (VallaRel.Data.Common.DbDataAdapter)((System.Data.Common.DbProviderFactory)_EntityProviderFactory).CreateDataAdapter();
        }

        [DispId(6)]
        public VallaRel.Data.Common.DbParameter CreateParameter()
        {
            return (VallaRel.Data.Common.DbParameter)((System.Data.Common.DbProviderFactory)_EntityProviderFactory).CreateParameter();
        }

        [DispId(7)]
        public VallaRel.Security.CodeAccessPermission CreatePermission(System.Security.Permissions.PermissionState state)
        {
            return (VallaRel.Security.CodeAccessPermission)((System.Data.Common.DbProviderFactory)_EntityProviderFactory).CreatePermission(state);
        }

        [DispId(8)]
        public VallaRel.Data.Common.DbDataSourceEnumerator CreateDataSourceEnumerator()
        {
            return (VallaRel.Data.Common.DbDataSourceEnumerator)((System.Data.Common.DbProviderFactory)_EntityProviderFactory).CreateDataSourceEnumerator();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _EntityProviderFactory.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            return _EntityProviderFactory.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _EntityProviderFactory.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _EntityProviderFactory.GetHashCode();
        }








        [DispId(13)]
        public VallaRel.Data.Common.DbProviderFactory AsDbProviderFactory()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Common.DbProviderFactory>(_EntityProviderFactory);
        }

        [DispId(14)]
        public IServiceProvider AsIServiceProvider()
        {
            return VallaRel.Common.ClrUtils.Wrap<IServiceProvider>(_EntityProviderFactory);
        }

        [DispId(15)]
        public new Type GetType()
        {
            return _EntityProviderFactory.GetType();
        }

        #region IClrObject
        [DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            return _EntityProviderFactory;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_EntityProviderFactory);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_EntityProviderFactory);
        }
        #endregion
    }
}
