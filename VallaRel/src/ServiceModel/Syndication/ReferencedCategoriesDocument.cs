/*
 * Wraps a framework ReferencedCategoriesDocument, a categories document that points to its
 * category list by link instead of carrying it. VallaRel callers can use it to read and change the
 * link, language, base URI and extensions, and to save the document. Every member forwards to the
 * single stored framework instance, unwrapping VallaRel arguments and wrapping framework results.
 * Implicit conversions between the wrapper, the framework type and ClrObject turn null into null.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Syndication;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Xml;
using IXmlWriter = VallaRel.Xml.XmlWriter;

namespace VallaRel.ServiceModel.Syndication
{
  public class ReferencedCategoriesDocument : IClrObject
  {
    /// <summary>
    /// Holds the framework document that all members forward to; none of them checks it for null.
    /// </summary>
    private System.ServiceModel.Syndication.ReferencedCategoriesDocument _ReferencedCategoriesDocument;

    public ReferencedCategoriesDocument(System.ServiceModel.Syndication.ReferencedCategoriesDocument referencedCategoriesDocument)
    {
      _ReferencedCategoriesDocument = referencedCategoriesDocument;
    }

    public ReferencedCategoriesDocument()
    {
      _ReferencedCategoriesDocument = new System.ServiceModel.Syndication.ReferencedCategoriesDocument();
    }

    public ReferencedCategoriesDocument(Uri link)
    {
      // The link is passed straight to the framework constructor and is later read or replaced
      // through Link.
      _ReferencedCategoriesDocument = new System.ServiceModel.Syndication.ReferencedCategoriesDocument(link);
    }

    /// <summary>
    /// The given CategoriesDocument has to unwrap to a referenced framework document before this
    /// chains to the storing constructor.
    /// </summary>
    public ReferencedCategoriesDocument(CategoriesDocument categoriesdocument)
      : this(ClrUtils.UnWrap<System.ServiceModel.Syndication.ReferencedCategoriesDocument>(categoriesdocument))
    {
    }

    public static implicit operator ReferencedCategoriesDocument(System.ServiceModel.Syndication.ReferencedCategoriesDocument referencedCategoriesDocument)
    {
      if(referencedCategoriesDocument != null)
      {
        return new ReferencedCategoriesDocument(referencedCategoriesDocument);
      }
      return null;
    }

    public static implicit operator System.ServiceModel.Syndication.ReferencedCategoriesDocument(ReferencedCategoriesDocument referencedCategoriesDocument)
    {
      if(referencedCategoriesDocument != null)
      {
        return referencedCategoriesDocument._ReferencedCategoriesDocument;
      }
      return null;
    }

    public static implicit operator ReferencedCategoriesDocument(ClrObject rObject)
    {
      if(rObject != null)
      {
        // A ClrObject around any other framework type fails this cast with InvalidCastException.
        return new ReferencedCategoriesDocument((System.ServiceModel.Syndication.ReferencedCategoriesDocument)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    public static implicit operator ClrObject(ReferencedCategoriesDocument referencedCategoriesDocument)
    {
      if(referencedCategoriesDocument != null)
      {
        return ClrUtils.AsClrObject(referencedCategoriesDocument._ReferencedCategoriesDocument);
      }
      return null;
    }

    [DispId(0)]
    public Uri Link
    {
      get
      {
        return this._ReferencedCategoriesDocument.Link;
      }
      set
      {
        this._ReferencedCategoriesDocument.Link = value;
      }
    }

    [DispId(1)]
    public GenericDictionary AttributeExtensions
    {
      get
      {
        // Reached through the base CategoriesDocument class and handed out via ClrUtils.Wrap as a
        // GenericDictionary.
        return ClrUtils.Wrap<GenericDictionary>(((System.ServiceModel.Syndication.CategoriesDocument)_ReferencedCategoriesDocument).AttributeExtensions);
      }
    }

    [DispId(2)]
    public Uri BaseUri
    {
      get
      {
        return ((System.ServiceModel.Syndication.CategoriesDocument)this._ReferencedCategoriesDocument).BaseUri;
      }
      set
      {
        ((System.ServiceModel.Syndication.CategoriesDocument)this._ReferencedCategoriesDocument).BaseUri = value;
      }
    }

    [DispId(3)]
    public SyndicationElementExtensionCollection ElementExtensions
    {
      get
      {
        // Converted to the VallaRel collection wrapper by that type's implicit conversion, which
        // makes a new wrapper on each read unless the framework value is null.
        return ((System.ServiceModel.Syndication.CategoriesDocument)this._ReferencedCategoriesDocument).ElementExtensions;
      }
    }

    [DispId(4)]
    public string Language
    {
      get
      {
        return ((System.ServiceModel.Syndication.CategoriesDocument)this._ReferencedCategoriesDocument).Language;
      }
      set
      {
        ((System.ServiceModel.Syndication.CategoriesDocument)this._ReferencedCategoriesDocument).Language = value;
      }
    }

    [DispId(5)]
    public CategoriesDocumentFormatter GetFormatter()
    {
      return ((System.ServiceModel.Syndication.CategoriesDocument)this._ReferencedCategoriesDocument).GetFormatter();
    }

    /// <summary>
    /// Casts the VallaRel writer to the framework XmlWriter and lets the base class write the
    /// document.
    /// </summary>
    [DispId(6)]
    public void Save(IXmlWriter writer)
    {
      ((System.ServiceModel.Syndication.CategoriesDocument)this._ReferencedCategoriesDocument).Save((System.Xml.XmlWriter)writer);
    }

    [DispId(7)]
    public override string ToString()
    {
      return _ReferencedCategoriesDocument.ToString();
    }

    [DispId(8)]
    public override bool Equals(object obj)
    {
      // Unwraps obj first, so the outcome is the inner document's Equals applied to whatever
      // ClrUtils.UnwrapObject returns.
      return _ReferencedCategoriesDocument.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(9)]
    public bool Equals(ClrObject obj)
    {
      return _ReferencedCategoriesDocument.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(10)]
    public override int GetHashCode()
    {
      // Uses the same inner document as Equals, so wrappers that compare equal also hash alike.
      return _ReferencedCategoriesDocument.GetHashCode();
    }

    [DispId(11)]
    public CategoriesDocument AsCategoriesDocument()
    {
      // Exposes the same inner document under the general CategoriesDocument wrapper type.
      return ClrUtils.Wrap<CategoriesDocument>(this._ReferencedCategoriesDocument);
    }

    #region IClrObject Implementation

    /// <summary>
    /// Hides object.GetType to report the framework document's type, while GetWrappedType reports
    /// the wrapper's own class.
    /// </summary>
    [DispId(12)]
    public new Type GetType()
    {
      return this._ReferencedCategoriesDocument.GetType();
    }

    [DispId(13)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(14)]
    public object Unwrap()
    {
      return this._ReferencedCategoriesDocument;
    }
    [DispId(15)]
    public IntPtr AsPointer()
    {
      // The pointer is derived from the inner framework document, not from this wrapper.
      return ClrUtils.AsPointer(_ReferencedCategoriesDocument);
    }

    [DispId(16)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_ReferencedCategoriesDocument);
    }

    #endregion
  }
}
