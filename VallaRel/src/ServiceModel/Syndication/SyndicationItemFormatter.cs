using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using System;
using System.Runtime.InteropServices;
using SC = System.ServiceModel.Syndication;

namespace VallaRel.ServiceModel.Syndication
{
    /// <summary>
    /// COM-visible facade class for <see cref="SC.SyndicationItemFormatter"/>.
    /// </summary>
    public class SyndicationItemFormatter : IClrObject
    {
        /// <summary>
        /// Holds any framework item formatter, Atom or RSS. Every member forwards to it.
        /// </summary>
        private SC.SyndicationItemFormatter _SyndicationItemFormatter;

        /// <summary>
        /// Unwraps a new instance of the VallaRel.ServiceModel.Syndication.SyndicationItemFormatter class.
        /// </summary>
        /// <param name="syndicationItemFormatter">A System.ServiceModel.Syndication.SyndicationItemFormatter to unwrap.</param>
        public SyndicationItemFormatter(SC.SyndicationItemFormatter syndicationItemFormatter)
        {
            // Keeps the caller's reference without copying or checking it. A null value fails at
            // first use.
            _SyndicationItemFormatter = syndicationItemFormatter;
        }

        /// <summary>
        /// Unwraps a System.ServiceModel.Syndication.SyndicationItemFormatter instance to its VallaRel.ServiceModel.Syndication.SyndicationItemFormatter COM-visible facade class.
        /// </summary>
        /// <param name="syndicationItemFormatter">: The System.ServiceModel.Syndication.SyndicationItemFormatter to convert to VallaRel.ServiceModel.Syndication.SyndicationItemFormatter.</param>
        public static implicit operator SyndicationItemFormatter(SC.SyndicationItemFormatter syndicationItemFormatter)
        {
            // Null maps to null so conversions of an absent formatter never throw.
            return syndicationItemFormatter == null ? null : new SyndicationItemFormatter(syndicationItemFormatter);
        }

        /// <summary>
        /// Unwraps a VallaRel.ServiceModel.Syndication.SyndicationItemFormatter COM-visible facade instance to its underlying System.ServiceModel.Syndication.SyndicationItemFormatter actual class.
        /// </summary>
        /// <param name="syndicationItemFormatter">: The VallaRel.ServiceModel.Syndication.SyndicationItemFormatter to convert to System.ServiceModel.Syndication.SyndicationItemFormatter.</param>
        public static implicit operator SC.SyndicationItemFormatter(SyndicationItemFormatter syndicationItemFormatter)
        {
            // Returns the held instance, whose runtime type may be a derived formatter.
            return syndicationItemFormatter == null ? null : syndicationItemFormatter._SyndicationItemFormatter;
        }

