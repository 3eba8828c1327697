/*
 * Exposes the library's static CategoriesDocument factory and loader as instance methods on a
 * wrapper type. Each method unwraps or casts its VallaRel argument to the framework type, calls
 * the matching static member, and returns the framework result under the wrapper return type.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Syndication;
using System.Xml;
using VallaRel.Common;
using VallaRel.Xml;
using IXmlReader = VallaRel.Xml.XmlReader;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ServiceModel.Syndication
{
  public class CategoriesDocumentHelper
  {
    [DispId(0)]
    public InlineCategoriesDocument Create(GenericCollection categories)
    {
      // The unwrapped object must be a framework Collection of SyndicationCategory, or the cast
      // throws InvalidCastException. The returned framework document becomes a wrapper through
      // InlineCategoriesDocument's implicit conversion, which maps null to null.
      return System.ServiceModel.Syndication.CategoriesDocument.Create((System.Collections.ObjectModel.Collection<System.ServiceModel.Syndication.SyndicationCategory>)ClrUtils.UnwrapObject(categories));
    }

    [DispId(1)]
    public InlineCategoriesDocument Create(GenericCollection categories, bool isFixed, string scheme)
    {
      return System.ServiceModel.Syndication.CategoriesDocument.Create((System.Collections.ObjectModel.Collection<System.ServiceModel.Syndication.SyndicationCategory>)ClrUtils.UnwrapObject(categories), isFixed, scheme);
    }

    [DispId(2)]
    public ReferencedCategoriesDocument Create(Uri linkToCategoriesDocument)
    {
      return System.ServiceModel.Syndication.CategoriesDocument.Create(linkToCategoriesDocument);
    }

    [DispId(3)]
    public CategoriesDocument Load(IXmlReader reader)
    {
      return System.ServiceModel.Syndication.CategoriesDocument.Load((System.Xml.XmlReader)reader);
    }
  }
}
