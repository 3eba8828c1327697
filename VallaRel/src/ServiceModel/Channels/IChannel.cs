using System;
using System.ServiceModel.Channels;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// Defines a communication channel, which is a component of the channel stack.
    /// </summary>
    /// <remarks>
    /// This interface provides a way to access the properties of <see
    /// cref="System.ServiceModel.Channels.IChannel"/> instances regardless of the
    /// type of the channel. For more information about this interface, see
    /// <see cref="System.ServiceModel.Channels.IChannel"/> base class.
    /// </remarks>
    [ComVisible(true)]
    [Guid("1AFF0E65-80FE-4286-9DA3-61B75CD0998A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VallaRel.ServiceModel.Channels.IChannel")]
    public class IChannel : IClrObject
    {
        /// <summary>
        /// The wrapped WCF channel; _Instance caches its ClrObject form for the reflection-based
        /// calls.
        /// </summary>
        private System.ServiceModel.Channels.IChannel _IChannel;
        /// <summary>
        /// Created lazily by the _instance property below; it stays null until a generic call first
        /// needs it.
        /// </summary>
        private ClrObject _Instance;

        public IChannel(System.ServiceModel.Channels.IChannel iChannel)
        {
            _IChannel = iChannel;
        }
        public static implicit operator IChannel(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IChannel((System.ServiceModel.Channels.IChannel)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(IChannel iChannel)
        {
            if (iChannel != null)
            {
                return ClrUtils.AsClrObject(iChannel._IChannel);
            }
            return null;
        }
        /// <summary>
        /// Creates the ClrObject only on first use and then reuses it, so each GetProperty call
        /// avoids allocating a new one.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if(_Instance == null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }
        internal System.ServiceModel.Channels.IChannel AsObject
        {
            get
            {
                return _IChannel;
            }
        }

        /// <summary>
        /// DispId zero method.
        /// </summary>

        [DispId(0)]
        public object GetProperty(Type T)
        {
            // GetProperty<T> is generic, so it is called by reflection with T supplied as the type
            // argument.
            return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(T));
        }
        /// <summary>
        /// DispId one method.
        /// </summary>

        [DispId(1)]
        public ClrObject GetProperty_(Type T)
        {
            // Same generic call returning a ClrObject, with an explicitly null type array and
            // empty arguments to select the no-parameter overload.
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(T), (TypeArray)null, new object[] {  });
        }
        /// <summary>
        /// Gets an interface that describes the state of a channel in the Communication State Machine.
        /// </summary>
        /// <returns>
        /// An interface that describes the state of a channel in the Communication State Machine.
        /// </returns>
        [DispId(2)]
        public ICommunicationObject AsICommunicationObject()
        {
            return ClrUtils.Wrap<ICommunicationObject>(_IChannel);
        }
        [DispId(3)]
        public new Type GetType()
        {
            return _IChannel.GetType();
        }
        /// <summary>
        /// DispId four method.
        /// </summary>

        [DispId(4)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// DispId five method.
        /// </summary>

        [DispId(5)]
        public object Unwrap()
        {
            return _IChannel;
        }
        /// <summary>
        /// DispId six method.
        /// </summary>

        [DispId(6)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IChannel);
        }
        /// <summary>
        /// DispId seven method.
        /// </summary>
        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IChannel);
        }
        
    }
}
