/*
 * Wraps a WCF System.ServiceModel.Channels.Message so late-bound callers can reach it through
 * DispId-numbered members, each forwarding to the single wrapped instance. Wrapper-typed arguments
 * are cast back to their System counterparts before each call, and results are cast or wrapped on
 * the way out. The four implicit operators convert between the wrapper, the raw WCF message and
 * ClrObject, mapping null to null in each direction. Asynchronous writes use the Begin/End
 * pattern: a Begin method returns a wrapped handle, and the matching End method unwraps it before
 * passing it to WCF.
 */
using VallaRel.Common;
using System;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
using System.ServiceModel.Channels;
using VallaRel.ComponentModel;
using VallaRel.IO;
using VallaRel.Xml;
using VallaRel.Xml.XPath;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// COM clients bind to members by DispId number, so each number must stay unique within this
    /// class, and renumbering changes which member an existing late-bound caller reaches.
    /// </summary>
    public class Message : IClrObject
    {
        /// <summary>
        /// This is the only state; every member forwards to it and nothing replaces it after
        /// construction.
        /// </summary>
        private System.ServiceModel.Channels.Message _Message;

        /// <summary>
        /// The argument is not checked, so a null message is stored as is, and members that
        /// dereference the field then throw NullReferenceException.
        /// </summary>
        public Message(System.ServiceModel.Channels.Message message)
        {
            _Message = message;
        }
        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same message twice gives two
        /// distinct wrapper objects.
        /// </summary>
        public static implicit operator Message(System.ServiceModel.Channels.Message message) => message != null ? new Message(message) : null;
        public static implicit operator System.ServiceModel.Channels.Message(Message message) => message != null ? message._Message : null;
        /// <summary>
        /// If the object inside the ClrObject is not a WCF Message, the cast throws
        /// InvalidCastException instead of returning null.
        /// </summary>
        public static implicit operator Message(ClrObject rObject) => rObject != null ? new Message((System.ServiceModel.Channels.Message)rObject.UnwrapObject()) : null;
        public static implicit operator ClrObject(Message message) => message != null ? ClrUtils.AsClrObject(message._Message) : null;
        [DispId(0)]
        public MessageHeaders Headers => (MessageHeaders)_Message.Headers;
        [DispId(1)]
        public bool IsFault => _Message.IsFault;
        [DispId(2)]
        public bool IsEmpty => _Message.IsEmpty;
        [DispId(3)]
        public MessageProperties Properties => (MessageProperties)_Message.Properties;
        [DispId(4)]
        public MessageVersion Version => (MessageVersion)_Message.Version;
        /// <summary>
        /// Returns the WCF enum itself, not a wrapper; WCF lets a message be read, written or
        /// copied only once, and this value shows whether that has already happened.
        /// </summary>
        [DispId(5)]
        public System.ServiceModel.Channels.MessageState State => _Message.State;
        [DispId(6)]
        public void Close()
        {
            _Message.Close();
        }
        /// <summary>
        /// Making the copy consumes this message, so later reads should come from messages created
        /// from the returned buffer.
        /// </summary>
        [DispId(7)]
        public MessageBuffer CreateBufferedCopy(int maxBufferSize)
        {
            return (MessageBuffer)_Message.CreateBufferedCopy(maxBufferSize);
        }
        [DispId(8)]
        public XmlDictionaryReader GetReaderAtBodyContents()
        {
            return (XmlDictionaryReader)_Message.GetReaderAtBodyContents();
        }
        [DispId(9)]
        public void WriteBodyContents(XmlDictionaryWriter writer)
        {
            _Message.WriteBodyContents((System.Xml.XmlDictionaryWriter)writer);
        }
        /// <summary>
        /// The lambda gives the caller's callback a wrapped IAsyncResult instead of the raw WCF
        /// one, and the null-conditional call allows callback to be null; state is unwrapped first
        /// so WCF stores the raw object.
        /// </summary>
        [DispId(10)]
        public IAsyncResult BeginWriteBodyContents(XmlDictionaryWriter writer, AsyncCallback callback, object state)
        {
            return _Message.BeginWriteBodyContents((System.Xml.XmlDictionaryWriter)writer, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
        }
        /// <summary>
        /// Works like the object overload, but lets a caller that holds a ClrObject pass it as
        /// state without converting it first.
        /// </summary>
        [DispId(11)]
        public IAsyncResult BeginWriteBodyContents(XmlDictionaryWriter writer, AsyncCallback callback, ClrObject state)
        {
            return _Message.BeginWriteBodyContents((System.Xml.XmlDictionaryWriter)writer, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>(); ;
        }
        /// <summary>
        /// Takes the wrapped handle from BeginWriteBodyContents or its callback and unwraps it to
        /// the WCF handle before completing the write.
        /// </summary>
        [DispId(12)]
        public void EndWriteBodyContents(IAsyncResult result)
        {
            _Message.EndWriteBodyContents(result.UnWrap<System.IAsyncResult>());
        }
        [DispId(13)]
        public void WriteStartEnvelope(XmlDictionaryWriter writer)
        {
            _Message.WriteStartEnvelope((System.Xml.XmlDictionaryWriter)writer);
        }
        [DispId(14)]
        public override string ToString()
        {
            return _Message.ToString();
        }
        [DispId(15)]
        public string GetBodyAttribute(string localName, string ns)
        {
            return _Message.GetBodyAttribute(localName, ns);
        }
        /// <summary>
        /// The XmlWriter and XmlDictionaryWriter overloads each cast to the matching System.Xml
        /// writer, so the WCF overload that runs matches the kind of writer passed in.
        /// </summary>
        [DispId(16)]
        public void WriteBody(XmlWriter writer)
        {
            _Message.WriteBody((System.Xml.XmlWriter)writer);
        }
        [DispId(17)]
        public void WriteBody(XmlDictionaryWriter writer)
        {
            _Message.WriteBody((System.Xml.XmlDictionaryWriter)writer);
        }
        [DispId(18)]
        public void WriteStartBody(XmlWriter writer)
        {
            _Message.WriteStartBody((System.Xml.XmlWriter)writer);
        }
        [DispId(19)]
        public void WriteStartBody(XmlDictionaryWriter writer)
        {
            _Message.WriteStartBody((System.Xml.XmlDictionaryWriter)writer);
        }
        [DispId(20)]
        public void WriteMessage(XmlWriter writer)
        {
            _Message.WriteMessage((System.Xml.XmlWriter)writer);
        }
        [DispId(21)]
        public void WriteMessage(XmlDictionaryWriter writer)
        {
            _Message.WriteMessage((System.Xml.XmlDictionaryWriter)writer);
        }
        /// <summary>
        /// Works like BeginWriteBodyContents but writes the whole message; complete it with
        /// EndWriteMessage.
        /// </summary>
        [DispId(22)]
        public IAsyncResult BeginWriteMessage(XmlDictionaryWriter writer, AsyncCallback callback, object state)
        {
            return _Message.BeginWriteMessage((System.Xml.XmlDictionaryWriter)writer, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
        }
        [DispId(23)]
        public IAsyncResult BeginWriteMessage(XmlDictionaryWriter writer, AsyncCallback callback, ClrObject state)
        {
            return _Message.BeginWriteMessage((System.Xml.XmlDictionaryWriter)writer, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
        }
        [DispId(24)]
        public void EndWriteMessage(IAsyncResult result)
        {
            _Message.EndWriteMessage(result.UnWrap<System.IAsyncResult>());
        }
        /// <summary>
        /// The argument is unwrapped before the comparison, so the wrapped message's Equals decides
        /// the result against the raw object.
        /// </summary>
        [DispId(25)]
        public override bool Equals(object obj)
        {
            return _Message.Equals(obj.UnwrapObject());
        }
        [DispId(26)]
        public bool Equals(ClrObject obj)
        {
            return _Message.Equals(obj.UnwrapObject());
        }
        /// <summary>
        /// Delegates to the wrapped message so the hash code stays consistent with Equals above.
        /// </summary>
        [DispId(27)]
        public override int GetHashCode()
        {
            return _Message.GetHashCode();
        }
        /// <summary>
        /// Returns the wrapped message wrapped again as IDisposable, for callers that bind only to
        /// that interface.
        /// </summary>
        [DispId(28)]
        public IDisposable AsIDisposable()
        {
            return _Message.Wrap<IDisposable>();
        }
        /// <summary>
        /// This hides object.GetType rather than overriding it: a call through this class reports
        /// the wrapped WCF type, but a call through an object reference still reports the wrapper
        /// class.
        /// </summary>
        [DispId(29)]
        public Type GetType()
        {
            return (Type)_Message.GetType();
        }
        /// <summary>
        /// base.GetType is object.GetType, so this returns the wrapper's own class, which is the
        /// reverse of what GetType above returns.
        /// </summary>
        [DispId(30)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the stored field itself, giving direct access to the WCF message this wrapper
        /// forwards to.
        /// </summary>
        [DispId(31)]
        public object Unwrap()
        {
            return _Message;
        }
        [DispId(32)]
        public IntPtr AsPointer() => _Message.AsPointer();
        [DispId(33)]
        public ClrObject AsClrObject() => _Message.AsClrObject();
    }
}
