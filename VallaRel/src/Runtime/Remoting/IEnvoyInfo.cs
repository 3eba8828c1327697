/*
 * Wraps a framework IEnvoyInfo so it can travel as a ClrObject and through dispatch calls. The
 * implicit conversions unwrap or rewrap the inner object and map null to null. EnvoySinks wraps
 * the framework message sink with ClrUtils.Wrap when read and unwraps the library sink with
 * ClrUtils.UnWrap when written.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting
{
    public class IEnvoyInfo : IClrObject
    {
        private System.Runtime.Remoting.IEnvoyInfo _IEnvoyInfo;

        public IEnvoyInfo(System.Runtime.Remoting.IEnvoyInfo iEnvoyInfo)
        {
            _IEnvoyInfo = iEnvoyInfo;
        }

        /// <summary>
        /// The unwrapped value is cast to the framework interface, so a ClrObject holding anything
        /// else throws InvalidCastException.
        /// </summary>
        public static implicit operator IEnvoyInfo(ClrObject rObject)
        {
            if (rObject != null)
                return new IEnvoyInfo((System.Runtime.Remoting.IEnvoyInfo)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(IEnvoyInfo iEnvoyInfo)
        {
            if (iEnvoyInfo != null)
                return ClrUtils.AsClrObject(iEnvoyInfo._IEnvoyInfo);
            return null;
        }

        /// <summary>
        /// Gives other library code the framework object directly, without a round trip through
        /// ClrObject.
        /// </summary>
        internal System.Runtime.Remoting.IEnvoyInfo AsObject
        {
            get
            {
                return _IEnvoyInfo;
            }
        }

        [DispId(0)]
        public VallaRel.Runtime.Remoting.Messaging.IMessageSink EnvoySinks
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Runtime.Remoting.Messaging.IMessageSink>(_IEnvoyInfo.EnvoySinks);
            }
            set
            {
                _IEnvoyInfo.EnvoySinks = ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessageSink>(value);
            }
        }

        [DispId(1)]
        new public Type GetType()
        {
            return _IEnvoyInfo.GetType();
        }

        /// <summary>
        /// Reports the wrapper's own runtime type, whereas GetType reports the wrapped object's
        /// type.
        /// </summary>
        [DispId(2)]
        new public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return _IEnvoyInfo;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IEnvoyInfo);
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IEnvoyInfo);
        }
    }
}
