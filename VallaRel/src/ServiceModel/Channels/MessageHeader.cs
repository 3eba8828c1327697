using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Xml;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// Provides a form of a message header that may not be strongly typed but is convenient for implementers to access or update the core properties of a
    /// SOAP header.
    /// </summary>

    [ComVisible(true)]
    [Guid("A21A994E-6FB4-47E9-8A8E-60496DDBBC9C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VallaRel.ServiceModel.Channels.MessageHeader")]
    public class MessageHeader : IClrObject
    {
        /// <summary>
        /// The wrapped WCF header; every member below forwards to it, and a null value passes
        /// through unchecked.
        /// </summary>
        private System.ServiceModel.Channels.MessageHeader _MessageHeader;

        /// <summary>

        /// Initializes a new instance of the VallaRel.ServiceModel.Channels.MessageHeader class.
        /// </summary>

        public MessageHeader(System.ServiceModel.Channels.MessageHeader messageHeader)
        {
            _MessageHeader = messageHeader;
        }
        /// <summary>

        /// Initializes a new instance of the VallaRel.ServiceModel.Channels.MessageHeader class.
        /// </summary>

        public MessageHeader(MessageHeaderInfo messageheaderinfo) : this(ClrUtils.UnWrap<System.ServiceModel.Channels.MessageHeader>(messageheaderinfo))
        {
        }
        /// <summary>
        /// Null maps to null, so wrapped references that COM passes as null stay null instead of
        /// becoming a wrapper around nothing.
        /// </summary>
        public static implicit operator MessageHeader(System.ServiceModel.Channels.MessageHeader messageHeader)
        {
            if (messageHeader != null)
            {
                return new MessageHeader(messageHeader);
            }
            return null;
        }
        public static implicit operator System.ServiceModel.Channels.MessageHeader(MessageHeader messageHeader)
        {
            if (messageHeader != null)
            {
                return messageHeader._MessageHeader;
            }
            return null;
        }
        public static implicit operator MessageHeader(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The direct cast throws InvalidCastException when the ClrObject holds anything
                // other than a WCF MessageHeader.
                return new MessageHeader((System.ServiceModel.Channels.MessageHeader)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(MessageHeader messageHeader)
        {
            if (messageHeader != null)
            {
                // A new ClrObject wrapper is made on each conversion, not a cached one.
                return ClrUtils.AsClrObject(messageHeader._MessageHeader);
            }
            return null;
        }
        /// <summary>

        /// Access to the DispId zero property.
        /// </summary>

        [DispId(0)]
        public new string Actor
        {
            get
            {
                return _MessageHeader.Actor;
            }
        }
        /// <summary>

        /// Access to the DispId one property.
        /// </summary>

        [DispId(1)]
        public new bool IsReferenceParameter
        {
            get
            {
                return _MessageHeader.IsReferenceParameter;
            }
        }
        /// <summary>

        /// Access to the DispId two property.
        /// </summary>

        [DispId(2)]
        public new bool MustUnderstand
        {
            get
            {
                return _MessageHeader.MustUnderstand;
            }
        }
        /// <summary>

        /// Access to the DispId three property.
        /// </summary>

        [DispId(3)]
        public new bool Relay
        {
            get
            {
                return _MessageHeader.Relay;
            }
        }
        /// <summary>

        /// Access to the DispId four property.
        /// </summary>

        [DispId(4)]
        public new string Name
        {
            get
            {
                return _MessageHeader.Name;
            }
        }
        /// <summary>

        /// Access to the DispId five property.
        /// </summary>

        [DispId(5)]
        public new string Namespace
        {
            get
            {
                return _MessageHeader.Namespace;
            }
        }
        /// <summary>

        /// Determines whether the SOAP Message Header is compatible with the specified Message version.
        /// </summary>

        /// <param name="messageVersion">
        /// The <see cref="MessageVersion"/> used to determine if the SOAP Message Header is compatible with this message version.
        /// </param>

        /// <returns>
        /// Returns <see langword="true" />, if the SOAP Message Header is compatible with this message version, <see langword="false" /> if not.
        /// </returns>
        [DispId(6)]
        public new bool IsMessageVersionSupported(MessageVersion messageVersion)
        {
            // Passes the VallaRel MessageVersion, which relies on an implicit conversion to
            // the WCF MessageVersion.
            return _MessageHeader.IsMessageVersionSupported(messageVersion);
        }
        /// <summary>

        /// Returns a String that represents this instance.
        /// </summary>

        /// <returns>
        /// <para>
        /// A <see cref="string"/> that contains a concatenation of the properties Name and Namespace in the format
        /// </para>
        /// <para>
        /// "<see cref="Name"/>" "(<see cref="Namespace"/>)"
        /// </para>
        /// </returns>
        [DispId(7)]
        public override string ToString()
        {
            return _MessageHeader.ToString();
        }
        /// <summary>

        /// Writes the SOAP header begin envelope tag, MustUnderstand attr, Actor attr, and envelope end tag to the XmlWriter.
        /// </summary>

        /// <param name="writer">
        /// An <see cref="System.Xml.XmlWriter"/> used to write the SOAP header tags.
        /// </param>

        /// <param name="messageVersion">
        /// The <see cref="MessageVersion"/> used to determine the version used to write the SOAP header tags.
        /// </param>
        [DispId(8)]
        public void WriteHeader(XmlWriter writer, MessageVersion messageVersion)
        {
            // This overload accepts the library's plain XmlWriter wrapper, while the next takes an
            // XmlDictionaryWriter; COM tells them apart only by DispId.
            _MessageHeader.WriteHeader(writer, messageVersion);
        }
        /// <summary>

        /// Writes the SOAP header begin envelope tag, MustUnderstand attr, Actor attr, and envelope end tag to the XmlDictionaryWriter.
        /// </summary>

        /// <param name="writer">
        /// An <see cref="System.Xml.XmlDictionaryWriter"/> used to write the SOAP header tags.
        /// </param>

        /// <param name="messageVersion">
        /// The <see cref="MessageVersion"/> used to determine the version used to write the SOAP header tags.
        /// </param>
        [DispId(9)]
        public void WriteHeader(XmlDictionaryWriter writer, MessageVersion messageVersion)
        {
            _MessageHeader.WriteHeader(writer, messageVersion);
        }
        /// <summary>
        /// Writes the opening envelope tag and MustUnderstand and Actor attributes.
        /// </summary>

        /// <param name="writer">
        /// An <see cref="System.Xml.XmlDictionaryWriter"/> used to write the SOAP envelope.
        /// </param>
        /// <param name="messageVersion">
        /// The <see cref="MessageVersion"/> used to determine the version used to write the SOAP envelope.
        /// </param>
        [DispId(10)]
        public void WriteStartHeader(XmlDictionaryWriter writer, MessageVersion messageVersion)
        {
            // WriteStartHeader and WriteHeaderContents together write only part of what
            // WriteHeader writes, so callers that use them must write the rest of the element
            // themselves.
            _MessageHeader.WriteStartHeader(writer, messageVersion);
        }
        /// <summary>
        /// Writes the content of an envelope.
        /// </summary>

        /// <param name="writer">
        /// The <see cref="System.Xml.XmlDictionaryWriter"/> used to write the SOAP envelope.
        /// </param>
        /// <param name="messageVersion">
        /// The <see cref="MessageVersion"/> used to determine the version used to write the SOAP envelope.
        /// </param>
        [DispId(11)]
        public void WriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion)
        {
            _MessageHeader.WriteHeaderContents(writer, messageVersion);
        }
        /// <summary>

        /// Determines whether the current object is equal to a specified object.
        /// </summary>

        /// <param name="obj">
        /// The object to compare with the current object.
        /// </param>

        /// <returns>
        /// Returns <see langword="true"/> if the objects are equal, <see langword="false"/> if they are not.
        /// </returns>

        /// <remarks>
        /// Objects obj and messageHeader are equal if all of the following statements are <see langword="true" />:
        /// <list type="bullet">
        /// <item>
        /// <description>
        /// obj and messageHeader are equal if <see cref="Actor"/> are equal. Two actors are equal if they are both null or if they are both the same
        /// value, which can be String.Empty or SendReceiveActorString.
        /// </description>
        /// </item>
        /// <item>
        /// <description>
        /// obj and messageHeader are equal if <see cref="MustUnderstand"/> are both <see langword="true"/> or both <see langword="false"/>.
        /// </description>
        /// </item>
        /// <item>
        /// <description>
        /// obj and messageHeader are equal if <see cref="Relay"/> are both <see langword="true"/> or both <see langword="false"/>.
        /// </description>
        /// </item>
        /// <item>
        /// <description>
        /// obj and messageHeader are equal if <see cref="Name"/> are equal ordinally (case-sensitively).
        /// </description>
        /// </item>
        /// <item>
        /// <description>
        /// obj and messageHeader are equal if <see cref="Namespace"/> are equal ordinally (case-sensitively).
        /// </description>
        /// </item>
        /// </list>
        /// </remarks>
        [DispId(12)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so a COM-wrapped header compares against the raw WCF header;
            // a wrapper that is not unwrapped would never be equal.
            return _MessageHeader.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether the current object is equal to a specified object.
        /// </summary>

        /// <param name="obj">
        /// The object to compare with the current object.
        /// </param>

        /// <returns>
        /// Returns <see langword="true"/> if the objects are equal, <see langword="false"/> if they are not.
        /// </returns>
        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as Equals(object), exposed on its own DispId for callers that hold a
            // ClrObject.
            return _MessageHeader.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>

        /// Returns the hash code for this instance.
        /// </summary>

        /// <returns>
        /// A <see cref="int"/> that contains the hash code.
        /// </returns>
        [DispId(14)]
        public override int GetHashCode()
        {
            // Forwarded so that the hash stays consistent with the forwarded Equals.
            return _MessageHeader.GetHashCode();
        }
        /// <summary>

        /// Creates a copy of the current Message Header.
        /// </summary>

        /// <returns>
        /// <para>
        /// A <see cref="MessageHeaderInfo"/> that is a copy of this MessageHeader
        /// </para>
        /// </returns>
        /// <remarks>
        /// <para>
        /// For code that needs to obtain only the public metadata of a message header such as Name, Namespace, Actor, Relay, MustUnderstand, and so on,
        /// consider using AsMessageHeaderInfo. For example, a routing layer might want to obtain only the public metadata information about a message header
        /// that headers routing information, and it might not be as interested in the header body itself. In this case, copying the public metadata via
        /// AsMessageHeaderInfo could improve performance. Implementers interested in performance might also want to consider a caching strategy for the
        /// contents of a copied MessageHeaderInfo object, rather than continuously allocating new copies for every message header of a  message.
        /// </para>
        /// <para>
        /// This method does not access the content or body of a message header. To deserialize the content of a message header, consider using
        /// <b>ReadHeaders</b>.
        /// </para>
        /// </remarks>
        [DispId(15)]
        public MessageHeaderInfo AsMessageHeaderInfo()
        {
            // Wraps the same header instance as MessageHeaderInfo; the header is not copied.
            return ClrUtils.Wrap<MessageHeaderInfo>(_MessageHeader);
        }
        [DispId(16)]
        public new Type GetType()
        {
            // Returns the wrapped WCF type; GetWrappedType returns the wrapper type instead, so
            // the two names read the other way round.
            return _MessageHeader.GetType();
        }
        /// <summary>

        /// DispId seventeen method.
        /// </summary>

        [DispId(17)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>

        /// DispId eighteen method.
        /// </summary>

        [DispId(18)]
        public object Unwrap()
        {
            return _MessageHeader;
        }
        /// <summary>

        /// DispId nineteen method.
        /// </summary>

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MessageHeader);
        }
        /// <summary>

        /// DispId twenty method.
        /// </summary>

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MessageHeader);
        }
    }
}
