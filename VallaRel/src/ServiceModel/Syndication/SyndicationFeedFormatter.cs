using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using System;
using System.Runtime.InteropServices;
using SC = System.ServiceModel.Syndication;

namespace VallaRel.ServiceModel.Syndication
{
    /// <summary>
    /// COM-visible facade class for <see cref="SC.SyndicationFeedFormatter"/>.
    /// </summary>
    public class SyndicationFeedFormatter : IClrObject
    {
        /// <summary>
        /// Holds the framework base formatter. It may be any derived formatter, such as an Atom or
        /// RSS one, and every member forwards to it.
        /// </summary>
        private SC.SyndicationFeedFormatter _SyndicationFeedFormatter;

        /// <summary>
        /// Unwraps a new instance of the VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter class.
        /// </summary>
        /// <param name="syndicationFeedFormatter">A System.ServiceModel.Syndication.SyndicationFeedFormatter to unwrap.</param>
        public SyndicationFeedFormatter(SC.SyndicationFeedFormatter syndicationFeedFormatter)
        {
            // Keeps the caller's reference. No copy is made and no type check is done, so a null
            // argument only shows up on first use.
            _SyndicationFeedFormatter = syndicationFeedFormatter;
        }

        /// <summary>
        /// Defines a conversion from the System.ServiceModel.Syndication.SyndicationFeedFormatter actual class to its COM-visible facade class VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter.
        /// </summary>
        /// <param name="syndicationFeedFormatter">The System.ServiceModel.Syndication.SyndicationFeedFormatter to convert to VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter.</param>
        public static implicit operator SyndicationFeedFormatter(SC.SyndicationFeedFormatter syndicationFeedFormatter)
        {
            // Null maps to null so conversions from framework values never throw on an absent
            // formatter.
            return syndicationFeedFormatter == null ? null : new SyndicationFeedFormatter(syndicationFeedFormatter);
        }

        /// <summary>
        /// Defines a conversion from the VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter COM-visible facade class to its underlying System.ServiceModel.Syndication.SyndicationFeedFormatter actual class.
        /// </summary>
        /// <param name="syndicationFeedFormatter">The VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter to convert to System.ServiceModel.Syndication.SyndicationFeedFormatter.</param>
        public static implicit operator SC.SyndicationFeedFormatter(SyndicationFeedFormatter syndicationFeedFormatter)
        {
            // Returns the held formatter as is. Its runtime type may be a derived formatter.
            return syndicationFeedFormatter == null ? null : syndicationFeedFormatter._SyndicationFeedFormatter;
        }

