using VallaRel.Common;
using VallaRel.Xml;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Syndication
{
    /// <summary>
    /// Represents the formatter for the <see cref="VallaRel.ServiceModel.Syndication.ServiceDocument"/>
    /// </summary>
    public class ServiceDocumentFormatter : IClrObject
    {
        /// <summary>
        /// Every member forwards to this instance. The base class has no public constructor here,
        /// so instances only come from wrapping an existing formatter.
        /// </summary>
        private System.ServiceModel.Syndication.ServiceDocumentFormatter _ServiceDocumentFormatter;

        /// <summary>
        /// Represents the new instance class of the <see cref="VallaRel.ServiceModel.Syndication.ServiceDocumentFormatter"/>
        /// </summary>
        /// <param name="serviceDocumentFormatter">
        /// Represents the <see cref="System.ServiceModel.Syndication.ServiceDocumentFormatter"/>
        /// </param>
        public ServiceDocumentFormatter(System.ServiceModel.Syndication.ServiceDocumentFormatter serviceDocumentFormatter)
        {
            // The argument is stored without a null check. A null fails on first member use.
            _ServiceDocumentFormatter = serviceDocumentFormatter;
        }

        /// <summary>
        /// Represents the conversion class of the <see cref="VallaRel.ServiceModel.Syndication.ServiceDocumentFormatter"/> to <see cref="System.ServiceModel.Syndication.ServiceDocumentFormatter"/>
        /// </summary>
        /// <param name="serviceDocumentFormatter">
        /// Represents the <see cref="System.ServiceModel.Syndication.ServiceDocumentFormatter"/>
        /// </param>
        public static implicit operator ServiceDocumentFormatter(System.ServiceModel.Syndication.ServiceDocumentFormatter serviceDocumentFormatter)
        {
            // A null check keeps null as null across the conversion.
            if (serviceDocumentFormatter != null)
            {
                return new ServiceDocumentFormatter(serviceDocumentFormatter);
            }

            return null;
        }

        /// <summary>
        /// Represents the conversion class of the <see cref="System.ServiceModel.Syndication.ServiceDocumentFormatter"/> to <see cref="VallaRel.ServiceModel.Syndication.ServiceDocumentFormatter"/>
        /// </summary>
        /// <param name="serviceDocumentFormatter">
        /// Represents the <see cref="VallaRel.ServiceModel.Syndication.ServiceDocumentFormatter"/>
        /// </param>
        public static implicit operator System.ServiceModel.Syndication.ServiceDocumentFormatter(ServiceDocumentFormatter serviceDocumentFormatter)
        {
            if (serviceDocumentFormatter != null)
            {
                // This hands back the same inner formatter instance.
                return serviceDocumentFormatter._ServiceDocumentFormatter;
            }

            return null;
        }

        /// <summary>
        /// Represents the conversion class of the <see cref="VallaRel.Common.ClrObject"/> to <see cref="VallaRel.ServiceModel.Syndication.ServiceDocumentFormatter"/>
        /// </summary>
        /// <param name="rObject">
        /// Represents the <see cref="VallaRel.Common.ClrObject"/>
        /// </param>
        public static implicit operator ServiceDocumentFormatter(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object is not a
                // ServiceDocumentFormatter or a type derived from it.
                return new ServiceDocumentFormatter((System.ServiceModel.Syndication.ServiceDocumentFormatter)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Represents the conversion class of the <see cref="VallaRel.ServiceModel.Syndication.ServiceDocumentFormatter"/> to <see cref="VallaRel.Common.ClrObject"/>
        /// </summary>
        /// <param name="serviceDocumentFormatter">
        /// Represents the <see cref="VallaRel.ServiceModel.Syndication.ServiceDocumentFormatter"/>
        /// </param>
        public static implicit operator ClrObject(ServiceDocumentFormatter serviceDocumentFormatter)
        {
            if (serviceDocumentFormatter != null)
            {
                // The inner formatter is converted rather than this wrapper.
                return ClrUtils.AsClrObject(serviceDocumentFormatter._ServiceDocumentFormatter);

            }

            return null;
        }

        /// <summary>
        /// Get the service document
        /// </summary>
        [DispId(0)]
        public ServiceDocument Document
        {
            get
            {
                // The document is wrapped again on each read. A null document stays null.
                return _ServiceDocumentFormatter.Document;
            }
        }

        /// <summary>
        /// Gets the value of the version that the current formatter is serializing to or deserializing from
        /// </summary>
        [DispId(1)]
        public string Version
        {
            get
            {
                // This is read-only. The value depends on the concrete inner formatter type.
                return _ServiceDocumentFormatter.Version;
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
            return _ServiceDocumentFormatter.CanRead(reader);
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
            // Virtual dispatch sends this call to the concrete inner formatter, such as an
            // AtomPub10ServiceDocumentFormatter.
            _ServiceDocumentFormatter.ReadFrom(reader);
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
            _ServiceDocumentFormatter.WriteTo(writer);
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
            return _ServiceDocumentFormatter.ToString();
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
            return _ServiceDocumentFormatter.Equals(ClrUtils.UnwrapObject(obj));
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
            return _ServiceDocumentFormatter.Equals(ClrUtils.UnwrapObject(obj));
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
            return _ServiceDocumentFormatter.GetHashCode();
        }

        /// <summary>
        /// Gets the <see cref="System.Type"/> of the current instance
        /// </summary>
        /// <returns>
        /// Represents the <see cref="System.Type"/>
        /// </returns>
        [DispId(9)]
        public new Type GetType()
        {
            // This hides object.GetType and reports the concrete inner type, which may be a
            // derived formatter.
            return _ServiceDocumentFormatter.GetType();
        }

        /// <summary>
        /// Represents the <see cref="System.Type"/> of the current class
        /// </summary>
        /// <returns>
        /// Represents the <see cref="System.Type"/>
        /// </returns>
        [DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding above and reports this wrapper class.
            return base.GetType();
        }

        /// <summary>
        /// Represents the unwrap type of the <see cref="VallaRel.ServiceModel.Syndication.ServiceDocumentFormatter"/> to <see cref="object"/>
        /// </summary>
        /// <returns>
        /// Represents the <see cref="System.ServiceModel.Syndication.ServiceDocumentFormatter"/> as <see cref="object"/>
        /// </returns>
        [DispId(11)]
        public object Unwrap()
        {
            return _ServiceDocumentFormatter;
        }

        /// <summary>
        /// Represents the point to the <see cref="System.ServiceModel.Syndication.ServiceDocumentFormatter"/>
        /// </summary>
        /// <returns>
        /// Represents the <see cref="System.IntPtr"/>
        /// </returns>
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ServiceDocumentFormatter);
        }

        /// <summary>
        /// Returns the  <see cref="System.ServiceModel.Syndication.ServiceDocumentFormatter"/> as <see cref="VallaRel.Common.ClrObject"/>
        /// </summary>
        /// <returns>
        /// Represents the <see cref="VallaRel.Common.ClrObject"/>
        /// </returns>
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ServiceDocumentFormatter);
        }
    }
}
