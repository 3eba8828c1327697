using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Data.Common;
using VallaRel.Runtime.Remoting;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data.OleDb
{
    /// <summary>
    /// Wraps a System.Data.OleDb.OleDbCommandBuilder for a COM host, forwarding each member to the
    /// wrapped instance. Each wrapper keeps its own table of Disposed handlers, so handlers added
    /// through one wrapper can only be removed through that same wrapper.
    /// </summary>
    public class OleDbCommandBuilder : IClrObject
    {
        // private field for wrapped object
        private readonly System.Data.OleDb.OleDbCommandBuilder _OleDbCommandBuilder;
        // handlers attached to Disposed, kept so that they can be detached again
        private readonly System.Collections.Generic.Dictionary<EventHandler, System.EventHandler> _DisposedHandlers = new System.Collections.Generic.Dictionary<EventHandler, System.EventHandler>();

        public OleDbCommandBuilder(System.Data.OleDb.OleDbCommandBuilder oleDbCommandBuilder)
        {
            // The given builder is stored as is, not copied. Several wrappers can share one
            // builder, and state set through one is seen through all of them.
            _OleDbCommandBuilder = oleDbCommandBuilder;
        }
        public OleDbCommandBuilder()
        {
            _OleDbCommandBuilder = new System.Data.OleDb.OleDbCommandBuilder();
        }
        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            _OleDbCommandBuilder = new System.Data.OleDb.OleDbCommandBuilder(adapter);
        }
        /// <summary>
        /// The wrapped builder is taken out of the DbCommandBuilder wrapper and shared, not copied.
        /// </summary>
        public OleDbCommandBuilder(DbCommandBuilder dbcommandbuilder) : this(ClrUtils.UnWrap<System.Data.OleDb.OleDbCommandBuilder>(dbcommandbuilder))
        { }
        public static implicit operator OleDbCommandBuilder(System.Data.OleDb.OleDbCommandBuilder oleDbCommandBuilder)
        {
            // Null converts to null in both directions, so no wrapper is ever built around a null
            // builder.
            return oleDbCommandBuilder == null ? null : new OleDbCommandBuilder(oleDbCommandBuilder);
        }
        public static implicit operator System.Data.OleDb.OleDbCommandBuilder(OleDbCommandBuilder oleDbCommandBuilder)
        {
            return oleDbCommandBuilder == null ? null : oleDbCommandBuilder._OleDbCommandBuilder;
        }
        public static implicit operator OleDbCommandBuilder(ClrObject rObject)
        {
            // The cast throws InvalidCastException when rObject holds anything other than an
            // OleDbCommandBuilder.
            return rObject == null ? null : new OleDbCommandBuilder((System.Data.OleDb.OleDbCommandBuilder)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(OleDbCommandBuilder oleDbCommandBuilder)
        {
            return oleDbCommandBuilder == null ? null : ClrUtils.AsClrObject(oleDbCommandBuilder._OleDbCommandBuilder);
        }
        /// <summary>
        /// Gets or sets the System.Data.OleDb.OleDbDataAdapter for which to generate SQL statements.
        /// </summary>
        [DispId(0)]
        public OleDbDataAdapter DataAdapter
        {
            get
            {
                // The adapter is returned converted to the host-facing OleDbDataAdapter type.
                return (OleDbDataAdapter)_OleDbCommandBuilder.DataAdapter;
            }
            set
            {
                // Setting the adapter ties this builder to it. The adapter is converted to the
                // System.Data type on assignment.
                _OleDbCommandBuilder.DataAdapter = value;
            }
        }
        /// <summary>
        /// Gets or sets the behavior when handling update conflicts.
        /// </summary>
        [DispId(1)]
        public System.Data.ConflictOption ConflictOption
        {
            get
            {
                return _OleDbCommandBuilder.ConflictOption;
            }
            set
            {
                _OleDbCommandBuilder.ConflictOption = value;
            }
        }
        [DispId(2)]
        public System.Data.Common.CatalogLocation CatalogLocation
        {
            get
            {
                return _OleDbCommandBuilder.CatalogLocation;
            }
            set
            {
                _OleDbCommandBuilder.CatalogLocation = value;
            }
        }
        [DispId(3)]
        public string CatalogSeparator
        {
            get
            {
                return _OleDbCommandBuilder.CatalogSeparator;
            }
            set
            {
                _OleDbCommandBuilder.CatalogSeparator = value;
            }
        }
        [DispId(4)]
        public string QuotePrefix
        {
            get
            {
                return _OleDbCommandBuilder.QuotePrefix;
            }
            set
            {
                _OleDbCommandBuilder.QuotePrefix = value;
            }
        }
        [DispId(5)]
        public string QuoteSuffix
        {
            get
            {
                return _OleDbCommandBuilder.QuoteSuffix;
            }
            set
            {
                _OleDbCommandBuilder.QuoteSuffix = value;
            }
        }
        [DispId(6)]
        public string SchemaSeparator
        {
            get
            {
                return _OleDbCommandBuilder.SchemaSeparator;
            }
            set
            {
                _OleDbCommandBuilder.SchemaSeparator = value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether to include column values in the parameter list of the generated INSERT or UPDATE statements.
        /// </summary>
        [DispId(7)]
        public bool SetAllValues
        {
            get
            {
                return _OleDbCommandBuilder.SetAllValues;
            }
            set
            {
                _OleDbCommandBuilder.SetAllValues = value;
            }
        }
        /// <summary>
        /// Gets or sets the System.ComponentModel.ISite of the System.ComponentModel.Component.
        /// Return Value
        /// Type: System.ComponentModel.ISite
        /// The System.ComponentModel.ISite of the System.ComponentModel.Component , if any.
        /// </summary>
        [DispId(8)]
        public ISite Site
        {
            get
            {
                // The site is wrapped on every read, so each call may return a new wrapper object.
                return ClrUtils.Wrap<ISite>(_OleDbCommandBuilder.Site);
            }
            set
            {
                // The host site is unwrapped before it is stored, so the component always holds
                // the System.ComponentModel instance.
                _OleDbCommandBuilder.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }
        /// <summary>
        /// Returns the System.ComponentModel.IContainer that contains the System.ComponentModel.Component.
        /// </summary>
        [DispId(9)]
        public IContainer Container
        {
            get
            {
                return ClrUtils.Wrap<IContainer>(_OleDbCommandBuilder.Container);
            }
        }

        [DispId(10)]
        public void Add_Disposed(EventHandler Event)
        {
            // A null handler is ignored and nothing is subscribed.
            if (Event != null)
            {
                System.EventHandler handler;
                // The host handler maps to a single adapter delegate, so that Remove_Disposed can
                // detach the very same delegate instance later. Adding the same handler twice
                // subscribes that delegate twice: it then fires twice and needs two removals.
                if (!_DisposedHandlers.TryGetValue(Event, out handler))
                {
                    // The argument is converted from System.EventArgs to the host-facing EventArgs
                    // type before the host handler is called.
                    handler = (sender, e) => Event.Invoke(sender, (EventArgs)e);
                    _DisposedHandlers.Add(Event, handler);
                }
                _OleDbCommandBuilder.Disposed += handler;
            }
        }

        [DispId(11)]
        public void Remove_Disposed(EventHandler Event)
        {
            System.EventHandler handler;
            // A null or never-added handler does nothing. The mapping stays in the table after
            // removal, so a later Add for the same handler reuses the same adapter delegate.
            if (Event != null && _DisposedHandlers.TryGetValue(Event, out handler)) _OleDbCommandBuilder.Disposed -= handler;
        }

        /// <summary>
        /// Occurs when the System.ComponentModel.Component is disposed by a call to the System.ComponentModel.Component.Dispose() method.
        /// Event Type: System.EventHandler
        /// </summary>
        [DispId(12)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The callback is keyed by the event name and the wrapped builder. Removal must pass
            // the same function pointer to find it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OleDbCommandBuilder, DelphiObject, FunctionPointer);
        }
        [DispId(13)]
        public void Remove_Disposed(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OleDbCommandBuilder, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the System.ComponentModel.Component is disposed by a call to the System.ComponentModel.Component.Dispose() method.
        /// Event Type: System.EventHandler
        /// </summary>
        [DispId(14)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Same registration as the pointer overload, but the host supplies a delegate. Removal
            // must pass that same delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OleDbCommandBuilder, DelphiObject, ADelegate);
        }
        [DispId(15)]
        public void Remove_Disposed(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OleDbCommandBuilder, ADelegate);
        }

        /// <summary>
        /// Gets the automatically generated System.Data.OleDb.OleDbCommand object required to perform insertions at the data source. The first usage guarantees proper parameter creation by relying on the underlying OleDbCommandBuilder. Any subsequent changes to this command object do not change the behavior of the parent OleDbCommandBuilder.
        /// </summary>
        [DispId(16)]
        public OleDbCommand GetInsertCommand()
        {
            // The command is built from the adapter's SelectCommand, so DataAdapter and its
            // SelectCommand must be set before this call.
            return (OleDbCommand)_OleDbCommandBuilder.GetInsertCommand();
        }
        /// <summary>
        /// Gets an automatically generated System.Data.OleDb.OleDbCommand object required to perform insertions on the data source, optionally using columns for parameter names.
        /// </summary>
        /// <param name="useColumnsForParameterNames">If true, generate parameter names matching column names, if possible. If false, generate @p1, @p2, and so on.</param>
        [DispId(17)]
        public OleDbCommand GetInsertCommand(bool useColumnsForParameterNames)
        {
            return (OleDbCommand)_OleDbCommandBuilder.GetInsertCommand(useColumnsForParameterNames);
        }
        /// <summary>
        /// Gets the automatically generated System.Data.OleDb.OleDbCommand object required to perform updates at the data source. The first usage guarantees proper parameter creation by relying on the underlying OleDbCommandBuilder. Any subsequent changes to this command object do not change the behavior of the parent OleDbCommandBuilder.
        /// </summary>
        [DispId(18)]
        public OleDbCommand GetUpdateCommand()
        {
            return (OleDbCommand)_OleDbCommandBuilder.GetUpdateCommand();
        }
        /// <summary>
        /// Gets an automatically generated System.Data.OleDb.OleDbCommand object required to perform updates on the data source, optionally using columns for parameter names.
        /// </summary>
        /// <param name="useColumnsForParameterNames">If true, generate parameter names matching column names, if possible. If false, generate @p1, @p2, and so on.</param>
        [DispId(19)]
        public OleDbCommand GetUpdateCommand(bool useColumnsForParameterNames)
        {
            return (OleDbCommand)_OleDbCommandBuilder.GetUpdateCommand(useColumnsForParameterNames);
        }
        /// <summary>
        /// Gets the automatically generated System.Data.OleDb.OleDbCommand object required to perform deletions at the data source.
        /// </summary>
        [DispId(20)]
        public OleDbCommand GetDeleteCommand()
        {
            return (OleDbCommand)_OleDbCommandBuilder.GetDeleteCommand();
        }
        /// <summary>
        /// Gets an automatically generated System.Data.OleDb.OleDbCommand object required to perform deletions on the data source, optionally using columns for parameter names.
        /// </summary>
        /// <param name="useColumnsForParameterNames">If true, generate parameter names matching column names, if possible. If false, generate @p1, @p2, and so on.</param>
        [DispId(21)]
        public OleDbCommand GetDeleteCommand(bool useColumnsForParameterNames)
        {
            return (OleDbCommand)_OleDbCommandBuilder.GetDeleteCommand(useColumnsForParameterNames);
        }
        /// <summary>
        /// Given an unquoted identifier in the correct catalog case, returns the correct quoted form of that identifier. This includes correctly escaping any embedded quotes in the identifier.
        /// </summary>
        /// <param name="unquotedIdentifier">The original unquoted identifier.</param>
        [DispId(22)]
        public string QuoteIdentifier(string unquotedIdentifier)
        {
            return _OleDbCommandBuilder.QuoteIdentifier(unquotedIdentifier);
        }
        /// <summary>
        /// Given a System.Data.OleDb.OleDbConnection and an unquoted identifier in the correct catalog case, returns the correct quoted form of that identifier. This includes correctly escaping any embedded quotes in the identifier.
        /// </summary>
        /// <param name="unquotedIdentifier">The original unquoted identifier.</param>
        /// <param name="connection">The System.Data.OleDb.OleDbConnection being used.</param>
        [DispId(23)]
        public string QuoteIdentifier(string unquotedIdentifier, OleDbConnection connection)
        {
            return _OleDbCommandBuilder.QuoteIdentifier(unquotedIdentifier, connection);
        }
        /// <summary>
        /// Given a quoted identifier in the correct catalog case, returns the correct unquoted form of that identifier. This includes correctly un-escaping any embedded quotes in the identifier.
        /// </summary>
        /// <param name="quotedIdentifier">The identifier that will have its embedded quotes removed.</param>
        [DispId(24)]
        public string UnquoteIdentifier(string quotedIdentifier)
        {
            return _OleDbCommandBuilder.UnquoteIdentifier(quotedIdentifier);
        }
        /// <summary>
        /// Given a quoted identifier in the correct catalog case, returns the correct unquoted form of that identifier. This includes correctly un-escaping any embedded quotes in the identifier, using the System.Data.OleDb.OleDbConnection to determine the proper quoting behavior.
        /// </summary>
        /// <param name="quotedIdentifier">The identifier that will have its embedded quotes removed.</param>
        /// <param name="connection">The System.Data.OleDb.OleDbConnection being used.</param>
        [DispId(25)]
        public string UnquoteIdentifier(string quotedIdentifier, OleDbConnection connection)
        {
            return _OleDbCommandBuilder.UnquoteIdentifier(quotedIdentifier, connection);
        }
        /// <summary>
        /// Clears the schema information used to generate System.Data.OleDb.OleDbCommandBuilder.InsertCommand, System.Data.OleDb.OleDbCommandBuilder.UpdateCommand, and System.Data.OleDb.OleDbCommandBuilder.DeleteCommand.
        /// </summary>
        [DispId(26)]
        public void RefreshSchema()
        {
            // Clears the cached schema, so the next Get*Command call builds the commands again.
            // Call it after changing the adapter's SelectCommand.
            _OleDbCommandBuilder.RefreshSchema();
        }
        /// <summary>
        /// Releases all resources used by the System.ComponentModel.Component.
        /// </summary>
        [DispId(27)]
        public void Dispose()
        {
            // Disposing the wrapped component raises its Disposed event, which runs the handlers
            // and callbacks registered above.
            _OleDbCommandBuilder.Dispose();
        }
        [DispId(28)]
        public override string ToString()
        {
            return _OleDbCommandBuilder.ToString();
        }
        [DispId(29)]
        public object GetLifetimeService()
        {
            // Returns the raw object. The _ variant below wraps the same result as a ClrObject for
            // hosts that need one.
            return _OleDbCommandBuilder.GetLifetimeService();
        }
        [DispId(30)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_OleDbCommandBuilder.GetLifetimeService());
        }
        [DispId(31)]
        public object InitializeLifetimeService()
        {
            return _OleDbCommandBuilder.InitializeLifetimeService();
        }
        [DispId(32)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_OleDbCommandBuilder.InitializeLifetimeService());
        }
        [DispId(33)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            // The host Type is converted to System.Type, and the result is converted to the host
            // ObjRef type.
            return (ObjRef)_OleDbCommandBuilder.CreateObjRef((System.Type)requestedType);
        }
        [DispId(34)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped objects. Two wrappers around one builder compare
            // equal, and a raw builder is unwrapped before the comparison.
            return _OleDbCommandBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(35)]
        public bool Equals(ClrObject obj)
        {
            return _OleDbCommandBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(36)]
        public override int GetHashCode()
        {
            // Matches Equals: wrappers around the same builder give the same hash.
            return _OleDbCommandBuilder.GetHashCode();
        }
        [DispId(37)]
        public DbCommandBuilder AsDbCommandBuilder()
        {
            // The same builder is exposed through its base-class view, without a copy.
            return ClrUtils.Wrap<DbCommandBuilder>(_OleDbCommandBuilder);
        }
        [DispId(38)]
        public IComponent AsIComponent()
        {
            return ClrUtils.Wrap<IComponent>(_OleDbCommandBuilder);
        }
        [DispId(39)]
        public System.IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<System.IDisposable>(_OleDbCommandBuilder);
        }
        [DispId(40)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the wrapped builder's type, not this wrapper's
            // type.
            return (Type)_OleDbCommandBuilder.GetType();
        }
        [DispId(41)]
        public Type GetWrappedType()
        {
            // base.GetType gives this wrapper class's own runtime type, unlike GetType above.
            return (Type)base.GetType();
        }
        [DispId(42)]
        public object Unwrap()
        {
            // Returns the wrapped instance itself, so changes made through it affect this wrapper.
            return _OleDbCommandBuilder;
        }
        [DispId(43)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer refers to the wrapped builder, not to this wrapper.
            return ClrUtils.AsPointer(_OleDbCommandBuilder);
        }
        [DispId(44)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OleDbCommandBuilder);
        }
    }
}
