/*
 * Wraps a framework InlineCategoriesDocument so callers working with VallaRel types can build,
 * inspect and save inline category lists. One private field holds the framework instance, and
 * every member forwards to it, unwrapping VallaRel arguments on the way in and wrapping framework
 * results on the way out. Implicit conversions move between the wrapper, the framework type and
 * ClrObject, mapping null to null in each direction. Members that the framework class inherits
 * from CategoriesDocument are reached through a cast to that base type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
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
  public class InlineCategoriesDocument : IClrObject
  {
    /// <summary>
    /// Target of every forwarded call; no member checks it for null, so a constructor must set it
    /// before use.
    /// </summary>
    private System.ServiceModel.Syndication.InlineCategoriesDocument _InlineCategoriesDocument;

    /// <summary>
    /// Stores the given framework document as is; the implicit conversions call this only with a
    /// non-null argument.
    /// </summary>
    public InlineCategoriesDocument(System.ServiceModel.Syndication.InlineCategoriesDocument inlineCategoriesDocument)
    {
      _InlineCategoriesDocument = inlineCategoriesDocument;
    }

    public InlineCategoriesDocument()
    {
      _InlineCategoriesDocument = new System.ServiceModel.Syndication.InlineCategoriesDocument();
    }

    public InlineCategoriesDocument(GenericIEnumerable categories)
    {
      // The unwrapped categories must be a framework IEnumerable of SyndicationCategory, or the
      // cast throws InvalidCastException.
      _InlineCategoriesDocument = new System.ServiceModel.Syndication.InlineCategoriesDocument((IEnumerable<System.ServiceModel.Syndication.SyndicationCategory>)ClrUtils.UnwrapObject(categories));
    }

    public InlineCategoriesDocument(GenericIEnumerable categories, bool isFixed, string scheme)
    {
      _InlineCategoriesDocument = new System.ServiceModel.Syndication.InlineCategoriesDocument((IEnumerable<System.ServiceModel.Syndication.SyndicationCategory>)ClrUtils.UnwrapObject(categories), isFixed, scheme);
    }

    /// <summary>
    /// Chains to the storing constructor, so the given CategoriesDocument must unwrap to an inline
    /// framework document.
    /// </summary>
    public InlineCategoriesDocument(CategoriesDocument categoriesdocument)
      : this(ClrUtils.UnWrap<System.ServiceModel.Syndication.InlineCategoriesDocument>(categoriesdocument))
    {
    }

    public static implicit operator InlineCategoriesDocument(System.ServiceModel.Syndication.InlineCategoriesDocument inlineCategoriesDocument)
    {
      if(inlineCategoriesDocument != null)
      {
        return new InlineCategoriesDocument(inlineCategoriesDocument);
      }
      return null;
    }

    public static implicit operator System.ServiceModel.Syndication.InlineCategoriesDocument(InlineCategoriesDocument inlineCategoriesDocument)
    {
      if(inlineCategoriesDocument != null)
      {
        return inlineCategoriesDocument._InlineCategoriesDocument;
      }
      return null;
    }

    /// <summary>
    /// Unwraps the ClrObject and casts the result; a ClrObject around any other framework type
    /// throws InvalidCastException here.
    /// </summary>
    public static implicit operator InlineCategoriesDocument(ClrObject rObject)
    {
      if(rObject != null)
      {
        return new InlineCategoriesDocument((System.ServiceModel.Syndication.InlineCategoriesDocument)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    public static implicit operator ClrObject(InlineCategoriesDocument inlineCategoriesDocument)
    {
      if(inlineCategoriesDocument != null)
      {
        return ClrUtils.AsClrObject(inlineCategoriesDocument._InlineCategoriesDocument);
      }
      return null;
    }

    [DispId(0)]
    public GenericCollection Categories
    {
      get
      {
        return ClrUtils.Wrap<GenericCollection>(this._InlineCategoriesDocument.Categories);
      }
    }

    [DispId(1)]
    public bool IsFixed
    {
      get
      {
        return this._InlineCategoriesDocument.IsFixed;
      }
      set
      {
        this._InlineCategoriesDocument.IsFixed = value;
      }
    }

    [DispId(2)]
    public string Scheme
    {
      get
      {
        return this._InlineCategoriesDocument.Scheme;
      }
      set
      {
        this._InlineCategoriesDocument.Scheme = value;
      }
    }

    [DispId(3)]
    public GenericDictionary AttributeExtensions
    {
      get
      {
        return ClrUtils.Wrap<GenericDictionary>(((System.ServiceModel.Syndication.CategoriesDocument)_InlineCategoriesDocument).AttributeExtensions);
      }
    }

    [DispId(4)]
    public Uri BaseUri
    {
      get
      {
        return ((System.ServiceModel.Syndication.CategoriesDocument)this._InlineCategoriesDocument).BaseUri;
      }
      set
      {
        ((System.ServiceModel.Syndication.CategoriesDocument)this._InlineCategoriesDocument).BaseUri = value;
      }
    }

    [DispId(5)]
    public SyndicationElementExtensionCollection ElementExtensions
    {
      get
      {
        // The framework collection returned here becomes a SyndicationElementExtensionCollection
        // wrapper through that type's implicit conversion, so each read yields a new wrapper
        // around the document's own collection.
        return ((System.ServiceModel.Syndication.CategoriesDocument)this._InlineCategoriesDocument).ElementExtensions;
      }
    }

    [DispId(6)]
    public string Language
    {
      get
      {
        return ((System.ServiceModel.Syndication.CategoriesDocument)_InlineCategoriesDocument).Language;
      }
      set
      {
        ((System.ServiceModel.Syndication.CategoriesDocument)_InlineCategoriesDocument).Language = value;
      }
    }

    [DispId(7)]
    public CategoriesDocumentFormatter GetFormatter()
    {
      return ((System.ServiceModel.Syndication.CategoriesDocument)this._InlineCategoriesDocument).GetFormatter();
    }

    /// <summary>
    /// The VallaRel writer is cast to the framework XmlWriter before the base class's Save writes
    /// the document to it.
    /// </summary>
    [DispId(8)]
    public void Save(IXmlWriter writer)
    {
      ((System.ServiceModel.Syndication.CategoriesDocument)this._InlineCategoriesDocument).Save((System.Xml.XmlWriter)writer);
    }

    [DispId(9)]
    public override string ToString()
    {
      return _InlineCategoriesDocument.ToString();
    }

    [DispId(10)]
    public override bool Equals(object obj)
    {
      // obj is unwrapped before comparing, so the result is decided by the inner document's Equals
      // against whatever ClrUtils.UnwrapObject returns.
      return _InlineCategoriesDocument.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(11)]
    public bool Equals(ClrObject obj)
    {
      return _InlineCategoriesDocument.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(12)]
    public override int GetHashCode()
    {
      // Hashing the same inner document that Equals compares keeps the two consistent.
      return _InlineCategoriesDocument.GetHashCode();
    }

    [DispId(13)]
    public CategoriesDocument AsCategoriesDocument()
    {
      return ClrUtils.Wrap<CategoriesDocument>(this._InlineCategoriesDocument);
    }

    #region IClrObject Implementation

    /// <summary>
    /// Hides object.GetType so callers see the framework document's type; GetWrappedType below
    /// reports this wrapper class instead.
    /// </summary>
    [DispId(14)]
    public new Type GetType()
    {
      return this._InlineCategoriesDocument.GetType();
    }

    [DispId(15)]
    public Type GetWrappedType()
    {
      // base.GetType here is object.GetType on the wrapper itself, bypassing the hiding method
      // above.
      return base.GetType();
    }

    [DispId(16)]
    public object Unwrap()
    {
      return this._InlineCategoriesDocument;
    }
    [DispId(17)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_InlineCategoriesDocument);
    }

    [DispId(18)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_InlineCategoriesDocument);
    }

    #endregion
  }
}
