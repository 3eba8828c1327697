/*
 * Exposes the framework's static MessageFault factory methods and header check as instance methods
 * for dispatch clients. The aliases bind FaultCode and FaultReason to the VallaRel.ServiceModel
 * wrappers. These wrappers convert implicitly to the framework types on each call, and each
 * framework fault converts back to the MessageFault wrapper.
 */
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using SMFaultCode = VallaRel.ServiceModel.FaultCode;
using SMFaultReason = VallaRel.ServiceModel.FaultReason;

namespace VallaRel.ServiceModel.Channels
{
    public class MessageFaultHelper
    {
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public MessageFault CreateFault(SMFaultCode code, string reason) => System.ServiceModel.Channels.MessageFault.CreateFault(code, reason);
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public MessageFault CreateFault(SMFaultCode code, SMFaultReason reason) => System.ServiceModel.Channels.MessageFault.CreateFault(code, reason);
        /// <summary>
        /// Detail overloads come in object/ClrObject pairs. Both route detail through
        /// ClrUtils.UnwrapObject before the framework call, while code and reason are converted
        /// implicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public MessageFault CreateFault(SMFaultCode code, SMFaultReason reason, object detail) => System.ServiceModel.Channels.MessageFault.CreateFault(code, reason, ClrUtils.UnwrapObject(detail));
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public MessageFault CreateFault(SMFaultCode code, SMFaultReason reason, ClrObject detail) => System.ServiceModel.Channels.MessageFault.CreateFault(code, reason, ClrUtils.UnwrapObject(detail));
        /// <summary>
        /// Adds the serializer, which converts implicitly to the framework XmlObjectSerializer; the
        /// later overloads append actor and then node in the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public MessageFault CreateFault(SMFaultCode code, SMFaultReason reason, object detail, XmlObjectSerializer serializer) => System.ServiceModel.Channels.MessageFault.CreateFault(code, reason, ClrUtils.UnwrapObject(detail), serializer);
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public MessageFault CreateFault(SMFaultCode code, SMFaultReason reason, ClrObject detail, XmlObjectSerializer serializer) => System.ServiceModel.Channels.MessageFault.CreateFault(code, reason, ClrUtils.UnwrapObject(detail), serializer);
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public MessageFault CreateFault(SMFaultCode code, SMFaultReason reason, object detail, XmlObjectSerializer serializer, string actor) => System.ServiceModel.Channels.MessageFault.CreateFault(code, reason, ClrUtils.UnwrapObject(detail), serializer, actor);
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public MessageFault CreateFault(SMFaultCode code, SMFaultReason reason, ClrObject detail, XmlObjectSerializer serializer, string actor) => System.ServiceModel.Channels.MessageFault.CreateFault(code, reason, ClrUtils.UnwrapObject(detail), serializer, actor);
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public MessageFault CreateFault(SMFaultCode code, SMFaultReason reason, object detail, XmlObjectSerializer serializer, string actor, string node) => System.ServiceModel.Channels.MessageFault.CreateFault(code, reason, ClrUtils.UnwrapObject(detail), serializer, actor, node);
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public MessageFault CreateFault(SMFaultCode code, SMFaultReason reason, ClrObject detail, XmlObjectSerializer serializer, string actor, string node) => System.ServiceModel.Channels.MessageFault.CreateFault(code, reason, ClrUtils.UnwrapObject(detail), serializer, actor, node);
        /// <summary>
        /// Builds the fault from an existing message; maxBufferSize reaches the framework
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public MessageFault CreateFault(Message message, int maxBufferSize) => System.ServiceModel.Channels.MessageFault.CreateFault(message, maxBufferSize);
        /// <summary>
        /// headers converts implicitly to the framework type, and name and ns pass through
        /// unchanged; the framework's result is returned as is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public bool WasHeaderNotUnderstood(MessageHeaders headers, string name, string ns) => System.ServiceModel.Channels.MessageFault.WasHeaderNotUnderstood(headers, name, ns);
    }
}