        /// <summary>
        /// Unwraps a VallaRel.Common.ClrObject late-bound object instance to its COM-visible facade class VallaRel.ServiceModel.Syndication.SyndicationItemFormatter.
        /// </summary>
        /// <param name="rObject">A VallaRel.Common.ClrObject to convert to VallaRel.ServiceModel.Syndication.SyndicationItemFormatter.</param>
        public static implicit operator SyndicationItemFormatter(ClrObject rObject)
        {
            // Accepts any SyndicationItemFormatter subtype. Other objects raise
            // InvalidCastException.
            return rObject == null ? null : new SyndicationItemFormatter((SC.SyndicationItemFormatter) ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Defines a conversion from the VallaRel.ServiceModel.Syndication.SyndicationItemFormatter COM-visible facade class to VallaRel.Common.ClrObject.
        /// </summary>
        /// <param name="syndicationItemFormatter">The VallaRel.ServiceModel.Syndication.SyndicationItemFormatter to convert to VallaRel.Common.ClrObject.</param>
        public static implicit operator ClrObject(SyndicationItemFormatter syndicationItemFormatter)
        {
            // The late-bound view wraps the held formatter, not this facade.
            return syndicationItemFormatter == null ? null : ClrUtils.AsClrObject(syndicationItemFormatter._SyndicationItemFormatter);
        }

        /// <summary>
        /// Gets the syndication item being formatted.
        /// </summary>
        [DispId(0)]
        public SyndicationItem Item
        {
            get
            {
                // Turned into the facade item on return. It is null until the held formatter has
                // an item.
                return _SyndicationItemFormatter.Item;
            }
        }

        /// <summary>
        /// Gets the syndication version of the actual private _SyndicationItemFormatter instance.
        /// </summary>
        [DispId(1)]
        public string Version
        {
            get
            {
                // Depends on the held formatter's runtime type, so one facade type reports
                // different versions.
                return _SyndicationItemFormatter.Version;
            }
        }

        /// <summary>
        /// Determines whether this formatter can read the specified document.
        /// </summary>
        /// <param name="reader">The System.Xml.XmlReader object used to read the document.</param>
        [DispId(2)]
        public bool CanRead(XmlReader reader)
        {
            // The answer comes from the derived formatter held.
            return _SyndicationItemFormatter.CanRead(reader);
        }

        /// <summary>
        /// Reads the specified document by using the specified reader.
        /// </summary>
        /// <param name="reader">The System.Xml.XmlReader object used to read the data to read the document.</param>
        [DispId(3)]
        public void ReadFrom(XmlReader reader)
        {
            // Replaces the held formatter's Item. Earlier Item values keep the old entry.
            _SyndicationItemFormatter.ReadFrom(reader);
        }

        #region Derived from System.ServiceModel.Syndication.SyndicationItemFormatter
        /// <summary>
        /// Returns a string that represents a private _SyndicationItemFormatter instance.
        /// </summary>
        [DispId(4)]
        public override string ToString()
        {
            // Describes the held formatter, not this facade.
            return _SyndicationItemFormatter.ToString();
        }

        /// <summary>
        /// Writes the contents of the document in the specified format.
        /// </summary>
        /// <param name="writer">The System.Xml.XmlWriter object that contains the format information to use to write the document.</param>
        [DispId(5)]
        public void WriteTo(XmlWriter writer)
        {
            // The output format follows the held formatter's runtime type.
            _SyndicationItemFormatter.WriteTo(writer);
        }
        #endregion

        #region Derived from System.Object
        /// <summary>
        /// Determines whether the specified System.Object is equal to a private _SyndicationItemFormatter instance.
        /// </summary>
        /// <param name="obj">The System.Object to compare to the current VallaRel.ServiceModel.Syndication.SyndicationItemFormatter object.</param>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument makes a facade equal to its own framework formatter.
            return _SyndicationItemFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified late-bound ClrObject object is equivalent to the current late-bound ClrObject object.
        /// </summary>
        /// <param name="obj">The Common.ClrObject object to compare to the current VallaRel.ServiceModel.Syndication.SyndicationItemFormatter object.</param>
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            // Gives late-bound callers with a ClrObject their own dispatch ID. The result matches
            // Equals(object).
            return _SyndicationItemFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as the default hash function for a System.ServiceModel.Syndication.SyndicationItemFormatter instance.
        /// </summary>
        [DispId(8)]
        public override int GetHashCode()
        {
            // Delegates like Equals so equal facades hash alike.
            return _SyndicationItemFormatter.GetHashCode();
        }
        #endregion

        #region IClrObject Members
        /// <summary>
        /// Gets the actual System.Type instance of the VallaRel.ServiceModel.Syndication.SyndicationItemFormatter late-bound object.
        /// </summary>
        [DispId(9)]
        public Type GetType()
        {
            // Reports the runtime type of the held formatter, such as the Atom type, not the base
            // type.
            return _SyndicationItemFormatter.GetType();
        }

        /// <summary>
        /// Gets the System.Type instance of the VallaRel.ServiceModel.Syndication.SyndicationItemFormatter late-bound object.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType gives this facade's own type.
            return base.GetType();
        }

        /// <summary>
        /// Gets the actual private _SyndicationItemFormatter instance of the VallaRel.ServiceModel.Syndication.SyndicationItemFormatter late-bound object.
        /// </summary>
        [DispId(11)]
        public object Unwrap()
        {
            // Same instance the implicit conversion to the framework type yields.
            return _SyndicationItemFormatter;
        }

        /// <summary>
        /// Gets the address of Common Language Implementation Specific Underlying Actual CLRª System.Object that is exposed as VallaRel.ServiceModel.Syndication.SyndicationItemFormatter late-bound object. VallaRel.ServiceModel.Syndication.SyndicationItemFormatter object must not be destroyed as long as it lives through blittable IntPtr value or else consequences of unauthorized access to the deallocated memory referenced by the pointer value is catastrophic.
        /// </summary>
        [DispId(12)]
        public IntPtr AsPointer()
        {
            // The address stays meaningful only while the held formatter is alive.
            return ClrUtils.AsPointer(_SyndicationItemFormatter);
        }

        /// <summary>
        /// Gets the source late-bound VallaRel.Common.ClrObjectProxy instance of the VallaRel.ServiceModel.Syndication.SyndicationItemFormatter object.
        /// </summary>
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            // The proxy wraps the held formatter, so unwrapping it gives the same instance back.
            return ClrUtils.AsClrObject(_SyndicationItemFormatter);
        }
        #endregion

    }
}
