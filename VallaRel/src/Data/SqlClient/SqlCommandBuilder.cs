/*
 * Wraps a System.Data.SqlClient.SqlCommandBuilder behind the IClrObject surface so callers can
 * drive it through numbered dispatch members. Each instance holds one inner builder, assigned only
 * by a constructor, and almost every member forwards to it. Values that cross the boundary are
 * converted with Wrap/UnWrap, AsClrObject, or casts to the library's own SqlCommand,
 * SqlDataAdapter and ObjRef types. Implicit operators let the wrapper, the raw builder and
 * ClrObject stand in for one another, with null mapping to null. Disposed handlers are recorded in
 * the shared ClrEventCallbacks.Instance, keyed by event name and inner builder, so a removal must
 * pass the same handler, pointer or delegate that was given when adding.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Data.SqlClient
{
    public class SqlCommandBuilder : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field, and the forwarding members dereference it on
        /// every call.
        /// </summary>
        System.Data.SqlClient.SqlCommandBuilder _SqlCommandBuilder;

        /// <summary>
        /// Stores the given reference rather than a copy, so this wrapper and any other holder of
        /// the same builder see each other's changes.
        /// </summary>
        public SqlCommandBuilder(System.Data.SqlClient.SqlCommandBuilder sqlCommandBuilder)
        {
            _SqlCommandBuilder = sqlCommandBuilder;
        }

        public SqlCommandBuilder()
        {
            _SqlCommandBuilder = new System.Data.SqlClient.SqlCommandBuilder();
        }

        /// <summary>
        /// adapter is the library's SqlDataAdapter and reaches the System constructor through a
        /// conversion defined on that type. The new builder then supplies commands for that
        /// adapter's updates.
        /// </summary>
        public SqlCommandBuilder(SqlDataAdapter adapter)
        {
            _SqlCommandBuilder = new System.Data.SqlClient.SqlCommandBuilder(adapter);
        }

        /// <summary>
        /// Unwraps the generic command builder to the System SqlCommandBuilder and chains to the
        /// first constructor, so the new wrapper shares that inner instance.
        /// </summary>
        public SqlCommandBuilder(Data.Common.DbCommandBuilder dbcommandbuilder) : this(dbcommandbuilder.UnWrap<System.Data.SqlClient.SqlCommandBuilder>()) { }

        public static implicit operator SqlCommandBuilder(System.Data.SqlClient.SqlCommandBuilder sqlCommandBuilder)
        {
            // A null builder becomes null rather than a wrapper around null. Otherwise each
            // conversion creates a new wrapper, so compare wrappers with Equals, not by reference.
            if (sqlCommandBuilder != null) return new SqlCommandBuilder(sqlCommandBuilder);

            return null;
        }

        public static implicit operator System.Data.SqlClient.SqlCommandBuilder(SqlCommandBuilder sqlCommandBuilder)
        {
            // Hands back the inner builder itself.
            if (sqlCommandBuilder != null) return sqlCommandBuilder._SqlCommandBuilder;

            return null;
        }

        public static implicit operator SqlCommandBuilder(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the ClrObject holds a different
            // type.
            if (rObject != null) return new SqlCommandBuilder((System.Data.SqlClient.SqlCommandBuilder)rObject.UnwrapObject());

            return null;
        }

        public static implicit operator ClrObject(SqlCommandBuilder sqlCommandBuilder)
        {
            if (sqlCommandBuilder != null) return sqlCommandBuilder._SqlCommandBuilder.AsClrObject();

            return null;
        }

        /// <summary>
        /// The DispId values fix the numbers that late-bound callers use, so renumbering a member
        /// sends existing callers to a different member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Data.Common.CatalogLocation CatalogLocation
        {
            get
            {
                return _SqlCommandBuilder.CatalogLocation;
            }
            set
            {
                _SqlCommandBuilder.CatalogLocation = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string CatalogSeparator
        {
            get
            {
                return _SqlCommandBuilder.CatalogSeparator;
            }
            set
            {
                _SqlCommandBuilder.CatalogSeparator = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public SqlDataAdapter DataAdapter
        {
            get
            {
                // The cast to the library's SqlDataAdapter goes through a conversion defined on
                // that type.
                return (SqlDataAdapter)_SqlCommandBuilder.DataAdapter;
            }
            set
            {
                _SqlCommandBuilder.DataAdapter = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string QuotePrefix
        {
            get
            {
                return _SqlCommandBuilder.QuotePrefix;
            }
            set
            {
                _SqlCommandBuilder.QuotePrefix = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string QuoteSuffix
        {
            get
            {
                return _SqlCommandBuilder.QuoteSuffix;
            }
            set
            {
                _SqlCommandBuilder.QuoteSuffix = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string SchemaSeparator
        {
            get
            {
                return _SqlCommandBuilder.SchemaSeparator;
            }
            set
            {
                _SqlCommandBuilder.SchemaSeparator = value;
            }
        }

        /// <summary>
        /// Chooses how generated UPDATE and DELETE commands detect concurrent edits, for example by
        /// comparing all searchable original values or only a row version column.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public System.Data.ConflictOption ConflictOption
        {
            get
            {
                return _SqlCommandBuilder.ConflictOption;
            }
            set
            {
                _SqlCommandBuilder.ConflictOption = value;
            }
        }

        /// <summary>
        /// When true, generated UPDATE statements assign every column; when false, they assign only
        /// the columns whose values changed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool SetAllValues
        {
            get
            {
                return _SqlCommandBuilder.SetAllValues;
            }
            set
            {
                _SqlCommandBuilder.SetAllValues = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ComponentModel.ISite Site
        {
            get
            {
                // The site is wrapped on the way out and unwrapped on the way in, so callers only
                // ever hold the library's ISite view.
                return _SqlCommandBuilder.Site.Wrap<ComponentModel.ISite>();
            }
            set
            {
                _SqlCommandBuilder.Site = value.UnWrap<System.ComponentModel.ISite>();
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ComponentModel.IContainer Container
        {
            get
            {
                return _SqlCommandBuilder.Container.Wrap<ComponentModel.IContainer>();
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Add_Disposed(EventHandler Event)
        {
            // Null handlers are ignored. KeepHandler records the caller's handler against the
            // event name and inner builder and returns the delegate to attach. The anonymous
            // forwarder passes sender and arguments unchanged to the caller's handler.
            if (Event != null)
                _SqlCommandBuilder.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _SqlCommandBuilder, Event, delegate (object sender, System.EventArgs e) { if (Event != null) Event.Invoke(sender, e); });
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void Remove_Disposed(EventHandler Event)
        {
            // The anonymous delegate built here is a new instance, so -= detaches the attached
            // forwarder only if TakeHandler returns the one it stored for this name, builder and
            // handler.
            if (Event != null)
                _SqlCommandBuilder.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _SqlCommandBuilder, Event, delegate (object sender, System.EventArgs e) { if (Event != null) Event.Invoke(sender, e); });
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Stores the DelphiObject and function pointer pair in ClrEventCallbacks under the
            // Disposed name and this inner builder.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _SqlCommandBuilder, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            // Removal is keyed by the function pointer alone, so it must match the pointer given
            // to the add overload above.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _SqlCommandBuilder, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Uses the same registry as the pointer overload, but the callback is a managed
            // Delegate, which is removed by passing that Delegate to Remove_Disposed.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _SqlCommandBuilder, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _SqlCommandBuilder, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public SqlCommand GetInsertCommand()
        {
            // Generates the INSERT from the schema of the adapter's SelectCommand, so DataAdapter
            // and its SelectCommand must be set first. The result is cast to the library's
            // SqlCommand through that type's conversion.
            return (SqlCommand)_SqlCommandBuilder.GetInsertCommand();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public SqlCommand GetInsertCommand(bool useColumnsForParameterNames)
        {
            // With true, parameter names come from column names where possible instead of
            // positional names such as @p1.
            return (SqlCommand)_SqlCommandBuilder.GetInsertCommand(useColumnsForParameterNames);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public SqlCommand GetUpdateCommand()
        {
            // The WHERE clause of the UPDATE follows ConflictOption, and its SET list follows
            // SetAllValues.
            return (SqlCommand)_SqlCommandBuilder.GetUpdateCommand();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public SqlCommand GetUpdateCommand(bool useColumnsForParameterNames)
        {
            return (SqlCommand)_SqlCommandBuilder.GetUpdateCommand(useColumnsForParameterNames);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public SqlCommand GetDeleteCommand()
        {
            // The WHERE clause of the DELETE also follows ConflictOption.
            return (SqlCommand)_SqlCommandBuilder.GetDeleteCommand();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public SqlCommand GetDeleteCommand(bool useColumnsForParameterNames)
        {
            return (SqlCommand)_SqlCommandBuilder.GetDeleteCommand(useColumnsForParameterNames);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public string QuoteIdentifier(string unquotedIdentifier)
        {
            // Quoting uses QuotePrefix and QuoteSuffix, and an embedded suffix is doubled. For
            // example, with brackets the name a]b becomes [a]]b].
            return _SqlCommandBuilder.QuoteIdentifier(unquotedIdentifier);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public string UnquoteIdentifier(string quotedIdentifier)
        {
            // Reverses the quoting, so with brackets [a]]b] comes back as a]b.
            return _SqlCommandBuilder.UnquoteIdentifier(quotedIdentifier);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public void RefreshSchema()
        {
            // Drops the cached generated commands so the next Get*Command call rereads the schema.
            // Call it after changing the adapter's SelectCommand.
            _SqlCommandBuilder.RefreshSchema();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void Dispose()
        {
            // Disposes the inner builder, which raises Disposed to the handlers attached above.
            _SqlCommandBuilder.Dispose();
        }

        [System.Runtime.InteropServices.DispId(26)]
        public override string ToString()
        {
            return _SqlCommandBuilder.ToString();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public object GetLifetimeService()
        {
            return _SqlCommandBuilder.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(28)]
        public ClrObject GetLifetimeService_()
        {
            // Returns the same lifetime object as GetLifetimeService, but wrapped as a ClrObject
            // instead of a raw object.
            return _SqlCommandBuilder.GetLifetimeService().AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(29)]
        public object InitializeLifetimeService()
        {
            return _SqlCommandBuilder.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(30)]
        public ClrObject InitializeLifetimeService_()
        {
            return _SqlCommandBuilder.InitializeLifetimeService().AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(31)]
        public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The remoting reference is cast to the library's ObjRef type through a conversion
            // defined on that type.
            return (Runtime.Remoting.ObjRef)_SqlCommandBuilder.CreateObjRef(requestedType);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public override bool Equals(object obj)
        {
            // Compares inner builders after unwrapping the argument, so two wrappers around one
            // builder are equal. GetHashCode below hashes the same inner object to stay consistent
            // with this.
            return _SqlCommandBuilder.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(33)]
        public bool Equals(ClrObject obj)
        {
            return _SqlCommandBuilder.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(34)]
        public override int GetHashCode()
        {
            return _SqlCommandBuilder.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(35)]
        public Data.Common.DbCommandBuilder AsDbCommandBuilder()
        {
            // Each As method returns a different wrapper view over the same inner builder.
            return _SqlCommandBuilder.Wrap<Data.Common.DbCommandBuilder>();
        }

        [System.Runtime.InteropServices.DispId(36)]
        public ComponentModel.IComponent AsIComponent()
        {
            return _SqlCommandBuilder.Wrap<ComponentModel.IComponent>();
        }

        [System.Runtime.InteropServices.DispId(37)]
        public IDisposable AsIDisposable()
        {
            return _SqlCommandBuilder.Wrap<IDisposable>();
        }

        [System.Runtime.InteropServices.DispId(38)]
        public new Type GetType()
        {
            // Hides object.GetType so callers see the wrapped builder's type rather than this
            // wrapper's.
            return _SqlCommandBuilder.GetType();
        }

        [System.Runtime.InteropServices.DispId(39)]
        public Type GetWrappedType()
        {
            // base.GetType() reports the runtime type of this wrapper class itself.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(40)]
        public object Unwrap()
        {
            // Returns the live inner builder, so changes made through it show through this
            // wrapper.
            return _SqlCommandBuilder;
        }

        [System.Runtime.InteropServices.DispId(41)]
        public IntPtr AsPointer()
        {
            return _SqlCommandBuilder.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public ClrObject AsClrObject()
        {
            return _SqlCommandBuilder.AsClrObject();
        }
    }
}
