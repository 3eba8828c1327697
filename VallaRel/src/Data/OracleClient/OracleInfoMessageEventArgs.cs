/*
 * Wraps a framework Oracle info-message event argument so that a host can read its code, message
 * and source through members with fixed DispId values. Implicit conversions move between the
 * wrapper, the framework type and ClrObject, and null maps to null. Every other member forwards to
 * the single wrapped instance.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data.OracleClient
{
    public class OracleInfoMessageEventArgs : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never null-checked, so members throw if the wrapper was
        /// built from null.
        /// </summary>
        global::System.Data.OracleClient.OracleInfoMessageEventArgs _OracleInfoMessageEventArgs;

        public OracleInfoMessageEventArgs(global::System.Data.OracleClient.OracleInfoMessageEventArgs oracleInfoMessageEventArgs)
        {
            _OracleInfoMessageEventArgs = oracleInfoMessageEventArgs;
        }

        /// <summary>
        /// Accepts a general EventArgs wrapper and lets ClrUtils.UnWrap extract the framework
        /// Oracle args from it.
        /// </summary>
        public OracleInfoMessageEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<global::System.Data.OracleClient.OracleInfoMessageEventArgs>(eventargs)) { }

        #region Implicit operator
        /// <summary>
        /// Creates a new wrapper on each call, so two wrappers may hold the same args; compare them
        /// with Equals, not by reference.
        /// </summary>
        public static implicit operator OracleInfoMessageEventArgs(global::System.Data.OracleClient.OracleInfoMessageEventArgs oracleInfoMessageEventArgs)
        {
            if (oracleInfoMessageEventArgs != null)
                return new OracleInfoMessageEventArgs(oracleInfoMessageEventArgs);
            else
                return null;
        }

        public static implicit operator OracleInfoMessageEventArgs(ClrObject rObject)
        {
            if (rObject != null)
                return new OracleInfoMessageEventArgs((global::System.Data.OracleClient.OracleInfoMessageEventArgs)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator global::System.Data.OracleClient.OracleInfoMessageEventArgs(OracleInfoMessageEventArgs oracleInfoMessageEventArgs)
        {
            if (oracleInfoMessageEventArgs != null)
                return oracleInfoMessageEventArgs._OracleInfoMessageEventArgs;
            else
                return null;
        }

        public static implicit operator ClrObject(OracleInfoMessageEventArgs oracleInfoMessageEventArgs)
        {
            if (oracleInfoMessageEventArgs != null)
                return ClrUtils.AsClrObject(oracleInfoMessageEventArgs._OracleInfoMessageEventArgs);
            else
                return null;
        }

        #endregion

        /// <summary>
        /// Code, Message and Source are read straight from the framework args on each access.
        /// </summary>
        [DispId(0)]
        public int Code
        {
            get { return _OracleInfoMessageEventArgs.Code; }
        }

        [DispId(1)]
        public string Message
        {
            get { return _OracleInfoMessageEventArgs.Message; }
        }

        [DispId(2)]
        public string Source
        {
            get { return _OracleInfoMessageEventArgs.Source; }
        }

        [DispId(3)]
        public override string ToString() { return _OracleInfoMessageEventArgs.ToString(); }

        /// <summary>
        /// The argument is unwrapped first, so the framework object's own Equals makes the
        /// decision.
        /// </summary>
        [DispId(4)]
        public override bool Equals(Object obj) { return _OracleInfoMessageEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(5)]
        public bool Equals(ClrObject obj) { return _OracleInfoMessageEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Hashes the wrapped object, in step with Equals.
        /// </summary>
        [DispId(6)]
        public override int GetHashCode() { return _OracleInfoMessageEventArgs.GetHashCode(); }

        #region As...

        /// <summary>
        /// Passes the same framework object to ClrUtils.Wrap under an EventArgs view.
        /// </summary>
        [DispId(7)]
        public EventArgs AsEventArgs() { return ClrUtils.Wrap<EventArgs>(_OracleInfoMessageEventArgs); }

        #endregion

        #region Extra methods

        /// <summary>
        /// Hides GetType so that it reports the framework args' type, while GetWrappedType gives
        /// this wrapper's own type.
        /// </summary>
        [DispId(8)]
        public new Type GetType() { return _OracleInfoMessageEventArgs.GetType(); }

        [DispId(9)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(10)]
        public Object Unwrap() { return _OracleInfoMessageEventArgs; }

        [DispId(11)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_OracleInfoMessageEventArgs); }

        [DispId(12)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_OracleInfoMessageEventArgs); }

        #endregion
    }
}
