/*
 * Wraps a duplex channel and offers it through four views: input channel, output channel, plain
 * channel and communication object. Each As... method passes the same channel reference to
 * ClrUtils.Wrap with a different target type. Channel operations are reached through those views,
 * since apart from them this class has only conversion, unwrapping and type members.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{

    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.IDuplexChannel"
    /// </summary>
    public class IDuplexChannel : IClrObject
    {

        /// <summary>
        /// Stores the channel by reference. The four views and the ClrObject conversion all pass
        /// along this one reference.
        /// </summary>
        public IDuplexChannel(System.ServiceModel.Channels.IDuplexChannel iDuplexChannel) { _IDuplexChannel = iDuplexChannel; }

        #region Class : IDuplexChannel

        /// <summary>
        /// Null stays null. Any other ClrObject is unwrapped and cast, and an object that is not a
        /// duplex channel throws InvalidCastException.
        /// </summary>
        public static implicit operator IDuplexChannel(ClrObject rObject) => (rObject == null) ? null : new IDuplexChannel((System.ServiceModel.Channels.IDuplexChannel)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        public static implicit operator ClrObject(IDuplexChannel iDuplexChannel) => (iDuplexChannel == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(iDuplexChannel._IDuplexChannel);

        private System.ServiceModel.Channels.IDuplexChannel _IDuplexChannel;
        internal System.ServiceModel.Channels.IDuplexChannel AsObject => _IDuplexChannel;

        #endregion
        #region Methods

        /// <summary>
        /// <referenceLink target="System.ServiceModel.Channels.IInputChannel"
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public IInputChannel AsIInputChannel() => VallaRel.Common.ClrUtils.Wrap<IInputChannel>(_IDuplexChannel);

        /// <summary>
        /// <referenceLink target="System.ServiceModel.Channels.IChannel"
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public IChannel AsIChannel() => VallaRel.Common.ClrUtils.Wrap<IChannel>(_IDuplexChannel);

        /// <summary>
        /// <referenceLink target="System.ServiceModel.Channels.ICommunicationObject"
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ICommunicationObject AsICommunicationObject() => VallaRel.Common.ClrUtils.Wrap<ICommunicationObject>(_IDuplexChannel);

        /// <summary>
        /// <referenceLink target="System.ServiceModel.Channels.IOutputChannel"
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public IOutputChannel AsIOutputChannel() => VallaRel.Common.ClrUtils.Wrap<IOutputChannel>(_IDuplexChannel);

        #endregion

        #region IObject & IClrObject

        /// <summary>
        /// Reports the channel's concrete runtime class converted to VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Type GetType() => (System.Type)((System.Object)_IDuplexChannel).GetType();
        [System.Runtime.InteropServices.DispId(5)]
        public System.Type GetWrappedType() => (System.Type)base.GetType();
        [System.Runtime.InteropServices.DispId(6)]
        public System.Object Unwrap() => _IDuplexChannel;
        /// <summary>
        /// Gets the pointer for the channel object, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_IDuplexChannel);
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_IDuplexChannel);

        #endregion
    }
}
