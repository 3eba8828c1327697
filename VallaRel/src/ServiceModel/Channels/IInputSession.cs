using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// Defines the input side of a channel.
    /// </summary>
    /// <remarks>
    /// This interface is implemented when a client is using channels to communicate
    /// with a service. In version 1 of Windows Communication Foundation (WCF), this
    /// is not an externally implementable interface, and only the implementations
    /// provided by the Indigo stack are supported. For more information about this
    /// interface, see the <see cref="System.ServiceModel.Channels.IInputSession"/>
    /// base class.
    /// </remarks>
    [ComVisible(true)]
    [Guid("6D29F2C6-4291-43FB-A28B-98AA1B018001")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VallaRel.ServiceModel.Channels.IInputSession")]
    public class IInputSession : IClrObject
    {
        /// <summary>
        /// The wrapped WCF input session; it is not checked for null here.
        /// </summary>
        private System.ServiceModel.Channels.IInputSession _IInputSession;

        public IInputSession(System.ServiceModel.Channels.IInputSession iInputSession)
        {
            _IInputSession = iInputSession;
        }
        public static implicit operator IInputSession(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The direct cast throws when the object is not an IInputSession.
                return new IInputSession((System.ServiceModel.Channels.IInputSession)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(IInputSession iInputSession)
        {
            if (iInputSession != null)
            {
                return ClrUtils.AsClrObject(iInputSession._IInputSession);
            }
            return null;
        }
        internal System.ServiceModel.Channels.IInputSession AsObject
        {
            get
            {
                return _IInputSession;
            }
        }
        /// <summary>
        /// DispId zero method.
        /// </summary>
        [DispId(0)]
        public ISession AsISession()
        {
            // Exposes the base ISession view, which carries the session Id.
            return ClrUtils.Wrap<ISession>(_IInputSession);
        }
        [DispId(1)]
        public new Type GetType()
        {
            return _IInputSession.GetType();
        }
        /// <summary>
        /// DispId two method.
        /// </summary>

        [DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// DispId three method.
        /// </summary>

        [DispId(3)]
        public object Unwrap()
        {
            return _IInputSession;
        }
        /// <summary>
        /// DispId four method.
        /// </summary>

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IInputSession);
        }
        /// <summary>
        /// DispId five method.
        /// </summary>
        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IInputSession);
        }

    }
}
