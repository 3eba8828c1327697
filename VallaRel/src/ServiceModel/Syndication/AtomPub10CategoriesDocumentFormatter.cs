using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using System;
using System.Runtime.InteropServices;
using SML = System.ServiceModel;
using SC = System.ServiceModel.Syndication;

namespace VallaRel.ServiceModel.Syndication
{
    /// <summary>
    /// COM-visible facade class for <see cref="SC.AtomPub10CategoriesDocumentFormatter"/>.
    /// </summary>
    public class AtomPub10CategoriesDocumentFormatter : IClrObject
    {
        /// <summary>
        /// Holds the framework categories formatter that every member forwards to. A null value
        /// fails on the first member used.
        /// </summary>
        private SC.AtomPub10CategoriesDocumentFormatter _AtomPub10CategoriesDocumentFormatter;

        /// <summary>
        /// Unwraps a new instance of the VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter class.
        /// </summary>
        /// <param name="atomPub10CategoriesDocumentFormatter">A System.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter to unwrap.</param>
        public AtomPub10CategoriesDocumentFormatter(SC.AtomPub10CategoriesDocumentFormatter atomPub10CategoriesDocumentFormatter)
        {
            // Keeps the caller's reference, so the categories document is shared with the caller.
            _AtomPub10CategoriesDocumentFormatter = atomPub10CategoriesDocumentFormatter;
        }

        /// <summary>
        /// Initializes a new instance of the VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter class.
        /// </summary>
        public AtomPub10CategoriesDocumentFormatter()
        {
            // No document is set, so there is nothing to write until ReadFrom fills Document.
            _AtomPub10CategoriesDocumentFormatter = new SC.AtomPub10CategoriesDocumentFormatter();
        }

        /// <summary>
        /// Initializes a new instance of the VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter class using the specified System.Type object as a parameter.
        /// </summary>
        /// <param name="inlineDocumentType">Specifies a System.Type object that represents a System.ServiceModel.Syndication.CategoriesDocument object.</param>
        /// <param name="referencedDocumentType">Specifies a System.Type object that represents a System.ServiceModel.Syndication.ReferencedCategoriesDocument object.</param>
        public AtomPub10CategoriesDocumentFormatter(Type inlineDocumentType, Type referencedDocumentType)
        {
            // Two types are needed because a categories document is either inline or referenced.
            // ReadFrom builds whichever kind the input holds, using the matching type.
            _AtomPub10CategoriesDocumentFormatter = new SC.AtomPub10CategoriesDocumentFormatter(inlineDocumentType, referencedDocumentType);
        }

        /// <summary>
        /// Initializes a new instance of the VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter class with a categories document to write specified in the constructor.
        /// </summary>
        /// <param name="documentToWrite">A System.ServiceModel.Syndication.CategoriesDocument to write.</param>
        public AtomPub10CategoriesDocumentFormatter(CategoriesDocument documentToWrite)
        {
            // The facade document is turned into the framework document first, so the formatter
            // writes the caller's own object.
            _AtomPub10CategoriesDocumentFormatter = new SC.AtomPub10CategoriesDocumentFormatter((SC.CategoriesDocument) documentToWrite);
        }

        /// <summary>
        /// Unwraps a new instance of the VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter class.
        /// </summary>
        /// <param name="categoriesdocumentformatter">A VallaRel.ServiceModel.Syndication.CategoriesDocumentFormatter to unwrap.</param>
        public AtomPub10CategoriesDocumentFormatter(CategoriesDocumentFormatter categoriesdocumentformatter)
          : this(ClrUtils.UnWrap<SC.AtomPub10CategoriesDocumentFormatter>(categoriesdocumentformatter))
        {
        }

        /// <summary>
        /// Defines a conversion from the System.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter actual class to its COM-visible facade class VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter.
        /// </summary>
        /// <param name="atomPub10CategoriesDocumentFormatter">The System.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter to convert to VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter.</param>
        public static implicit operator AtomPub10CategoriesDocumentFormatter(SC.AtomPub10CategoriesDocumentFormatter atomPub10CategoriesDocumentFormatter)
        {
            // Null maps to null so absent formatters convert without throwing.
            return atomPub10CategoriesDocumentFormatter == null ? null : new AtomPub10CategoriesDocumentFormatter(atomPub10CategoriesDocumentFormatter);
        }

