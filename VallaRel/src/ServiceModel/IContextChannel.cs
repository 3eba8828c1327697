using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using VallaRel.Common;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// Defines a context channel, which is used to exchange messages between endpoints.
    /// </summary>
    /// <remarks>
    /// The <see cref="System.ServiceModel.IContextChannel"/> inherits from
    /// <see cref="System.ServiceModel.Channels.IChannel"/> and extends its functionality to
    /// implement contexts. Context channels are used to exchange Message objects
    /// between endpoints. To exchange Message objects between endpoints, services
    /// generally use a transport protocol such as HTTP. Note that some of the messages
    /// sent and received on the channel might hold contextual information that is
    /// not evidenced by channel APIs such as the
    /// <see cref="IContextChannel.RemoteAddress"/>,
    /// <see cref="IContextChannel.LocalAddress"/>,
    /// <see cref="IContextChannel.ProtectionLevel"/>, and
    /// <see cref="IContextChannel.SessionId"/> properties. Examples of this kind of
    /// contextual information include SOAP headers.
    /// </remarks>
    [ComVisible(true)]
    [Guid("2EC21AA1-9BF9-487E-8629-0867D08FAAE7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VallaRel.ServiceModel.IContextChannel")]
    public class IContextChannel : IClrObject
    {
        /// <summary>
        /// The wrapped WCF context channel; every member below forwards to it.
        /// </summary>
        private System.ServiceModel.IContextChannel _IContextChannel;

        /// <summary>
        /// Initializes a new instance of the VallaRel.ServiceModel.IContextChannel class.
        /// </summary>
        public IContextChannel(System.ServiceModel.IContextChannel iContextChannel)
        {
            _IContextChannel = iContextChannel;
        }

        public static implicit operator IContextChannel(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The direct cast throws when the object does not implement
                // System.ServiceModel.IContextChannel.
                return new IContextChannel((System.ServiceModel.IContextChannel)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(IContextChannel iContextChannel)
        {
            if (iContextChannel != null)
            {
                return ClrUtils.AsClrObject(iContextChannel._IContextChannel);
            }
            return null;
        }

        /// <summary>
        /// Gives other wrappers in this library the raw channel without going through ClrObject.
        /// </summary>
        internal System.ServiceModel.IContextChannel AsObject
        {
            get
            {
                return _IContextChannel;
            }
        }
        [DispId(0)]
        public bool AllowOutputBatching
        {
            get
            {
                return _IContextChannel.AllowOutputBatching;
            }
            set
            {
                _IContextChannel.AllowOutputBatching = value;
            }
        }
        /// <summary>
        /// Access to the DispId one property.
        /// </summary>

        [DispId(1)]
        public VallaRel.ServiceModel.Channels.IInputSession InputSession
        {
            get
            {
                // Sessionless channels return null here, and Wrap is handed that null as it is.
                return ClrUtils.Wrap<Channels.IInputSession>(_IContextChannel.InputSession);
            }
        }
        /// <summary>
        /// Access to the DispId two property.
        /// </summary>

        [DispId(2)]
        public EndpointAddress LocalAddress
        {
            get
            {
                // Converts to the wrapper EndpointAddress through its conversion operator on each
                // read.
                return (EndpointAddress)_IContextChannel.LocalAddress;
            }
        }
        /// <summary>
        /// Gets or sets the interval of time provided for an operation to complete.
        /// </summary>
        [DispId(3)]
        public TimeSpan OperationTimeout
        {
            get
            {
                // Converts between the wrapper TimeSpan and System.TimeSpan in both directions, so
                // the setter applies the new value directly to the channel.
                return (TimeSpan)_IContextChannel.OperationTimeout;
            }
            set
            {
                _IContextChannel.OperationTimeout = (System.TimeSpan)value;
            }
        }
        /// <summary>
        /// Access to the DispId four property.
        /// </summary>

        [DispId(4)]
        public Channels.IOutputSession OutputSession
        {
            get
            {
                // Like InputSession, this value can be null on channels that have no session.
                return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IOutputSession>(_IContextChannel.OutputSession);
            }
        }
        /// <summary>
        /// Access to the DispId five property.
        /// </summary>

        [DispId(5)]
        public EndpointAddress RemoteAddress
        {
            get
            {
                return (EndpointAddress)_IContextChannel.RemoteAddress;
            }
        }
        /// <summary>
        /// Access to the DispId six property.
        /// </summary>

        [DispId(6)]
        public string SessionId
        {
            get
            {
                return _IContextChannel.SessionId;
            }
        }
        /// <summary>
        /// DispId seven method.
        /// </summary>

        [DispId(7)]
        public Channels.IChannel AsIChannel()
        {
            // The same object is exposed through its base-interface wrapper, since COM cannot cast
            // between interfaces of a .NET object.
            return ClrUtils.Wrap<Channels.IChannel>(_IContextChannel);          
        }
        /// <summary>
        /// Gets an interface that describes the state of a channel in the Communication State Machine.
        /// </summary>
        /// <returns>
        /// An interface that describes the state of a channel in the Communication State Machine.
        /// </returns>
        [DispId(8)]
        public ICommunicationObject AsICommunicationObject()
        {
            // Exposes the communication state machine view (Open, Close, State) of this same
            // channel.
            return ClrUtils.Wrap<ICommunicationObject>(_IContextChannel);
        }
        [DispId(9)]
        public new Type GetType()
        {
            return _IContextChannel.GetType();
        }
        /// <summary>
        /// DispId ten method.
        /// </summary>

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// DispId eleven method.
        /// </summary>

        [DispId(11)]
        public object Unwrap()
        {
            return _IContextChannel;
        }
        /// <summary>
        /// DispId twelve method.
        /// </summary>

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IContextChannel);
        }
        /// <summary>
        /// DispId thirteen method.
        /// </summary>
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IContextChannel);
        }

    }
}
