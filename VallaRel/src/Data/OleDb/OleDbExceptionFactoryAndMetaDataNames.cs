/*
 * Wraps the framework's OLE DB exception and provider factory objects, and exposes OLE DB metadata
 * name constants, as objects whose members carry DispId numbers. Each of the two wrapper classes
 * holds one framework instance in a private field. Their members forward to that instance and
 * convert results into VallaRel types, either by cast or through ClrUtils.Wrap. Implicit operators
 * convert in both directions between a wrapper, its framework object and a ClrObject, and map null
 * to null. The helper and name classes keep no state and read static members of the framework
 * types on every call.
 */
using VallaRel.Security;

namespace VallaRel.Data.OleDb
{
    using System;
    using System.Data.OleDb;
    using VallaRel.Common;
    using VallaRel.Data.Common;
    using VallaRel.Reflection;
    using VallaRel.Collections;

    /// <summary>
    /// The wrapper references the framework exception rather than copying it, so the HelpLink and
    /// Source setters change the very exception that any other holder of it sees.
    /// </summary>
    public class OleDbException : IClrObject
    {
        #region private fields
        /// <summary>
        /// Inside this namespace the bare name OleDbException means this wrapper class, so the
        /// framework type is always written with its System.Data.OleDb prefix. The field is
        /// assigned only in the constructor, and nearly every member dereferences it without a
        /// check, so it must not be null.
        /// </summary>
        private System.Data.OleDb.OleDbException _OleDbException;
        #endregion

        /// <summary>
        /// The reference is stored as given, with no null check; the implicit operators below never
        /// reach this constructor with null.
        /// </summary>
        public OleDbException(System.Data.OleDb.OleDbException oleDbException)
        {
            _OleDbException = oleDbException;
        }

        /// <summary>
        /// The VallaRel DbException wrapper is reduced to the framework OleDbException through
        /// ClrUtils.UnWrap, then the constructor above is called. What happens when the wrapped
        /// object is another DbException subclass is left to ClrUtils.
        /// </summary>
        public OleDbException(DbException dbexception) : this(ClrUtils.UnWrap<System.Data.OleDb.OleDbException>(dbexception)) { }
        
        /// <summary>
        /// A null framework exception yields null instead of a wrapper around null, so this path
        /// keeps the field non-null.
        /// </summary>
        public static implicit operator OleDbException(System.Data.OleDb.OleDbException oleDbException)
        {
            if (oleDbException != null)
            {
                return new OleDbException(oleDbException);
            } 
            return null;
        }

        /// <summary>
        /// Returns the same framework instance that was wrapped, not a copy, so wrapping and then
        /// unwrapping gives back the original reference.
        /// </summary>
        public static implicit operator System.Data.OleDb.OleDbException(OleDbException oleDbException)
        {
            if (oleDbException != null)
            {
                return oleDbException._OleDbException;
            }
            return null;
        }

        /// <summary>
        /// ClrUtils.UnwrapObject yields a plain object, and the explicit cast then requires it to
        /// be a framework OleDbException; any other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator OleDbException(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new OleDbException((System.Data.OleDb.OleDbException) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// The ClrObject is built from the inner framework exception, not from this wrapper, so
        /// unwrapping it later gives the framework object directly.
        /// </summary>
        public static implicit operator ClrObject(OleDbException oleDbException)
        {
            if (oleDbException != null)
            {
                return ClrUtils.AsClrObject(oleDbException._OleDbException);
            }
            return null;
        }

        #region Class System.Data.OleDb.OleDbException
        #region Property ErrorCode
        [System.Runtime.InteropServices.DispId(0)]
        public Int32 ErrorCode
        {
            get
            {
                return _OleDbException.ErrorCode;
            }
        }
        #endregion

