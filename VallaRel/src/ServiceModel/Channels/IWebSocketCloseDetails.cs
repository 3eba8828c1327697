/*
 * Gives COM dispatch clients the close status of a WCF WebSocket connection: the incoming status
 * and its description, and a method that sets the outgoing status. Reads and the write go straight
 * to the stored framework object.
 */
using VallaRel.Common;
using System;

namespace VallaRel.ServiceModel.Channels
{
    public class IWebSocketCloseDetails : IClrObject
    {
        private System.ServiceModel.Channels.IWebSocketCloseDetails _IWebSocketCloseDetails;

        public IWebSocketCloseDetails(System.ServiceModel.Channels.IWebSocketCloseDetails iWebSocketCloseDetails)
        {
            _IWebSocketCloseDetails = iWebSocketCloseDetails;
        }

        /// <summary>
        /// A null ClrObject becomes a null wrapper; any other value is cast after
        /// ClrUtils.UnwrapObject and throws InvalidCastException if it is not the expected
        /// interface.
        /// </summary>
        public static implicit operator IWebSocketCloseDetails(ClrObject rObject) => rObject == null ? null : new IWebSocketCloseDetails((System.ServiceModel.Channels.IWebSocketCloseDetails)ClrUtils.UnwrapObject(rObject));
        public static implicit operator ClrObject(IWebSocketCloseDetails iWebSocketCloseDetails) => iWebSocketCloseDetails == null ? null : ClrUtils.AsClrObject(iWebSocketCloseDetails._IWebSocketCloseDetails);
        internal System.ServiceModel.Channels.IWebSocketCloseDetails AsObject => _IWebSocketCloseDetails;

        /// <summary>
        /// The incoming status is nullable, so it goes through ClrUtils.Wrap into a GenericNullable
        /// instead of being returned directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public GenericNullable InputCloseStatus => ClrUtils.Wrap<GenericNullable>(_IWebSocketCloseDetails.InputCloseStatus);
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string InputCloseStatusDescription => _IWebSocketCloseDetails.InputCloseStatusDescription;
        /// <summary>
        /// Both the status enum and the description are passed to the framework method unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public void SetOutputCloseStatus(System.Net.WebSockets.WebSocketCloseStatus closeStatus, string closeStatusDescription) => _IWebSocketCloseDetails.SetOutputCloseStatus(closeStatus, closeStatusDescription);
        /// <summary>
        /// Returns the wrapped object's type; GetWrappedType below returns this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public new Type GetType() => _IWebSocketCloseDetails.GetType();
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public new Type GetWrappedType() => base.GetType();
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public new object Unwrap() => _IWebSocketCloseDetails;
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public new IntPtr AsPointer() => ClrUtils.AsPointer(_IWebSocketCloseDetails);
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public new ClrObject AsClrObject() => ClrUtils.AsClrObject(_IWebSocketCloseDetails);
    }
}
