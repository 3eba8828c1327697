using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// Defines the output side of a channel.
    /// </summary>
    /// <remarks>
    /// This interface is implemented when a client is using channels to communicate
    /// with a service. In Version 1 of Windows Communication Foundation (WCF), this
    /// is not an externally implementable interface, and only the implementations
    /// provided by the Indigo stack are supported. <para>For more information about
    /// this interface, see the
    /// <see cref="System.ServiceModel.Channels.IOutputSession"/> base class.</para>
    /// </remarks>
    [ComVisible(true)]
    [Guid("FA25CE52-9D58-4D3F-B6E8-8CF5E8EC01CB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VallaRel.ServiceModel.Channels.IOutputSession")]
    public class IOutputSession : IClrObject
    {
        /// <summary>
        /// The wrapped WCF output session; it is not checked for null here.
        /// </summary>
        private System.ServiceModel.Channels.IOutputSession _IOutputSession;

        public IOutputSession(System.ServiceModel.Channels.IOutputSession iOutputSession)
        {
            _IOutputSession = iOutputSession;
        }
        public static implicit operator IOutputSession(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The direct cast throws when the object is not an IOutputSession.
                return new IOutputSession((System.ServiceModel.Channels.IOutputSession)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(IOutputSession iOutputSession)
        {
            if (iOutputSession != null)
            {
                return ClrUtils.AsClrObject(iOutputSession._IOutputSession);
            }
            return null;
        }
        internal System.ServiceModel.Channels.IOutputSession AsObject
        {
            get
            {
                return _IOutputSession;
            }
        }
        /// <summary>
        /// DispId zero method.
        /// </summary>
        [DispId(0)]
        public ISession AsISession()
        {
            // Exposes the base ISession view, which carries the session Id.
            return ClrUtils.Wrap<ISession>(_IOutputSession);
        }
        [DispId(1)]
        public new Type GetType()
        {
            return _IOutputSession.GetType();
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
            return _IOutputSession;
        }
        /// <summary>
        /// DispId four method.
        /// </summary>

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IOutputSession);
        }
        /// <summary>
        /// DispId five method.
        /// </summary>
        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IOutputSession);
        }

    }
}