        /// <summary>
        /// Defines a conversion from the VallaRel.Common.ClrObject late-bound class to its COM-visible facade class VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter.
        /// </summary>
        /// <param name="rObject">The VallaRel.Common.ClrObject to convert to VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter.</param>
        public static implicit operator SyndicationFeedFormatter(ClrObject rObject)
        {
            // The cast accepts any SyndicationFeedFormatter subtype. Other objects raise
            // InvalidCastException.
            return rObject == null ? null : new SyndicationFeedFormatter((SC.SyndicationFeedFormatter) ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Defines a conversion from the VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter COM-visible facade class to VallaRel.Common.ClrObject.
        /// </summary>
        /// <param name="syndicationFeedFormatter">The VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter to convert to VallaRel.Common.ClrObject.</param>
        public static implicit operator ClrObject(SyndicationFeedFormatter syndicationFeedFormatter)
        {
            // The late-bound view wraps the held formatter rather than this facade.
            return syndicationFeedFormatter == null ? null : ClrUtils.AsClrObject(syndicationFeedFormatter._SyndicationFeedFormatter);
        }

        /// <summary>
        /// Gets the syndication feed being formatted.
        /// </summary>
        [DispId(0)]
        public SyndicationFeed Feed
        {
            get
            {
                // Turned into the facade feed on return. It is null until the held formatter has a
                // feed from its construction or from ReadFrom.
                return _SyndicationFeedFormatter.Feed;
            }
        }

        /// <summary>
        /// Gets the syndication version of the actual private _SyndicationFeedFormatter instance.
        /// </summary>
        [DispId(1)]
        public string Version
        {
            get
            {
                // Comes from the held formatter's runtime type, so the same facade reports
                // different versions for Atom and RSS formatters.
                return _SyndicationFeedFormatter.Version;
            }
        }

        /// <summary>
        /// Determines whether this formatter can read the specified document.
        /// </summary>
        /// <param name="reader">The System.Xml.XmlReader object to use to read the document.</param>
        [DispId(2)]
        public bool CanRead(XmlReader reader)
        {
            // Whether the document can be read depends on the derived formatter held, not on this
            // facade.
            return _SyndicationFeedFormatter.CanRead(reader);
        }

        /// <summary>
        /// Reads the specified document by using the specified reader.
        /// </summary>
        /// <param name="reader">The System.Xml.XmlReader object to use to read the data to read the document.</param>
        [DispId(3)]
        public void ReadFrom(XmlReader reader)
        {
            // Replaces the held formatter's feed. A Feed value taken earlier keeps pointing at the
            // old feed.
            _SyndicationFeedFormatter.ReadFrom(reader);
        }

        #region Derived from System.ServiceModel.Syndication.SyndicationFeedFormatter

        /// <summary>
        /// Returns a string that represents a private _SyndicationFeedFormatter instance.
        /// </summary>
        [DispId(4)]
        public override string ToString()
        {
            // Forwards to the held formatter, so the text describes the held formatter, not this
            // facade.
            return _SyndicationFeedFormatter.ToString();
        }

        /// <summary>
        /// Writes the contents of the document in the specified format.
        /// </summary>
        /// <param name="writer">The System.Xml.XmlWriter object that contains the format information to use to write the document.</param>
        [DispId(5)]
        public void WriteTo(XmlWriter writer)
        {
            // Writes in the format of the held formatter's runtime type.
            _SyndicationFeedFormatter.WriteTo(writer);
        }
        #endregion

        #region Derived from System.Object

        /// <summary>
        /// Determines whether the specified System.Object is equal to a private _SyndicationFeedFormatter instance.
        /// </summary>
        /// <param name="obj">The System.Object to compare to the current VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter object.</param>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a facade and its framework formatter compare
            // equal.
            return _SyndicationFeedFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified late-bound ClrObject object is equivalent to the current late-bound ClrObject object.
        /// </summary>
        /// <param name="obj">The Common.ClrObject object to compare to the current VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter object.</param>
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            // The ClrObject overload gives late-bound callers their own dispatch ID and gives the
            // same result as Equals(object).
            return _SyndicationFeedFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as the default hash function for a System.ServiceModel.Syndication.SyndicationFeedFormatter instance.
        /// </summary>
        [DispId(8)]
        public override int GetHashCode()
        {
            // Kept in step with Equals, because both delegate to the held formatter.
            return _SyndicationFeedFormatter.GetHashCode();
        }
        #endregion

        #region IClrObject Members
        /// <summary>
        /// Gets the actual System.Type instance of the VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter late-bound object.
        /// </summary>
        [DispId(9)]
        public Type GetType()
        {
            // Returns the runtime type of the held formatter. For a wrapped Atom formatter that is
            // System.ServiceModel.Syndication.Atom10FeedFormatter, not the base type.
            return _SyndicationFeedFormatter.GetType();
        }

        /// <summary>
        /// Gets the System.Type instance of the VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter late-bound object.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType gives this facade's own type,
            // VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter.
            return base.GetType();
        }

        /// <summary>
        /// Gets the actual private _SyndicationFeedFormatter instance of the VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter late-bound object.
        /// </summary>
        [DispId(11)]
        public object Unwrap()
        {
            // Same object the implicit conversion to the framework type yields.
            return _SyndicationFeedFormatter;
        }

        /// <summary>
        /// Gets the address of Common Language Implementation Specific Underlying Actual CLRª System.Object that is exposed as VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter late-bound object. VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter object must not be destroyed as long as it lives through blittable IntPtr value or else consequences of unauthorized access to the deallocated memory referenced by the pointer value is catastrophic.
        /// </summary>
        [DispId(12)]
        public IntPtr AsPointer()
        {
            // The address stays meaningful only while the held formatter is alive.
            return ClrUtils.AsPointer(_SyndicationFeedFormatter);
        }

        /// <summary>
        /// Gets the source late-bound VallaRel.Common.ClrObjectProxy instance of the VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter object.
        /// </summary>
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            // The proxy wraps the held formatter, so unwrapping it gives the same instance back.
            return ClrUtils.AsClrObject(_SyndicationFeedFormatter);
        }
        #endregion

    }
}
