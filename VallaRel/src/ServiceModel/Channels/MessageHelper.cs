/*
 * Builds framework SOAP messages for callers that hold VallaRel wrapper types. It does this
 * through one stateless instance class whose overloads each forward to a static
 * Message.CreateMessage overload. Wrapper arguments are converted to the framework types by casts.
 * Plain object and ClrObject bodies or fault details go through ClrUtils.UnwrapObject instead. The
 * framework result is handed back converted to the VallaRel Message wrapper. No state is kept
 * between calls, so they may come in any order.
 */
using System.Web.Services;
using System.Xml;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;

using VallaRel.Common;
using VallaRel.Runtime.Serialization;

namespace VallaRel.ServiceModel.Channels
{
    public class MessageHelper
    {
        /// <summary>
        /// Each overload carries its own DispId because a dispatch caller picks a member by number,
        /// not by parameter types. The object and ClrObject variants below run the same body, so
        /// callers may pass either a raw value or a ClrObject handle and still reach the framework
        /// with the underlying body.
        /// </summary>
        [DispId(0)]
        public Message CreateMessage(MessageVersion version, string action, object body)
        {
            return System.ServiceModel.Channels.Message.CreateMessage((System.ServiceModel.Channels.MessageVersion)version, action, ClrUtils.UnwrapObject(body));
        }

        [DispId(1)]
        public Message CreateMessage(MessageVersion version, string action, ClrObject body)
        {
            return System.ServiceModel.Channels.Message.CreateMessage((System.ServiceModel.Channels.MessageVersion)version, action, ClrUtils.UnwrapObject(body));
        }

        /// <summary>
        /// Pairs the body with an explicit serializer, which the framework uses to write the body
        /// in place of its default. The serializer wrapper is cast to the
        /// System.Runtime.Serialization type first.
        /// </summary>
        [DispId(2)]
        public Message CreateMessage(MessageVersion version, string action, object body, Runtime.Serialization.XmlObjectSerializer serializer)
        {
            return System.ServiceModel.Channels.Message.CreateMessage((System.ServiceModel.Channels.MessageVersion)version, action, ClrUtils.UnwrapObject(body), (System.Runtime.Serialization.XmlObjectSerializer)serializer);
        }

        [DispId(3)]
        public Message CreateMessage(MessageVersion version, string action, ClrObject body, Runtime.Serialization.XmlObjectSerializer serializer)
        {
            return System.ServiceModel.Channels.Message.CreateMessage((System.ServiceModel.Channels.MessageVersion)version, action, ClrUtils.UnwrapObject(body), (System.Runtime.Serialization.XmlObjectSerializer)serializer);
        }

        [DispId(4)]
        public Message CreateMessage(MessageVersion version, string action, Xml.XmlReader body)
        {
            return System.ServiceModel.Channels.Message.CreateMessage((System.ServiceModel.Channels.MessageVersion)version, action, (System.Xml.XmlReader)body);
        }

        [DispId(5)]
        public Message CreateMessage(MessageVersion version, string action, Xml.XmlDictionaryReader body)
        {
            return System.ServiceModel.Channels.Message.CreateMessage((System.ServiceModel.Channels.MessageVersion)version, action, (System.Xml.XmlDictionaryReader)body);
        }

        [DispId(6)]
        public Message CreateMessage(MessageVersion version, string action, BodyWriter body)
        {
            return System.ServiceModel.Channels.Message.CreateMessage((System.ServiceModel.Channels.MessageVersion)version, action, (System.ServiceModel.Channels.BodyWriter)body);
        }

        /// <summary>
        /// Produces a message with only the version and action set and no body content.
        /// </summary>
        [DispId(7)]
        public Message CreateMessage(MessageVersion version, string action)
        {
            return System.ServiceModel.Channels.Message.CreateMessage((System.ServiceModel.Channels.MessageVersion)version, action);
        }

        /// <summary>
        /// Reads a whole envelope from the reader rather than building one. maxSizeOfHeaders bounds
        /// how many bytes of headers the framework buffers, and the version given must match the
        /// envelope being read.
        /// </summary>
        [DispId(8)]
        public Message CreateMessage(Xml.XmlReader envelopeReader, int maxSizeOfHeaders, MessageVersion version)
        {
            return System.ServiceModel.Channels.Message.CreateMessage((System.Xml.XmlReader)envelopeReader, maxSizeOfHeaders, (System.ServiceModel.Channels.MessageVersion)version);
        }

        [DispId(9)]
        public Message CreateMessage(Xml.XmlDictionaryReader envelopeReader, int maxSizeOfHeaders, MessageVersion version)
        {
            return System.ServiceModel.Channels.Message.CreateMessage((System.Xml.XmlDictionaryReader)envelopeReader, maxSizeOfHeaders, (System.ServiceModel.Channels.MessageVersion)version);
        }

        /// <summary>
        /// Fault overloads have the framework build a fault message from a code and reason text.
        /// DispId 11 and 12 add a detail object, unwrapped like a body. DispId 13 instead takes a
        /// ready MessageFault.
        /// </summary>
        [DispId(10)]
        public Message CreateMessage(MessageVersion version, FaultCode faultCode, string reason, string action)
        {
            return System.ServiceModel.Channels.Message.CreateMessage((System.ServiceModel.Channels.MessageVersion)version, (System.ServiceModel.FaultCode)faultCode, reason, action);
        }

        [DispId(11)]
        public Message CreateMessage(MessageVersion version, FaultCode faultCode, string reason, object detail, string action)
        {
            return System.ServiceModel.Channels.Message.CreateMessage((System.ServiceModel.Channels.MessageVersion)version, (System.ServiceModel.FaultCode)faultCode, reason, ClrUtils.UnwrapObject(detail), action);
        }

        [DispId(12)]
        public Message CreateMessage(MessageVersion version, FaultCode faultCode, string reason, ClrObject detail, string action)
        {
            return System.ServiceModel.Channels.Message.CreateMessage((System.ServiceModel.Channels.MessageVersion)version, (System.ServiceModel.FaultCode)faultCode, reason, ClrUtils.UnwrapObject(detail), action);
        }

        [DispId(13)]
        public Message CreateMessage(MessageVersion version, MessageFault fault, string action)
        {
            return System.ServiceModel.Channels.Message.CreateMessage((System.ServiceModel.Channels.MessageVersion)version, (System.ServiceModel.Channels.MessageFault)fault, action);
        }
    }
}
