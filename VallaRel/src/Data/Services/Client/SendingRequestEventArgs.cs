/*
 * Wraps one framework SendingRequestEventArgs so VallaRel code can inspect and replace the
 * outgoing request and read its headers. The private field holds the args, and the members forward
 * to it, converting between VallaRel and framework types where the declared types differ. The
 * implicit operators map between the wrapper, the raw args and ClrObject, turning null into null.
 */
using System;
using System.Data.Services.Client;
using System.Web;

namespace VallaRel.Data.Services.Client
{
    public class SendingRequestEventArgs : IClrObject
    {

        #region Public declarations

        /// <summary>
        /// Holds a reference to the framework's own event args, so a change made through the
        /// Request setter lands on that object. Members do not check the field for null.
        /// </summary>
        private System.Data.Services.Client.SendingRequestEventArgs _SendingRequestEventArgs = null;

        #endregion

        #region Constructors

        public SendingRequestEventArgs(System.Data.Services.Client.SendingRequestEventArgs sendingRequestEventArgs)
        {
            _SendingRequestEventArgs = sendingRequestEventArgs;
        }

        /// <summary>
        /// Narrows a base EventArgs wrapper to this type through ClrUtils.UnWrap. AsEventArgs
        /// performs the opposite step.
        /// </summary>
        public SendingRequestEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.Client.SendingRequestEventArgs>(eventargs)) { }

        #endregion

        #region Conversion functions

        public static implicit operator SendingRequestEventArgs(System.Data.Services.Client.SendingRequestEventArgs sendingRequestEventArgs)
        {
            if (sendingRequestEventArgs != null) return new SendingRequestEventArgs(sendingRequestEventArgs);
            else return null;
        }

        public static implicit operator System.Data.Services.Client.SendingRequestEventArgs(SendingRequestEventArgs sendingRequestEventArgs)
        {
            if (sendingRequestEventArgs != null) return sendingRequestEventArgs._SendingRequestEventArgs;
            else return null;
        }

        public static implicit operator SendingRequestEventArgs(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the ClrObject unwraps to a
            // non-null object of another type.
            if (rObject != null) return new SendingRequestEventArgs((System.Data.Services.Client.SendingRequestEventArgs)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            else return null;
        }

        public static implicit operator ClrObject(SendingRequestEventArgs sendingRequestEventArgs)
        {
            if (sendingRequestEventArgs != null) return VallaRel.Common.ClrUtils.AsClrObject(sendingRequestEventArgs._SendingRequestEventArgs);
            else return null;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The only settable property in these wrappers. The setter writes straight into the inner
        /// args, so any holder of that object sees the replaced request. The VallaRel WebRequest is
        /// converted to the framework type on the way in and on the way out.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Net.WebRequest Request { get { return _SendingRequestEventArgs.Request; } set { _SendingRequestEventArgs.Request = value; } }

        [System.Runtime.InteropServices.DispId(1)]
        public Net.WebHeaderCollection RequestHeaders { get { return _SendingRequestEventArgs.RequestHeaders; } }

        #endregion

        #region Public Methods

        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString() { return _SendingRequestEventArgs.ToString(); }

        /// <summary>
        /// Compares the inner args with the unwrapped argument. GetHashCode forwards the same way,
        /// so both follow the inner instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj) { return _SendingRequestEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj) { return _SendingRequestEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode() { return _SendingRequestEventArgs.GetHashCode(); }

        [System.Runtime.InteropServices.DispId(6)]
        public EventArgs AsEventArgs() { return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_SendingRequestEventArgs); }

        /// <summary>
        /// Hides the inherited GetType and reports the inner args' type. A call through an
        /// object-typed reference, like GetWrappedType, returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType() { return _SendingRequestEventArgs.GetType(); }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType() { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap() { return _SendingRequestEventArgs; }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_SendingRequestEventArgs); }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_SendingRequestEventArgs); }

        #endregion

    }

}
