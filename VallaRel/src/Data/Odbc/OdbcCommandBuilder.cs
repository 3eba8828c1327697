/*
 * Wraps a System.Data.Odbc.OdbcCommandBuilder so it can be driven through numbered dispatch
 * members and VallaRel wrapper types. Every member forwards to the one inner builder held in
 * _OdbcCommandBuilder, converting arguments and results between wrapper and library types on the
 * way in and out. Implicit operators and the Unwrap and As* members move between this wrapper, the
 * raw builder and ClrObject. The Disposed event can be subscribed with a wrapper delegate, a
 * function pointer or a delegate, each routed through ClrEventCallbacks keyed by the event name
 * and the inner builder.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Data.Odbc
{
  public class OdbcCommandBuilder : IClrObject
  {
    /// <summary>
    /// The inner builder that every member forwards to; if a null is stored here, each member other
    /// than GetWrappedType throws NullReferenceException.
    /// </summary>
    private System.Data.Odbc.OdbcCommandBuilder _OdbcCommandBuilder;

    public OdbcCommandBuilder(System.Data.Odbc.OdbcCommandBuilder odbcCommandBuilder) { _OdbcCommandBuilder = odbcCommandBuilder; }

    public OdbcCommandBuilder() { _OdbcCommandBuilder = new System.Data.Odbc.OdbcCommandBuilder(); }

    /// <summary>
    /// The library constructor attaches the new builder to the adapter, so the adapter can use the
    /// generated insert, update and delete commands when it updates rows.
    /// </summary>
    public OdbcCommandBuilder(OdbcDataAdapter adapter) { _OdbcCommandBuilder = new System.Data.Odbc.OdbcCommandBuilder((System.Data.Odbc.OdbcDataAdapter) adapter); }

    /// <summary>
    /// Chains to the wrapping constructor, so the builder that UnWrap yields becomes the inner
    /// builder; AsDbCommandBuilder goes the other way.
    /// </summary>
    public OdbcCommandBuilder(VallaRel.Data.Common.DbCommandBuilder dbcommandbuilder) : this(ClrUtils.UnWrap<System.Data.Odbc.OdbcCommandBuilder>(dbcommandbuilder)) { }

    public static implicit operator OdbcCommandBuilder(System.Data.Odbc.OdbcCommandBuilder odbcCommandBuilder)
    {
      // Maps null to null rather than wrapping it, so a missing library builder never becomes a
      // wrapper with an empty inner field.
      return odbcCommandBuilder != null ? new OdbcCommandBuilder(odbcCommandBuilder) : (OdbcCommandBuilder) null;
    }

    public static implicit operator System.Data.Odbc.OdbcCommandBuilder(OdbcCommandBuilder odbcCommandBuilder)
    {
      return odbcCommandBuilder != null ? odbcCommandBuilder._OdbcCommandBuilder : (System.Data.Odbc.OdbcCommandBuilder) null;
    }

    public static implicit operator OdbcCommandBuilder(ClrObject rObject)
    {
      // The unwrapped object is cast to the library builder, so a ClrObject holding any other type
      // throws InvalidCastException here.
      return !(rObject == (VallaRel.ClrObject) null) ? new OdbcCommandBuilder((System.Data.Odbc.OdbcCommandBuilder) ClrUtils.UnwrapObject(rObject)) : (OdbcCommandBuilder) null;
    }

    public static implicit operator ClrObject(OdbcCommandBuilder odbcCommandBuilder)
    {
      return odbcCommandBuilder != null ? ClrUtils.AsClrObject((object) odbcCommandBuilder._OdbcCommandBuilder) : (ClrObject) null;
    }

    /// <summary>
    /// DispId values fix the dispatch number of each member, so renumbering or reordering them
    /// would break late-bound callers that rely on these numbers.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public OdbcDataAdapter DataAdapter
    {
      get
      {
        // The library adapter is converted back to the VallaRel OdbcDataAdapter wrapper on each
        // read.
        return (OdbcDataAdapter) this._OdbcCommandBuilder.DataAdapter;
      }
      set
      {
        this._OdbcCommandBuilder.DataAdapter = (System.Data.Odbc.OdbcDataAdapter) value;
      }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public System.Data.ConflictOption ConflictOption
    {
      get
      {
        return this._OdbcCommandBuilder.ConflictOption;
      }
      set
      {
        this._OdbcCommandBuilder.ConflictOption = value;
      }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public System.Data.Common.CatalogLocation CatalogLocation
    {
      get
      {
        return this._OdbcCommandBuilder.CatalogLocation;
      }
      set
      {
        this._OdbcCommandBuilder.CatalogLocation = value;
      }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public string CatalogSeparator
    {
      get
      {
        return this._OdbcCommandBuilder.CatalogSeparator;
      }
      set
      {
        this._OdbcCommandBuilder.CatalogSeparator = value;
      }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public string QuotePrefix
    {
      get
      {
        return this._OdbcCommandBuilder.QuotePrefix;
      }
      set
      {
        this._OdbcCommandBuilder.QuotePrefix = value;
      }
    }

    [System.Runtime.InteropServices.DispId(5)]
    public string QuoteSuffix
    {
      get
      {
        return this._OdbcCommandBuilder.QuoteSuffix;
      }
      set
      {
        this._OdbcCommandBuilder.QuoteSuffix = value;
      }
    }

    [System.Runtime.InteropServices.DispId(6)]
    public string SchemaSeparator
    {
      get
      {
        return this._OdbcCommandBuilder.SchemaSeparator;
      }
      set
      {
        this._OdbcCommandBuilder.SchemaSeparator = value;
      }
    }

    [System.Runtime.InteropServices.DispId(7)]
    public bool SetAllValues
    {
      get
      {
        return this._OdbcCommandBuilder.SetAllValues;
      }
      set
      {
        this._OdbcCommandBuilder.SetAllValues = value;
      }
    }

    [System.Runtime.InteropServices.DispId(8)]
    public VallaRel.ComponentModel.ISite Site
    {
      get
      {
        // Site is converted to and from the library ISite on each access; Container below is
        // read-only and taken from the inner builder.
        return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._OdbcCommandBuilder.Site);
      }
      set
      {
        this._OdbcCommandBuilder.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
      }
    }

    [System.Runtime.InteropServices.DispId(9)]
    public VallaRel.ComponentModel.IContainer Container
    {
      get
      {
        return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._OdbcCommandBuilder.Container);
      }
    }

    [System.Runtime.InteropServices.DispId(10)]
    public void Add_Disposed(VallaRel.EventHandler Event)
    {
      // A null handler is ignored, so nothing is registered and no exception is raised.
      if (Event == (VallaRel.EventHandler) null)
        return;
      // The lambda adapts the library event signature to the wrapper delegate; KeepHandler stores
      // it under the event name, inner builder and Event so the same entry can be found again when
      // removing.
      this._OdbcCommandBuilder.Disposed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._OdbcCommandBuilder, Event, (System.EventHandler) ((sender, e) => Event(sender, (EventArgs) e)));
    }

    [System.Runtime.InteropServices.DispId(11)]
    public void Remove_Disposed(VallaRel.EventHandler Event)
    {
      if (Event == (VallaRel.EventHandler) null)
        return;
      // The lambda built here is a new instance that -= would not match, so removal depends on
      // TakeHandler returning the delegate stored by the matching Add_Disposed call.
      this._OdbcCommandBuilder.Disposed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._OdbcCommandBuilder, Event, (System.EventHandler) ((sender, e) => Event(sender, (EventArgs) e)));
    }

    [System.Runtime.InteropServices.DispId(12)]
    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Registers a raw callback: the object handle and function pointer are kept by
      // ClrEventCallbacks against the inner builder's Disposed event; removal is by function
      // pointer alone.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object) this._OdbcCommandBuilder, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(13)]
    public void Remove_Disposed(IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object) this._OdbcCommandBuilder, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(14)]
    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
    {
      // Same registration as the pointer form but with a delegate; Remove_Disposed(Delegate) must
      // be given that same delegate.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object) this._OdbcCommandBuilder, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(15)]
    public void Remove_Disposed(Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object) this._OdbcCommandBuilder, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(16)]
    public OdbcCommand GetInsertCommand()
    {
      // The library builds the command from the schema of the adapter's SelectCommand, so
      // DataAdapter and its SelectCommand must be set first or the library throws.
      return (OdbcCommand) this._OdbcCommandBuilder.GetInsertCommand();
    }

    [System.Runtime.InteropServices.DispId(17)]
    public OdbcCommand GetInsertCommand(bool useColumnsForParameterNames)
    {
      // When true, the library names parameters after source columns where it can, instead of
      // generic numbered names.
      return (OdbcCommand) this._OdbcCommandBuilder.GetInsertCommand(useColumnsForParameterNames);
    }

    [System.Runtime.InteropServices.DispId(18)]
    public OdbcCommand GetUpdateCommand()
    {
      return (OdbcCommand) this._OdbcCommandBuilder.GetUpdateCommand();
    }

    [System.Runtime.InteropServices.DispId(19)]
    public OdbcCommand GetUpdateCommand(bool useColumnsForParameterNames)
    {
      return (OdbcCommand) this._OdbcCommandBuilder.GetUpdateCommand(useColumnsForParameterNames);
    }

    [System.Runtime.InteropServices.DispId(20)]
    public OdbcCommand GetDeleteCommand()
    {
      return (OdbcCommand) this._OdbcCommandBuilder.GetDeleteCommand();
    }

    [System.Runtime.InteropServices.DispId(21)]
    public OdbcCommand GetDeleteCommand(bool useColumnsForParameterNames)
    {
      return (OdbcCommand) this._OdbcCommandBuilder.GetDeleteCommand(useColumnsForParameterNames);
    }

    [System.Runtime.InteropServices.DispId(22)]
    public string QuoteIdentifier(string unquotedIdentifier)
    {
      // Uses the builder's own QuotePrefix and QuoteSuffix; the connection overload below lets the
      // library ask the ODBC driver for quoting details instead.
      return this._OdbcCommandBuilder.QuoteIdentifier(unquotedIdentifier);
    }

    [System.Runtime.InteropServices.DispId(23)]
    public string QuoteIdentifier(string unquotedIdentifier, OdbcConnection connection)
    {
      return this._OdbcCommandBuilder.QuoteIdentifier(unquotedIdentifier, (System.Data.Odbc.OdbcConnection) connection);
    }

    [System.Runtime.InteropServices.DispId(24)]
    public string UnquoteIdentifier(string quotedIdentifier)
    {
      return this._OdbcCommandBuilder.UnquoteIdentifier(quotedIdentifier);
    }

    [System.Runtime.InteropServices.DispId(25)]
    public string UnquoteIdentifier(string quotedIdentifier, OdbcConnection connection)
    {
      return this._OdbcCommandBuilder.UnquoteIdentifier(quotedIdentifier, (System.Data.Odbc.OdbcConnection) connection);
    }

    [System.Runtime.InteropServices.DispId(26)]
    public void RefreshSchema()
    {
      // Clears the schema the library cached for command generation, so the next Get*Command call
      // reads it again after the SelectCommand or table changes.
      this._OdbcCommandBuilder.RefreshSchema();
    }

    [System.Runtime.InteropServices.DispId(27)]
    public void Dispose()
    {
      // Disposing the inner builder raises its Disposed event, which runs the handlers registered
      // through the Add_Disposed overloads.
      this._OdbcCommandBuilder.Dispose();
    }

    [System.Runtime.InteropServices.DispId(28)]
    public override string ToString()
    {
      return this._OdbcCommandBuilder.ToString();
    }

    [System.Runtime.InteropServices.DispId(29)]
    public object GetLifetimeService()
    {
      // The two lifetime-service members return the raw object, while the underscore-suffixed
      // versions return it as ClrObject; the names differ because C# overloads cannot differ by
      // return type alone.
      return this._OdbcCommandBuilder.GetLifetimeService();
    }

    [System.Runtime.InteropServices.DispId(30)]
    public ClrObject GetLifetimeService_()
    {
      return ClrUtils.AsClrObject(this._OdbcCommandBuilder.GetLifetimeService());
    }

    [System.Runtime.InteropServices.DispId(31)]
    public object InitializeLifetimeService()
    {
      return this._OdbcCommandBuilder.InitializeLifetimeService();
    }

    [System.Runtime.InteropServices.DispId(32)]
    public ClrObject InitializeLifetimeService_()
    {
      return ClrUtils.AsClrObject(this._OdbcCommandBuilder.InitializeLifetimeService());
    }

    [System.Runtime.InteropServices.DispId(33)]
    public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
    {
      return (VallaRel.Runtime.Remoting.ObjRef) this._OdbcCommandBuilder.CreateObjRef((System.Type) requestedType);
    }

    [System.Runtime.InteropServices.DispId(34)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped before comparing, so a wrapper is compared by the object it
      // wraps rather than by the wrapper reference.
      return this._OdbcCommandBuilder.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(35)]
    public bool Equals(ClrObject obj)
    {
      return this._OdbcCommandBuilder.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(36)]
    public override int GetHashCode()
    {
      // Hashes the inner builder, matching Equals, which also compares against the inner builder.
      return this._OdbcCommandBuilder.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(37)]
    public VallaRel.Data.Common.DbCommandBuilder AsDbCommandBuilder()
    {
      // Exposes the same inner builder through the general DbCommandBuilder wrapper; the
      // constructor taking a DbCommandBuilder unwraps it back.
      return ClrUtils.Wrap<VallaRel.Data.Common.DbCommandBuilder>(this._OdbcCommandBuilder);
    }

    [System.Runtime.InteropServices.DispId(38)]
    public VallaRel.ComponentModel.IComponent AsIComponent()
    {
      return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._OdbcCommandBuilder);
    }

    [System.Runtime.InteropServices.DispId(39)]
    public IDisposable AsIDisposable()
    {
      return ClrUtils.Wrap<IDisposable>(this._OdbcCommandBuilder);
    }

    [System.Runtime.InteropServices.DispId(40)]
    public new Type GetType()
    {
      // Hides object.GetType and returns the type of the inner builder, not of this wrapper.
      return (Type) this._OdbcCommandBuilder.GetType();
    }

    [System.Runtime.InteropServices.DispId(41)]
    public Type GetWrappedType()
    {
      // Casting to object calls the inherited GetType rather than the hiding one above, so this
      // returns the type of the wrapper class itself.
      return (Type) ((object) this).GetType();
    }

    [System.Runtime.InteropServices.DispId(42)]
    public object Unwrap()
    {
      // Returns the inner builder itself, the same one the implicit conversion to the library type
      // yields.
      return (object) this._OdbcCommandBuilder;
    }

    [System.Runtime.InteropServices.DispId(43)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer((object) this._OdbcCommandBuilder);
    }

    [System.Runtime.InteropServices.DispId(44)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject((object) this._OdbcCommandBuilder);
    }
  }
}
