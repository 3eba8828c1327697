/*
 * Wraps a framework IChannelInfo so it can travel as a ClrObject and through dispatch calls. The
 * implicit conversions unwrap or rewrap the inner object and map null to null. ChannelData
 * converts between the framework object[] and the library ObjectArray on each get and set.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting
{
    public class IChannelInfo : IClrObject
    {
        private System.Runtime.Remoting.IChannelInfo _IChannelInfo;

        public IChannelInfo(System.Runtime.Remoting.IChannelInfo iChannelInfo)
        {
            _IChannelInfo = iChannelInfo;
        }

        /// <summary>
        /// The unwrapped value is cast to the framework interface, so a ClrObject holding anything
        /// else throws InvalidCastException.
        /// </summary>
        public static implicit operator IChannelInfo(ClrObject rObject)
        {
            if (rObject != null)
                return new IChannelInfo((System.Runtime.Remoting.IChannelInfo)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(IChannelInfo iChannelInfo)
        {
            if (iChannelInfo != null)
                return ClrUtils.AsClrObject(iChannelInfo._IChannelInfo);
            return null;
        }

        /// <summary>
        /// Gives other library code the framework object directly, without a round trip through
        /// ClrObject.
        /// </summary>
        internal System.Runtime.Remoting.IChannelInfo AsObject
        {
            get
            {
                return _IChannelInfo;
            }
        }

        [DispId(0)]
        public ObjectArray ChannelData
        {
            get
            {
                return (ObjectArray)_IChannelInfo.ChannelData;
            }
            set
            {
                _IChannelInfo.ChannelData = (object[])value;
            }
        }

        [DispId(1)]
        new public Type GetType()
        {
            return _IChannelInfo.GetType();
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
            return _IChannelInfo;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IChannelInfo);
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IChannelInfo);
        }
    }
}
