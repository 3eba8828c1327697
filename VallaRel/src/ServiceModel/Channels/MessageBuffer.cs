/*
 * Wraps a WCF MessageBuffer, the stored copy of a message that can be read more than once, and
 * exposes it through DispId-numbered members that convert wrapper arguments to System types.
 * Implicit operators map between the wrapper, the raw buffer and ClrObject, with null staying
 * null. A buffer usually comes from Message.CreateBufferedCopy; CreateMessage or CreateNavigator
 * can then be called repeatedly, and Close ends its use.
 */
using VallaRel.Common;
using System;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
using System.ServiceModel.Channels;
using System.Xml;
using VallaRel.IO;
using VallaRel.Xml.XPath;

namespace VallaRel.ServiceModel.Channels
{
    public class MessageBuffer : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and never replaced; every member forwards to it.
        /// </summary>
        private System.ServiceModel.Channels.MessageBuffer _MessageBuffer;

        public MessageBuffer(System.ServiceModel.Channels.MessageBuffer messageBuffer)
        {
            _MessageBuffer = messageBuffer;
        }
        public static implicit operator MessageBuffer(System.ServiceModel.Channels.MessageBuffer messageBuffer) => messageBuffer != null ? new MessageBuffer(messageBuffer) : null;
        public static implicit operator System.ServiceModel.Channels.MessageBuffer(MessageBuffer messageBuffer) => messageBuffer != null ? messageBuffer._MessageBuffer : null;
        /// <summary>
        /// If the ClrObject holds anything other than a WCF MessageBuffer, the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator MessageBuffer(ClrObject rObject) => rObject != null ? new MessageBuffer((System.ServiceModel.Channels.MessageBuffer)rObject.UnwrapObject()) : null;
        public static implicit operator ClrObject(MessageBuffer messageBuffer) => messageBuffer != null ? ClrUtils.AsClrObject(messageBuffer._MessageBuffer) : null;
        [DispId(0)]
        public int BufferSize => _MessageBuffer.BufferSize;
        [DispId(1)]
        public string MessageContentType => _MessageBuffer.MessageContentType;
        [DispId(2)]
        public void Close()
        {
            _MessageBuffer.Close();
        }
        [DispId(3)]
        public void WriteMessage(Stream stream)
        {
            _MessageBuffer.WriteMessage((System.IO.Stream)stream);
        }
        /// <summary>
        /// Each call yields a fresh message from the buffer, which is why callers use this instead
        /// of rereading a message that has already been consumed.
        /// </summary>
        [DispId(4)]
        public Message CreateMessage()
        {
            return (Message)_MessageBuffer.CreateMessage();
        }
        [DispId(5)]
        public XPathNavigator CreateNavigator()
        {
           return (XPathNavigator)_MessageBuffer.CreateNavigator();
        }
        /// <summary>
        /// nodeQuota is passed to WCF unchanged as the navigator's node limit.
        /// </summary>
        [DispId(6)]
        public XPathNavigator CreateNavigator(int nodeQuota)
        {
            return (XPathNavigator)_MessageBuffer.CreateNavigator(nodeQuota);
        }
        /// <summary>
        /// XmlSpace is the System.Xml enum, imported directly in this file, so it goes through
        /// without conversion.
        /// </summary>
        [DispId(7)]
        public XPathNavigator CreateNavigator(XmlSpace space)
        {
            return (XPathNavigator)_MessageBuffer.CreateNavigator(space);
        }
        [DispId(8)]
        public XPathNavigator CreateNavigator(int nodeQuota, XmlSpace space)
        {
            return (XPathNavigator)_MessageBuffer.CreateNavigator(nodeQuota, space);
        }
        [DispId(9)]
        public override string ToString()
        {
            return _MessageBuffer.ToString();
        }
        [DispId(10)]
        public override bool Equals(object obj)
        {
            return _MessageBuffer.Equals(obj.UnwrapObject());
        }
        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _MessageBuffer.Equals(obj.UnwrapObject());
        }
        [DispId(12)]
        public override int GetHashCode()
        {
            return _MessageBuffer.GetHashCode();
        }
        /// <summary>
        /// Returns the same buffer wrapped as IXPathNavigable, for callers that need only that
        /// interface.
        /// </summary>
        [DispId(13)]
        public IXPathNavigable AsIXPathNavigable()
        {
            return _MessageBuffer.Wrap<IXPathNavigable>();
        }
        [DispId(14)]
        public IDisposable AsIDisposable()
        {
            return _MessageBuffer.Wrap<IDisposable>();
        }
        /// <summary>
        /// This hides object.GetType: a call through this class reports the wrapped buffer's type,
        /// while GetWrappedType below returns the wrapper's own class.
        /// </summary>
        [DispId(15)]
        public Type GetType()
        {
            return (Type)_MessageBuffer.GetType();
        }
        [DispId(16)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(17)]
        public object Unwrap()
        {
            return _MessageBuffer;
        }
        [DispId(18)]
        public IntPtr AsPointer() => _MessageBuffer.AsPointer();
        [DispId(19)]
        public ClrObject AsClrObject() => _MessageBuffer.AsClrObject();
    }
}
