namespace VallaRel.Data.Linq
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Collections;
    using VallaRel.Collections.Generic;
    using VallaRel.Data.Common;
    using VallaRel.Data.Linq.Mapping;
    using VallaRel.IO;
    using VallaRel.Linq;
    using VallaRel.Reflection;

    /// <summary>
    /// 
    ///<para>DataContext is the source of all entities mapped over a database connection.</para>
    ///         <para> It tracks changes that were made to all retrieved entities and maintains
    ///         an identity cache that guarantees that entities retrieved more than once
    ///         are represented by using the same object instance.</para>
    ///<para>The class is designed so that you can derive your own context
    ///         that strongly types your tables as properties. </para>
    /// </summary>
    public class DataContext : IClrObject
    {
        /// <summary>
        /// The wrapped framework context that every member delegates to.
        /// </summary>
        private System.Data.Linq.DataContext _DataContext;
        /// <summary>
        /// Cached handle, used for invoking generic methods through _instance.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// Wraps an existing context without copying it. Disposing it through this wrapper disposes
        /// it for every holder.
        /// </summary>
        public DataContext(System.Data.Linq.DataContext dataContext)
        {
            _DataContext = dataContext;
        }

        /// <summary>
        /// The framework context opens a file, server or connection string exactly as it receives
        /// it.
        /// </summary>
        public DataContext(System.String fileOrServerOrConnection)
        {
            _DataContext = new System.Data.Linq.DataContext((System.String)fileOrServerOrConnection);
        }

        /// <summary>
        /// The mapping wrapper is cast to its framework source. A null mapping passes through as
        /// null.
        /// </summary>
        public DataContext(System.String fileOrServerOrConnection, VallaRel.Data.Linq.Mapping.MappingSource mapping)
        {
            _DataContext = new System.Data.Linq.DataContext((System.String)fileOrServerOrConnection, (System.Data.Linq.Mapping.MappingSource)mapping);
        }

        /// <summary>
        /// The connection is unwrapped so the framework context uses the caller's own connection
        /// object.
        /// </summary>
        public DataContext(VallaRel.Data.IDbConnection connection)
        {
            _DataContext = new System.Data.Linq.DataContext(ClrUtils.UnWrap<System.Data.IDbConnection>(connection));
        }

        /// <summary>
        /// Unwraps the connection and casts the mapping before building the framework context.
        /// </summary>
        public DataContext(VallaRel.Data.IDbConnection connection, VallaRel.Data.Linq.Mapping.MappingSource mapping)
        {
            // Both arguments reach the framework context in unwrapped form.
            _DataContext = new System.Data.Linq.DataContext(ClrUtils.UnWrap<System.Data.IDbConnection>(connection), (System.Data.Linq.Mapping.MappingSource)mapping);
        }

        /// <summary>
        /// Implicit cast from System.Data.Linq.DataContext to VallaRel.Data.Linq.DataContext.
        /// </summary>
        /// <param name="dataContext">The System.Data.Linq.DataContext to cast from.</param>
        public static implicit operator VallaRel.Data.Linq.DataContext(System.Data.Linq.DataContext dataContext)
        {
            // A null context becomes a null wrapper.
            return dataContext == null
                ? default(VallaRel.Data.Linq.DataContext)
                : new VallaRel.Data.Linq.DataContext(dataContext);
        }

        /// <summary>
        /// Implicit cast from VallaRel.Data.Linq.DataContext to System.Data.Linq.DataContext.
        /// </summary>
        /// <param name="dataContext">The VallaRel.Data.Linq.DataContext to cast from.</param>
        public static implicit operator System.Data.Linq.DataContext(VallaRel.Data.Linq.DataContext dataContext)
        {
            // Returns the wrapped instance itself.
            return dataContext == null
                ? default(System.Data.Linq.DataContext)
                : dataContext._DataContext;
        }

        /// <summary>
        /// Implicit cast from ClrObject to VallaRel.Data.Linq.DataContext.
        /// </summary>
        /// <param name="rObject">The ClrObject to cast from.</param>
        public static implicit operator VallaRel.Data.Linq.DataContext(ClrObject rObject)
        {
            // A handle of another type fails the cast.
            return rObject == default(ClrObject)
                ? default(VallaRel.Data.Linq.DataContext)
                : new VallaRel.Data.Linq.DataContext((System.Data.Linq.DataContext)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Implicit cast from VallaRel.Data.Linq.DataContext to ClrObject.
        /// </summary>
        /// <param name="dataContext">The VallaRel.Data.Linq.DataContext to cast from.</param>
        public static implicit operator ClrObject(VallaRel.Data.Linq.DataContext dataContext)
        {
            // A null wrapper gives the default handle.
            return dataContext == null
                ? default(ClrObject)
                : ClrUtils.AsClrObject(dataContext._DataContext);
        }

        /// <summary>
        /// Lazily cached handle used by the generic invocations below. It is filled without a lock.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == default(ClrObject))
                {
                    _Instance = AsClrObject();
                }

                return _Instance;
            }
        }

        /// <summary>
        /// Gets the connection that the data context was constructed with.
        /// </summary>
        [DispId(0x00000000)]
        public VallaRel.Data.Common.DbConnection Connection
        {
            // Converted to the connection wrapper on every read.
            get { return (VallaRel.Data.Common.DbConnection)(_DataContext).Connection; }
        }

        /// <summary>
        /// Gets or sets the transaction that the data context will use when it queries and executes updates.
        /// </summary>
        [DispId(0x00000001)]
        public VallaRel.Data.Common.DbTransaction Transaction
        {
            // The getter wraps the framework transaction. The setter unwraps the value back before
            // assigning it.
            get { return (VallaRel.Data.Common.DbTransaction)(_DataContext).Transaction; }
            set { (_DataContext).Transaction = (System.Data.Common.DbTransaction)value; }
        }

        /// <summary>
        /// Gets or sets the timeout for executing queries and updates.
        /// </summary>
        [DispId(0x00000002)]
        public System.Int32 CommandTimeout
        {
            // Value is in seconds and is passed straight through to the framework context.
            get { return (_DataContext).CommandTimeout; }
            set { (_DataContext).CommandTimeout = value; }
        }

        /// <summary>
        /// Gets or sets the System.IO.TextWriter used to output SQL retrieval and update
        /// commands.
        /// </summary>
        [DispId(0x00000003)]
        public VallaRel.IO.TextWriter Log
        {
            // Setting null turns SQL logging off.
            get { return (VallaRel.IO.TextWriter)(_DataContext).Log; }
            set { (_DataContext).Log = (System.IO.TextWriter)value; }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the data context tracks
        /// changes to the entities it retrieves.
        /// </summary>
        [DispId(0x00000004)]
        public System.Boolean ObjectTrackingEnabled
        {
            // The framework refuses changes once the context has returned results.
            get { return (_DataContext).ObjectTrackingEnabled; }
            set { (_DataContext).ObjectTrackingEnabled = value; }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether deferred loading is in effect.
        ///
        /// True to enable deferred loading.The default is true.
        /// </summary>
        [DispId(0x00000005)]
        public System.Boolean DeferredLoadingEnabled
        {
            // Passed straight through to the framework setting.
            get { return (_DataContext).DeferredLoadingEnabled; }
            set { (_DataContext).DeferredLoadingEnabled = value; }
        }

        /// <summary>
        /// Gets the meta-model that describes the relation between
        ///         the mapped database tables and classes.
        /// </summary>
        [DispId(0x00000006)]
        public VallaRel.Data.Linq.Mapping.MetaModel Mapping
        {
            // The meta-model is wrapped on every read.
            get { return (VallaRel.Data.Linq.Mapping.MetaModel)(_DataContext).Mapping; }
        }

        /// <summary>
        /// Gets or sets options for DataContext retrieval behavior.
        /// Retrieval options cannot be modified after data access has occurred.
        /// </summary>
        [DispId(0x00000007)]
        public DataLoadOptions LoadOptions
        {
            // The framework rejects a change once data has been read, as the summary says.
            get { return (DataLoadOptions)(_DataContext).LoadOptions; }
            set { (_DataContext).LoadOptions = (System.Data.Linq.DataLoadOptions)value; }
        }

        /// <summary>
        /// Gets the list of conflicts that resulted from an optimistic concurrency
        ///         violation when SubmitChanges was called to save changes.
        ///Each item in the list contains the database value, user-submitted value,
        ///         original database value at the time that data was last retrieved from
        ///         the database, and an indication of whether the associated entity class
        ///         member participates in optimistic concurrency.
        /// </summary>
        [DispId(0x00000008)]
        public VallaRel.Data.Linq.ChangeConflictCollection ChangeConflicts
        {
            // Wrapped on every read. The wrapper reflects the conflicts left by the last
            // SubmitChanges.
            get { return (VallaRel.Data.Linq.ChangeConflictCollection)(_DataContext).ChangeConflicts; }
        }

        /// <summary>
        /// Releases all unmanaged resources used by this data context and frees the
        ///         underlying connection if required.
        /// </summary>
        [DispId(0x00000009)]
        public void Dispose()
        {
            (_DataContext).Dispose();
        }

        /// <summary>
        /// Returns an object that represents a table for a particular type in the underlying
        ///         database.
        ///An object of type VallaRel.Data.Linq.GenericTable.
        /// </summary>
        /// <param name="TEntity">The type of the entity.</param>
        [DispId(0x0000000A)]
        public GenericTable GetTable(Type TEntity)
        {
            // GetTable is generic, so it is reached by reflection through the cached handle, with
            // the script's type supplied as the single type argument.
            return _instance.InvokeGenericMethod<GenericTable>("GetTable",
                        ClrUtils.CreateTypeArray(new System.Type[] {
                                                        (System.Type)TEntity
                                                    }));
        }

        /// <summary>
        /// Returns true if the database exists per the connection.
        ///true if the database was confirmed to exist, false if not.
        /// </summary>
        [DispId(0x0000000B)]
        public System.Boolean DatabaseExists()
        {
            // Asks the framework context directly whether the database exists.
            return (_DataContext).DatabaseExists();
        }

        /// <summary>
        /// Executes the CREATE DATABASE statement on the database for the given connection.
        /// </summary>
        [DispId(0x0000000C)]
        public void CreateDatabase()
        {
            (_DataContext).CreateDatabase();
        }

        /// <summary>
        /// Executes the DROP DATABASE statement on the database for the given connection.
        /// </summary>
        [DispId(0x0000000D)]
        public void DeleteDatabase()
        {
            (_DataContext).DeleteDatabase();
        }

        /// <summary>
        /// Call SubmitChanges to propagate all the client-side changes back to
        /// the database. If the client-side entities have been attached to the DataContext
        /// the DataContext keeps track of their original state.
        /// </summary>
        [DispId(0x0000000E)]
        public void SubmitChanges()
        {
            (_DataContext).SubmitChanges();
        }

        /// <summary>
        /// Call SubmitChanges to propagate all the client-side changes back to the
        /// database. If the client-side entities have been attached to the DataContext
        /// the DataContext keeps track of their original state.
        /// </summary>
        /// <param name="failureMode">A ConflictMode value that determines what to do
        /// when one or more attempted changes fails due to concurrency conflicts.
        /// FailOnFirstConflict - The operation fails as soon as a single conflict is
        /// encountered. ContinueOnConflict - All updates are attempted, even after
        /// encountering conflicts.</param>
        [DispId(0x0000000F)]
        public void SubmitChanges(System.Data.Linq.ConflictMode failureMode)
        {
            (_DataContext).SubmitChanges(failureMode);
        }

        /// <summary>
        /// Refreshes the state of a single entity from the underlying database
        ///         according to the specified mode.</summary>
        /// <param name="mode">An instance of the RefreshMode enumeration that determines
        ///         how the DataContext refreshes a LINQ to SQL class when changes have
        ///         been committed to the database. Set this value depending on how important
        ///         concurrency is to the success of your application.</param>
        /// <param name="entity">The entity whose state describes what to refresh.
        ///         Refresh returns the entity with its refreshed state.</param>
        [DispId(0x00000010)]
        public void Refresh(System.Data.Linq.RefreshMode mode, object entity)
        {
            (_DataContext).Refresh(mode, ClrUtils.UnwrapObject(entity));
        }

        /// <summary>
        /// Refreshes the state of a single entity from the underlying database
        ///         according to the specified mode.</summary>
        /// <param name="mode">An instance of the RefreshMode enumeration that determines
        ///         how the DataContext refreshes a LINQ to SQL class when changes have
        ///         been committed to the database. Set this value depending on how important
        ///         concurrency is to the success of your application.</param>
        /// <param name="entity">The entity whose state describes what to refresh.
        ///         Refresh returns the entity with its refreshed state.</param>
        [DispId(0x00000011)]
        public void Refresh(System.Data.Linq.RefreshMode mode, ClrObject entity)
        {
            (_DataContext).Refresh(mode, ClrUtils.UnwrapObject(entity));
        }

        /// <summary>
        /// Refreshes the state of several entities from the underlying database
        ///         according to the specified mode.
        /// </summary>
        /// <param name="mode">An instance of the RefreshMode enumeration that determines
        ///         how the DataContext refreshes a LINQ to SQL class when changes have
        ///         been committed to the database. Set this value depending on how important
        ///         concurrency is to the success of your application.</param>
        /// <param name="entities">An array of objects of a mapped class.</param>
        [DispId(0x00000012)]
        public void Refresh(System.Data.Linq.RefreshMode mode, ObjectArray entities)
        {
            (_DataContext).Refresh(mode, (object[])entities);
        }

        /// <summary>
        /// Refreshes the state of several entities from the underlying database
        ///         according to the specified mode.
        /// </summary>
        /// <param name="mode">An instance of the RefreshMode enumeration that determines
        ///         how the DataContext refreshes a LINQ to SQL class when changes have
        ///         been committed to the database. Set this value depending on how important
        ///         concurrency is to the success of your application.</param>
        /// <param name="entities">An iterator of objects of a mapped class.</param>
        [DispId(0x00000013)]
        public void Refresh(System.Data.Linq.RefreshMode mode, VallaRel.Collections.IEnumerable entities)
        {
            (_DataContext).Refresh(mode, ClrUtils.UnWrap<System.Collections.IEnumerable>(entities));
        }

        /// <summary>
        /// Returns the command generated for the given query.
        ///A VallaRel.Data.Common.DbCommand object.
        /// </summary>
        /// <param name="query">An System.Linq.IQueryable object that represents a query.</param>
        [DispId(0x00000014)]
        public VallaRel.Data.Common.DbCommand GetCommand(VallaRel.Linq.IQueryable query)
        {
            // The query is unwrapped before being handed to the framework context. The command
            // comes back wrapped.
            return (VallaRel.Data.Common.DbCommand)(_DataContext).GetCommand(ClrUtils.UnWrap<System.Linq.IQueryable>(query));
        }

        /// <summary>
        /// Returns lists of inserted, deleted, and updated entities since
        /// the DataContext was created, or since SubmitChanges was last called.
        ///An instance of the ChangeSet class that contains the list of
        /// inserted, deleted, and updated entities.
        /// </summary>
        [DispId(0x00000015)]
        public ChangeSet GetChangeSet()
        {
            // Produces a fresh snapshot each time it is called.
            return (ChangeSet)(_DataContext).GetChangeSet();
        }

        /// <summary>
        /// Execute SQL commands directly against the store.
        ///The number of rows affected.
        /// </summary>
        /// <param name="command">SQL command.</param>
        /// <param name="parameters">Command parameters.</param>
        [DispId(0x00000016)]
        public System.Int32 ExecuteCommand(System.String command, ObjectArray parameters)
        {
            // The parameter array is cast to object[] and passed through to the framework command.
            return (_DataContext).ExecuteCommand(command, (object[])parameters);
        }

        /// <summary>
        /// Execute a SQL query directly against the store and returns the
        /// results as objects of the given type.
        ///The IEnumerable of objects of type TResult.
        /// </summary>
        /// <param name="query">SQL query.</param>
        /// <param name="parameters">Query parameters.</param>
        /// <param name="TResult">The type of the elements in the returned
        ///         sequence.</param>
        [DispId(0x00000017)]
        public GenericIEnumerable ExecuteQuery(Type TResult, System.String query, ObjectArray parameters)
        {
            // The generic ExecuteQuery is found by its string and object[] parameter signature,
            // which tells it apart from its overloads. The results are produced lazily as they are
            // enumerated.
            return _instance.InvokeGenericMethod<GenericIEnumerable>("ExecuteQuery",
                        ClrUtils.CreateTypeArray(new System.Type[] {
                                                        (System.Type)TResult
                                                    }),
                        ClrUtils.CreateTypeArray(new System.Type[] {
                                                        typeof(string),
                                                    typeof(object[])
                                                    }),
                        new object[] {
                                        query,
                                        ClrUtils.UnwrapObject(parameters)
                                    });
        }

        /// <summary>
        /// Converts an existing data reader to objects of the given type.
        /// </summary>
        /// <param name="TResult">The type that is projected as the first result set.</param>
        /// <param name="reader">A System.Data.Common.DbDataReader that contains the results
        ///         that are returned from a stored procedure.</param>
        [DispId(0x00000018)]
        public GenericIEnumerable Translate(Type TResult, VallaRel.Data.Common.DbDataReader reader)
        {
            // Matched on the single DbDataReader parameter. The reader wrapper is passed as given,
            // with no unwrapping.
            return _instance.InvokeGenericMethod<GenericIEnumerable>("Translate",
                        ClrUtils.CreateTypeArray(new System.Type[] {
                                                        (System.Type)TResult
                                                    }),
                        ClrUtils.CreateTypeArray(new System.Type[] {
                                                    typeof(System.Data.Common.DbDataReader)
                                                    }),
                        new object[] {
                                        reader
                                    });
        }

        /// <summary>
        /// Converts an existing data reader to multiple result sets.
        ///Each result set returned from a LINQ to SQL method has an element type that depends
        ///         on what LINQ to SQL method call is made.
        /// </summary>
        /// <param name="reader">A System.Data.Common.DbDataReader that contains the results
        ///         that are returned from a stored procedure.</param>
        [DispId(0x00000019)]
        public IMultipleResults Translate(VallaRel.Data.Common.DbDataReader reader)
        {
            // The non-generic overload is called directly and its result wrapped.
            return ClrUtils.Wrap<IMultipleResults>(_DataContext.Translate((System.Data.Common.DbDataReader)reader));
        }

        /// <summary>
        /// Creates and returns a string representation of the current object.
        ///A string that represents the current object.
        /// </summary>
        [DispId(0x0000001A)]
        public override System.String ToString()
        {
            // Delegates to the wrapped context.
            return (_DataContext).ToString();
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        [DispId(0x0000001B)]
        public override System.Boolean Equals(System.Object obj)
        {
            // Unwraps the argument before comparing.
            return (_DataContext).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified VallaRel.ClrObject is equal to the current VallaRel.ClrObject.
        /// </summary>
        /// <param name="obj">The VallaRel.ClrObject to compare with the current VallaRel.ClrObject.</param>
        [DispId(0x0000001C)]
        public System.Boolean Equals(ClrObject obj)
        {
            // Handle overload of the same comparison.
            return (_DataContext).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        [DispId(0x0000001D)]
        public override System.Int32 GetHashCode()
        {
            // Delegates to the wrapped instance, consistent with Equals.
            return (_DataContext).GetHashCode();
        }

        /// <summary>
        /// As IDisposable.
        /// </summary>
        [DispId(0x0000001E)]
        public IDisposable AsIDisposable()
        {
            // Same instance, seen through the disposable wrapper.
            return ClrUtils.Wrap<IDisposable>(_DataContext);
        }

        /// <summary>
        /// Gets the VallaRel.Type of the current object.
        ///The VallaRel.Type.
        /// </summary>
        [DispId(0x0000001F)]
        public new Type GetType()
        {
            // Reports the framework type, hiding object.GetType.
            return (Type)(_DataContext).GetType();
        }

        /// <summary>
        /// Gets the wrapped VallaRel.Type of the current object.
        ///The VallaRel.Type.
        /// </summary>
        [DispId(0x00000020)]
        public Type GetWrappedType()
        {
            // This wrapper's own type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the underlying object for the current VallaRel.IClrObject.
        ///The underlying object.
        /// </summary>
        [DispId(0x00000021)]
        public object Unwrap()
        {
            // The framework context itself.
            return _DataContext;
        }

        /// <summary>
        /// Returns the underlying pointer for the current VallaRel.IClrObject.
        ///The pointer.
        /// </summary>
        [DispId(0x00000022)]
        public IntPtr AsPointer()
        {
            // Pointer to the wrapped instance.
            return ClrUtils.AsPointer(_DataContext);
        }

        /// <summary>
        /// Returns the underlying VallaRel.ClrObject for the current VallaRel.IClrObject.
        ///The VallaRel.ClrObject.
        /// </summary>
        [DispId(0x00000023)]
        public ClrObject AsClrObject()
        {
            // Builds a new handle on each call, unlike the cached _instance.
            return ClrUtils.AsClrObject(_DataContext);
        }

    }
}
