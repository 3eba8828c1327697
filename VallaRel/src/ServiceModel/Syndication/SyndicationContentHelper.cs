/*
 * Makes the static SyndicationContent factory methods of System.ServiceModel.Syndication callable
 * as instance methods with dispatch ids, so dispatch-based callers can reach them through an
 * object. Each method first unwraps or casts its VallaRel arguments to library types and then
 * calls the factory. It then casts the library result to the matching VallaRel wrapper; for text
 * and URL content, that cast runs the wrappers' implicit operators. The class holds no state.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using System.Runtime.Versioning;
using Microsoft.VisualBasic.CompilerServices;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Runtime.Serialization;
using VallaRel.Xml.Serialization;


namespace VallaRel.ServiceModel.Syndication
{
    public class SyndicationContentHelper

    {

#region Functions
        
            /// <summary>
            /// The library creates text content of HTML kind. The implicit operator of
            /// TextSyndicationContent then wraps it and returns null only for a null result.
            /// </summary>
            [DispId(0)]
            public TextSyndicationContent CreateHtmlContent(string content)
            {
                return (TextSyndicationContent)System.ServiceModel.Syndication.SyndicationContent.CreateHtmlContent(content);
            }
        
            [DispId(1)]
            public TextSyndicationContent CreatePlaintextContent(string content)
            {
                // Same path as CreateHtmlContent, with plain-text kind.
                return (TextSyndicationContent)System.ServiceModel.Syndication.SyndicationContent.CreatePlaintextContent(content);
            }
        
            /// <summary>
            /// The url is cast to System.Uri. The library stores the url and media type and later
            /// exposes them as the content's Url and Type.
            /// </summary>
            [DispId(2)]
            public UrlSyndicationContent CreateUrlContent(Uri url, string mediaType)
            {
                return (UrlSyndicationContent)System.ServiceModel.Syndication.SyndicationContent.CreateUrlContent((System.Uri)url, mediaType);
            }
        
            [DispId(3)]
            public TextSyndicationContent CreateXhtmlContent(string content)
            {
                // Same path as CreateHtmlContent, with XHTML kind.
                return (TextSyndicationContent)System.ServiceModel.Syndication.SyndicationContent.CreateXhtmlContent(content);
            }
        
            [DispId(4)]
            public XmlSyndicationContent CreateXmlContent(object dataContractObject)
            {
                // The object overload and the ClrObject overload both pass through
                // ClrUtils.UnwrapObject, so the library serializes the underlying object rather
                // than a VallaRel wrapper around it.
                return (XmlSyndicationContent)System.ServiceModel.Syndication.SyndicationContent.CreateXmlContent(ClrUtils.UnwrapObject(dataContractObject));
            }
        
            [DispId(5)]
            public XmlSyndicationContent CreateXmlContent(ClrObject dataContractObject)
            {
                return (XmlSyndicationContent)System.ServiceModel.Syndication.SyndicationContent.CreateXmlContent(ClrUtils.UnwrapObject(dataContractObject));
            }
        
            [DispId(6)]
            public XmlSyndicationContent CreateXmlContent(object dataContractObject, XmlObjectSerializer dataContractSerializer)
            {
                // Serializes with the given XmlObjectSerializer, cast to the library type, instead
                // of the library's default data contract serializer.
                return (XmlSyndicationContent)System.ServiceModel.Syndication.SyndicationContent.CreateXmlContent(ClrUtils.UnwrapObject(dataContractObject), (System.Runtime.Serialization.XmlObjectSerializer)dataContractSerializer);
            }
        
            [DispId(7)]
            public XmlSyndicationContent CreateXmlContent(ClrObject dataContractObject, XmlObjectSerializer dataContractSerializer)
            {
                return (XmlSyndicationContent)System.ServiceModel.Syndication.SyndicationContent.CreateXmlContent(ClrUtils.UnwrapObject(dataContractObject), (System.Runtime.Serialization.XmlObjectSerializer)dataContractSerializer);
            }
        
            [DispId(8)]
            public XmlSyndicationContent CreateXmlContent(XmlReader xmlReader)
            {
                // The VallaRel reader is cast to System.Xml.XmlReader and given to the library as
                // the source of the content.
                return (XmlSyndicationContent)System.ServiceModel.Syndication.SyndicationContent.CreateXmlContent((System.Xml.XmlReader)xmlReader);
            }
        
            [DispId(9)]
            public XmlSyndicationContent CreateXmlContent(object xmlSerializerObject, XmlSerializer serializer)
            {
                // Uses the given XmlSerializer, cast to the library type, instead of a data
                // contract serializer. As in the overloads above, the object is unwrapped first.
                return (XmlSyndicationContent)System.ServiceModel.Syndication.SyndicationContent.CreateXmlContent(ClrUtils.UnwrapObject(xmlSerializerObject), (System.Xml.Serialization.XmlSerializer)serializer);
            }
        
            [DispId(10)]
            public XmlSyndicationContent CreateXmlContent(ClrObject xmlSerializerObject, XmlSerializer serializer)
            {
                return (XmlSyndicationContent)System.ServiceModel.Syndication.SyndicationContent.CreateXmlContent(ClrUtils.UnwrapObject(xmlSerializerObject), (System.Xml.Serialization.XmlSerializer)serializer);
            }
        
#endregion
    }
    
}



#pragma warning restore
