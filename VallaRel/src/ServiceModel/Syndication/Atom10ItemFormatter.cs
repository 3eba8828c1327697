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
    /// COM-visible facade class for <see cref="SC.Atom10ItemFormatter"/>.
    /// </summary>
    public class Atom10ItemFormatter : IClrObject
    {
        /// <summary>
        /// Holds the framework item formatter that every member forwards to. A null value fails on
        /// the first member used.
        /// </summary>
        private SC.Atom10ItemFormatter _Atom10ItemFormatter;

        /// <summary>
        /// Unwraps a new instance of the VallaRel.ServiceModel.Syndication.Atom10ItemFormatter class.
        /// </summary>
        /// <param name="atom10ItemFormatter">A System.ServiceModel.Syndication.Atom10ItemFormatter to unwrap.</param>
        public Atom10ItemFormatter(SC.Atom10ItemFormatter atom10ItemFormatter)
        {
            // Keeps the caller's reference, so the caller and this facade share one formatter and
            // its Item.
            _Atom10ItemFormatter = atom10ItemFormatter;
        }

        /// <summary>
        /// Initializes a new instance of the VallaRel.ServiceModel.Syndication.Atom10ItemFormatter class.
        /// </summary>
        public Atom10ItemFormatter()
        {
            // No item is set, so the formatter has nothing to write until ReadFrom fills Item.
            _Atom10ItemFormatter = new SC.Atom10ItemFormatter();
        }

        /// <summary>
        /// Initializes a new instance of the VallaRel.ServiceModel.Syndication.Atom10ItemFormatter class using the
        ///   specified System.Type object as a parameter.
        /// </summary>
        /// <param name="itemTypeToCreate">The System.Type object that this System.ServiceModel.Syndication.Atom10ItemFormatter object will use to read or write Atom Syndication documents.</param>
        public Atom10ItemFormatter(Type itemTypeToCreate)
        {
            // ReadFrom creates items of this type, so the type must be one the framework formatter
            // accepts as an item type.
            _Atom10ItemFormatter = new SC.Atom10ItemFormatter(itemTypeToCreate);
        }

        /// <summary>
        /// Initializes a new instance of the VallaRel.ServiceModel.Syndication.Atom10ItemFormatter class with
        ///   a syndication item to write specified in the constructor.
        /// </summary>
        /// <param name="itemToWrite">Specifies a System.ServiceModel.Syndication.SyndicationItem to write.</param>
        public Atom10ItemFormatter(SyndicationItem itemToWrite)
        {
            // The facade item is turned into the framework item first, so the formatter writes the
            // same object the caller holds.
            _Atom10ItemFormatter = new SC.Atom10ItemFormatter((SC.SyndicationItem) itemToWrite );
        }

        /// <summary>
        /// Unwraps a new instance of the VallaRel.ServiceModel.Syndication.Atom10ItemFormatter class.
        /// </summary>
        /// <param name="syndicationitemformatter">A VallaRel.ServiceModel.Syndication.SyndicationItemFormatter to unwrap.</param>
        public Atom10ItemFormatter(SyndicationItemFormatter syndicationitemformatter)
          : this(ClrUtils.UnWrap<SC.Atom10ItemFormatter>(syndicationitemformatter))
        {
        }

        /// <summary>
        /// Defines a conversion from the System.ServiceModel.Syndication.Atom10ItemFormatter actual class to its COM-visible facade class VallaRel.ServiceModel.Syndication.Atom10ItemFormatter.
        /// </summary>
        /// <param name="atom10ItemFormatter">The System.ServiceModel.Syndication.Atom10ItemFormatter to convert to VallaRel.ServiceModel.Syndication.Atom10ItemFormatter.</param>
        public static implicit operator Atom10ItemFormatter(SC.Atom10ItemFormatter atom10ItemFormatter)
        {
            // Null maps to null so passing an absent formatter never throws here.
            return atom10ItemFormatter == null ? null : new Atom10ItemFormatter(atom10ItemFormatter);
        }

        /// <summary>
        /// Defines a conversion from the VallaRel.ServiceModel.Syndication.Atom10ItemFormatter COM-visible facade class to its underlying System.ServiceModel.Syndication.Atom10ItemFormatter actual class.
        /// </summary>
        /// <param name="atom10ItemFormatter">The VallaRel.ServiceModel.Syndication.Atom10ItemFormatter to convert to System.ServiceModel.Syndication.Atom10ItemFormatter.</param>
        public static implicit operator SC.Atom10ItemFormatter(Atom10ItemFormatter atom10ItemFormatter)
        {
            // Gives back the held instance for callers that need framework members not exposed
            // here.
            return atom10ItemFormatter == null ? null : atom10ItemFormatter._Atom10ItemFormatter;
        }

        /// <summary>
        /// Defines a conversion from the VallaRel.Common.ClrObject late-bound class to its COM-visible facade class VallaRel.ServiceModel.Syndication.Atom10ItemFormatter.
        /// </summary>
        /// <param name="rObject">The VallaRel.Common.ClrObject to convert to VallaRel.ServiceModel.Syndication.Atom10ItemFormatter.</param>
        public static implicit operator Atom10ItemFormatter(ClrObject rObject)
        {
            // Fails with InvalidCastException unless the late-bound object holds an
            // Atom10ItemFormatter.
            return rObject == null ? null : new Atom10ItemFormatter((SC.Atom10ItemFormatter) ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Defines a conversion from the VallaRel.ServiceModel.Syndication.Atom10ItemFormatter COM-visible facade class to VallaRel.Common.ClrObject.
        /// </summary>
        /// <param name="atom10ItemFormatter">The VallaRel.ServiceModel.Syndication.Atom10ItemFormatter to convert to VallaRel.Common.ClrObject.</param>
        public static implicit operator ClrObject(Atom10ItemFormatter atom10ItemFormatter)
        {
            // The late-bound view is built over the held formatter, not over this facade.
            return atom10ItemFormatter == null ? null : ClrUtils.AsClrObject(atom10ItemFormatter._Atom10ItemFormatter);
        }

        /// <summary>
        /// Gets or sets a Boolean value that indicates whether to write an Atom 1.0 syndication item attribute extension
        ///   value that is a type derived from System.ServiceModel.Syndication.SyndicationAttributeExtension.
        /// </summary>
        [DispId(0)]
        public bool PreserveAttributeExtensions
        {
            // Forwards. The value lives on the framework formatter and applies to later reads and
            // writes.
            get
            {
                return _Atom10ItemFormatter.PreserveAttributeExtensions;
            }
            set
            {
                _Atom10ItemFormatter.PreserveAttributeExtensions = value;
            }
        }

        /// <summary>
        /// Gets or sets a Boolean value that indicates whether to write an Atom 1.0 syndication item element extension
        ///   value that is a type derived from System.ServiceModel.Syndication.SyndicationElementExtension.
        /// </summary>
        [DispId(1)]
        public bool PreserveElementExtensions
        {
            // Forwards. Any other facade over the same formatter sees the change.
            get
            {
                return _Atom10ItemFormatter.PreserveElementExtensions;
            }
            set
            {
                _Atom10ItemFormatter.PreserveElementExtensions = value;
            }
        }

        /// <summary>
        /// Gets the syndication version of the actual private _Atom10ItemFormatter instance.
        /// </summary>
        [DispId(2)]
        public string Version
        {
            get
            {
                // Read-only. The string comes from the framework formatter.
                return _Atom10ItemFormatter.Version;
            }
        }

        /// <summary>
        /// Gets the syndication item being formatted.
        /// </summary>
        [DispId(3)]
        public SyndicationItem Item
        {
            get
            {
                // Explicitly turned into the facade item. It is null until an item was given to
                // the constructor or read.
                return (SyndicationItem)_Atom10ItemFormatter.Item;
            }
        }

        /// <summary>
        /// Determines whether this formatter can read the specified document.
        /// </summary>
        /// <param name="reader">The System.Xml.XmlReader object used to read the document.</param>
        [DispId(4)]
        public bool CanRead(XmlReader reader)
        {
            // Lets a caller test a reader before ReadFrom replaces Item.
            return _Atom10ItemFormatter.CanRead(reader);
        }

        /// <summary>
        /// Reads the specified Atom 1.0 document.
        /// </summary>
        /// <param name="reader">The System.Xml.XmlReader object used to read the document.</param>
        [DispId(5)]
        public void ReadFrom(XmlReader reader)
        {
            // Replaces Item with the parsed entry. A facade item taken before the call still wraps
            // the old one.
            _Atom10ItemFormatter.ReadFrom(reader);
        }

        /// <summary>
        /// Writes the instance of the document that this formatter contains.
        /// </summary>
        /// <param name="writer">The System.Xml.XmlWriter object used to write the document.</param>
        [DispId(6)]
        public void WriteTo(XmlWriter writer)
        {
            // Writes whichever item the formatter currently holds.
            _Atom10ItemFormatter.WriteTo(writer);
        }

        #region Derived from System.ServiceModel.Syndication.Atom10ItemFormatter
        /// <summary>
        /// Returns a string that represents a private _Atom10ItemFormatter instance.
        /// </summary>
        [DispId(7)]
        public override string ToString()
        {
            return _Atom10ItemFormatter.ToString();
        }
        #endregion

        #region Derived from System.Object
        /// <summary>
        /// Determines whether the specified System.Object is equal to a private _Atom10ItemFormatter instance.
        /// </summary>
        /// <param name="obj">The System.Object to compare to the current VallaRel.ServiceModel.Syndication.Atom10ItemFormatter object.</param>
        [DispId(8)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped, so this facade equals the framework formatter it holds.
            return _Atom10ItemFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified late-bound ClrObject object is equivalent to the current late-bound ClrObject object.
        /// </summary>
        /// <param name="obj">The Common.ClrObject object to compare to the current VallaRel.ServiceModel.Syndication.Atom10ItemFormatter object.</param>
        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            // Separate overload so late-bound callers with a ClrObject get their own dispatch ID.
            // The result matches Equals(object).
            return _Atom10ItemFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a System.ServiceModel.Syndication.Atom10ItemFormatter instance.
        /// </summary>
        [DispId(10)]
        public override int GetHashCode()
        {
            // Matches Equals by hashing the same held instance.
            return _Atom10ItemFormatter.GetHashCode();
        }
        #endregion

        /// <summary>
        /// Converts a System.ServiceModel.Syndication.Atom10ItemFormatter instance to its VallaRel.ServiceModel.Syndication.SyndicationItemFormatter base class.
        /// </summary>
        [DispId(11)]
        public SyndicationItemFormatter AsSyndicationItemFormatter()
        {
            // The base facade wraps the same formatter. Nothing is copied.
            return ClrUtils.Wrap<SyndicationItemFormatter>(_Atom10ItemFormatter);
        }

        /// <summary>
        /// Converts a System.ServiceModel.Syndication.Atom10ItemFormatter instance to VallaRel.Xml.Serialization.IXmlSerializable late-bound interface.
        /// </summary>
        [DispId(12)]
        public IXmlSerializable AsIXmlSerializable()
        {
            // The IXmlSerializable facade acts on the same formatter instance.
            return ClrUtils.Wrap<IXmlSerializable>(_Atom10ItemFormatter);
        }

        #region IClrObject Members
        /// <summary>
        /// Gets the actual System.Type instance of the VallaRel.ServiceModel.Syndication.Atom10ItemFormatter late-bound object.
        /// </summary>
        [DispId(13)]
        public new Type GetType()
        {
            // Hides Object.GetType so clients see the framework type,
            // System.ServiceModel.Syndication.Atom10ItemFormatter.
            return _Atom10ItemFormatter.GetType();
        }

        /// <summary>
        /// Gets the System.Type instance of the VallaRel.ServiceModel.Syndication.Atom10ItemFormatter late-bound object.
        /// </summary>
        [DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType reaches the hidden method and gives the facade type.
            return base.GetType();
        }

        /// <summary>
        /// Gets the actual private _Atom10ItemFormatter instance of the VallaRel.ServiceModel.Syndication.Atom10ItemFormatter late-bound object.
        /// </summary>
        [DispId(15)]
        public object Unwrap()
        {
            // Same instance the implicit conversion to the framework type returns.
            return _Atom10ItemFormatter;
        }

        /// <summary>
        /// Gets the address of Common Language Implementation Specific Underlying Actual CLRª System.Object that is exposed as VallaRel.ServiceModel.Syndication.Atom10ItemFormatter late-bound object. VallaRel.ServiceModel.Syndication.Atom10ItemFormatter object must not be destroyed as long as it lives through blittable IntPtr value or else consequences of unauthorized access to the deallocated memory referenced by the pointer value is catastrophic.
        /// </summary>
        [DispId(16)]
        public IntPtr AsPointer()
        {
            // The address is meaningful only while the held formatter is alive.
            return ClrUtils.AsPointer(_Atom10ItemFormatter);
        }

        /// <summary>
        /// Gets the source late-bound VallaRel.Common.ClrObjectProxy instance of the VallaRel.ServiceModel.Syndication.Atom10ItemFormatter object.
        /// </summary>
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            // The proxy wraps the held formatter, so unwrapping it gives the same instance back.
            return ClrUtils.AsClrObject(_Atom10ItemFormatter);
        }
        #endregion

    }
}
