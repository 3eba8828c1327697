/*
 * Wraps a WCF request session channel so COM dispatch clients can reach it. Every member forwards
 * to the one channel stored by the constructor. A wrapper comes from a framework channel or from a
 * ClrObject by implicit conversion, and converts back to a ClrObject. The As methods give views of
 * the same channel under its base channel interfaces.
 */
using VallaRel.Common;
using System;

namespace VallaRel.ServiceModel.Channels
{
    public class IRequestSessionChannel : IClrObject
    {
        /// <summary>
        /// Channel that every member forwards to; the constructor sets it and nothing in this class
        /// reassigns it.
        /// </summary>
        private System.ServiceModel.Channels.IRequestSessionChannel _IRequestSessionChannel;

        public IRequestSessionChannel(System.ServiceModel.Channels.IRequestSessionChannel iRequestSessionChannel)
        {
            _IRequestSessionChannel = iRequestSessionChannel;
        }

        /// <summary>
        /// A null ClrObject gives a null wrapper. Otherwise the value from ClrUtils.UnwrapObject is
        /// cast, so an object of another type throws InvalidCastException.
        /// </summary>
        public static implicit operator IRequestSessionChannel(ClrObject rObject) => rObject == null ? null : new IRequestSessionChannel((System.ServiceModel.Channels.IRequestSessionChannel)ClrUtils.UnwrapObject(rObject));
        public static implicit operator ClrObject(IRequestSessionChannel iRequestSessionChannel) => iRequestSessionChannel == null ? null : ClrUtils.AsClrObject(iRequestSessionChannel._IRequestSessionChannel);
        internal System.ServiceModel.Channels.IRequestSessionChannel AsObject => _IRequestSessionChannel;

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public IRequestChannel AsIRequestChannel() => ClrUtils.Wrap<IRequestChannel>(_IRequestSessionChannel);
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public IChannel AsIChannel() => ClrUtils.Wrap<IChannel>(_IRequestSessionChannel);
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public ICommunicationObject AsICommunicationObject() => ClrUtils.Wrap<ICommunicationObject>(_IRequestSessionChannel);
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public new Type GetType() => _IRequestSessionChannel.GetType();
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public new Type GetWrappedType() => base.GetType();
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public new object Unwrap() => _IRequestSessionChannel;
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public new IntPtr AsPointer() => ClrUtils.AsPointer(_IRequestSessionChannel);
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public new ClrObject AsClrObject() => ClrUtils.AsClrObject(_IRequestSessionChannel);
    }
}
