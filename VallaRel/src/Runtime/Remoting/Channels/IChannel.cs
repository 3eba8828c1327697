/*
 * Wraps a framework remoting IChannel in a VallaRel object that keeps it in one field and forwards
 * the priority, name and Parse calls to it. Implicit conversions to and from VallaRel.ClrObject
 * map null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Channels;
using System.Xml.XPath;

namespace VallaRel.Runtime.Remoting.Channels
{
    public class IChannel : IClrObject
    {
        System.Runtime.Remoting.Channels.IChannel _IChannel;

        public IChannel(
            System.Runtime.Remoting.Channels.IChannel iChannel)
        {
            _IChannel = iChannel;
        }

        public static implicit operator IChannel(
            VallaRel.ClrObject rObject)
        {
            // UnwrapObject's result is cast to the framework IChannel, so a ClrObject holding an
            // object that does not implement it throws InvalidCastException.
            if (rObject != (VallaRel.ClrObject)null) 
                return new IChannel((System.Runtime.Remoting.Channels.IChannel)Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator VallaRel.ClrObject(
            IChannel iChannel)
        {
            if (iChannel != null) 
                return Common.ClrUtils.AsClrObject(iChannel._IChannel);
            return null;
        }

        /// <summary>
        /// Lets code in the same assembly reach the framework channel without going through the
        /// public IClrObject members.
        /// </summary>
        internal System.Runtime.Remoting.Channels.IChannel AsObject
        {
            get 
                { return _IChannel; }
        }

        [DispId(0)]
        public Int32 ChannelPriority
        {
            get 
                { return _IChannel.ChannelPriority; }
        }

        [DispId(1)]
        public System.String ChannelName
        {
            get 
                { return _IChannel.ChannelName; }
        }

        /// <summary>
        /// Returns the channel URI part of url and sets objectURI to the object URI, both as
        /// computed by the wrapped channel.
        /// </summary>
        [DispId(2)]
        public System.String Parse(
            System.String url,
            out System.String objectURI)
        {
            return _IChannel.Parse(url, out objectURI);
        }

        /// <summary>
        /// GetType reports the wrapped channel's type, while GetWrappedType reports this wrapper's
        /// type.
        /// </summary>
        [DispId(3)]
        public new Type GetType()
        {
            return _IChannel.GetType();
        }

        [DispId(4)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(5)]
        public Object Unwrap()
        {
            return _IChannel;
        }

        [DispId(6)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_IChannel);
        }

        [DispId(7)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_IChannel);
        }
    }
}
