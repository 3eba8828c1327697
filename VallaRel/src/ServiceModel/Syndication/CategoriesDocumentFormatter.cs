using VallaRel.Common;
using VallaRel.Xml;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Syndication
{
    /// <summary>
    /// Represents the formatter for the <see cref="VallaRel.ServiceModel.Syndication.CategoriesDocument"/>
    /// </summary>
    public class CategoriesDocumentFormatter : IClrObject
    {
        /// <summary>
        /// Every member forwards to this wrapped formatter, and the wrapper keeps no state of its
        /// own.
        /// </summary>
        private System.ServiceModel.Syndication.CategoriesDocumentFormatter _CategoriesDocumentFormatter;

        /// <summary>
        /// Represents the new instance class of the <see cref="VallaRel.ServiceModel.Syndication.CategoriesDocumentFormatter"/>
        /// </summary>
        /// <param name="categoriesDocumentFormatter">
        /// Represents the <see cref="System.ServiceModel.Syndication.CategoriesDocumentFormatter"/>
        /// </param>
        public CategoriesDocumentFormatter(System.ServiceModel.Syndication.CategoriesDocumentFormatter categoriesDocumentFormatter)
        {
            // The argument is stored without a null check. A null only fails when a member is
            // first used.
            _CategoriesDocumentFormatter = categoriesDocumentFormatter;
        }

        /// <summary>
        /// Represents the conversion class of the <see cref="VallaRel.ServiceModel.Syndication.CategoriesDocumentFormatter"/> to <see cref="System.ServiceModel.Syndication.CategoriesDocumentFormatter"/>
        /// </summary>
        /// <param name="categoriesDocumentFormatter">
        /// Represents the <see cref="System.ServiceModel.Syndication.CategoriesDocumentFormatter"/>
        /// </param>
        public static implicit operator CategoriesDocumentFormatter(System.ServiceModel.Syndication.CategoriesDocumentFormatter categoriesDocumentFormatter)
        {
            // A null check keeps null as null across the conversion.
            if (categoriesDocumentFormatter != null)
            {
                return new CategoriesDocumentFormatter(categoriesDocumentFormatter);
            }

            return null;
        }

        /// <summary>
        /// Represents the conversion class of the <see cref="System.ServiceModel.Syndication.CategoriesDocumentFormatter"/> to <see cref="VallaRel.ServiceModel.Syndication.CategoriesDocumentFormatter"/>
        /// </summary>
        /// <param name="categoriesDocumentFormatter">
        /// Represents the <see cref="VallaRel.ServiceModel.Syndication.CategoriesDocumentFormatter"/>
        /// </param>
        public static implicit operator System.ServiceModel.Syndication.CategoriesDocumentFormatter(CategoriesDocumentFormatter categoriesDocumentFormatter)
        {
            if (categoriesDocumentFormatter != null)
            {
                // This hands back the same wrapped formatter instance.
                return categoriesDocumentFormatter._CategoriesDocumentFormatter;
            }

            return null;
        }

        /// <summary>
        /// Represents the conversion class of the <see cref="VallaRel.Common.ClrObject"/> to <see cref="VallaRel.ServiceModel.Syndication.CategoriesDocumentFormatter"/>
        /// </summary>
        /// <param name="rObject">
        /// Represents the <see cref="VallaRel.Common.ClrObject"/>
        /// </param>
        public static implicit operator CategoriesDocumentFormatter(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object is not a
                // System.ServiceModel.Syndication.CategoriesDocumentFormatter.
                return new CategoriesDocumentFormatter((System.ServiceModel.Syndication.CategoriesDocumentFormatter)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Represents the conversion class of the <see cref="VallaRel.ServiceModel.Syndication.CategoriesDocumentFormatter"/> to <see cref="VallaRel.Common.ClrObject"/>
        /// </summary>
        /// <param name="categoriesDocumentFormatter">
        /// Represents the <see cref="VallaRel.ServiceModel.Syndication.CategoriesDocumentFormatter"/>
        /// </param>
        public static implicit operator ClrObject(CategoriesDocumentFormatter categoriesDocumentFormatter)
        {
            if (categoriesDocumentFormatter != null)
            {
                // The inner formatter is converted rather than this wrapper.
                return ClrUtils.AsClrObject(categoriesDocumentFormatter._CategoriesDocumentFormatter);

            }

            return null;
        }

        /// <summary>
        /// Get the categories document
        /// </summary>
        [DispId(0)]
        public CategoriesDocument Document
        {
            get
            {
                // The inner document is wrapped again on each read through the implicit
                // conversion, so two reads give different wrapper objects for the same document. A
                // null document stays null.
                return _CategoriesDocumentFormatter.Document;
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
                // This is read-only and comes straight from the inner formatter.
                return _CategoriesDocumentFormatter.Version;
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
            // This only reports whether the reader is positioned on something the inner formatter
            // accepts; it consumes nothing.
            return _CategoriesDocumentFormatter.CanRead(reader);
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
            // This reads into the inner formatter, so Document reflects the result afterwards.
            _CategoriesDocumentFormatter.ReadFrom(reader);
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
            // This writes whatever document the inner formatter currently holds.
            _CategoriesDocumentFormatter.WriteTo(writer);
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
            return _CategoriesDocumentFormatter.ToString();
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
            // The argument is unwrapped before comparing, so this wrapper equals its own inner
            // formatter.
            return _CategoriesDocumentFormatter.Equals(ClrUtils.UnwrapObject(obj));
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
            return _CategoriesDocumentFormatter.Equals(ClrUtils.UnwrapObject(obj));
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
            return _CategoriesDocumentFormatter.GetHashCode();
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
            // This hides object.GetType and reports the inner formatter's type.
            return _CategoriesDocumentFormatter.GetType();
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
        /// Represents the unwrap type of the <see cref="VallaRel.ServiceModel.Syndication.CategoriesDocumentFormatter"/> to <see cref="object"/>
        /// </summary>
        /// <returns>
        /// Represents the <see cref="System.ServiceModel.Syndication.CategoriesDocumentFormatter"/> as <see cref="object"/>
        /// </returns>
        [DispId(11)]
        public object Unwrap()
        {
            return _CategoriesDocumentFormatter;
        }

        /// <summary>
        /// Represents the point to the <see cref="System.ServiceModel.Syndication.CategoriesDocumentFormatter"/>
        /// </summary>
        /// <returns>
        /// Represents the <see cref="System.IntPtr"/>
        /// </returns>
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CategoriesDocumentFormatter);
        }

        /// <summary>
        /// Returns the  <see cref="System.ServiceModel.Syndication.CategoriesDocumentFormatter"/> as <see cref="VallaRel.Common.ClrObject"/>
        /// </summary>
        /// <returns>
        /// Represents the <see cref="VallaRel.Common.ClrObject"/>
        /// </returns>
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CategoriesDocumentFormatter);
        }
    }
}
