using VallaRel.Common;
using VallaRel.Data.Common;
using System;
using System.Linq;

namespace VallaRel.Data.SqlClient
{
    /// <summary>
    /// COM-visible wrapper around a System.Data.SqlClient.SqlDependency. Every member forwards to
    /// the held instance, and the DispId values fix the dispatch numbers the host binds to.
    /// </summary>
    public class SqlDependency : IClrObject
    {
        #region Fields
        /// <summary>
        /// The wrapped instance. It is never reassigned after construction, and all state lives in
        /// it.
        /// </summary>
        private System.Data.SqlClient.SqlDependency _SqlDependency;
        #endregion

        #region Constructors
        /// <summary>
        /// Adopts an existing dependency without copying it. A null argument is stored as is, so
        /// later member calls would fail on it.
        /// </summary>
        public SqlDependency(System.Data.SqlClient.SqlDependency sqlDependency)
        {
            _SqlDependency = sqlDependency;
        }

        public SqlDependency()
        {
            _SqlDependency = new System.Data.SqlClient.SqlDependency();
        }

        public SqlDependency(SqlCommand command)
        {
            _SqlDependency = new System.Data.SqlClient.SqlDependency(command);
        }

        /// <summary>
        /// options and timeout pass straight to the framework constructor, which applies its own
        /// range rules to timeout.
        /// </summary>
        public SqlDependency(SqlCommand command, string options, int timeout)
        {
            _SqlDependency = new System.Data.SqlClient.SqlDependency(command, options, timeout);
        }
        #endregion

        #region Operators
        /// <summary>
        /// Null maps to null here, so a missing framework object never becomes a wrapper around
        /// null.
        /// </summary>
        public static implicit operator SqlDependency(System.Data.SqlClient.SqlDependency sqlDependency)
        {
            return sqlDependency != null ? new SqlDependency(sqlDependency) : (SqlDependency)null;
        }
        /// <summary>
        /// Returns the held instance itself, not a copy. The wrapper and the caller then share one
        /// dependency.
        /// </summary>
        public static implicit operator System.Data.SqlClient.SqlDependency(SqlDependency sqlDependency)
        {
            return sqlDependency != null ? sqlDependency._SqlDependency : (System.Data.SqlClient.SqlDependency)null;
        }
        /// <summary>
        /// The generic handle must unwrap to a SqlDependency, otherwise the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator SqlDependency(VallaRel.ClrObject rObject)
        {
            return rObject != null ?
                    new SqlDependency((System.Data.SqlClient.SqlDependency)rObject.UnwrapObject()) :
                    (SqlDependency)null;
        }
        /// <summary>
        /// Builds the handle from the inner object, so converting back through the handle yields
        /// the framework object rather than this wrapper.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(SqlDependency sqlDependency)
        {
            return sqlDependency != null ? sqlDependency._SqlDependency.AsClrObject() : (VallaRel.ClrObject)null;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets a value that indicates whether the <see cref="SqlDependency"/> object has any change notifications.
        /// </summary>
        /// <returns>
        /// true if the <see cref="T:System.Data.SqlClient.SqlDependency"/> object has any change notifications; otherwise false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(0)]
        public bool HasChanges 
        { 
            get { return _SqlDependency.HasChanges; }
        }
        /// <summary>
        /// Gets a unique identifier for this instance of the <see cref="SqlDependency"/> object.
        /// </summary>
        /// <returns>
        /// A unique identifier for this instance of the <see cref="T:System.Data.SqlClient.SqlDependency"/> object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(1)]
        public string Id 
        { 
            get { return _SqlDependency.Id; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Occurs when notification for any <see cref="SqlCommand.Notification"/> object associated with this <see cref="SqlDependency"/> object is received.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void Add_OnChange(OnChangeEventHandler Event)
        {
            // A null handler is ignored silently instead of subscribing a delegate that would
            // throw when a change arrives.
            if (Event != null)
            {
                // Adapts the framework event: the arguments are converted to the wrapper
                // SqlNotificationEventArgs before the host handler is called.
                _SqlDependency.OnChange += ClrEventCallbacks.Instance.KeepHandler<System.Data.SqlClient.OnChangeEventHandler>("OnChange", _SqlDependency, Event, (sender, e) => { Event(sender, (SqlNotificationEventArgs)e); });
            }
        }
        /// <summary>
        /// Occurs when notification for any <see cref="SqlCommand.Notification"/> object associated with this <see cref="SqlDependency"/> object is received.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void Remove_OnChange(OnChangeEventHandler Event)
        {
            if (Event != null)
            {
                _SqlDependency.OnChange -= ClrEventCallbacks.Instance.TakeHandler<System.Data.SqlClient.OnChangeEventHandler>("OnChange", _SqlDependency, Event, (sender, e) => { Event(sender, (SqlNotificationEventArgs)e); });
            }
        }
        /// <summary>
        /// Occurs when notification for any <see cref="SqlCommand.Notification"/> object associated with this <see cref="SqlDependency"/> object is received.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void Add_OnChange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registration goes through the shared callback registry, keyed by the event name
            // "OnChange" and the inner dependency, with the host object and native function
            // pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("OnChange", _SqlDependency, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Occurs when notification for any <see cref="SqlCommand.Notification"/> object associated with this <see cref="SqlDependency"/> object is received.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void Remove_OnChange(IntPtr FunctionPointer)
        {
            // Unregistration is matched on the same event name, the inner dependency and the
            // function pointer given at registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("OnChange", _SqlDependency, FunctionPointer);
        }
        /// <summary>
        /// Occurs when notification for any <see cref="SqlCommand.Notification"/> object associated with this <see cref="SqlDependency"/> object is received.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void Add_OnChange(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate variant of the registry call. The host object is recorded alongside the
            // delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("OnChange", _SqlDependency, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Occurs when notification for any <see cref="SqlCommand.Notification"/> object associated with this <see cref="SqlDependency"/> object is received.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void Remove_OnChange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("OnChange", _SqlDependency, ADelegate);
        }
        /// <summary>
        /// Adds the specified <see cref="SqlCommand.Notification"/> object to the collection of <see cref="SqlCommand.Notification"/> objects to which this <see cref="SqlDependency"/> object is linked. With this call, the <see cref="SqlDependency"/> can listen for notifications from multiple commands.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void AddCommandDependency(SqlCommand command)
        {
            // The command is handed over through its implicit conversion to the framework
            // SqlCommand.
            _SqlDependency.AddCommandDependency(command);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _SqlDependency.ToString();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so a wrapper and its inner object compare equal to this
            // dependency.
            return _SqlDependency.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _SqlDependency.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            return _SqlDependency.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            return _SqlDependency.GetType();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _SqlDependency;
        }
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return _SqlDependency.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _SqlDependency.AsClrObject();
        }
        #endregion
    }
}
