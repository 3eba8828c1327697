/*
 * Lets a dispatch client read a framework WebSocketReceiveResult and moves it between the wrapper,
 * the framework type and ClrObject through implicit operators. A result comes in either by
 * wrapping an existing instance or by building one from a count, message type and end flag, with
 * an optional close status boxed in a GenericNullable. The single wrapped field is set only in the
 * constructors, and every property and method forwards to it. Each conversion maps null to null.
 */
namespace VallaRel.Net.WebSockets
{
    using System;
    using System.Runtime.InteropServices;
    using System.Net.WebSockets;

    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;

    /// <summary>
    /// COM-visible wrapper around a WebSocketReceiveResult; all members read through to the wrapped
    /// result.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("6F5F8731-D0B0-4A49-BFEE-A7F75322BF26")]
    public class WebSocketReceiveResult : IClrObject
    {
        /// <summary>
        /// Held by reference; if the wrapping constructor received null, every member that reads it
        /// throws NullReferenceException.
        /// </summary>
        private System.Net.WebSockets.WebSocketReceiveResult _WebSocketReceiveResult;

        /// <summary>
        /// Stores the given result without copying, so this wrapper and the caller share one
        /// object.
        /// </summary>
        public WebSocketReceiveResult(System.Net.WebSockets.WebSocketReceiveResult webSocketReceiveResult)
        {
            _WebSocketReceiveResult = webSocketReceiveResult;
        }

        /// <summary>
        /// Builds a result with no close status; any range check on count is left to the framework
        /// constructor.
        /// </summary>
        public WebSocketReceiveResult(Int32 count, WebSocketMessageType messageType, Boolean endOfMessage)
        {
            _WebSocketReceiveResult = new System.Net.WebSockets.WebSocketReceiveResult(count, messageType, endOfMessage);
        }

        /// <summary>
        /// closeStatus is unwrapped and cast to WebSocketCloseStatus?, so it must hold that
        /// nullable type or nothing.
        /// </summary>
        public WebSocketReceiveResult(Int32 count, WebSocketMessageType messageType, Boolean endOfMessage, GenericNullable closeStatus, String closeStatusDescription)
        {
            // The unwrapped close status and the description are passed on in the framework
            // constructor's own argument order.
            _WebSocketReceiveResult = new System.Net.WebSockets.WebSocketReceiveResult(count, messageType, endOfMessage, (WebSocketCloseStatus?)ClrUtils.UnwrapObject(closeStatus), closeStatusDescription);
        }

        public static implicit operator WebSocketReceiveResult(System.Net.WebSockets.WebSocketReceiveResult webSocketReceiveResult)
        {
            // Null stays null rather than becoming a wrapper around null.
            if (webSocketReceiveResult != null) return new WebSocketReceiveResult(webSocketReceiveResult);
            else return null;
        }

        public static implicit operator System.Net.WebSockets.WebSocketReceiveResult(WebSocketReceiveResult webSocketReceiveResult)
        {
            // Hands back the held instance itself, so changes seen through either side are the
            // same object.
            if (webSocketReceiveResult != null) return webSocketReceiveResult._WebSocketReceiveResult;
            else return null;
        }

        /// <summary>
        /// A wrapped object that is not a WebSocketReceiveResult makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator WebSocketReceiveResult(ClrObject rObject)
        {
            // A null ClrObject returns null without calling UnwrapObject.
            if (!(rObject == null))
                return new WebSocketReceiveResult((System.Net.WebSockets.WebSocketReceiveResult)ClrUtils.UnwrapObject(rObject));
            else return null;
        }

        public static implicit operator ClrObject(WebSocketReceiveResult webSocketReceiveResult)
        {
            // The ClrObject is built from the wrapped result, not from this wrapper.
            if (webSocketReceiveResult != null) return ClrUtils.AsClrObject(webSocketReceiveResult._WebSocketReceiveResult);
            else return null;
        }

        [DispId(0)]
        public Int32 Count
        {
            // Number of bytes the receive wrote into the caller's buffer.
            get { return _WebSocketReceiveResult.Count; }
        }

        [DispId(1)]
        public Boolean EndOfMessage
        {
            // False means further frames of the same message are still to be received.
            get { return _WebSocketReceiveResult.EndOfMessage; }
        }

        [DispId(2)]
        public WebSocketMessageType MessageType
        {
            get { return _WebSocketReceiveResult.MessageType; }
        }

        /// <summary>
        /// The nullable close status goes back out as a GenericNullable, mirroring the constructor
        /// that accepts one.
        /// </summary>
        [DispId(3)]
        public GenericNullable CloseStatus
        {
            // Wrapped anew on every read, so two reads can return distinct wrapper objects over
            // the same value.
            get { return ClrUtils.Wrap<GenericNullable>(_WebSocketReceiveResult.CloseStatus); }
        }

        [DispId(4)]
        public String CloseStatusDescription
        {
            get { return _WebSocketReceiveResult.CloseStatusDescription; }
        }

        [DispId(5)]
        public override String ToString()
        {
            return _WebSocketReceiveResult.ToString();
        }

        /// <summary>
        /// Unwraps the argument first so that a wrapper and its wrapped result compare equal.
        /// </summary>
        [DispId(6)]
        public override bool Equals(Object obj)
        {
            return _WebSocketReceiveResult.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _WebSocketReceiveResult.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override Int32 GetHashCode()
        {
            // Taken from the wrapped result so it stays consistent with Equals, which also
            // compares against the wrapped result.
            return _WebSocketReceiveResult.GetHashCode();
        }
	
        /// <summary>
        /// Reports the wrapped result's type; GetWrappedType returns this wrapper's type instead.
        /// </summary>
        [DispId(9)]
        public VallaRel.Type GetType()
        {
            return _WebSocketReceiveResult.GetType();
        }
	
        [DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType() resolves to this wrapper class.
            return base.GetType();
        }
	
        [DispId(11)]
        public object Unwrap()
        {
            // Returns the held framework result itself for callers that need the raw object.
            return _WebSocketReceiveResult;
        }
	
        [DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WebSocketReceiveResult);
        }
	
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            // Builds a fresh ClrObject from the wrapped result on each call.
            return ClrUtils.AsClrObject(_WebSocketReceiveResult);
        }
    }
}
