/*
 * Exposes the static members of the framework ServiceDescription class as instance members with
 * dispatch IDs, so callers reach them through an object. The class holds no state: each member
 * casts its arguments from the library's wrapper types to framework types, calls the matching
 * static member, and casts the result back to the library's wrapper type.
 */
using System.Runtime.InteropServices;

namespace VallaRel.Web.Services.Description
{
    /// <summary>
    /// ServiceDescriptionHelper class
    /// </summary>
    public class ServiceDescriptionHelper
    {
        /// <summary>
        /// Namespace property
        /// </summary>
        [DispId(0)]
        public string Namespace
        {
            get
            {
                // The XML namespace of WSDL service descriptions, returned unchanged as a string.
                return System.Web.Services.Description.ServiceDescription.Namespace;
            }
        }

        /// <summary>
        /// Schema property
        /// </summary>
        [DispId(1)]
        public VallaRel.Xml.Schema.XmlSchema Schema
        {
            get
            {
                // The framework's schema for WSDL documents, cast to the library's XmlSchema type.
                return (VallaRel.Xml.Schema.XmlSchema)System.Web.Services.Description.ServiceDescription.Schema;
            }
        }

        /// <summary>
        /// Serializer property
        /// </summary>
        [DispId(2)]
        public VallaRel.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                // The serializer the framework uses to read and write service descriptions, cast
                // to the library's XmlSerializer type.
                return (VallaRel.Xml.Serialization.XmlSerializer)System.Web.Services.Description.ServiceDescription.Serializer;
            }
        }

        /// <summary>
        /// Read method
        /// </summary>
        [DispId(3)]
        public ServiceDescription Read(VallaRel.IO.TextReader textReader)
        {
            // The reader is cast to the framework TextReader, the WSDL document is parsed from it,
            // and the result is cast to the wrapper ServiceDescription.
            return (ServiceDescription)System.Web.Services.Description.ServiceDescription.Read((System.IO.TextReader)textReader);
        }

        /// <summary>
        /// Read method
        /// </summary>
        [DispId(4)]
        public ServiceDescription Read(VallaRel.IO.Stream stream)
        {
            return (ServiceDescription)System.Web.Services.Description.ServiceDescription.Read((System.IO.Stream)stream);
        }

        /// <summary>
        /// Read method
        /// </summary>
        [DispId(5)]
        public ServiceDescription Read(VallaRel.Xml.XmlReader reader)
        {
            return (ServiceDescription)System.Web.Services.Description.ServiceDescription.Read((System.Xml.XmlReader)reader);
        }

        /// <summary>
        /// Read method
        /// </summary>
        [DispId(6)]
        public ServiceDescription Read(string fileName)
        {
            // fileName names the file the framework opens and parses.
            return (ServiceDescription)System.Web.Services.Description.ServiceDescription.Read(fileName);
        }

        /// <summary>
        /// Read method
        /// </summary>
        [DispId(7)]
        public ServiceDescription Read(VallaRel.IO.TextReader textReader, bool validate)
        {
            // With validate true the framework also checks the document against the WSDL schema
            // while reading.
            return (ServiceDescription)System.Web.Services.Description.ServiceDescription.Read((System.IO.TextReader)textReader, validate);
        }

        /// <summary>
        /// Read method
        /// </summary>
        [DispId(8)]
        public ServiceDescription Read(VallaRel.IO.Stream stream, bool validate)
        {
            return (ServiceDescription)System.Web.Services.Description.ServiceDescription.Read((System.IO.Stream)stream, validate);
        }

        /// <summary>
        /// Read method
        /// </summary>
        [DispId(9)]
        public ServiceDescription Read(string fileName, bool validate)
        {
            return (ServiceDescription)System.Web.Services.Description.ServiceDescription.Read(fileName, validate);
        }

        /// <summary>
        /// Read method
        /// </summary>
        [DispId(10)]
        public ServiceDescription Read(VallaRel.Xml.XmlReader reader, bool validate)
        {
            return (ServiceDescription)System.Web.Services.Description.ServiceDescription.Read((System.Xml.XmlReader)reader, validate);
        }

        /// <summary>
        /// CanRead method
        /// </summary>
        [DispId(11)]
        public bool CanRead(VallaRel.Xml.XmlReader reader)
        {
            // Reports whether the reader represents a WSDL document that the Read overloads can
            // parse.
            return System.Web.Services.Description.ServiceDescription.CanRead((System.Xml.XmlReader)reader);
        }
    }
}
