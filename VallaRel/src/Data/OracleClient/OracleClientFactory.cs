/*
 * Wraps one System.Data.OracleClient.OracleClientFactory and forwards each member to it,
 * converting every created ADO.NET object to its VallaRel wrapper type. Implicit operators move
 * between the wrapper, the library factory and ClrObject, mapping null to null in each direction.
 * Every member reads the single held factory, which is set once by a constructor and never
 * replaced. DispId numbers 0 to 18 fix the dispatch order used by late-bound callers.
 */
using System;
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Security;

namespace VallaRel.Data.OracleClient
{
    #region Class: OracleClientFactory

    /// <summary>
    /// Calls methods of OracleClientFactory in a classic way
    /// using DispIdAttribute to call methods.
    /// </summary>
    public class OracleClientFactory : IClrObject
    {
        #region Attributes
        /// <summary>
        /// Set only by the constructors and read by every member; the members assume it is not
        /// null.
        /// </summary>
        private System.Data.OracleClient.OracleClientFactory _OracleClientFactory;
        #endregion

        #region Constructors
        public OracleClientFactory(System.Data.OracleClient.OracleClientFactory oracleClientFactory)
        {
            _OracleClientFactory = oracleClientFactory;
        }

        #region Wrapper constructors based on VallaRel

        /// <summary>
        /// Extracts the underlying library factory with ClrUtils.UnWrap and chains to the primary
        /// constructor, the reverse of AsDbProviderFactory.
        /// </summary>
        public OracleClientFactory(VallaRel.Data.Common.DbProviderFactory dbproviderfactory) :
               this(VallaRel.Common.ClrUtils.UnWrap<System.Data.OracleClient.OracleClientFactory>(dbproviderfactory))
        {
        }


        #endregion
        #endregion

        #region Implicit/Explicit Conversion operators

        /// <summary>
        /// Each conversion builds a new wrapper, so two conversions of the same factory give
        /// distinct objects whose Equals still compares the shared factory.
        /// </summary>
        public static implicit operator OracleClientFactory(System.Data.OracleClient.OracleClientFactory oracleClientFactory)
        {
            if (oracleClientFactory != null)
            {
                return new OracleClientFactory(oracleClientFactory);
            }
            return null;
        }

        /// <summary>
        /// Hands back the held factory itself rather than building a new object.
        /// </summary>
        public static implicit operator System.Data.OracleClient.OracleClientFactory(VallaRel.Data.OracleClient.OracleClientFactory oracleClientFactory)
        {
            if (oracleClientFactory != null)
            {
                return oracleClientFactory._OracleClientFactory;
            }
            return null;
        }

        /// <summary>
        /// The cast fails if the object unwrapped from rObject is not an OracleClientFactory.
        /// </summary>
        public static implicit operator OracleClientFactory(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new OracleClientFactory((System.Data.OracleClient.OracleClientFactory)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Goes through ClrUtils.AsClrObject on the held factory, not on the wrapper.
        /// </summary>
        public static implicit operator ClrObject(OracleClientFactory oracleClientFactory)
        {
            if (oracleClientFactory != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(oracleClientFactory._OracleClientFactory);
            }
            return null;
        }


        #endregion

        #region Attributes

        /// <summary>
        /// Callers can read this before calling CreateDataSourceEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool CanCreateDataSourceEnumerator { get { return _OracleClientFactory.CanCreateDataSourceEnumerator; } }

        #endregion

        #region Methods

        /// <summary>
        /// Each Create method asks the held factory for a new library object and casts it to the
        /// matching VallaRel wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Data.Common.DbCommand CreateCommand()
        {
            return (VallaRel.Data.Common.DbCommand)_OracleClientFactory.CreateCommand();
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Data.Common.DbCommandBuilder CreateCommandBuilder()
        {
            return (VallaRel.Data.Common.DbCommandBuilder)_OracleClientFactory.CreateCommandBuilder();
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.Data.Common.DbConnection CreateConnection()
        {
            return (VallaRel.Data.Common.DbConnection)_OracleClientFactory.CreateConnection();
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.Data.Common.DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return (VallaRel.Data.Common.DbConnectionStringBuilder)_OracleClientFactory.CreateConnectionStringBuilder();
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.Data.Common.DbDataAdapter CreateDataAdapter()
        {
            return (VallaRel.Data.Common.DbDataAdapter)_OracleClientFactory.CreateDataAdapter();
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.Data.Common.DbParameter CreateParameter()
        {
            return (VallaRel.Data.Common.DbParameter)_OracleClientFactory.CreateParameter();
        }

        /// <summary>
        /// PermissionState chooses between a permission with no access and an unrestricted one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.Security.CodeAccessPermission CreatePermission(
                                                           System.Security.Permissions.PermissionState state)
        {
            return (VallaRel.Security.CodeAccessPermission)_OracleClientFactory.CreatePermission(state);
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Data.Common.DbDataSourceEnumerator CreateDataSourceEnumerator()
        {
            return (VallaRel.Data.Common.DbDataSourceEnumerator)_OracleClientFactory.CreateDataSourceEnumerator();
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString()
        {
            return _OracleClientFactory.ToString();
        }

        /// <summary>
        /// obj is passed through ClrUtils.UnwrapObject before comparing, so a wrapper is compared
        /// by the object it holds rather than by the wrapper itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override bool Equals(object obj)
        {
            return _OracleClientFactory.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _OracleClientFactory.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwarding keeps hashing in line with Equals, which also compares the held factory.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public override int GetHashCode()
        {
            return _OracleClientFactory.GetHashCode();
        }

        #endregion

        #region Convertors to wrapped classes in VallaRel

        /// <summary>
        /// Wraps the same held factory as the more general provider-factory type, without copying
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.Data.Common.DbProviderFactory AsDbProviderFactory()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Common.DbProviderFactory>(_OracleClientFactory);
        }


        #endregion

        #region IClrObject methods

        /// <summary>
        /// Returns the runtime type of the held library factory, not of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public Type GetType()
        {
            return (Type)_OracleClientFactory.GetType();
        }

        /// <summary>
        /// base.GetType() gives the runtime type of this wrapper class, the opposite of GetType
        /// above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held factory instance itself, the same object the implicit conversion to the
        /// library type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public object Unwrap()
        {
            return _OracleClientFactory;
        }

        /// <summary>
        /// The pointer is produced by ClrUtils.AsPointer from the held factory, not from the
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_OracleClientFactory);
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_OracleClientFactory);
        }

        #endregion
    }
    #endregion

}
