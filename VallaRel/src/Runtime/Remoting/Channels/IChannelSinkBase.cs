/*
 * Gives library callers the Properties dictionary of a remoting channel sink, converted to this
 * library's IDictionary wrapper. The sink is kept in one field set by the constructor, and every
 * member forwards to it. The implicit operators convert to and from ClrObject, mapping null to
 * null.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Runtime.Remoting.Channels
{
    public class IChannelSinkBase
        : IClrObject
    {
        private System.Runtime.Remoting.Channels.IChannelSinkBase _IChannelSinkBase;
        public IChannelSinkBase(System.Runtime.Remoting.Channels.IChannelSinkBase iChannelSinkBase)
        {
            _IChannelSinkBase = iChannelSinkBase;
        }
        public static implicit operator IChannelSinkBase(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a channel
            // sink.
            return rObject == null ? null : new IChannelSinkBase((System.Runtime.Remoting.Channels.IChannelSinkBase)(ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(IChannelSinkBase iChannelSinkBase)
        {
            return iChannelSinkBase == null ? null : ClrUtils.AsClrObject(iChannelSinkBase._IChannelSinkBase);
        }
        internal System.Runtime.Remoting.Channels.IChannelSinkBase AsObject { get { return _IChannelSinkBase; } }

        #region IChannelSinkBase Members
        [DispId(0)]
        public VallaRel.Collections.IDictionary Properties
        {
            // Each read passes the sink's current dictionary through ClrUtils.Wrap to produce the
            // library type.
            get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_IChannelSinkBase.Properties); }
        }
        #endregion
        #region IClrObject Members
        [DispId(1)]
        public new Type GetType()
        {
            return (Type)_IChannelSinkBase.GetType();
        }
        [DispId(2)]
        public Type GetWrappedType()
        {
            // Reports the wrapper class's own type, while GetType above reports the wrapped sink's
            // runtime type.
            return (Type)base.GetType();
        }
        [DispId(3)]
        public new object Unwrap()
        {
            return _IChannelSinkBase;
        }
        [DispId(4)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_IChannelSinkBase);
        }
        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IChannelSinkBase);
        }
        #endregion
    }
}
