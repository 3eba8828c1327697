using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Syndication
{
    /// <summary>
    /// Represents the formatter for the <see cref="VallaRel.ServiceModel.Syndication.ServiceDocument"/>
    /// </summary>
    public class AtomPub10ServiceDocumentFormatter : IClrObject
    {
        /// <summary>
        /// Every member forwards to this instance. The constructors only differ in how it is
        /// obtained.
        /// </summary>
        private System.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter _AtomPub10ServiceDocumentFormatter;

        /// <summary>
        /// Represents the new instance class of the <see cref="VallaRel.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter"/>
        /// </summary>
        /// <param name="atomPub10ServiceDocumentFormatter">
        /// Represents the <see cref="System.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter"/>
        /// </param>
        public AtomPub10ServiceDocumentFormatter(System.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter atomPub10ServiceDocumentFormatter)
        {
            // The argument is stored without a null check. A null fails on first member use.
            _AtomPub10ServiceDocumentFormatter = atomPub10ServiceDocumentFormatter;
        }

        /// <summary>
        /// Represents the new instance class of the <see cref="VallaRel.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter"/>
        /// </summary>
        public AtomPub10ServiceDocumentFormatter()
        {
            // This creates a new inner formatter with no document yet, to be filled by ReadFrom.
            _AtomPub10ServiceDocumentFormatter = new System.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter();
        }

        /// <summary>
        /// Represents the new instance class of the <see cref="VallaRel.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter"/>
        /// </summary>
        /// <param name="documentTypeToCreate">
        /// Represents the <see cref="System.Type"/>
        /// </param>
        public AtomPub10ServiceDocumentFormatter(Type documentTypeToCreate)
        {
            // The type is passed through unchanged. Which types are accepted is decided by the
            // inner constructor.
            _AtomPub10ServiceDocumentFormatter = new System.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter(documentTypeToCreate);
        }

        /// <summary>
        /// Represents the new instance class of the <see cref="VallaRel.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter"/>
        /// </summary>
        /// <param name="documentToWrite">
        /// Repesents the <see cref="VallaRel.ServiceModel.Syndication.ServiceDocument"/>
        /// </param>
        public AtomPub10ServiceDocumentFormatter(ServiceDocument documentToWrite)
        {
            // The wrapper is unwrapped by implicit conversion, so the inner formatter writes the
            // host's existing document object rather than a copy.
            _AtomPub10ServiceDocumentFormatter = new System.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter(documentToWrite);
        }

        /// <summary>
        /// Represents the new instance class of the <see cref="VallaRel.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter"/>
        /// </summary>
        /// <param name="servicedocumentformatter">
        /// Represents the <see cref="VallaRel.ServiceModel.Syndication.ServiceDocumentFormatter"/>
        /// </param>
        public AtomPub10ServiceDocumentFormatter(ServiceDocumentFormatter servicedocumentformatter) : this(ClrUtils.UnWrap<System.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter>(servicedocumentformatter))
        {

        }


        /// <summary>
        /// Represents the conversion class of the <see cref="VallaRel.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter"/> to <see cref="System.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter"/>
        /// </summary>
        /// <param name="atomPub10ServiceDocumentFormatter">
        /// Represents the <see cref="System.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter"/>
        /// </param>
        public static implicit operator AtomPub10ServiceDocumentFormatter(System.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter atomPub10ServiceDocumentFormatter)
        {
            // A null check keeps null as null across the conversion.
            if (atomPub10ServiceDocumentFormatter != null)
            {
                return new AtomPub10ServiceDocumentFormatter(atomPub10ServiceDocumentFormatter);
            }

            return null;
        }

        /// <summary>
        /// Represents the conversion class of the <see cref="System.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter"/> to <see cref="VallaRel.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter"/>
        /// </summary>
        /// <param name="atomPub10ServiceDocumentFormatter">
        /// Represents the <see cref="VallaRel.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter"/>
        /// </param>
        public static implicit operator System.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter(AtomPub10ServiceDocumentFormatter atomPub10ServiceDocumentFormatter)
        {
            if (atomPub10ServiceDocumentFormatter != null)
            {
                // This hands back the same inner formatter instance.
                return atomPub10ServiceDocumentFormatter._AtomPub10ServiceDocumentFormatter;
            }

            return null;
        }

        /// <summary>
        /// Represents the conversion class of the <see cref="VallaRel.Common.ClrObject"/> to <see cref="VallaRel.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter"/>
        /// </summary>
        /// <param name="rObject">
        /// Represents the <see cref="VallaRel.Common.ClrObject"/>
        /// </param>
        public static implicit operator AtomPub10ServiceDocumentFormatter(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object is not an
                // AtomPub10ServiceDocumentFormatter.
                return new AtomPub10ServiceDocumentFormatter((System.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Represents the conversion class of the <see cref="VallaRel.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter"/> to <see cref="VallaRel.Common.ClrObject"/>
        /// </summary>
        /// <param name="atomPub10ServiceDocumentFormatter">
        /// Represents the <see cref="VallaRel.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter"/>
        /// </param>
        public static implicit operator ClrObject(AtomPub10ServiceDocumentFormatter atomPub10ServiceDocumentFormatter)
        {
            if (atomPub10ServiceDocumentFormatter != null)
            {
                // The inner formatter is converted rather than this wrapper.
                return ClrUtils.AsClrObject(atomPub10ServiceDocumentFormatter._AtomPub10ServiceDocumentFormatter);

            }

            return null;
        }

        /// <summary>
        /// Gets the value of the version that the current formatter is serializing to or deserializing from
        /// </summary>
        [DispId(0)]
        public string Version
        {
            get
            {
                // This comes from the inner formatter and cannot be set.
                return _AtomPub10ServiceDocumentFormatter.Version;
            }
        }

        /// <summary>
        /// Get the service document
        /// </summary>
        [DispId(1)]
        public ServiceDocument Document
        {
            get
            {
                // The document is wrapped again on each read. A null document stays null.
                return _AtomPub10ServiceDocumentFormatter.Document;
            }
        }

        /// <summary>
        /// Determines whether a specified instance of <see cref="VallaRel.Xml.XmlReader"/> can be read
        /// </summary>
        /// <param name="reader">
        /// Represents the <see cref="VallaRel.Xml.XmlReader"/>
        /// </param>
        /// <returns>
        /// Represents the <see cref="System.Boolean"/>
        /// </returns>
        [DispId(2)]
        public bool CanRead(XmlReader reader)
        {
            // This checks the reader's position without consuming it.
            return _AtomPub10ServiceDocumentFormatter.CanRead(reader);
        }

        /// <summary>
        /// Reads an object that uses a custom format from an XML element
        /// </summary>
        /// <param name="reader">
        /// Represents the <see cref="VallaRel.Xml.XmlReader"/> from which the object is deserialized
        /// </param>
        [DispId(3)]
        public void ReadFrom(XmlReader reader)
        {
            // This replaces the document held by the inner formatter with what is read.
            _AtomPub10ServiceDocumentFormatter.ReadFrom(reader);
        }

        /// <summary>
        /// Writes an object that uses a custom format to an XML element
        /// </summary>
        /// <param name="writer">
        /// Represents the <see cref="VallaRel.Xml.XmlWriter"/> to which the object is serialized
        /// </param>
        [DispId(4)]
        public void WriteTo(XmlWriter writer)
        {
            // This writes the document currently held by the inner formatter.
            _AtomPub10ServiceDocumentFormatter.WriteTo(writer);
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// Represenets <see cref="System.String"/>
        /// </returns>
        [DispId(5)]
        public override string ToString()
        {
            return _AtomPub10ServiceDocumentFormatter.ToString();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">
        /// Represents the object
        /// </param>
        /// <returns>
        /// Revpresents the <see cref="System.Boolean"/> 
        /// </returns>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so this wrapper equals its own inner formatter.
            return _AtomPub10ServiceDocumentFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">
        /// Represents the object
        /// </param>
        /// <returns>
        /// Revpresents the <see cref="System.Boolean"/> 
        /// </returns>
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            // This matches the object overload and is exposed separately to the host.
            return _AtomPub10ServiceDocumentFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// Represents the <see cref="System.Int32"/>
        /// </returns>
        [DispId(8)]
        public override int GetHashCode()
        {
            // The hash comes from the inner formatter, which keeps it consistent with Equals.
            return _AtomPub10ServiceDocumentFormatter.GetHashCode();
        }

        /// <summary>
        /// Retrieves an instance of the service document formatter 
        /// </summary>
        /// <returns>
        /// Represents the service document document formatter
        /// </returns>
        [DispId(9)]
        public ServiceDocumentFormatter AsServiceDocumentFormatter()
        {
            // The same inner instance is wrapped as the base-class view, with no copy, so both
            // wrappers act on one formatter.
            return ClrUtils.Wrap<ServiceDocumentFormatter>(_AtomPub10ServiceDocumentFormatter);
        }

        /// <summary>
        /// Returns the serializable object of the service document
        /// </summary>
        /// <returns>
        /// Represents the <see cref="VallaRel.Xml.Serialization.IXmlSerializable"/>
        /// </returns>
        [DispId(10)]
        public IXmlSerializable AsIXmlSerializable()
        {
            // The same inner instance is exposed through its serialization interface.
            return ClrUtils.Wrap<IXmlSerializable>(_AtomPub10ServiceDocumentFormatter);
        }

        /// <summary>
        /// Gets the <see cref="System.Type"/> of the current instance
        /// </summary>
        /// <returns>
        /// Represents the <see cref="System.Type"/>
        /// </returns>
        [DispId(11)]
        public new Type GetType()
        {
            // This hides object.GetType and reports the inner formatter's type.
            return _AtomPub10ServiceDocumentFormatter.GetType();
        }

        /// <summary>
        /// Represents the <see cref="System.Type"/> of the current class
        /// </summary>
        /// <returns>
        /// Represents the <see cref="System.Type"/>
        /// </returns>
        [DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding above and reports this wrapper class.
            return base.GetType();
        }

        /// <summary>
        /// Represents the unwrap type of the <see cref="VallaRel.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter"/> to <see cref="object"/>
        /// </summary>
        /// <returns>
        /// Represents the <see cref="System.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter"/> as <see cref="object"/>
        /// </returns>
        [DispId(13)]
        public object Unwrap()
        {
            return _AtomPub10ServiceDocumentFormatter;
        }

        /// <summary>
        /// Represents the point to the <see cref="System.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter"/>
        /// </summary>
        /// <returns>
        /// Represents the <see cref="System.IntPtr"/>
        /// </returns>
        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AtomPub10ServiceDocumentFormatter);
        }

        /// <summary>
        /// Returns the  <see cref="System.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter"/> as <see cref="VallaRel.Common.ClrObject"/>
        /// </summary>
        /// <returns>
        /// Represents the <see cref="VallaRel.Common.ClrObject"/>
        /// </returns>
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AtomPub10ServiceDocumentFormatter);
        }
    }
}
