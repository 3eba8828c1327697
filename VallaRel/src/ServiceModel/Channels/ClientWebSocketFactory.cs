/*
 * Exposes an existing WCF ClientWebSocketFactory to COM, forwarding its version string and its
 * CreateWebSocket call to the inner factory. The wrapper can only be built around a factory that
 * already exists, through the constructor or the implicit conversions, which map null to null.
 * CreateWebSocket converts its connection to the stream type the WCF factory takes, then converts
 * the created socket back to the method's return type.
 */
using System;
using System.IO;
using System.Net.WebSockets;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;


namespace VallaRel.ServiceModel.Channels
{
    using VallaRel.Common;
    using IO;
    using Net.WebSockets;

    [Guid(IClrServiceUtils.ClientWebSocketFactoryIid)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClientWebSocketFactory)), ComVisible(true)]
    public class ClientWebSocketFactory : IClrObject, IClientWebSocketFactory
    {
        /// <summary>
        /// This is the only constructor, and it keeps the given factory by reference. A null
        /// argument is stored, and later member calls then throw NullReferenceException.
        /// </summary>
        public ClientWebSocketFactory(System.ServiceModel.Channels.ClientWebSocketFactory clientWebSocketFactory)
        {
            _ClientWebSocketFactory = clientWebSocketFactory;
        }

        private System.ServiceModel.Channels.ClientWebSocketFactory _ClientWebSocketFactory;

        public static implicit operator ClientWebSocketFactory(System.ServiceModel.Channels.ClientWebSocketFactory clientWebSocketFactory)
        {
            return (clientWebSocketFactory != null) ? new ClientWebSocketFactory(clientWebSocketFactory) : null;
        }

        public static implicit operator System.ServiceModel.Channels.ClientWebSocketFactory(ClientWebSocketFactory clientWebSocketFactory)
        {
            return (clientWebSocketFactory != null) ? clientWebSocketFactory._ClientWebSocketFactory : null;
        }

        /// <summary>
        /// Casts the unwrapped object to the WCF factory type; any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ClientWebSocketFactory(ClrObject rObject)
        {
            return (rObject == null) ? null : new ClientWebSocketFactory((System.ServiceModel.Channels.ClientWebSocketFactory)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(ClientWebSocketFactory clientWebSocketFactory)
        {
            return (clientWebSocketFactory != null) ? clientWebSocketFactory._ClientWebSocketFactory.AsClrObject() : null;
        }

        #region public string WebSocketVersion

        /// <summary>
        /// Read-only; the value is fetched from the inner factory on every read.
        /// </summary>
        [DispId(0)]
        public string WebSocketVersion { get { return _ClientWebSocketFactory.WebSocketVersion; } }
        #endregion

        #region public WebSocket CreateWebSocket(Stream connection, WebSocketTransportSettings settings)

        /// <summary>
        /// The connection is cast to System.IO.Stream for the WCF call, and settings is passed on
        /// as given. The socket the factory returns is cast to this method's WebSocket return type.
        /// </summary>
        [DispId(1)]
        public WebSocket CreateWebSocket(Stream connection, WebSocketTransportSettings settings)
        {
            return (WebSocket)_ClientWebSocketFactory.CreateWebSocket((System.IO.Stream)connection, settings);
        }
        #endregion

        #region public override string ToString()

        [DispId(2)]
        public override string ToString()
        {
            return _ClientWebSocketFactory.ToString();
        }
        #endregion
        #region public override bool Equals(object obj)

        /// <summary>
        /// Compares the inner factory with the unwrapped argument; GetHashCode below also comes
        /// from the inner factory.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _ClientWebSocketFactory.Equals(obj.UnwrapObject());
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ClientWebSocketFactory.Equals(obj.UnwrapObject());
        }
        #endregion
        #region public override int GetHashCode()

        [DispId(5)]
        public override int GetHashCode()
        {
            return _ClientWebSocketFactory.GetHashCode();
        }
        #endregion
        #region public Type GetType()
        /// <summary>
        /// Reports the inner factory's type, while GetWrappedType below reports this wrapper's type
        /// through base.GetType.
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            return _ClientWebSocketFactory.GetType();
        }
        #endregion
        #region public Type GetWrappedType()

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        #endregion
        #region public object Unwrap()

        /// <summary>
        /// Returns the inner WCF factory itself.
        /// </summary>
        [DispId(8)]
        public object Unwrap()
        {
            return _ClientWebSocketFactory;
        }
        #endregion
        #region public IntPtr AsPointer()

        [DispId(9)]
        public IntPtr AsPointer() 
        { 
            return _ClientWebSocketFactory.AsPointer(); 
        }
        #endregion
        #region public ClrObject AsClrObject()

        [DispId(10)]
        public ClrObject AsClrObject() 
        { 
            return _ClientWebSocketFactory.AsClrObject(); 
        }
        #endregion
    }
}
