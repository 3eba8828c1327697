/*
 * Builds framework messages whose body is raw bytes, taken from a stream or from a byte segment,
 * and returns them through the Message type in the signatures. Each overload first converts its
 * wrapped arguments to the framework types.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;

using VallaRel.IO;

namespace VallaRel.ServiceModel.Channels
{
    public class ByteStreamMessage
    {
        #region static Methoden

        [DispId(0)]
        public Message
            CreateMessage(Stream stream)
        {
            return System.ServiceModel.Channels.ByteStreamMessage.CreateMessage((System.IO.Stream)stream);
        }

        [DispId(1)]
        public Message
            CreateMessage(GenericArraySegment buffer)
        {
            // The buffer must unwrap to exactly ArraySegment<byte>; any other type makes the
            // unboxing cast throw InvalidCastException.
            return System.ServiceModel.Channels.ByteStreamMessage.CreateMessage((ArraySegment<byte>)ClrUtils.UnwrapObject(buffer));
        }

        [DispId(2)]
        public Message
            CreateMessage(GenericArraySegment buffer, BufferManager bufferManager)
        {
            // The manager is passed to the framework together with the segment, so the segment
            // should come from that manager.
            return System.ServiceModel.Channels.ByteStreamMessage.CreateMessage((ArraySegment<byte>)ClrUtils.UnwrapObject(buffer), (System.ServiceModel.Channels.BufferManager)bufferManager);
        }

        #endregion
    }
}
