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
    /// COM-visible facade class for <see cref="SC.Atom10FeedFormatter"/>.
    /// </summary>
    public class Atom10FeedFormatter : IClrObject
    {
        /// <summary>
        /// Holds the framework formatter that every member forwards to. No member checks it for
        /// null, so a facade built around null fails on the first member used rather than when it
        /// is built.
        /// </summary>
        private SC.Atom10FeedFormatter _Atom10FeedFormatter;

        /// <summary>
        /// Unwraps a new instance of the VallaRel.ServiceModel.Syndication.Atom10FeedFormatter class.
        /// </summary>
        /// <param name="atom10FeedFormatter">A System.ServiceModel.Syndication.Atom10FeedFormatter to unwrap.</param>
        public Atom10FeedFormatter(SC.Atom10FeedFormatter atom10FeedFormatter)
        {
            // Stores the caller's reference, not a copy. The facade and the caller share one
            // formatter, so a read or a property change through either side is seen by the other.
            _Atom10FeedFormatter = atom10FeedFormatter;
        }

        /// <summary>
        /// Initializes a new instance of the VallaRel.ServiceModel.Syndication.Atom10FeedFormatter class.
        /// </summary>
        public Atom10FeedFormatter()
        {
            // With no feed given, the formatter has nothing to write until ReadFrom fills its
            // Feed.
            _Atom10FeedFormatter = new SC.Atom10FeedFormatter();
        }

        /// <summary>
        /// Initializes a new instance of the VallaRel.ServiceModel.Syndication.Atom10FeedFormatter class using the
        ///   specified System.Type object as a parameter.
        /// </summary>
        /// <param name="feedTypeToCreate">The System.Type object this System.ServiceModel.Syndication.Atom10FeedFormatter object uses to read or write Atom Syndication documents.</param>
        public Atom10FeedFormatter(Type feedTypeToCreate)
        {
            // Passes the type straight through. The framework formatter uses it when reading, so
            // ReadFrom yields an instance of that type.
            _Atom10FeedFormatter = new SC.Atom10FeedFormatter(feedTypeToCreate);
        }

        /// <summary>
        /// Initializes a new instance of the VallaRel.ServiceModel.Syndication.Atom10FeedFormatter class with
        ///   a syndication feed to write specified in the constructor.
        /// </summary>
        /// <param name="feedToWrite">A System.ServiceModel.Syndication.SyndicationFeed to write.</param>
        public Atom10FeedFormatter(SyndicationFeed feedToWrite)
        {
            // The facade feed is turned into the framework feed before it is handed over, so the
            // formatter writes the same object the caller holds.
            _Atom10FeedFormatter = new SC.Atom10FeedFormatter((SC.SyndicationFeed) feedToWrite);
        }

        /// <summary>
        /// Unwraps a new instance of the VallaRel.ServiceModel.Syndication.Atom10FeedFormatter class.
        /// </summary>
        /// <param name="syndicationfeedformatter">A VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter to unwrap.</param>
        public Atom10FeedFormatter(SyndicationFeedFormatter syndicationfeedformatter)
          : this(ClrUtils.UnWrap<SC.Atom10FeedFormatter>(syndicationfeedformatter))
        {
        }

        /// <summary>
        /// Defines a conversion from the System.ServiceModel.Syndication.Atom10FeedFormatter actual class to its COM-visible facade class VallaRel.ServiceModel.Syndication.Atom10FeedFormatter.
        /// </summary>
        /// <param name="atom10FeedFormatter">The System.ServiceModel.Syndication.Atom10FeedFormatter to convert to VallaRel.ServiceModel.Syndication.Atom10FeedFormatter.</param>
        public static implicit operator Atom10FeedFormatter(SC.Atom10FeedFormatter atom10FeedFormatter)
        {
            // Null maps to null so script code can pass an absent formatter through a conversion
            // without an exception.
            return atom10FeedFormatter == null ? null : new Atom10FeedFormatter(atom10FeedFormatter);
        }

        /// <summary>
        /// Defines a conversion from the VallaRel.ServiceModel.Syndication.Atom10FeedFormatter COM-visible facade class to its underlying System.ServiceModel.Syndication.Atom10FeedFormatter actual class.
        /// </summary>
        /// <param name="atom10FeedFormatter">The VallaRel.ServiceModel.Syndication.Atom10FeedFormatter to convert to System.ServiceModel.Syndication.Atom10FeedFormatter.</param>
        public static implicit operator SC.Atom10FeedFormatter(Atom10FeedFormatter atom10FeedFormatter)
        {
            // Hands back the held object itself, which is the way to reach framework members this
            // facade does not expose.
            return atom10FeedFormatter == null ? null : atom10FeedFormatter._Atom10FeedFormatter;
        }

        /// <summary>
        /// Defines a conversion from the VallaRel.Common.ClrObject late-bound class to its COM-visible facade class VallaRel.ServiceModel.Syndication.Atom10FeedFormatter.
        /// </summary>
        /// <param name="rObject">The VallaRel.Common.ClrObject to convert to VallaRel.ServiceModel.Syndication.Atom10FeedFormatter.</param>
        public static implicit operator Atom10FeedFormatter(ClrObject rObject)
        {
            // The cast fails with InvalidCastException when the late-bound object holds anything
            // other than an Atom10FeedFormatter, even another feed formatter.
            return rObject == null ? null : new Atom10FeedFormatter((SC.Atom10FeedFormatter) ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Defines a conversion from the VallaRel.ServiceModel.Syndication.Atom10FeedFormatter COM-visible facade class to VallaRel.Common.ClrObject.
        /// </summary>
        /// <param name="atom10FeedFormatter">The VallaRel.ServiceModel.Syndication.Atom10FeedFormatter to convert to VallaRel.Common.ClrObject.</param>
        public static implicit operator ClrObject(Atom10FeedFormatter atom10FeedFormatter)
        {
            // Null stays null. Otherwise the late-bound view is made over the held formatter, not
            // over this facade.
            return atom10FeedFormatter == null ? null : ClrUtils.AsClrObject(atom10FeedFormatter._Atom10FeedFormatter);
        }

        /// <summary>
        /// Gets or sets a Boolean value that indicates whether to write an Atom 1.0 syndication item attribute extension
        ///   value that is a type derived from System.ServiceModel.Syndication.SyndicationAttributeExtension.
        /// </summary>
        [DispId(0)]
        public bool PreserveAttributeExtensions
        {
            // Only forwards. The setting is stored on the framework formatter and takes effect on
            // the next ReadFrom or WriteTo.
            get
            {
                return this._Atom10FeedFormatter.PreserveAttributeExtensions;
            }
            set
            {
                _Atom10FeedFormatter.PreserveAttributeExtensions = value;
            }
        }

        /// <summary>
        /// Gets or sets a Boolean value that indicates whether to write an Atom 1.0 syndication item element extension
        ///   value that is a type derived from System.ServiceModel.Syndication.SyndicationElementExtension.
        /// </summary>
        [DispId(1)]
        public bool PreserveElementExtensions
        {
            // Only forwards, like PreserveAttributeExtensions. Another facade over the same
            // formatter sees the change.
            get
            {
                return _Atom10FeedFormatter.PreserveElementExtensions;
            }
            set
            {
                _Atom10FeedFormatter.PreserveElementExtensions = value;
            }
        }

        /// <summary>
        /// Gets the syndication version of the actual private _Atom10FeedFormatter instance.
        /// </summary>
        [DispId(2)]
        public string Version
        {
            // Read-only. The string comes from the framework formatter and identifies the Atom 1.0
            // format it handles.
            get
            {
                return _Atom10FeedFormatter.Version;
            }
        }

        /// <summary>
        /// Gets the syndication feed being formatted.
        /// </summary>
        [DispId(3)]
        public SyndicationFeed Feed
        {
            get
            {
                // The framework feed is turned into the facade type on return. It is null until a
                // feed was given to the constructor or ReadFrom has run.
                return _Atom10FeedFormatter.Feed;
            }
        }

        /// <summary>
        /// Determines whether this formatter can read the specified document.
        /// </summary>
        /// <param name="reader">The System.Xml.XmlReader object used to read the document.</param>
        [DispId(4)]
        public bool CanRead(XmlReader reader)
        {
            // Lets a caller test the reader's position before calling ReadFrom, which is the call
            // that replaces Feed.
            return _Atom10FeedFormatter.CanRead(reader);
        }

        /// <summary>
        /// Reads the specified Atom 1.0 document.
        /// </summary>
        /// <param name="reader">The System.Xml.XmlReader object used to read the document.</param>
        [DispId(5)]
        public void ReadFrom(XmlReader reader)
        {
            // Replaces the formatter's feed with the one parsed from the reader. A Feed value read
            // earlier still refers to the old feed.
            _Atom10FeedFormatter.ReadFrom(reader);
        }

        /// <summary>
        /// Writes the instance of the document that this formatter contains.
        /// </summary>
        /// <param name="writer">The System.Xml.XmlWriter object used to write the document.</param>
        [DispId(6)]
        public void WriteTo(XmlWriter writer)
        {
            // Writes the feed the formatter holds, whether it came from the constructor or from
            // ReadFrom.
            _Atom10FeedFormatter.WriteTo(writer);
        }

        #region Derived from System.ServiceModel.Syndication.Atom10FeedFormatter
        /// <summary>
        /// Returns a string that represents a private _Atom10FeedFormatter instance.
        /// </summary>
        [DispId(7)]
        public override string ToString()
        {
            return _Atom10FeedFormatter.ToString();
        }
        #endregion

        #region Derived from System.Object
        /// <summary>
        /// Determines whether the specified System.Object is equal to a private _Atom10FeedFormatter instance.
        /// </summary>
        /// <param name="obj">The System.Object to compare to the current VallaRel.ServiceModel.Syndication.Atom10FeedFormatter object.</param>
        [DispId(8)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so this facade compares equal to the framework
            // formatter it holds and to any other facade over that same formatter.
            return _Atom10FeedFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified late-bound ClrObject object is equivalent to the current late-bound ClrObject object.
        /// </summary>
        /// <param name="obj">The Common.ClrObject object to compare to the current VallaRel.ServiceModel.Syndication.Atom10FeedFormatter object.</param>
        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as Equals(object). It is kept as a separate overload so late-bound
            // callers holding a ClrObject get their own dispatch ID.
            return _Atom10FeedFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a System.ServiceModel.Syndication.Atom10FeedFormatter instance.
        /// </summary>
        [DispId(10)]
        public override int GetHashCode()
        {
            // Hashes the held formatter, so facades that are equal under Equals above also hash
            // alike. Change both together or neither.
            return _Atom10FeedFormatter.GetHashCode();
        }
        #endregion

        /// <summary>
        /// Converts a System.ServiceModel.Syndication.Atom10FeedFormatter instance to its VallaRel.ServiceModel.Syndication.SyndicationFeedFormatter base class.
        /// </summary>
        [DispId(11)]
        public SyndicationFeedFormatter AsSyndicationFeedFormatter()
        {
            // The base-class facade wraps the same formatter. Nothing is copied, and settings made
            // through either facade are shared.
            return ClrUtils.Wrap<SyndicationFeedFormatter>(_Atom10FeedFormatter);
        }

        /// <summary>
        /// Converts a System.ServiceModel.Syndication.Atom10FeedFormatter instance to VallaRel.Xml.Serialization.IXmlSerializable late-bound interface.
        /// </summary>
        [DispId(12)]
        public IXmlSerializable AsIXmlSerializable()
        {
            // Exposes the same formatter through the IXmlSerializable facade. Its reads and writes
            // act on the formatter held here.
            return ClrUtils.Wrap<IXmlSerializable>(_Atom10FeedFormatter);
        }

        #region IClrObject Members
        /// <summary>
        /// Gets the actual System.Type instance of the VallaRel.ServiceModel.Syndication.Atom10FeedFormatter late-bound object.
        /// </summary>
        [DispId(13)]
        public new Type GetType()
        {
            // Hides Object.GetType so late-bound clients see the framework type,
            // System.ServiceModel.Syndication.Atom10FeedFormatter, instead of this facade's type.
            return _Atom10FeedFormatter.GetType();
        }

        /// <summary>
        /// Gets the System.Type instance of the VallaRel.ServiceModel.Syndication.Atom10FeedFormatter late-bound object.
        /// </summary>
        [DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType reaches the hidden Object.GetType and returns the facade type,
            // VallaRel.ServiceModel.Syndication.Atom10FeedFormatter.
            return base.GetType();
        }

        /// <summary>
        /// Gets the actual private _Atom10FeedFormatter instance of the VallaRel.ServiceModel.Syndication.Atom10FeedFormatter late-bound object.
        /// </summary>
        [DispId(15)]
        public object Unwrap()
        {
            // Same object the implicit conversion to the framework type returns.
            return _Atom10FeedFormatter;
        }

        /// <summary>
        /// Gets the address of Common Language Implementation Specific Underlying Actual CLRª System.Object that is exposed as VallaRel.ServiceModel.Syndication.Atom10FeedFormatter late-bound object. VallaRel.ServiceModel.Syndication.Atom10FeedFormatter object must not be destroyed as long as it lives through blittable IntPtr value or else consequences of unauthorized access to the deallocated memory referenced by the pointer value is catastrophic.
        /// </summary>
        [DispId(16)]
        public IntPtr AsPointer()
        {
            // The address is only meaningful while the held formatter stays alive.
            return ClrUtils.AsPointer(_Atom10FeedFormatter);
        }

        /// <summary>
        /// Gets the source late-bound VallaRel.Common.ClrObjectProxy instance of the VallaRel.ServiceModel.Syndication.Atom10FeedFormatter object.
        /// </summary>
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            // The proxy is made over the held framework formatter, so unwrapping it later gives
            // the same object back.
            return ClrUtils.AsClrObject(_Atom10FeedFormatter);
        }
        #endregion

    }
}
