/*
 * Wraps a framework OptionalReliableSession in the same way as the binding wrapper. It forwards
 * its three settings and the object methods to the held instance, and implicit operators convert
 * between wrapper, framework object and ClrObject, mapping null to null. Unlike the binding
 * wrapper, it keeps no cached ClrObject handle and has no generic invocations.
 */
using System;
using VallaRel.Common;
using static VallaRel.Common.ClrUtils;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// 表示是否可以或是否用于启用受支持的可靠会话。
    /// </summary>
    public class OptionalReliableSession : IClrObject
    {
        #region private members
        //System.ServiceModel.OptionalReliableSession
        private System.ServiceModel.OptionalReliableSession _OptionalReliableSession;
        #endregion
        #region constructors
        /// <summary>
        /// Stores the given instance as is; the implicit operators handle null before calling this.
        /// </summary>
        public OptionalReliableSession(System.ServiceModel.OptionalReliableSession optionalReliableSession)
        {
            _OptionalReliableSession = optionalReliableSession;
        }
        public OptionalReliableSession() { _OptionalReliableSession = new System.ServiceModel.OptionalReliableSession(); }
        /// <summary>
        /// The ReliableSessionBindingElement wrapper is converted to the framework element that the
        /// framework constructor takes.
        /// </summary>
        public OptionalReliableSession(VallaRel.ServiceModel.Channels.ReliableSessionBindingElement reliableSessionBindingElement) { _OptionalReliableSession = new System.ServiceModel.OptionalReliableSession(reliableSessionBindingElement); }
        
        /// <summary>
        /// The ReliableSession wrapper is unwrapped as an OptionalReliableSession and passed to the
        /// wrapping constructor above.
        /// </summary>
        public OptionalReliableSession(ReliableSession reliablesession): this(ClrUtils.UnWrap<System.ServiceModel.OptionalReliableSession>(reliablesession)) {}
        #endregion
        #region operators
        public static implicit operator OptionalReliableSession(System.ServiceModel.OptionalReliableSession optionalReliableSession)
        {
            return (optionalReliableSession == null) ? null : new OptionalReliableSession(optionalReliableSession);
        }
        public static implicit operator System.ServiceModel.OptionalReliableSession(OptionalReliableSession optionalReliableSession)
        {
            return (optionalReliableSession == null) ? null : optionalReliableSession._OptionalReliableSession;
        }
        public static implicit operator OptionalReliableSession(ClrObject rObject)
        {
            // Casts the unwrapped object, so a ClrObject over a different type throws
            // InvalidCastException.
            return (rObject == null) ? null : new OptionalReliableSession((System.ServiceModel.OptionalReliableSession)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(OptionalReliableSession optionalReliableSession)
        {
            return (optionalReliableSession == null) ? null : ClrUtils.AsClrObject(optionalReliableSession._OptionalReliableSession);
        }
        #endregion
        #region Properties
        /// <summary>
        /// Enabled, Ordered and InactivityTimeout read and write the framework object directly, so
        /// changes show up wherever that instance is shared.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)] public bool Enabled { get { return _OptionalReliableSession.Enabled; } set { _OptionalReliableSession.Enabled = value; } }
        [global::System.Runtime.InteropServices.DispId(1)] public bool Ordered { get { return _OptionalReliableSession.Ordered; } set { _OptionalReliableSession.Ordered = value; } }
        [global::System.Runtime.InteropServices.DispId(2)] public TimeSpan InactivityTimeout { get { return _OptionalReliableSession.InactivityTimeout; } set { _OptionalReliableSession.InactivityTimeout = value; } }
        #endregion
        #region Methods
        [global::System.Runtime.InteropServices.DispId(3)] public override string ToString() { return _OptionalReliableSession.ToString(); }
        /// <summary>
        /// Unwrapping the argument lets a wrapper compare equal to its own framework instance.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)] public override bool Equals(object obj) { return _OptionalReliableSession.Equals(ClrUtils.UnwrapObject(obj)); }
        [global::System.Runtime.InteropServices.DispId(5)] public bool Equals(ClrObject obj) { return _OptionalReliableSession.Equals(ClrUtils.UnwrapObject(obj)); }
        [global::System.Runtime.InteropServices.DispId(6)] public override int GetHashCode() { return _OptionalReliableSession.GetHashCode(); }
        /// <summary>
        /// Wraps the same instance as its ReliableSession base type without creating a new session.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)] public ReliableSession AsReliableSession() { return ClrUtils.Wrap<ReliableSession>(_OptionalReliableSession); }
        /// <summary>
        /// Reports the framework type; GetWrappedType below reports the wrapper class's type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)] public new Type GetType() { return _OptionalReliableSession.GetType(); }
        [global::System.Runtime.InteropServices.DispId(9)] public Type GetWrappedType() { return base.GetType(); }
        [global::System.Runtime.InteropServices.DispId(10)] public object Unwrap() { return _OptionalReliableSession; }
        [global::System.Runtime.InteropServices.DispId(11)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_OptionalReliableSession); }
        [global::System.Runtime.InteropServices.DispId(12)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_OptionalReliableSession); }
        #endregion
    }
}
