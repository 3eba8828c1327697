/*
 * Exposes one EntityCommand to a COM host by dispatch id, with every member forwarding to the
 * single inner command. On the way, arguments and results are converted between VallaRel wrapper
 * types and System types, either by casts through user-defined conversions or by ClrUtils.Wrap and
 * UnWrap. Implicit operators convert between the wrapper, the raw command and a ClrObject handle,
 * mapping null to null in each direction. Handlers for the Disposed event can be supplied as host
 * event handlers, as a host object plus a function pointer, or as a host object plus a delegate.
 * Each form is stored in the shared ClrEventCallbacks instance under the name "Disposed" and the
 * inner command, so a later Remove must pass the same handler, pointer or delegate that was added.
 */
namespace VallaRel.Data.EntityClient {
    using VallaRel.Common;

    /// <summary>
    /// Wraps one EntityCommand for COM dispatch; all state lives in the inner command, so two
    /// wrappers around one command share it.
    /// </summary>
    public class EntityCommand : IClrObject {
        /// <summary>
        /// The only state this wrapper holds. Every member dereferences it, so it must be non-null
        /// for any call other than the conversions to succeed.
        /// </summary>
        private System.Data.EntityClient.EntityCommand _EntityCommand;
        /// <summary>
        /// Stores the given command as is, without a null check, so a null argument only fails at
        /// the first forwarded member.
        /// </summary>
        public EntityCommand(System.Data.EntityClient.EntityCommand entityCommand) {
            _EntityCommand = entityCommand;
        }
        /// <summary>
        /// Creates a fresh inner command that only this wrapper references until it is unwrapped or
        /// converted out.
        /// </summary>
        public EntityCommand() {
            _EntityCommand = new System.Data.EntityClient.EntityCommand();
        }
        public EntityCommand(string statement) {
            _EntityCommand = new System.Data.EntityClient.EntityCommand(statement);
        }
        /// <summary>
        /// The connection wrapper is converted to the System connection through its own conversion
        /// before the inner constructor sees it.
        /// </summary>
        public EntityCommand(string statement, EntityConnection connection) {
            _EntityCommand = new System.Data.EntityClient.EntityCommand(statement, ((global::System.Data.EntityClient.EntityConnection)(connection)));
        }
        /// <summary>
        /// Arguments keep their order: statement, then connection, then transaction, each wrapper
        /// converted to its System type.
        /// </summary>
        public EntityCommand(string statement, EntityConnection connection, EntityTransaction transaction) {
            _EntityCommand = new System.Data.EntityClient.EntityCommand(statement, ((global::System.Data.EntityClient.EntityConnection)(connection)), ((global::System.Data.EntityClient.EntityTransaction)(transaction)));
        }
        /// <summary>
        /// Unwraps a general DbCommand wrapper; this only works when it actually holds an
        /// EntityCommand.
        /// </summary>
        public EntityCommand(VallaRel.Data.Common.DbCommand dbcommand) :
          this(VallaRel.Common.ClrUtils.UnWrap<System.Data.EntityClient.EntityCommand>(dbcommand)) {
        }
        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so a null command from the
        /// framework stays testable as null on the host side.
        /// </summary>
        public static implicit operator EntityCommand(System.Data.EntityClient.EntityCommand entityCommand) {
            if (entityCommand != null) {
                return new EntityCommand(entityCommand);
            } else {
                return null;
            }
        }
        /// <summary>
        /// Returns the same inner command rather than a copy, so changes made through the raw
        /// command show up through this wrapper too.
        /// </summary>
        public static implicit operator System.Data.EntityClient.EntityCommand(EntityCommand entityCommand) {
            if (entityCommand != null) {
                return entityCommand._EntityCommand;
            } else {
                return null;
            }
        }
        /// <summary>
        /// Throws InvalidCastException when the unwrapped object is not an EntityCommand.
        /// </summary>
        public static implicit operator EntityCommand(ClrObject rObject) {
            if (rObject != null) {
                return new EntityCommand((System.Data.EntityClient.EntityCommand)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            } else {
                return null;
            }
        }
        /// <summary>
        /// Produces a ClrObject handle for the inner command, not for the wrapper. Converting back
        /// through the ClrObject operator above therefore yields a new wrapper around the same
        /// command.
        /// </summary>
        public static implicit operator ClrObject(EntityCommand entityCommand) {
            if (entityCommand != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(entityCommand._EntityCommand);
            } else {
                return null;
            }
        }
        /// <summary>
        /// The getter and setter convert through the EntityConnection wrapper's own operators, so a
        /// null connection passes through as null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public EntityConnection Connection {
            get {
                return ((EntityConnection)(this._EntityCommand.Connection));
            }
            set {
                // The value goes through the EntityConnection wrapper's conversion to the System
                // type before it is assigned.
                this._EntityCommand.Connection = ((global::System.Data.EntityClient.EntityConnection)(value));
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public string CommandText {
            get {
                return this._EntityCommand.CommandText;
            }
            set {
                this._EntityCommand.CommandText = value;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Data.Common.CommandTrees.DbCommandTree CommandTree {
            get {
                // The framework command tree is converted to the VallaRel DbCommandTree wrapper
                // through a user-defined conversion; the setter converts back the other way.
                return ((global::VallaRel.Data.Common.CommandTrees.DbCommandTree)(this._EntityCommand.CommandTree));
            }
            set {
                this._EntityCommand.CommandTree = ((global::System.Data.Common.CommandTrees.DbCommandTree)(value));
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public int CommandTimeout {
            get {
                return this._EntityCommand.CommandTimeout;
            }
            set {
                // No range check here; any validation of the timeout value is left to the inner
                // command.
                this._EntityCommand.CommandTimeout = value;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public global::System.Data.CommandType CommandType {
            get {
                return this._EntityCommand.CommandType;
            }
            set {
                this._EntityCommand.CommandType = value;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public EntityParameterCollection Parameters {
            get {
                // Read-only: parameters are changed through the returned collection, not by
                // replacing it.
                return ((EntityParameterCollection)(this._EntityCommand.Parameters));
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public EntityTransaction Transaction {
            get {
                return ((EntityTransaction)(this._EntityCommand.Transaction));
            }
            set {
                // Converted through the EntityTransaction wrapper's conversion to the System
                // transaction before assignment.
                this._EntityCommand.Transaction = ((global::System.Data.EntityClient.EntityTransaction)(value));
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public global::System.Data.UpdateRowSource UpdatedRowSource {
            get {
                return this._EntityCommand.UpdatedRowSource;
            }
            set {
                this._EntityCommand.UpdatedRowSource = value;
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool DesignTimeVisible {
            get {
                return this._EntityCommand.DesignTimeVisible;
            }
            set {
                this._EntityCommand.DesignTimeVisible = value;
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public bool EnablePlanCaching {
            get {
                return this._EntityCommand.EnablePlanCaching;
            }
            set {
                this._EntityCommand.EnablePlanCaching = value;
            }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ComponentModel.ISite Site {
            get {
                // The getter wraps the framework site for the host; the setter unwraps a host
                // ISite back to the System interface before assigning it.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._EntityCommand.Site);
            }
            set {
                this._EntityCommand.Site = VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ISite>(value);
            }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ComponentModel.IContainer Container {
            get {
                // Read-only, because the container is whatever the inner command reports.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._EntityCommand.Container);
            }
        }
        /// <summary>
        /// Each call attaches a new lambda, so adding the same handler twice makes it run twice.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void Add_Disposed(EventHandler Event) {
            // A null handler is skipped silently. Subscribing it would make the lambda below throw
            // when the event is raised.
            if (Event != null) {
                this._EntityCommand.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._EntityCommand, Event, (sender, e) => {
                    // The framework EventArgs is converted to the VallaRel EventArgs wrapper, so
                    // the host handler never receives the raw argument.
                    Event(sender, ((global::VallaRel.EventArgs)(e)));
                });
            }
        }
        /// <summary>
        /// ClrEventCallbacks hands back the delegate that Add_Disposed subscribed for this handler,
        /// so this detaches it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Remove_Disposed(EventHandler Event) {
            if (Event != null) {
                // The lambda built here is a new closure and cannot itself match the subscribed
                // one. Removal depends on TakeHandler finding the stored delegate by event name,
                // inner command and handler.
                this._EntityCommand.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._EntityCommand, Event, (sender, e) => {
                    Event(sender, ((global::VallaRel.EventArgs)(e)));
                });
            }
        }
        /// <summary>
        /// Callback for a native host object: the host object and function pointer are registered
        /// with the shared callback registry under the event name "Disposed".
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            // Unlike Add_Disposed(EventHandler), nothing is subscribed on the inner command here;
            // the registration is recorded only in ClrEventCallbacks.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._EntityCommand, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Looks up the registration by function pointer alone, so that pointer is what identifies
        /// the registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Remove_Disposed(System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._EntityCommand, FunctionPointer);
        }
        /// <summary>
        /// Same as the pointer overload, but the callback is a managed delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Add_Disposed(System.IntPtr DelphiObject, Delegate ADelegate) {
            // Registered under the same "Disposed" key and inner command as the pointer overload;
            // it is removed with Remove_Disposed(Delegate), not with the pointer form.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._EntityCommand, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Remove_Disposed(Delegate ADelegate) {
            // The delegate passed here must be the same one given to Add_Disposed, since it is the
            // lookup key for the registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._EntityCommand, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void Cancel() {
            this._EntityCommand.Cancel();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public EntityParameter CreateParameter() {
            // The new parameter is converted to the EntityParameter wrapper. Whether it is also
            // added to Parameters is decided by the inner command, not here.
            return ((EntityParameter)(this._EntityCommand.CreateParameter()));
        }
        [System.Runtime.InteropServices.DispId(20)]
        public EntityDataReader ExecuteReader() {
            // The reader comes back converted to the EntityDataReader wrapper; the reader's
            // lifetime and closing rules are the inner reader's own.
            return ((global::VallaRel.Data.EntityClient.EntityDataReader)(this._EntityCommand.ExecuteReader()));
        }
        [System.Runtime.InteropServices.DispId(21)]
        public EntityDataReader ExecuteReader(System.Data.CommandBehavior behavior) {
            // The parameter is already the System enum, so this cast leaves the value unchanged.
            return ((global::VallaRel.Data.EntityClient.EntityDataReader)(this._EntityCommand.ExecuteReader(((global::System.Data.CommandBehavior)(behavior)))));
        }
        [System.Runtime.InteropServices.DispId(22)]
        public int ExecuteNonQuery() {
            // Returns the inner command's row count directly, with no conversion.
            return this._EntityCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns the raw value; ExecuteScalar_ below returns it as a ClrObject for hosts that
        /// need a wrapped handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public object ExecuteScalar() {
            return this._EntityCommand.ExecuteScalar();
        }
        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject ExecuteScalar_() {
            // Same query as ExecuteScalar, but the result is passed to ClrUtils.AsClrObject so the
            // host receives a handle instead of a raw value.
            return VallaRel.Common.ClrUtils.AsClrObject(this._EntityCommand.ExecuteScalar());
        }
        [System.Runtime.InteropServices.DispId(25)]
        public void Prepare() {
            this._EntityCommand.Prepare();
        }
        [System.Runtime.InteropServices.DispId(26)]
        public string ToTraceString() {
            // Returns the text produced by the inner command unchanged.
            return this._EntityCommand.ToTraceString();
        }
        /// <summary>
        /// The task is wrapped as it is and not awaited; completion, faults and cancellation must
        /// be observed through the returned wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.Threading.Tasks.GenericTask ExecuteNonQueryAsync() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._EntityCommand.ExecuteNonQueryAsync());
        }
        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Threading.Tasks.GenericTask ExecuteNonQueryAsync(VallaRel.Threading.CancellationToken cancellationToken) {
            // The VallaRel CancellationToken is converted to the System token through a
            // user-defined conversion before the call.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._EntityCommand.ExecuteNonQueryAsync(((global::System.Threading.CancellationToken)(cancellationToken))));
        }
        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.Threading.Tasks.GenericTask ExecuteReaderAsync() {
            // Only the task is wrapped. The reader inside its result is not converted to the
            // EntityDataReader wrapper here, unlike in the synchronous ExecuteReader.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._EntityCommand.ExecuteReaderAsync());
        }
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Threading.Tasks.GenericTask ExecuteReaderAsync(VallaRel.Threading.CancellationToken cancellationToken) {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._EntityCommand.ExecuteReaderAsync(((global::System.Threading.CancellationToken)(cancellationToken))));
        }
        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.Threading.Tasks.GenericTask ExecuteReaderAsync(System.Data.CommandBehavior behavior) {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._EntityCommand.ExecuteReaderAsync(((global::System.Data.CommandBehavior)(behavior))));
        }
        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.Threading.Tasks.GenericTask ExecuteReaderAsync(System.Data.CommandBehavior behavior, VallaRel.Threading.CancellationToken cancellationToken) {
            // Behavior and token are passed in that order to the inner overload that takes both.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._EntityCommand.ExecuteReaderAsync(((global::System.Data.CommandBehavior)(behavior)), ((global::System.Threading.CancellationToken)(cancellationToken))));
        }
        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.Threading.Tasks.GenericTask ExecuteScalarAsync() {
            // As with the reader overloads, only the task is wrapped, and the scalar result inside
            // it is left unconverted.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._EntityCommand.ExecuteScalarAsync());
        }
        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Threading.Tasks.GenericTask ExecuteScalarAsync(VallaRel.Threading.CancellationToken cancellationToken) {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._EntityCommand.ExecuteScalarAsync(((global::System.Threading.CancellationToken)(cancellationToken))));
        }
        /// <summary>
        /// Disposes the inner command, which raises Disposed for every handler registered above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public void Dispose() {
            this._EntityCommand.Dispose();
        }
        [System.Runtime.InteropServices.DispId(36)]
        public override string ToString() {
            return this._EntityCommand.ToString();
        }
        [System.Runtime.InteropServices.DispId(37)]
        public object GetLifetimeService() {
            // Returns the raw lifetime object; GetLifetimeService_ returns it as a ClrObject
            // handle instead.
            return this._EntityCommand.GetLifetimeService();
        }
        [System.Runtime.InteropServices.DispId(38)]
        public ClrObject GetLifetimeService_() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._EntityCommand.GetLifetimeService());
        }
        [System.Runtime.InteropServices.DispId(39)]
        public object InitializeLifetimeService() {
            // Forwards to the inner command, so its lifetime object is set up there, not on this
            // wrapper.
            return this._EntityCommand.InitializeLifetimeService();
        }
        [System.Runtime.InteropServices.DispId(40)]
        public ClrObject InitializeLifetimeService_() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._EntityCommand.InitializeLifetimeService());
        }
        /// <summary>
        /// requestedType is passed through unchanged; only the returned ObjRef is converted to its
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {
            return ((VallaRel.Runtime.Remoting.ObjRef)(this._EntityCommand.CreateObjRef(requestedType)));
        }
        [System.Runtime.InteropServices.DispId(42)]
        public override bool Equals(object obj) {
            // The argument is unwrapped before comparing, so this wrapper equals the raw command
            // it holds and any other wrapper around that command.
            return this._EntityCommand.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(43)]
        public bool Equals(ClrObject obj) {
            // Same comparison as the object overload, chosen by the host when it holds a ClrObject
            // handle.
            return this._EntityCommand.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(44)]
        public override int GetHashCode() {
            // Taken from the inner command so that wrappers which compare equal also hash equal.
            return this._EntityCommand.GetHashCode();
        }
        /// <summary>
        /// Returns the same inner command viewed through the DbCommand wrapper, not a new command.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.Data.Common.DbCommand AsDbCommand() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Common.DbCommand>(this._EntityCommand);
        }
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.ComponentModel.IComponent AsIComponent() {
            // Same inner command viewed through the IComponent wrapper, so Site, Container and
            // Disposed act on the same object.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._EntityCommand);
        }
        [System.Runtime.InteropServices.DispId(47)]
        public IDisposable AsIDisposable() {
            // Disposing through the returned wrapper disposes this same inner command.
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._EntityCommand);
        }
        [System.Runtime.InteropServices.DispId(48)]
        public IDbCommand AsIDbCommand() {
            // Exposes the same inner command through the IDbCommand wrapper rather than creating a
            // new one.
            return VallaRel.Common.ClrUtils.Wrap<IDbCommand>(this._EntityCommand);
        }
        /// <summary>
        /// Hides object.GetType and reports the inner command's type; GetWrappedType returns the
        /// wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public Type GetType() {
            return this._EntityCommand.GetType();
        }
        [System.Runtime.InteropServices.DispId(50)]
        public Type GetWrappedType() {
            // base.GetType() reports this wrapper class, because GetType above is hidden to report
            // the inner type.
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(51)]
        public object Unwrap() {
            // Returns the same instance that the implicit conversion to the System command
            // returns.
            return this._EntityCommand;
        }
        [System.Runtime.InteropServices.DispId(52)]
        public VallaRel.IntPtr AsPointer() {
            // The pointer is taken for the inner command, not for this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(this._EntityCommand);
        }
        [System.Runtime.InteropServices.DispId(53)]
        public ClrObject AsClrObject() {
            // Produces the same handle as the implicit ClrObject conversion, without that
            // operator's null branch, because this instance is known to be non-null.
            return VallaRel.Common.ClrUtils.AsClrObject(this._EntityCommand);
        }
    }
}
