namespace VallaRel.Data.SqlClient
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.InteropServices;

    using VallaRel.Common;
    using VallaRel.Collections;
    using VallaRel.ComponentModel;
    using VallaRel.Data.Common;


    // Summary:
    //     Provides a simple way to create and manage the contents of connection strings
    //     used by the System.Data.SqlClient.SqlConnection class.
    public class SqlConnectionStringBuilder : IClrObject
    {
        /// <summary>
        /// Every typed property and dictionary member writes to this single builder, so a change
        /// made through one of them is seen by all the others and by ConnectionString.
        /// </summary>
        private readonly System.Data.SqlClient.SqlConnectionStringBuilder _SqlConnectionStringBuilder;

        /// <summary>
        /// The given builder is kept as is and not copied, so any change made here also shows up
        /// for the caller that handed it in.
        /// </summary>
        public SqlConnectionStringBuilder(System.Data.SqlClient.SqlConnectionStringBuilder sqlConnectionStringBuilder)
        {
            _SqlConnectionStringBuilder = sqlConnectionStringBuilder;
        }

        public SqlConnectionStringBuilder()
        {
            _SqlConnectionStringBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder();
        }

        public SqlConnectionStringBuilder(String connectionString)
        {
            _SqlConnectionStringBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder(connectionString);
        }

        /// <summary>
        /// UnWrap pulls out the underlying builder; the constructor then shares it with the given
        /// wrapper rather than copying it.
        /// </summary>
        public SqlConnectionStringBuilder(DbConnectionStringBuilder dbconnectionstringbuilder)
            : this(ClrUtils.UnWrap<System.Data.SqlClient.SqlConnectionStringBuilder>(dbconnectionstringbuilder))
        {

        }

        public static implicit operator SqlConnectionStringBuilder(System.Data.SqlClient.SqlConnectionStringBuilder sqlConnectionStringBuilder)
        {
            // The cast to object forces a reference null test, so a null builder maps to a null
            // wrapper.
            return (object)sqlConnectionStringBuilder != null ? new SqlConnectionStringBuilder(sqlConnectionStringBuilder) : default;
        }

        public static implicit operator System.Data.SqlClient.SqlConnectionStringBuilder(SqlConnectionStringBuilder sqlConnectionStringBuilder)
        {
            return sqlConnectionStringBuilder?._SqlConnectionStringBuilder;
        }

        /// <summary>
        /// A null handle yields null, and a handle that holds some other type fails on the cast.
        /// </summary>
        public static implicit operator SqlConnectionStringBuilder(ClrObject rObject)
        {
            return (rObject != null) ? new SqlConnectionStringBuilder((System.Data.SqlClient.SqlConnectionStringBuilder)ClrUtils.UnwrapObject(rObject)) : default;
        }

        public static implicit operator ClrObject(SqlConnectionStringBuilder sqlConnectionStringBuilder)
        {
            return (sqlConnectionStringBuilder != null) ? ClrUtils.AsClrObject(sqlConnectionStringBuilder._SqlConnectionStringBuilder) : default;
        }

        // Summary:
        //     Retrieves or sets the value associated with the specified key. In C#, this
        //     property is the indexer.
        //
        // Parameters:
        //   keyword:
        //     The key of the item to retrieve or set.
        //
        // Returns:
        //     The value associated with the specified key. If the specified key is not found,
        //     a get operation throws a System.Collections.Generic.KeyNotFoundException, and
        //     a set operation creates a new element using the specified key.
        //
        // Exceptions:
        //   T:System.ArgumentException:
        //     The property is set to a null reference (Nothing in Visual Basic).
        //
        //   T:System.ArgumentNullException:
        //     The property is set to a null value.
        [DispId(0)]
        public Object this[String keyword]
        {
            get
            {
                // The indexer is reached through the base class so that it accepts any keyword the
                // base builder knows, and it returns the raw value without wrapping it.
                return ((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder)[keyword];
            }
            set
            {
                ((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder)[keyword] = value;
            }
        }

        // Summary:
        //     Gets or sets an enumeration value that declares the application workload type
        //     when connecting to a server. Currently the only valid values are ReadOnly
        //     and ReadWrite, where if not specified ReadWrite is the default value.
        //
        // Returns:
        //     One of the System.Data.SqlClient.ApplicationIntent values.
        [DispId(1)]
        public System.Data.SqlClient.ApplicationIntent ApplicationIntent
        {
            get
            {
                return _SqlConnectionStringBuilder.ApplicationIntent;
            }
            set 
            {
                _SqlConnectionStringBuilder.ApplicationIntent = value;
            }
        }

        // Summary:
        //     Gets or sets the name of the application associated with the connection string.
        //
        // Returns:
        //     The value of the System.Data.SqlClient.SqlConnectionStringBuilder.ApplicationName
        //     property. The application name can be between 0 and 128 characters. If application
        //     name is not provided in the connection string .NET SqlClient Data Provider
        //     is used as the default.
        [DispId(2)]
        public String ApplicationName
        {
            get
            {
                return _SqlConnectionStringBuilder.ApplicationName;
            }
            set 
            {
                _SqlConnectionStringBuilder.ApplicationName = value;
            }
        }
        // Summary:
        //     Gets or sets a Boolean value that indicates whether asynchronous processing
        //     is allowed by the connection created using this connection string.
        //
        // Returns:
        //     The value of the System.Data.SqlClient.SqlConnectionStringBuilder.AsynchronousProcessing
        //     property.
        [DispId(3)]
        public Boolean AsynchronousProcessing
        {
            get
            {
                return _SqlConnectionStringBuilder.AsynchronousProcessing;
            }
            set 
            {
                _SqlConnectionStringBuilder.AsynchronousProcessing = value;
            }
        }
        // Summary:
        //     Gets or sets the name of the primary data file. This includes the full path
        //     name of an attachable database.
        //
        // Returns:
        //     The value of the System.Data.SqlClient.SqlConnectionStringBuilder.AttachDBFilename
        //     property.
        [DispId(4)]
        public String AttachDBFilename
        {
            get
            {
                return _SqlConnectionStringBuilder.AttachDBFilename;
            }
            set
            {
                _SqlConnectionStringBuilder.AttachDBFilename = value;
            }
        }
        // Summary:
        //     Gets or sets a value that indicates whether to use a context connection.
        //
        // Returns:
        //     true if a context connection is to be used; otherwise, false.
        [DispId(5)]
        public Boolean ContextConnection
        {
            get
            {
                return _SqlConnectionStringBuilder.ContextConnection;
            }
            set
            {
                _SqlConnectionStringBuilder.ContextConnection = value;
            }
        }
        // Summary:
        //     Gets or sets the time in seconds to wait for the server to respond before timing
        //     out.
        //
        // Returns:
        //     The value of the System.Data.SqlClient.SqlConnectionStringBuilder.ConnectTimeout
        //     property.
        [DispId(6)]
        public Int32 ConnectTimeout
        {
            get
            {
                return _SqlConnectionStringBuilder.ConnectTimeout;
            }
            set
            {
                _SqlConnectionStringBuilder.ConnectTimeout = value;
            }
        }
        // Summary:
        //     Gets or sets the SQL Server Language record name.
        //
        // Returns:
        //     The value of the System.Data.SqlClient.SqlConnectionStringBuilder.CurrentLanguage
        //     property.
        [DispId(7)]
        public String CurrentLanguage
        {
            get
            {
                return _SqlConnectionStringBuilder.CurrentLanguage;
            }
            set
            {
                _SqlConnectionStringBuilder.CurrentLanguage = value;
            }
        }
        // Summary:
        //     Gets or sets the name or network address of the instance of SQL Server to
        //     connect to.
        //
        // Returns:
        //     The value of the System.Data.SqlClient.SqlConnectionStringBuilder.DataSource
        //     property.
        [DispId(8)]
        public String DataSource
        {
            get
            {
                return _SqlConnectionStringBuilder.DataSource;
            }
            set
            {
                _SqlConnectionStringBuilder.DataSource = value;
            }
        }
        // Summary:
        //     Gets or sets a Boolean value that indicates whether SQL Server uses SSL encryption
        //     for all data sent between the client and server if the server has a certificate
        //     installed.
        //
        // Returns:
        //     true if System.Data.SqlClient.SqlConnectionStringBuilder.Encrypt is set to
        //     true; otherwise false.
        [DispId(9)]
        public Boolean Encrypt
        {
            get
            {
                return _SqlConnectionStringBuilder.Encrypt;
            }
            set
            {
                _SqlConnectionStringBuilder.Encrypt = value;
            }
        }
        // Summary:
        //     Gets or sets a Boolean value that indicates (when encryption is enabled
        //     for all data sent between the client and server) whether the channel is encrypted
        //     while bypassing walking the certificate chain to validate trust.
        //
        // Returns:
        //     true if System.Data.SqlClient.SqlConnectionStringBuilder.TrustServerCertificate
        //     is set to true; otherwise false.
        [DispId(10)]
        public Boolean TrustServerCertificate
        {
            get
            {
                return _SqlConnectionStringBuilder.TrustServerCertificate;
            }
            set
            {
                _SqlConnectionStringBuilder.TrustServerCertificate = value;
            }
        }
        // Summary:
        //     Gets or sets a Boolean value that indicates whether the SQL Server connection
        //     pooler automatically enlists the connection in the creation thread's current
        //     transaction context.
        //
        // Returns:
        //     The value of the System.Data.SqlClient.SqlConnectionStringBuilder.Enlist property.
        [DispId(11)]
        public Boolean Enlist
        {
            get
            {
                return _SqlConnectionStringBuilder.Enlist;
            }
            set
            {
                _SqlConnectionStringBuilder.Enlist = value;
            }
        }
        // Summary:
        //     Gets or sets the name of the fail-over SQL Server instance.
        //
        // Returns:
        //     The value of the System.Data.SqlClient.SqlConnectionStringBuilder.FailoverPartner
        //     property.
        //
        // Exceptions:
        //   T:System.ArgumentException:
        //     System.Data.SqlClient.SqlConnectionStringBuilder.FailoverPartner cannot be
        //     set when System.Data.SqlClient.SqlConnectionStringBuilder.MultiSubnetFailover
        //     = TRUE
        [DispId(12)]
        public String FailoverPartner
        {
            get
            {
                return _SqlConnectionStringBuilder.FailoverPartner;
            }
            set
            {
                _SqlConnectionStringBuilder.FailoverPartner = value;
            }
        }
        // Summary:
        //     Gets or sets the name of the database associated with the connection.
        //
        // Returns:
        //     The value of the System.Data.SqlClient.SqlConnectionStringBuilder.InitialCatalog
        //     property.
        [DispId(13)]
        public String InitialCatalog
        {
            get
            {
                return _SqlConnectionStringBuilder.InitialCatalog;
            }
            set
            {
                _SqlConnectionStringBuilder.InitialCatalog = value;
            }
        }
        // Summary:
        //     Gets or sets a Boolean value that indicates whether User ID and Password are
        //     specified in the connection (when false) or whether the current Windows account
        //     credentials are used for authentication (when true).
        //
        // Returns:
        //     true if authentication will use the current Windows account credentials; otherwise
        //     false.
        [DispId(14)]
        public Boolean IntegratedSecurity
        {
            get
            {
                return _SqlConnectionStringBuilder.IntegratedSecurity;
            }
            set
            {
                _SqlConnectionStringBuilder.IntegratedSecurity = value;
            }
        }
        // Summary:
        //     Gets or sets the minimum time, in seconds, for the connection to live in the
        //     connection pool before being destroyed.
        //
        // Returns:
        //     The minimum time, in seconds, for the connection to live in the connection
        //     pool before being destroyed.
        [DispId(15)]
        public Int32 LoadBalanceTimeout
        {
            get
            {
                return _SqlConnectionStringBuilder.LoadBalanceTimeout;
            }
            set
            {
                _SqlConnectionStringBuilder.LoadBalanceTimeout = value;
            }
        }
        // Summary:
        //     Gets or sets the maximum number of connections allowed in the connection pool
        //     for this specific connection string.
        //
        // Returns:
        //     The maximum number of connections allowed in the connection pool for this
        //     specific connection string.
        [DispId(16)]
        public Int32 MaxPoolSize
        {
            get
            {
                return _SqlConnectionStringBuilder.MaxPoolSize;
            }
            set 
            {
                _SqlConnectionStringBuilder.MaxPoolSize = value;
            }
        }
        // Summary:
        //     Gets or sets a value that specifies the number of times a connection should
        //     be retried before failing.
        //
        // Returns:
        //     The value of the System.Data.SqlClient.SqlConnectionStringBuilder.ConnectRetryCount
        //     connection string keyword.
        [DispId(17)]
        public Int32 ConnectRetryCount
        {
            get
            {
                return _SqlConnectionStringBuilder.ConnectRetryCount;
            }
            set
            {
                _SqlConnectionStringBuilder.ConnectRetryCount = value;
            }
        }
        // Summary:
        //     Gets or sets a value that specifies the interval between connection retry
        //     attempts in seconds.
        //
        // Returns:
        //     The value of the System.Data.SqlClient.SqlConnectionStringBuilder.ConnectRetryInterval
        //     connection string keyword.
        [DispId(18)]
        public Int32 ConnectRetryInterval
        {
            get
            {
                return _SqlConnectionStringBuilder.ConnectRetryInterval;
            }
            set
            {
                _SqlConnectionStringBuilder.ConnectRetryInterval = value;
            }
        }
        // Summary:
        //     Gets or sets the minimum number of connections allowed in the connection pool
        //     for this specific connection string.
        //
        // Returns:
        //     The minimum number of connections allowed in the connection pool for this
        //     specific connection string.
        [DispId(19)]
        public Int32 MinPoolSize
        {
            get
            {
                return _SqlConnectionStringBuilder.MinPoolSize;
            }
            set
            {
                _SqlConnectionStringBuilder.MinPoolSize = value;
            }
        }
        // Summary:
        //     When true, an application can maintain multiple active result sets (MARS).
        //     When false, an application must process or cancel all result sets from one
        //     batch before it can execute any other batch on that connection.
        //
        // Returns:
        //     Gets or sets a Boolean value that indicates whether multiple active result
        //     sets (MARS) are enabled.
        [DispId(20)]
        public Boolean MultipleActiveResultSets
        {
            get
            {
                return _SqlConnectionStringBuilder.MultipleActiveResultSets;
            }
            set
            {
                _SqlConnectionStringBuilder.MultipleActiveResultSets = value;
            }
        }
        // Summary:
        //     Gets or sets a Boolean value that indicates whether multiple subnet failover
        //     is enabled to improved availability group listener detection.
        //
        // Returns:
        //     The value of the System.Data.SqlClient.SqlConnectionStringBuilder.MultiSubnetFailover
        //     connection string keyword.
        [DispId(21)]
        public Boolean MultiSubnetFailover
        {
            get
            {
                return _SqlConnectionStringBuilder.MultiSubnetFailover;
            }
            set
            {
                _SqlConnectionStringBuilder.MultiSubnetFailover = value;
            }
        }
        // Summary:
        //     Obsolete. Gets or sets the network library used to establish a connection
        //     to an instance of SQL Server.
        //
        // Returns:
        //     The value of the System.Data.SqlClient.SqlConnectionStringBuilder.NetworkLibrary
        //     property. Recognized values are dbnmpntw (Named Pipes), dbmsrpcn (Multiprotocol
        //     [Windows RPC]), dbmsspxn (IPX/SPX), dbmssocn (TCP/IP), and dbmsvinn (Banyan
        //     Vines).
        [DispId(22)]
        public String NetworkLibrary
        {
            get
            {
                return _SqlConnectionStringBuilder.NetworkLibrary;
            }
            set
            {
                _SqlConnectionStringBuilder.NetworkLibrary = value;
            }
        }
        // Summary:
        //     Gets or sets the size in bytes of the network packets used to communicate
        //     with an instance of SQL Server.
        //
        // Returns:
        //     The packet size in bytes. The default is 8000. Must not be less than the
        //     value in System.Data.SqlClient.SqlConnectionStringBuilder.MinimumPacketSize
        //     or greater than the value in System.Data.SqlClient.SqlConnectionStringBuilder.MaximumPacketSize.
        //
        // Exceptions:
        //   T:System.ArgumentException:
        //     System.Data.SqlClient.SqlConnectionStringBuilder.PacketSize is not between
        //     the values in System.Data.SqlClient.SqlConnectionStringBuilder.MinimumPacketSize
        //     and System.Data.SqlClient.SqlConnectionStringBuilder.MaximumPacketSize.
        [DispId(23)]
        public Int32 PacketSize
        {
            get
            {
                return _SqlConnectionStringBuilder.PacketSize;
            }
            set
            {
                _SqlConnectionStringBuilder.PacketSize = value;
            }
        }
        // Summary:
        //     Gets or sets the password for the SQL Server account.
        //
        // Returns:
        //     The value of the System.Data.SqlClient.SqlConnectionStringBuilder.Password
        //     property.
        [DispId(24)]
        public String Password
        {
            get 
            {
                return _SqlConnectionStringBuilder.Password;
            }
            set 
            {
                _SqlConnectionStringBuilder.Password = value;
            }
        }
        // Summary:
        //     Gets or sets a Boolean value that indicates if security-sensitive information,
        //     such as the password, is not returned as part of the connection if the connection
        //     is open or has ever been in an open state.
        //
        // Returns:
        //     true if System.Data.SqlClient.SqlConnectionStringBuilder.PersistSecurityInfo
        //     is set to true; otherwise false.
        [DispId(25)]
        public Boolean PersistSecurityInfo
        {
            get
            {
                return _SqlConnectionStringBuilder.PersistSecurityInfo;
            }
            set
            {
                _SqlConnectionStringBuilder.PersistSecurityInfo = value;
            }
        }
        // Summary:
        //     Gets or sets a Boolean value that indicates whether the connection will be
        //     pooled or explicitly opened every time that the connection is requested.
        //
        // Returns:
        //     The value of the System.Data.SqlClient.SqlConnectionStringBuilder.Pooling
        //     property.
        [DispId(26)]
        public Boolean Pooling
        {
            get
            {
                return _SqlConnectionStringBuilder.Pooling;
            }
            set
            {
                _SqlConnectionStringBuilder.Pooling = value;
            }
        }
        // Summary:
        //     Gets or sets a Boolean value that indicates whether replication is supported
        //     using the connection.
        //
        // Returns:
        //     The value of the System.Data.SqlClient.SqlConnectionStringBuilder.Replication
        //     property.
        [DispId(27)]
        public Boolean Replication
        {
            get
            {
                return _SqlConnectionStringBuilder.Replication;
            }
            set
            {
                _SqlConnectionStringBuilder.Replication = value;
            }
        }
        // Summary:
        //     Gets or sets a string that indicates how the connection maintains its association
        //     with an enlisted System.Transactions.Transaction.
        [DispId(28)]
        public String TransactionBinding
        {
            get
            {
                return _SqlConnectionStringBuilder.TransactionBinding;
            }
            set
            {
                _SqlConnectionStringBuilder.TransactionBinding = value;
            }
        }
        // Summary:
        //     Gets or sets a string value that indicates the type system the application
        //     expects.
        //
        // Returns:
        //     The value of the System.Data.SqlClient.SqlConnectionStringBuilder.TypeSystemVersion
        //     property.
        [DispId(29)]
        public String TypeSystemVersion
        {
            get
            {
                return _SqlConnectionStringBuilder.TypeSystemVersion;
            }
            set
            {
                _SqlConnectionStringBuilder.TypeSystemVersion = value;
            }
        }
        // Summary:
        //     Gets or sets the user ID to be used when connecting to SQL Server.
        //
        // Returns:
        //     The value of the System.Data.SqlClient.SqlConnectionStringBuilder.UserID
        //     property.
        [DispId(30)]
        public String UserID
        {
            get
            {
                return _SqlConnectionStringBuilder.UserID;
            }
            set
            {
                _SqlConnectionStringBuilder.UserID = value;
            }
        }
        // Summary:
        //     Gets or sets a Boolean value that indicates whether to redirect the connection
        //     from the client to a runtime-initiated SQL Server instance (the only possible
        //     value is true).
        //
        // Returns:
        //     true if the connection will be redirected to a SQL Server instance running
        //     as a child process under the current process placed under Local System Account;
        //     otherwise the default false.
        [DispId(31)]
        public Boolean UserInstance
        {
            get
            {
                return _SqlConnectionStringBuilder.UserInstance;
            }
            set
            {
                _SqlConnectionStringBuilder.UserInstance = value;
            }
        }
        // Summary:
        //     Gets or sets the name of the workstation connecting to SQL Server.
        //
        // Returns:
        //     The name of the workstation connecting to SQL Server.
        [DispId(32)]
        public String WorkstationID
        {
            get
            {
                return _SqlConnectionStringBuilder.WorkstationID;
            }
            set
            {
                _SqlConnectionStringBuilder.WorkstationID = value;
            }
        }

        // Summary:
        //     Gets a bool determining whether the object has a fixed size. It is a read-only
        //     value.
        //
        // Returns:
        //     true if the connection string builder has a fixed size; otherwise false.
        [DispId(33)]
        public Boolean IsFixedSize
        {
            get
            {
                return ((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder).IsFixedSize;
            }
        }
        // Summary:
        //     Gets an ICollection containing the keys of the System.ComponentModel.ICustomTypeDescriptor.
        //
        // Returns:
        //     An System.Collections.ICollection containing the keys of the IDictionary.
        [DispId(34)]
        public ICollection Keys
        {
            get
            {
                // The key collection is returned inside a wrapper so that COM clients can
                // enumerate it.
                return ClrUtils.Wrap<ICollection>(((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder).Keys);
            }
        }
        // Summary:
        //     Gets an System.Collections.ICollection containing the values in the System.ComponentModel.ICustomTypeDescriptor.
        //
        // Returns:
        //     An System.Collections.ICollection containing the values in the IDictionary.
        [DispId(35)]
        public ICollection Values
        {
            get
            {
                return ClrUtils.Wrap<ICollection>(((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder).Values);
            }
        }
        // Summary:
        //     Gets or sets a value that indicates whether this System.Data.Common.DbConnectionStringBuilder
        //     should be visible in Visual Studio designers.
        //
        // Returns:
        //     A value that indicates whether this System.Data.Common.DbConnectionStringBuilder
        //     should be visible in Visual Studio designers.
        [DispId(36)]
        public Boolean BrowsableConnectionString
        {
            get
            {
                return ((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder).BrowsableConnectionString;
            }
            set 
            {
                ((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder).BrowsableConnectionString = value;
            }
        }
        // Summary:
        //     Gets or sets the connection string associated with the System.Data.Common.DbConnectionStringBuilder.
        //
        // Returns:
        //     The current connection string, created from the key/value pairs that are
        //     contained within the System.Data.Common.DbConnectionStringBuilder. The default
        //     value is an empty string.
        //
        // Exceptions:
        //   T:System.ArgumentException:
        //     The connection string is malformed.
        [DispId(37)]
        public String ConnectionString
        {
            get
            {
                return ((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder).ConnectionString;
            }
            set 
            {
                ((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder).ConnectionString = value;
            }
        }
        // Summary:
        //     Gets the number of key/value pairs contained within the System.Data.Common.DbConnectionStringBuilder.
        //
        // Returns:
        //     The number of key/value pairs contained within the System.Data.Common.DbConnectionStringBuilder.
        //     The default value is 0.
        [DispId(38)]
        public Int32 Count
        {
            get
            {
                return ((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder).Count;
            }
        }
        // Summary:
        //     Gets a value that indicates whether the System.Data.Common.DbConnectionStringBuilder
        //     is read-only.
        //
        // Returns:
        //     Always returns false.
        [DispId(39)]
        public Boolean IsReadOnly
        {
            get
            {
                return ((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder).IsReadOnly;
            }
        }
        // Summary:
        //     Clears the contents of the System.Data.Common.DbConnectionStringBuilder instance.
        [DispId(40)]
        public void Clear()
        {
            ((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder).Clear();
        }
        // Summary:
        //     Determines whether the System.Data.Common.DbConnectionStringBuilder contains
        //     a specific key.
        //
        // Parameters:
        //   keyword:
        //     The key to locate in the System.Data.Common.DbConnectionStringBuilder.
        //
        // Returns:
        //     true if the System.Data.Common.DbConnectionStringBuilder contains an element
        //     that has the specified key; otherwise false.
        [DispId(41)]
        public Boolean ContainsKey(String keyword)
        {
            return ((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder).ContainsKey(keyword);
        }
        // Summary:
        //     Removes the entry with the specified key from the System.Data.Common.DbConnectionStringBuilder
        //     instance.
        //
        // Parameters:
        //   keyword:
        //     The key of the key/value pair to be removed from the connection string in
        //     this System.Data.Common.DbConnectionStringBuilder.
        //
        // Returns:
        //     true if the key existed within the connection string and was removed; false
        //     if the key did not exist.
        [DispId(42)]
        public Boolean Remove(String keyword)
        {
            return ((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder).Remove(keyword);
        }
        // Summary:
        //     Indicates whether the specified key exists in this System.Data.Common.DbConnectionStringBuilder
        //     instance.
        //
        // Parameters:
        //   keyword:
        //     The key to locate in the System.Data.Common.DbConnectionStringBuilder.
        //
        // Returns:
        //     true if the System.Data.Common.DbConnectionStringBuilder contains an entry
        //     with the specified key; otherwise false.
        [DispId(43)]
        public Boolean ShouldSerialize(String keyword)
        {
            return ((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder).ShouldSerialize(keyword);
        }
        // Summary:
        //     Retrieves a value corresponding to the specified key from the System.Data.Common.DbConnectionStringBuilder
        //     instance.
        //
        // Parameters:
        //   keyword:
        //     The key of the item to retrieve.
        //
        //   value:
        //     The value corresponding to the keyword.
        //
        // Returns:
        //     true if keyword was found within the connection string, false otherwise.
        [DispId(44)]
        public Boolean TryGetValue(String keyword, out Object value)
        {
            return ((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder).TryGetValue(keyword, out value);
        }

        /// <summary>
        /// This overload gives COM callers a generic handle in place of a raw object; the found
        /// flag is passed back unchanged.
        /// </summary>
        [DispId(45)]
        public Boolean TryGetValue(String keyword, out ClrObject value)
        {
            // Out parameters cannot be converted as they are assigned, so the value is read into a
            // local first and wrapped afterwards.
            Boolean result = ((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder).TryGetValue(keyword, out Object internalValue);
            // The value is wrapped even when the lookup fails, so on a miss the caller gets the
            // handle that AsClrObject returns for null.
            value = ClrUtils.AsClrObject(internalValue);
            return result;
        }

        // Summary:
        //     Adds the specified key and object to the System.Data.Common.DbConnectionStringBuilder.
        //
        // Parameters:
        //   keyword:
        //     The key to add to the System.Data.Common.DbConnectionStringBuilder.
        //
        //   value:
        //     The value of the key/value pair.
        //
        // Exceptions:
        //   T:System.ArgumentNullException:
        //     keyword or value is null
        //
        //   T:System.ArgumentException:
        //     keyword contains an embedded null
        //
        //   T:System.ArgumentException:
        //     An System.Data.Common.DbConnectionStringBuilder was initialized with System.Data.Common.DbConnectionStringBuilder.BrowsableConnectionString
        //     set to false.
        //
        //   T:System.FormatException:
        //     The connection string is mal-formed and cannot be parsed.
        [DispId(46)]
        public void Add(String keyword, Object value)
        {
            ((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder).Add(keyword, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The value is unwrapped before it is stored, so the builder holds the raw value and never
        /// the wrapper around it.
        /// </summary>
        [DispId(47)]
        public void Add(String keyword, ClrObject value)
        {
            ((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder).Add(keyword, ClrUtils.UnwrapObject(value));
        }

        // Summary:
        //     Returns whether this System.Data.Common.DbConnectionStringBuilder instance
        //     and the specified System.Data.Common.DbConnectionStringBuilder connection
        //     string builder represent the same underlying values.
        //
        // Parameters:
        //   connectionStringBuilder:
        //     System.Data.Common.DbConnectionStringBuilder instance to compare to this
        //     instance.
        //
        // Returns:
        //     Returns whether this instance is equivalent to connectionStringBuilder.
       [ DispId(48)]
        public Boolean EquivalentTo(DbConnectionStringBuilder connectionStringBuilder)
        {
            // The argument is converted to the base builder type before comparing, which lets a
            // wrapped builder of any provider be compared.
            return ((System.Data.Common.DbConnectionStringBuilder)_SqlConnectionStringBuilder).EquivalentTo((System.Data.Common.DbConnectionStringBuilder)connectionStringBuilder);
        }

        [DispId(49)]
        public override String ToString()
        {
            return _SqlConnectionStringBuilder.ToString();
        }

        [DispId(50)]
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped first so that a wrapper and the raw builder compare equal,
            // using the builder's own Equals.
            return _SqlConnectionStringBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(51)]
        public Boolean Equals(ClrObject obj)
        {
            return _SqlConnectionStringBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(52)]
        public override Int32 GetHashCode()
        {
            return _SqlConnectionStringBuilder.GetHashCode();
        }

        [DispId(53)]
        public DbConnectionStringBuilder AsDbConnectionStringBuilder()
        {
            // Each As method wraps the same underlying builder as another interface, and each call
            // makes a new wrapper over shared state.
            return ClrUtils.Wrap<DbConnectionStringBuilder>(_SqlConnectionStringBuilder);
        }

        [DispId(54)]
        public IDictionary AsIDictionary()
        {
            return ClrUtils.Wrap<IDictionary>(_SqlConnectionStringBuilder);
        }
        [DispId(55)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_SqlConnectionStringBuilder);
        }

        [DispId(56)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_SqlConnectionStringBuilder);
        }

        [DispId(57)]
        public ICustomTypeDescriptor AsICustomTypeDescriptor()
        {
            return ClrUtils.Wrap<ICustomTypeDescriptor>(_SqlConnectionStringBuilder);
        }

        [DispId(58)]
        public new VallaRel.Type GetType()
        {
            // This hides Object.GetType so that COM callers see the type of the wrapped builder,
            // not the type of this wrapper.
            return (Type)((Object)_SqlConnectionStringBuilder).GetType();
        }

        [DispId(59)]
        public Type GetWrappedType()
        {
            // This returns the type of the wrapper itself; the name and the value run the other
            // way from GetType.
            return (Type)base.GetType();
        }

        [DispId(60)]
        public Object Unwrap()
        {
            return _SqlConnectionStringBuilder;
        }

        [DispId(61)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SqlConnectionStringBuilder);
        }

        [DispId(62)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SqlConnectionStringBuilder);
        }

    }
}