        #region Property Errors
        [System.Runtime.InteropServices.DispId(1)]
        public OleDbErrorCollection Errors
        {
            get
            {
                return (OleDbErrorCollection)_OleDbException.Errors;
            }
        }
        #endregion
        #region Property Message
        [System.Runtime.InteropServices.DispId(2)]
        public String Message
        {
            get
            {
                return _OleDbException.Message;
            }
        }
        #endregion
        #region Property Data
        [System.Runtime.InteropServices.DispId(3)]
        public IDictionary Data
        {
            get
            {
                // The exception's Data dictionary is handed out through ClrUtils.Wrap as the
                // VallaRel IDictionary type, not as the framework dictionary itself.
                return ClrUtils.Wrap<IDictionary>(_OleDbException.Data);
            }
        }
        #endregion
        #region Property InnerException
        [System.Runtime.InteropServices.DispId(4)]
        public Exception InnerException
        {
            get
            {
                // The inner exception is converted to the Exception type in scope by cast. A null
                // inner exception goes through that same conversion.
                return (Exception)(_OleDbException.InnerException);
            }
        }
        #endregion
        #region Property TargetSite
        [System.Runtime.InteropServices.DispId(5)]
        public MethodBase TargetSite
        {
            get
            {
                return (MethodBase)(_OleDbException.TargetSite);
            }
        }
        #endregion
        #region Property StackTrace
        [System.Runtime.InteropServices.DispId(6)]
        public String StackTrace
        {
            get
            {
                return _OleDbException.StackTrace;
            }
        }
        #endregion
        #region Property HelpLink
        [System.Runtime.InteropServices.DispId(7)]
        public String HelpLink
        {
            get
            {
                return _OleDbException.HelpLink;
            }
            set
            {
                _OleDbException.HelpLink = value;
            }
        }
        #endregion
        #region Property Source
        [System.Runtime.InteropServices.DispId(8)]
        public String Source
        {
            get
            {
                return _OleDbException.Source;
            }
            set
            {
                _OleDbException.Source = value;
            }
        }
        #endregion
        #region Property HResult
        [System.Runtime.InteropServices.DispId(9)]
        public Int32 HResult
        {
            get
            {
                return _OleDbException.HResult;
            }
        }
        #endregion

        #region Method GetObjectData
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(Runtime.Serialization.SerializationInfo si, Runtime.Serialization.StreamingContext context)
        {
            _OleDbException.GetObjectData((System.Runtime.Serialization.SerializationInfo)si, (System.Runtime.Serialization.StreamingContext)context);
        }
        #endregion

        #region Method ToString
        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _OleDbException.ToString();
        }
        #endregion

        #region Method GetBaseException
        [System.Runtime.InteropServices.DispId(12)]
        public Exception GetBaseException()
        {
            // The innermost exception of the chain is found by the framework and then converted to
            // the Exception type in scope.
            return (Exception)_OleDbException.GetBaseException();
        }
        #endregion

        #region Method Equals
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a second wrapper around the same framework
            // exception compares equal to this one. For example, two wrappers made from one caught
            // exception give true, while two distinct exceptions with the same message give false,
            // since Exception uses reference equality.
            return _OleDbException.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion
        #region Method Equals
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            // This overload follows the same unwrap-then-compare path for callers that hold a
            // ClrObject.
            return _OleDbException.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion


        #region Method GetHashCode
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            // The hash comes from the inner exception, which keeps GetHashCode consistent with the
            // unwrapping Equals above. Two wrappers of one exception therefore hash alike.
            return _OleDbException.GetHashCode();
        }
        #endregion
        #endregion

        #region Interface System.Data.OleDb.OleDbException

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Data.Common.DbException AsDbException()
        {
            // Each As method wraps the same inner exception again as a different VallaRel view
            // type. None of them returns or changes this wrapper.
            return ClrUtils.Wrap<VallaRel.Data.Common.DbException>(_OleDbException);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_OleDbException);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_OleDbException);
        }

        #endregion

        #region Interface VallaRel.Common.IClrObject
        /// <summary>
        /// This GetType hides object.GetType and reports the runtime type of the inner framework
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Type GetType()
        {
            return (Type)_OleDbException.GetType();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType on this wrapper, so it reports the VallaRel wrapper
            // class, which is the opposite of GetType above. This member never reads the field.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap()
        {
            // Returns the exact reference the wrapper was built with, the same one the implicit
            // operator to the framework type yields.
            return _OleDbException;
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OleDbException);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OleDbException);
        }
        #endregion
    }


    /// <summary>
    /// Applies the same wrapping pattern to the framework OLE DB provider factory: one held
    /// instance, null-preserving conversions, and members that forward and convert their results.
    /// </summary>
    public class OleDbFactory : IClrObject
    {
        #region private fields
        /// <summary>
        /// As with the exception, the framework type is fully qualified because the bare name
        /// OleDbFactory means this wrapper here.
        /// </summary>
        private System.Data.OleDb.OleDbFactory _OleDbFactory;
        #endregion

        public OleDbFactory(System.Data.OleDb.OleDbFactory oleDbFactory)
        {
            _OleDbFactory = oleDbFactory;
        }

        /// <summary>
        /// A VallaRel DbProviderFactory wrapper is reduced to the framework OleDbFactory through
        /// ClrUtils.UnWrap before the constructor above is called.
        /// </summary>
        public OleDbFactory(DbProviderFactory dbproviderfactory) : this(ClrUtils.UnWrap<System.Data.OleDb.OleDbFactory>(dbproviderfactory)) { }
        
        public static implicit operator OleDbFactory(System.Data.OleDb.OleDbFactory oleDbFactory)
        {
            if (oleDbFactory != null)
            {
                return new OleDbFactory(oleDbFactory);
            } 
            return null;
        }

        public static implicit operator System.Data.OleDb.OleDbFactory(OleDbFactory oleDbFactory)
        {
            if (oleDbFactory != null)
            {
                return oleDbFactory._OleDbFactory;
            }
            return null;
        }

        public static implicit operator OleDbFactory(ClrObject rObject)
        {
            if (rObject != null)
            {
                // If the object inside the ClrObject is not a framework OleDbFactory, the explicit
                // cast throws InvalidCastException.
                return new OleDbFactory((System.Data.OleDb.OleDbFactory) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(OleDbFactory oleDbFactory)
        {
            if (oleDbFactory != null)
            {
                return ClrUtils.AsClrObject(oleDbFactory._OleDbFactory);
            }
            return null;
        }

        #region Class System.Data.OleDb.OleDbFactory
        #region Property CanCreateDataSourceEnumerator
        [System.Runtime.InteropServices.DispId(0)]
        public bool CanCreateDataSourceEnumerator
        {
            get
            {
                return _OleDbFactory.CanCreateDataSourceEnumerator;
            }
        }
        #endregion

        #region Method CreateCommand
        [System.Runtime.InteropServices.DispId(1)]
        public DbCommand CreateCommand()
        {
            // The framework factory builds a new command on each call, and the cast turns it into
            // the VallaRel DbCommand type. The other Create methods below follow this pattern for
            // their own types.
            return (DbCommand)_OleDbFactory.CreateCommand();
        }
        #endregion
        #region Method CreateCommandBuilder
        [System.Runtime.InteropServices.DispId(2)]
        public DbCommandBuilder CreateCommandBuilder()
        {
            return (DbCommandBuilder)_OleDbFactory.CreateCommandBuilder();
        }
        #endregion
        #region Method CreateConnection
        [System.Runtime.InteropServices.DispId(3)]
        public DbConnection CreateConnection()
        {
            return (DbConnection)_OleDbFactory.CreateConnection();
        }
        #endregion
        #region Method CreateConnectionStringBuilder
        [System.Runtime.InteropServices.DispId(4)]
        public DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return (DbConnectionStringBuilder)_OleDbFactory.CreateConnectionStringBuilder();
        }
        #endregion
        #region Method CreateDataAdapter
        [System.Runtime.InteropServices.DispId(5)]
        public DbDataAdapter CreateDataAdapter()
        {
            return (DbDataAdapter)_OleDbFactory.CreateDataAdapter();
        }
        #endregion
        #region Method CreateParameter
        [System.Runtime.InteropServices.DispId(6)]
        public DbParameter CreateParameter()
        {
            return (DbParameter)_OleDbFactory.CreateParameter();
        }
        #endregion
        #region Method CreatePermission
        [System.Runtime.InteropServices.DispId(7)]
        public CodeAccessPermission CreatePermission(System.Security.Permissions.PermissionState state)
        {
            // The PermissionState argument is the framework enum and is passed through unchanged;
            // only the returned permission is converted.
            return (CodeAccessPermission)_OleDbFactory.CreatePermission(state);
        }
        #endregion
        #region Method CreateDataSourceEnumerator
        [System.Runtime.InteropServices.DispId(8)]
        public DbDataSourceEnumerator CreateDataSourceEnumerator()
        {
            // Callers can read CanCreateDataSourceEnumerator first to learn whether the framework
            // factory supports enumerators before relying on this result.
            return (DbDataSourceEnumerator)_OleDbFactory.CreateDataSourceEnumerator();
        }
        #endregion

        #region Method ToString
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _OleDbFactory.ToString();
        }
        #endregion

        #region Method Equals
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object obj)
        {
            // Equality unwraps the argument and compares it with the inner factory, so wrappers
            // over the same factory instance are equal.
            return _OleDbFactory.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion
        #region Method Equals
        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _OleDbFactory.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion


        #region Method GetHashCode
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            return _OleDbFactory.GetHashCode();
        }
        #endregion
        #endregion

        #region Interface System.Data.OleDb.OleDbFactory

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Data.Common.DbProviderFactory AsDbProviderFactory()
        {
            // The inner factory is wrapped again as the general VallaRel DbProviderFactory view,
            // for code that works against that abstract type.
            return ClrUtils.Wrap<VallaRel.Data.Common.DbProviderFactory>(_OleDbFactory);
        }

        #endregion

        #region Interface VallaRel.Common.IClrObject
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Type GetType()
        {
            return (Type)_OleDbFactory.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            // Like the exception wrapper, this reports the wrapper's own class, while GetType
            // above reports the framework factory's type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            return _OleDbFactory;
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OleDbFactory);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OleDbFactory);
        }
        #endregion
    }

    /// <summary>
    /// Makes the framework's static factory singleton reachable through an instance member. The
    /// class holds no fields, so every instance behaves the same.
    /// </summary>
    public class OleDbFactoryHelper
    {
        #region Class System.Data.OleDb.OleDbFactory
        #region Property Instance
        [System.Runtime.InteropServices.DispId(0)]
        public OleDbFactory Instance
        {
            get
            {
                // The cast calls the implicit operator defined on the wrapper, so each read
                // creates a new wrapper around the one framework singleton. Two reads give
                // different wrapper objects, yet Equals on them returns true because both hold the
                // same inner instance.
                return (OleDbFactory)(System.Data.OleDb.OleDbFactory.Instance);
            }
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Returns the framework's OLE DB metadata collection names through instance properties.
    /// Nothing is cached, and each getter reads the framework static field on every call.
    /// </summary>
    public class OleDbMetaDataCollectionNames
    {
        #region Class System.Data.OleDb.OleDbMetaDataCollectionNames
        #region Property Catalogs
        [System.Runtime.InteropServices.DispId(0)]
        public String Catalogs
        {
            get
            {
                // Values like this are collection names for a connection's schema queries, and
                // they come from the framework unchanged.
                return System.Data.OleDb.OleDbMetaDataCollectionNames.Catalogs;
            }
        }
        #endregion
        #region Property Collations
        [System.Runtime.InteropServices.DispId(1)]
        public String Collations
        {
            get
            {
                return System.Data.OleDb.OleDbMetaDataCollectionNames.Collations;
            }
        }
        #endregion
        #region Property Columns
        [System.Runtime.InteropServices.DispId(2)]
        public String Columns
        {
            get
            {
                return System.Data.OleDb.OleDbMetaDataCollectionNames.Columns;
            }
        }
        #endregion
        #region Property Indexes
        [System.Runtime.InteropServices.DispId(3)]
        public String Indexes
        {
            get
            {
                return System.Data.OleDb.OleDbMetaDataCollectionNames.Indexes;
            }
        }
        #endregion
        #region Property Procedures
        [System.Runtime.InteropServices.DispId(4)]
        public String Procedures
        {
            get
            {
                return System.Data.OleDb.OleDbMetaDataCollectionNames.Procedures;
            }
        }
        #endregion
        #region Property ProcedureColumns
        [System.Runtime.InteropServices.DispId(5)]
        public String ProcedureColumns
        {
            get
            {
                return System.Data.OleDb.OleDbMetaDataCollectionNames.ProcedureColumns;
            }
        }
        #endregion
        #region Property ProcedureParameters
        [System.Runtime.InteropServices.DispId(6)]
        public String ProcedureParameters
        {
            get
            {
                return System.Data.OleDb.OleDbMetaDataCollectionNames.ProcedureParameters;
            }
        }
        #endregion
        #region Property Tables
        [System.Runtime.InteropServices.DispId(7)]
        public String Tables
        {
            get
            {
                return System.Data.OleDb.OleDbMetaDataCollectionNames.Tables;
            }
        }
        #endregion
        #region Property Views
        [System.Runtime.InteropServices.DispId(8)]
        public String Views
        {
            get
            {
                return System.Data.OleDb.OleDbMetaDataCollectionNames.Views;
            }
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Returns the framework's OLE DB metadata column names through instance properties, reading
    /// the static fields on every call just as the collection names class does.
    /// </summary>
    public class OleDbMetaDataColumnNames
    {
        #region Class System.Data.OleDb.OleDbMetaDataColumnNames
        #region Property BooleanFalseLiteral
        [System.Runtime.InteropServices.DispId(0)]
        public String BooleanFalseLiteral
        {
            get
            {
                // These names identify columns in the schema tables that the provider returns, and
                // they come from the framework unchanged.
                return System.Data.OleDb.OleDbMetaDataColumnNames.BooleanFalseLiteral;
            }
        }
        #endregion
        #region Property BooleanTrueLiteral
        [System.Runtime.InteropServices.DispId(1)]
        public String BooleanTrueLiteral
        {
            get
            {
                return System.Data.OleDb.OleDbMetaDataColumnNames.BooleanTrueLiteral;
            }
        }
        #endregion
        #region Property NativeDataType
        [System.Runtime.InteropServices.DispId(2)]
        public String NativeDataType
        {
            get
            {
                return System.Data.OleDb.OleDbMetaDataColumnNames.NativeDataType;
            }
        }
        #endregion
        #region Property DateTimeDigits
        [System.Runtime.InteropServices.DispId(3)]
        public String DateTimeDigits
        {
            get
            {
                return System.Data.OleDb.OleDbMetaDataColumnNames.DateTimeDigits;
            }
        }
        #endregion
        #endregion
    }
}