        /// <summary>
        /// Defines a conversion from the VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter COM-visible facade class to its underlying System.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter actual class.
        /// </summary>
        /// <param name="atomPub10CategoriesDocumentFormatter">The VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter to convert to System.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter.</param>
        public static implicit operator SC.AtomPub10CategoriesDocumentFormatter(AtomPub10CategoriesDocumentFormatter atomPub10CategoriesDocumentFormatter)
        {
            // Returns the held instance for callers needing framework members not exposed here.
            return atomPub10CategoriesDocumentFormatter == null ? null : atomPub10CategoriesDocumentFormatter._AtomPub10CategoriesDocumentFormatter;
        }

        /// <summary>
        /// Defines a conversion from the VallaRel.Common.ClrObject late-bound class to its COM-visible facade class VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter.
        /// </summary>
        /// <param name="rObject">The VallaRel.Common.ClrObject to convert to VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter.</param>
        public static implicit operator AtomPub10CategoriesDocumentFormatter(ClrObject rObject)
        {
            // Fails with InvalidCastException unless the late-bound object holds an
            // AtomPub10CategoriesDocumentFormatter.
            return rObject == null ? null : new AtomPub10CategoriesDocumentFormatter((SC.AtomPub10CategoriesDocumentFormatter) ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Defines a conversion from the VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter COM-visible facade class to VallaRel.Common.ClrObject.
        /// </summary>
        /// <param name="atomPub10CategoriesDocumentFormatter">The VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter to convert to VallaRel.Common.ClrObject.</param>
        public static implicit operator ClrObject(AtomPub10CategoriesDocumentFormatter atomPub10CategoriesDocumentFormatter)
        {
            // The late-bound view wraps the held formatter, not this facade.
            return atomPub10CategoriesDocumentFormatter == null ? null : ClrUtils.AsClrObject(atomPub10CategoriesDocumentFormatter._AtomPub10CategoriesDocumentFormatter);
        }

        /// <summary>
        /// Gets the syndication version of the actual private _AtomPub10CategoriesDocumentFormatter instance.
        /// </summary>
        [DispId(0)]
        public string Version
        {
            get
            {
                // Read-only. The string comes from the framework formatter.
                return _AtomPub10CategoriesDocumentFormatter.Version;
            }
        }

        /// <summary>
        /// Gets the syndication categories document being formatted.
        /// </summary>
        [DispId(1)]
        public CategoriesDocument Document
        {
            get
            {
                // Turned into the facade document on return. It may be the inline or the
                // referenced kind, and it is null until a document was given or read.
                return _AtomPub10CategoriesDocumentFormatter.Document;
            }
        }

        /// <summary>
        /// Determines whether this formatter can read the specified document.
        /// </summary>
        /// <param name="reader">The System.Xml.XmlReader object to use to read the document.</param>
        [DispId(2)]
        public bool CanRead(XmlReader reader)
        {
            // Lets a caller test a reader before ReadFrom replaces Document.
            return _AtomPub10CategoriesDocumentFormatter.CanRead(reader);
        }

        /// <summary>
        /// Reads the specified document by using the specified reader.
        /// </summary>
        /// <param name="reader">The System.Xml.XmlReader object to use to read the data to read the document.</param>
        [DispId(3)]
        public void ReadFrom(XmlReader reader)
        {
            // Replaces Document with the parsed one. Earlier Document values keep the old
            // document.
            _AtomPub10CategoriesDocumentFormatter.ReadFrom(reader);
        }

        /// <summary>
        /// Writes the contents of the document in the specified format.
        /// </summary>
        /// <param name="writer">The System.Xml.XmlWriter object that contains the format information to use to write the document.</param>
        [DispId(4)]
        public void WriteTo(XmlWriter writer)
        {
            // Writes the document currently held, whether it came from the constructor or from
            // ReadFrom.
            _AtomPub10CategoriesDocumentFormatter.WriteTo(writer);
        }

        #region Derived from System.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter

        /// <summary>
        /// Returns a string that represents a private _AtomPub10CategoriesDocumentFormatter instance.
        /// </summary>
        [DispId(5)]
        public override string ToString()
        {
            // Describes the held formatter, not this facade.
            return _AtomPub10CategoriesDocumentFormatter.ToString();
        }
        #endregion

        #region Derived from System.Object

        /// <summary>
        /// Determines whether the specified System.Object is equal to a private _AtomPub10CategoriesDocumentFormatter instance.
        /// </summary>
        /// <param name="obj">The System.Object to compare to the current VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter object.</param>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped, so a facade equals the framework formatter it holds.
            return _AtomPub10CategoriesDocumentFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified late-bound ClrObject object is equivalent to the current late-bound ClrObject object.
        /// </summary>
        /// <param name="obj">The VallaRel.Common.ClrObject object to compare to the current VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter object.</param>
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            // Separate overload so late-bound callers with a ClrObject get their own dispatch ID.
            // The result matches Equals(object).
            return _AtomPub10CategoriesDocumentFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as the default hash function for a System.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter instance.
        /// </summary>
        [DispId(8)]
        public override int GetHashCode()
        {
            // Hashes the same held instance that Equals compares, keeping the two consistent.
            return _AtomPub10CategoriesDocumentFormatter.GetHashCode();
        }
        #endregion

        /// <summary>
        /// Converts a System.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter instance to its VallaRel.ServiceModel.Syndication.CategoriesDocumentFormatter base class.
        /// </summary>
        [DispId(9)]
        public CategoriesDocumentFormatter AsCategoriesDocumentFormatter()
        {
            // The base facade wraps the same formatter. Nothing is copied, so changes through
            // either facade are shared.
            return ClrUtils.Wrap<CategoriesDocumentFormatter>(_AtomPub10CategoriesDocumentFormatter);
        }

        /// <summary>
        /// Converts a System.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter instance to VallaRel.Xml.Serialization.IXmlSerializable late-bound interface.
        /// </summary>
        [DispId(10)]
        public IXmlSerializable AsIXmlSerializable()
        {
            // The IXmlSerializable facade reads and writes through the same formatter instance.
            return ClrUtils.Wrap<IXmlSerializable>(_AtomPub10CategoriesDocumentFormatter);
        }

        #region IClrObject Members
        /// <summary>
        /// Gets the actual System.Type instance of the VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter late-bound object.
        /// </summary>
        [DispId(11)]
        public new Type GetType()
        {
            // Hides Object.GetType so clients see the framework type,
            // System.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter.
            return _AtomPub10CategoriesDocumentFormatter.GetType();
        }

        /// <summary>
        /// Gets the System.Type instance of the VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter late-bound object.
        /// </summary>
        [DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType reaches the hidden method and gives this facade's type.
            return base.GetType();
        }

        /// <summary>
        /// Gets the actual private _AtomPub10CategoriesDocumentFormatter instance of the VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter late-bound object.
        /// </summary>
        [DispId(13)]
        public object Unwrap()
        {
            // Same instance the implicit conversion to the framework type returns.
            return _AtomPub10CategoriesDocumentFormatter;
        }

        /// <summary>
        /// Gets the address of Common Language Implementation Specific Underlying Actual CLRª System.Object that is exposed as VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter late-bound object. VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter object must not be destroyed as long as it lives through blittable IntPtr value or else consequences of unauthorized access to the deallocated memory referenced by the pointer value is catastrophic.
        /// </summary>
        [DispId(14)]
        public IntPtr AsPointer()
        {
            // The address is meaningful only while the held formatter is alive.
            return ClrUtils.AsPointer(_AtomPub10CategoriesDocumentFormatter);
        }

        /// <summary>
        /// Gets the source late-bound VallaRel.Common.ClrObjectProxy instance of the VallaRel.ServiceModel.Syndication.AtomPub10CategoriesDocumentFormatter object.
        /// </summary>
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            // The proxy wraps the held formatter, so unwrapping it gives the same instance back.
            return ClrUtils.AsClrObject(_AtomPub10CategoriesDocumentFormatter);
        }
        #endregion

    }
}
