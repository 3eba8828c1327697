/*
 * Exposes the static members of System.ServiceModel.EndpointAddress through a stateless object, so
 * a dispatch caller that creates one instance can reach them. The two properties return the
 * library's fixed addressing URIs, converted to the VallaRel Uri type. Every ReadFrom overload
 * casts its VallaRel arguments to the matching System types, lets the library parse an endpoint
 * reference from the reader, and casts the result back to the VallaRel EndpointAddress.
 */
namespace VallaRel.ServiceModel
{
    using System;
    using VallaRel.Common;
    using System.Runtime.InteropServices;
    using VallaRel.ServiceModel.Channels;
    using VallaRel.Xml;

    public class EndpointAddressHelper
    {
        [DispId(0)]
        public Uri AnonymousUri
        {
            get
            {
                // Returns the library's fixed anonymous addressing URI on each call. Only the cast
                // result is new.
                return (Uri)System.ServiceModel.EndpointAddress.AnonymousUri;
            }
        }

        [DispId(1)]
        public Uri NoneUri
        {
            get
            {
                // Returns the library's fixed "none" addressing URI, converted by cast like
                // AnonymousUri.
                return (Uri)System.ServiceModel.EndpointAddress.NoneUri;
            }
        }

        [DispId(2)]
        public EndpointAddress ReadFrom(XmlDictionaryReader reader)
        {
            // No addressing version is given, so the library decides the version from the element
            // the reader is on.
            return (EndpointAddress)System.ServiceModel.EndpointAddress.ReadFrom((System.Xml.XmlDictionaryReader)reader);
        }

        [DispId(3)]
        public EndpointAddress ReadFrom(XmlDictionaryReader reader,
            XmlDictionaryString localName, XmlDictionaryString ns)
        {
            // The localName and ns arguments give the element name to read in place of the default
            // endpoint reference element.
            return (EndpointAddress)System.ServiceModel.EndpointAddress.ReadFrom((System.Xml.XmlDictionaryReader)reader, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)ns);
        }

        [DispId(4)]
        public EndpointAddress ReadFrom(AddressingVersion addressingVersion,
            XmlReader reader)
        {
            // The explicit addressing version fixes which WS-Addressing format the reader's
            // content is parsed as.
            return (EndpointAddress)System.ServiceModel.EndpointAddress.ReadFrom((System.ServiceModel.Channels.AddressingVersion)addressingVersion, (System.Xml.XmlReader)reader);
        }

        [DispId(5)]
        public EndpointAddress ReadFrom(AddressingVersion addressingVersion,
            XmlReader reader, string localName, string ns)
        {
            // Takes plain strings for the element name and namespace, whereas the
            // dictionary-reader overloads take XmlDictionaryString values.
            return (EndpointAddress)System.ServiceModel.EndpointAddress.ReadFrom((System.ServiceModel.Channels.AddressingVersion)addressingVersion, (System.Xml.XmlReader)reader, localName, ns);
        }

        [DispId(6)]
        public EndpointAddress ReadFrom(AddressingVersion addressingVersion,
            XmlDictionaryReader reader)
        {
            return (EndpointAddress)System.ServiceModel.EndpointAddress.ReadFrom((System.ServiceModel.Channels.AddressingVersion)addressingVersion, (System.Xml.XmlDictionaryReader)reader);
        }

        [DispId(7)]
        public EndpointAddress ReadFrom(AddressingVersion addressingVersion,
            XmlDictionaryReader reader, XmlDictionaryString localName,
            XmlDictionaryString ns)
        {
            // Combines an explicit addressing version, a dictionary reader and a custom element
            // name. Each of the four arguments is cast separately.
            return (EndpointAddress)System.ServiceModel.EndpointAddress.ReadFrom((System.ServiceModel.Channels.AddressingVersion)addressingVersion, (System.Xml.XmlDictionaryReader)reader, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)ns);
        }
    }
}
