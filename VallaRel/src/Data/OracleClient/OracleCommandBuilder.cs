/*
 * Wraps a System.Data.OracleClient.OracleCommandBuilder in a class that exposes its members with
 * fixed DispId numbers for interop callers, holding the real builder in one private field that
 * every member forwards to. Instances come from the constructors or from implicit conversions to
 * and from the raw builder and ClrObject, and those conversions map null to null. Disposed
 * subscriptions go through the ClrEventCallbacks singleton, keyed by the event name and the inner
 * builder. Results that are framework types are handed back either raw or re-wrapped, which is why
 * several methods come in plain and underscored pairs.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;


namespace VallaRel.Data.OracleClient
{
	/// <summary>
	/// This object is a wrapper for the .NET type OracleClient.OracleCommandBuilder
	/// </summary>
	/// <remarks>
	/// See the documentation for System.Data.OracleClient.OracleCommandBuilder
	/// </remarks>
	 // .NET CLASS Data.OracleClient.OracleCommandBuilder
	public class OracleCommandBuilder : IClrObject
	{
        /// <summary>
        /// The one piece of state. Members that dereference it throw if it was stored as null,
        /// because no constructor checks it.
        /// </summary>
        private System.Data.OracleClient.OracleCommandBuilder _OracleCommandBuilder;

        /// <summary>
        /// Stores the given builder by reference, so this wrapper and any other holder of it act on
        /// the same instance.
        /// </summary>
        public OracleCommandBuilder(System.Data.OracleClient.OracleCommandBuilder oracleCommandBuilder)
        {
            _OracleCommandBuilder = oracleCommandBuilder;

        }

        public OracleCommandBuilder()
        {
            _OracleCommandBuilder = new System.Data.OracleClient.OracleCommandBuilder();
        }

        /// <summary>
        /// The explicit cast compiles only because the OracleDataAdapter wrapper defines a
        /// conversion to the framework adapter. The builder is then bound to that adapter as soon
        /// as it is built.
        /// </summary>
        public OracleCommandBuilder(OracleDataAdapter adapter)
		{
			_OracleCommandBuilder = new System.Data.OracleClient.OracleCommandBuilder((System.Data.OracleClient.OracleDataAdapter)adapter);
		}

        /// <summary>
        /// Unwraps the generic wrapper to the Oracle type and then chains to the storing
        /// constructor.
        /// </summary>
        public OracleCommandBuilder(VallaRel.Data.Common.DbCommandBuilder dbcommandbuilder)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.OracleClient.OracleCommandBuilder>(dbcommandbuilder))
        {

        }


        /// <summary>
        /// Each conversion creates a fresh wrapper, so two wrappers can share one inner builder.
        /// Equals and GetHashCode forward to the inner builder for that reason.
        /// </summary>
        public static implicit operator OracleCommandBuilder(System.Data.OracleClient.OracleCommandBuilder oracleCommandBuilder)
        {
            if (oracleCommandBuilder != null)
                return new OracleCommandBuilder(oracleCommandBuilder);
            else
                return null;
        }

        public static implicit operator System.Data.OracleClient.OracleCommandBuilder(OracleCommandBuilder oracleCommandBuilder)
        {
            if (oracleCommandBuilder != null)
                return oracleCommandBuilder._OracleCommandBuilder;
            else
                return null;
        }

        /// <summary>
        /// The cast to the Oracle builder throws InvalidCastException if the ClrObject unwraps to
        /// some other type.
        /// </summary>
        public static implicit operator OracleCommandBuilder(ClrObject rObject)
        {
            if (rObject != null)
                return new OracleCommandBuilder((System.Data.OracleClient.OracleCommandBuilder)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(OracleCommandBuilder oracleCommandBuilder)
        {
            if (oracleCommandBuilder != null)
                return VallaRel.Common.ClrUtils.AsClrObject(oracleCommandBuilder._OracleCommandBuilder);
            else
                return null;
        }


		#region Public methods

        // Properties
		 [DispId(0)]
         public System.Data.Common.CatalogLocation CatalogLocation
		{ 
            // DbCommandBuilder abstract implementation
            get { return ((System.Data.Common.DbCommandBuilder)_OracleCommandBuilder).CatalogLocation; }
            // The upcast to DbCommandBuilder always succeeds, since the Oracle builder derives
            // from it.
            set { ((System.Data.Common.DbCommandBuilder)_OracleCommandBuilder).CatalogLocation = value; }
        }

        [DispId(1)]
        public string CatalogSeparator
        {
            // DbCommandBuilder abstract implementation
            get { return ((System.Data.Common.DbCommandBuilder)_OracleCommandBuilder).CatalogSeparator; }
            set { ((System.Data.Common.DbCommandBuilder)_OracleCommandBuilder).CatalogSeparator = value; }
        }

        [DispId(2)]
        public OracleDataAdapter DataAdapter
        {
            // The getter converts the framework adapter back into a wrapper through the conversion
            // defined on OracleDataAdapter.
            get { return (OracleDataAdapter)_OracleCommandBuilder.DataAdapter; }
            set { _OracleCommandBuilder.DataAdapter = (System.Data.OracleClient.OracleDataAdapter)value; }
        }

        [DispId(3)]
        public string SchemaSeparator
        {
            // DbCommandBuilder abstract implementation
            get { return ((System.Data.Common.DbCommandBuilder)_OracleCommandBuilder).SchemaSeparator; }
            set { ((System.Data.Common.DbCommandBuilder)_OracleCommandBuilder).SchemaSeparator = value; }
        }

        [DispId(4)]
        public System.Data.ConflictOption ConflictOption
        {
            // DbCommandBuilder abstract implementation
            get { return ((System.Data.Common.DbCommandBuilder)_OracleCommandBuilder).ConflictOption; }
            set { ((System.Data.Common.DbCommandBuilder)_OracleCommandBuilder).ConflictOption = value; }
        }

        [DispId(5)]
        public string QuotePrefix
        {
            // DbCommandBuilder abstract implementation
            get { return ((System.Data.Common.DbCommandBuilder)_OracleCommandBuilder).QuotePrefix; }
            set { ((System.Data.Common.DbCommandBuilder)_OracleCommandBuilder).QuotePrefix = value; }
        }

        [DispId(6)]
        public string QuoteSuffix
        {
            // DbCommandBuilder abstract implementation
            get { return ((System.Data.Common.DbCommandBuilder)_OracleCommandBuilder).QuoteSuffix; }
            set { ((System.Data.Common.DbCommandBuilder)_OracleCommandBuilder).QuoteSuffix = value; }
        }

        [DispId(7)]
        public bool SetAllValues
        {
            // DbCommandBuilder abstract implementation
            get { return ((System.Data.Common.DbCommandBuilder)_OracleCommandBuilder).SetAllValues; }
            set { ((System.Data.Common.DbCommandBuilder)_OracleCommandBuilder).SetAllValues = value; }
        }

        [DispId(8)]
        public VallaRel.ComponentModel.ISite Site
        {
            // Component abstract implementation
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(((System.ComponentModel.Component)_OracleCommandBuilder).Site); }
            // The wrapper ISite has to be unwrapped to the framework interface before the
            // framework property will accept it.
            set { ((System.ComponentModel.Component)_OracleCommandBuilder).Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }

        [DispId(9)]
        public VallaRel.ComponentModel.IContainer Container
		{ 
            // Component abstract implementation
			get {return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(((System.ComponentModel.Component)_OracleCommandBuilder).Container);}
        }
        
		/// <summary>
		/// DispId is placed before the summary comment, but it still applies to the method.
		/// </summary>
		[DispId(10)]
        /// <summary>
        /// Generic wrapper for OnDisposed Event Add
        /// </summary>
        public void Add_Disposed(EventHandler Event)
        {
            // A null handler is ignored instead of being subscribed.
            if (Event != null)
                ((System.ComponentModel.Component)_OracleCommandBuilder).Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", ((System.ComponentModel.Component)_OracleCommandBuilder), Event, (sender,e) => Event(sender, e));
        }

		[DispId(11)]
        /// <summary>
        /// Generic wrapper for OnDisposed Event Remove
        /// </summary>
        public void Remove_Disposed(EventHandler Event)
        {
            // A new lambda never equals the one created in Add_Disposed. The -= therefore only
            // unsubscribes if TakeHandler hands back the delegate kept for the same name,
            // component and handler.
            if (Event != null)
                ((System.ComponentModel.Component)_OracleCommandBuilder).Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", ((System.ComponentModel.Component)_OracleCommandBuilder), Event, (sender, e) => Event(sender, e));
        }

		[DispId(12)]
		/// <summary>
		/// Registers a callback with the ZenvoRia agent for the OnDisposed event.
		/// </summary>
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            // Registration is keyed by the event name and the inner builder, not by this wrapper.
            // Wrappers that share one builder therefore share its registrations.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OracleCommandBuilder, DelphiObject, FunctionPointer);
		}

		[DispId(13)]
		/// <summary>
		/// UnRegisters a callback with the ZenvoRia agent for the OnDisposed event.
		/// </summary>
        public void Remove_Disposed(IntPtr FunctionPointer)
		{
            // Removal needs only the function pointer, along with the same name and builder that
            // were used when it was added.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OracleCommandBuilder, FunctionPointer);
		}

		[DispId(14)]
		/// <summary>
		/// Registers a callback with the ZenvoRia agent for the OnDisposed event.
		/// </summary>
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OracleCommandBuilder, DelphiObject, ADelegate);
		}

		[DispId(15)]
		/// <summary>
		/// UnRegisters a callback with the ZenvoRia agent for the OnDisposed event.
		/// </summary>
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OracleCommandBuilder, ADelegate);
		}


        // Overloaded methods
		 [DispId(16)]
		public OracleCommand GetInsertCommand()
		{ 
			// The framework command is converted into the wrapper OracleCommand through that
			// type's implicit conversion. The builder generates its SQL from the adapter's
			// SelectCommand.
			return _OracleCommandBuilder.GetInsertCommand();
		}
		 [DispId(17)]
		public OracleCommand GetInsertCommand(bool useColumnsForParameterNames)
		{ 
			// When useColumnsForParameterNames is true, the framework derives parameter names from
			// column names where it can, instead of using positional names.
			return _OracleCommandBuilder.GetInsertCommand(useColumnsForParameterNames);
		}
		 [DispId(18)]
		public OracleCommand GetUpdateCommand()
		{ 
			return _OracleCommandBuilder.GetUpdateCommand();
		}
		 [DispId(19)]
		public OracleCommand GetUpdateCommand(bool useColumnsForParameterNames)
		{ 
			return _OracleCommandBuilder.GetUpdateCommand(useColumnsForParameterNames);
		}
		 [DispId(20)]
		public OracleCommand GetDeleteCommand()
		{ 
            return _OracleCommandBuilder.GetDeleteCommand();
        }
		 [DispId(21)]
		public OracleCommand GetDeleteCommand(bool useColumnsForParameterNames)
		{ 
            return _OracleCommandBuilder.GetDeleteCommand(useColumnsForParameterNames);
		}

		 /// <summary>
		 /// The cast does not change dispatch, because QuoteIdentifier is virtual. Example: with
		 /// QuotePrefix and QuoteSuffix both set to a double quote, the input a"b becomes "a""b",
		 /// since the embedded quote is doubled.
		 /// </summary>
		 [DispId(22)]
		public string QuoteIdentifier(string unquotedIdentifier)
		{ 
		    // DbCommandBuilder abstract implementation
			return ((System.Data.Common.DbCommandBuilder)_OracleCommandBuilder).QuoteIdentifier(unquotedIdentifier);
		}
		 [DispId(23)]
		public string UnquoteIdentifier(string quotedIdentifier)
		{ 
		    // DbCommandBuilder abstract implementation
            return ((System.Data.Common.DbCommandBuilder)_OracleCommandBuilder).UnquoteIdentifier(quotedIdentifier);
        }
		/// <summary>
		/// Discards the cached schema and commands, so the next Get call generates them again. Call
		/// this after the adapter's SelectCommand changes.
		/// </summary>
		[DispId(24)]
		public void RefreshSchema()
		{ 
		    // DbCommandBuilder abstract implementation           
            ((System.Data.Common.DbCommandBuilder)_OracleCommandBuilder).RefreshSchema();
		}
		/// <summary>
		/// Disposes the inner component, which raises Disposed for every handler and callback
		/// registered above.
		/// </summary>
		[DispId(25)]
		public void Dispose()
		{ 
            // Component abstract implementation
			((System.ComponentModel.Component)_OracleCommandBuilder).Dispose();
		}
		[DispId(26)]
		public override string ToString()
		{
			return this._OracleCommandBuilder.ToString();
		}
		[DispId(27)]
		public object GetLifetimeService()
		{
			// Returns the raw framework object. InitializeLifetimeService_ below returns the same
			// kind of result wrapped as a ClrObject.
			return _OracleCommandBuilder.GetLifetimeService();
		}
		[DispId(28)]
		public ClrObject GetLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_OracleCommandBuilder.GetLifetimeService());
		}
		[DispId(29)]
		public object InitializeLifetimeService()
		{
			return _OracleCommandBuilder.InitializeLifetimeService();
		}
		[DispId(30)]
		public ClrObject InitializeLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_OracleCommandBuilder.InitializeLifetimeService());
		}
		[DispId(31)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			// The explicit cast relies on a conversion defined on the wrapper ObjRef type.
			return (VallaRel.Runtime.Remoting.ObjRef)_OracleCommandBuilder.CreateObjRef(requestedType);
		}
		[DispId(32)]
		public override bool Equals(object obj)
		{
			// The argument goes through UnwrapObject first, so a wrapped argument is compared with
			// the inner builder, not with this wrapper.
			return _OracleCommandBuilder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(33)]
		public bool Equals(ClrObject obj)
		{
			return _OracleCommandBuilder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(34)]
		public override int GetHashCode()
		{
			// Hashes the inner builder, which keeps the result consistent with Equals for wrappers
			// that share one builder.
			return this._OracleCommandBuilder.GetHashCode();
		}

        [DispId(35)]
        public VallaRel.Data.Common.DbCommandBuilder AsDbCommandBuilder()
        {
            // Exposes the same inner builder through the generic DbCommandBuilder wrapper, for
            // example for the constructor that takes one.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Common.DbCommandBuilder>(_OracleCommandBuilder);
        }

        [DispId(36)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_OracleCommandBuilder);
        }

        [DispId(37)]
        public System.IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_OracleCommandBuilder);
        }

		[DispId(38)]
		public Type GetType()
		{
            // Hides object.GetType and reports the inner builder's runtime type.
            return this._OracleCommandBuilder.GetType();
		}   

		[DispId(39)]
		public Type GetWrappedType()
		{
			// base.GetType() resolves to object.GetType, so this returns the wrapper class's own
			// type.
			return base.GetType();
		}

        [DispId(40)]
        public object Unwrap()
        {
            // Returns the inner reference itself. Changes made through it are seen by this
            // wrapper.
            return _OracleCommandBuilder;
        }

        [DispId(41)]
        public IntPtr AsPointer()
        {
            // Passes the inner builder, not this wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(_OracleCommandBuilder);
        }

        [DispId(42)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OracleCommandBuilder);
        }

		#endregion


	}
}
