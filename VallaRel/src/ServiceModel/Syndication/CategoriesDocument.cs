using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Xml;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Syndication
{
    /// <summary>
    /// Represents a set of categories that have been declared for a service.
    /// </summary>
    public class CategoriesDocument : IClrObject
    {
        /// <summary>
        /// Every member forwards to this wrapped instance. The wrapper keeps no state of its own,
        /// so changes made through it are changes to the wrapped document.
        /// </summary>
        private System.ServiceModel.Syndication.CategoriesDocument _CategoriesDocument;

        /// <summary>
        /// Represents the new instance class of <see cref="VallaRel.ServiceModel.Syndication.CategoriesDocument"/>
        /// </summary>
        /// <param name="categoriesDocument">
        /// Represents the <see cref="System.ServiceModel.Syndication.CategoriesDocument"/>
        /// </param>
        public CategoriesDocument(System.ServiceModel.Syndication.CategoriesDocument categoriesDocument)
        {
            // The argument is stored without a null check. A null here only fails later, on the
            // first member call, as a NullReferenceException.
            _CategoriesDocument = categoriesDocument;
        }

        /// <summary>
        /// Represents the conversion class of the <see cref="VallaRel.ServiceModel.Syndication.CategoriesDocument"/> to <see cref="System.ServiceModel.Syndication.CategoriesDocument"/>
        /// </summary>
        /// <param name="categoriesDocument">
        /// Represents the <see cref="System.ServiceModel.Syndication.CategoriesDocument"/>
        /// </param>
        public static implicit operator CategoriesDocument(System.ServiceModel.Syndication.CategoriesDocument categoriesDocument)
        {
            // A null check keeps null as null across the conversion, so a null document never
            // becomes a wrapper around nothing.
            if (categoriesDocument != null)
            {
                return new CategoriesDocument(categoriesDocument);
            }

            return null;
        }

        /// <summary>
        /// Represents the conversion class of the <see cref="System.ServiceModel.Syndication.CategoriesDocument"/> to <see cref="VallaRel.ServiceModel.Syndication.CategoriesDocument"/>
        /// </summary>
        /// <param name="categoriesDocument">
        /// Represents the <see cref="VallaRel.ServiceModel.Syndication.CategoriesDocument"/>
        /// </param>
        public static implicit operator System.ServiceModel.Syndication.CategoriesDocument(CategoriesDocument categoriesDocument)
        {
            if (categoriesDocument != null)
            {
                // This hands back the same wrapped instance that is held, not a new document.
                return categoriesDocument._CategoriesDocument;
            }

            return null;
        }

        /// <summary>
        /// Represents the conversion class of the <see cref="VallaRel.Common.ClrObject"/> to <see cref="VallaRel.ServiceModel.Syndication.CategoriesDocument"/>
        /// </summary>
        /// <param name="rObject">
        /// Represents the <see cref="VallaRel.Common.ClrObject"/>
        /// </param>
        public static implicit operator CategoriesDocument(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object is not a
                // System.ServiceModel.Syndication.CategoriesDocument.
                return new CategoriesDocument((System.ServiceModel.Syndication.CategoriesDocument)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Represents the conversion class of the <see cref="VallaRel.ServiceModel.Syndication.CategoriesDocument"/> to <see cref="VallaRel.Common.ClrObject"/>
        /// </summary>
        /// <param name="categoriesDocument">
        /// Represents the <see cref="VallaRel.ServiceModel.Syndication.CategoriesDocument"/>
        /// </param>
        public static implicit operator ClrObject(CategoriesDocument categoriesDocument)
        {
            if (categoriesDocument != null)
            {
                // The wrapped instance is converted, not this wrapper, so the host receives the
                // inner document.
                return ClrUtils.AsClrObject(categoriesDocument._CategoriesDocument);
            }

            return null;

        }

        /// <summary>
        /// Represents the attribute extensions for the categories
        /// </summary>
        [DispId(0)]
        public GenericDictionary AttributeExtensions
        {
            get
            {
                // The dictionary is re-wrapped on every read. Callers see the live underlying
                // dictionary rather than a snapshot.
                return ClrUtils.Wrap<GenericDictionary>(_CategoriesDocument.AttributeExtensions);
            }
        }

        /// <summary>
        /// Gets or sets the base URI for the categories document
        /// </summary>
        [DispId(1)]
        public Uri BaseUri
        {
            get
            {
                // Values pass straight through in both directions, including null.
                return _CategoriesDocument.BaseUri;
            }
            set
            {
                _CategoriesDocument.BaseUri = value;
            }
        }

        /// <summary>
        /// Gets the element extensions for the categories document
        /// </summary>
        [DispId(2)]
        public SyndicationElementExtensionCollection ElementExtensions
        {
            get
            {
                // This returns the live collection. Adding to it changes what Save writes.
                return _CategoriesDocument.ElementExtensions;
            }
        }

        /// <summary>
        /// Gets or sets the language for the categories
        /// </summary>
        [DispId(3)]
        public string Language
        {
            get
            {
                return _CategoriesDocument.Language;
            }
            set
            {
                _CategoriesDocument.Language = value;
            }
        }

        /// <summary>
        /// Retrieves an instance of the formatter 
        /// </summary>
        /// <returns>
        /// Represents the categories document formatter
        /// </returns>
        [DispId(4)]
        public CategoriesDocumentFormatter GetFormatter()
        {
            // Each call wraps whatever the inner GetFormatter returns, through the implicit
            // conversion, which maps null to null.
            return _CategoriesDocument.GetFormatter();
        }

        /// <summary>
        /// Writes the categories document to the specified xml writer
        /// </summary>
        /// <param name="writer">
        /// Represents the xml writer
        /// </param>
        [DispId(5)]
        public void Save(XmlWriter writer)
        {
            _CategoriesDocument.Save(writer);
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// Represnets <see cref="System.String"/>
        /// </returns>
        [DispId(6)]
        public override string ToString()
        {
            return _CategoriesDocument.ToString();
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
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so a wrapper and its own inner document
            // compare equal. Equality follows the inner type, which is reference equality unless
            // that type overrides it.
            return _CategoriesDocument.Equals(ClrUtils.UnwrapObject(obj));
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
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            // This is the same comparison as the object overload, kept as its own member so the
            // host can call it by number.
            return _CategoriesDocument.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// Represents the <see cref="System.Int32"/>
        /// </returns>
        [DispId(9)]
        public override int GetHashCode()
        {
            // The hash comes from the inner document, so it agrees with Equals, which also
            // compares on the inner document.
            return _CategoriesDocument.GetHashCode();
        }

        /// <summary>
        /// Gets the <see cref="System.Type"/> of the current instance
        /// </summary>
        /// <returns>
        /// Represents the <see cref="System.Type"/>
        /// </returns>
        [DispId(10)]
        public new Type GetType()
        {
            // This hides object.GetType so that the host sees the inner type. Code that needs the
            // wrapper's own type must call GetWrappedType.
            return _CategoriesDocument.GetType();
        }

        /// <summary>
        /// Represents the <see cref="System.Type"/> of the current class
        /// </summary>
        /// <returns>
        /// Represents the <see cref="System.Type"/>
        /// </returns>
        [DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding above and reports this wrapper class.
            return base.GetType();
        }

        /// <summary>
        /// Represents the unwrap type of the <see cref="VallaRel.ServiceModel.Syndication.CategoriesDocument"/> to <see cref="object"/>
        /// </summary>
        /// <returns>
        /// Represents the <see cref="System.ServiceModel.Syndication.CategoriesDocument"/> as <see cref="object"/>
        /// </returns>
        [DispId(12)]
        public object Unwrap()
        {
            return _CategoriesDocument;
        }

        /// <summary>
        /// Represents the point to the <see cref="System.ServiceModel.Syndication.CategoriesDocument"/>
        /// </summary>
        /// <returns>
        /// Represents the <see cref="System.IntPtr"/>
        /// </returns>
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CategoriesDocument);
        }

        /// <summary>
        /// Returns the  <see cref="System.ServiceModel.Syndication.CategoriesDocument"/> as <see cref="VallaRel.Common.ClrObject"/>
        /// </summary>
        /// <returns>
        /// Represents the <see cref="VallaRel.Common.ClrObject"/>
        /// </returns>
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CategoriesDocument);
        }
    }
}
