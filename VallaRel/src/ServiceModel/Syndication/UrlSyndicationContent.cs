/*
 * Wraps a System.ServiceModel.Syndication.UrlSyndicationContent, which points at a URL with a
 * media type instead of holding the content inline. An instance can be created from a URL and
 * media type, from a library object, or from a SyndicationContent wrapper around URL content.
 * AsSyndicationContent converts back to that base wrapper. Every member forwards to the one
 * wrapped library object. The implicit operators between the wrapper, the library type and
 * ClrObject map null to null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Runtime.Versioning;
using Microsoft.VisualBasic.CompilerServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Xml;


namespace VallaRel.ServiceModel.Syndication
{
    public class UrlSyndicationContent : IClrObject

    {

#region Fields
        
            /// <summary>
            /// The constructor that takes a library object stores it as given. A null value makes
            /// every member throw NullReferenceException.
            /// </summary>
            private System.ServiceModel.Syndication.UrlSyndicationContent _UrlSyndicationContent;
        
    
#endregion
        
#region Constructors
        
            public UrlSyndicationContent(System.ServiceModel.Syndication.UrlSyndicationContent urlSyndicationContent)
            {
                _UrlSyndicationContent = urlSyndicationContent;
            }
        
            public UrlSyndicationContent(Uri url, string mediaType)
            {
                // The url is cast to System.Uri before the library constructor receives it.
                _UrlSyndicationContent = new System.ServiceModel.Syndication.UrlSyndicationContent((System.Uri)url, mediaType);
            }

            /// <summary>
            /// Unwraps the base wrapper to the library URL type through ClrUtils.UnWrap and then
            /// calls the constructor that wraps a library object.
            /// </summary>
            public UrlSyndicationContent(SyndicationContent syndicationcontent) : this(ClrUtils.UnWrap<System.ServiceModel.Syndication.UrlSyndicationContent>(syndicationcontent))
            {

            }
        
#endregion

#region TypeConversionOperators
        
            /// <summary>
            /// Each conversion builds a new wrapper, so two conversions of one library object are
            /// equal only through Equals.
            /// </summary>
            public static implicit operator UrlSyndicationContent(System.ServiceModel.Syndication.UrlSyndicationContent urlSyndicationContent)
            {
            
                if (urlSyndicationContent != null)
                {
                    return new UrlSyndicationContent(urlSyndicationContent);
                }
            
                return null;
            
            }
        
            public static implicit operator System.ServiceModel.Syndication.UrlSyndicationContent(UrlSyndicationContent urlSyndicationContent)
            {
            
                if (urlSyndicationContent != null)
                {
                    return urlSyndicationContent._UrlSyndicationContent;
                }
            
                return null;
            
            }
        
            /// <summary>
            /// Unwraps the handle and then casts it, so a handle that holds other content, such as
            /// text content, throws InvalidCastException.
            /// </summary>
            public static implicit operator UrlSyndicationContent(ClrObject rObject)
            {
            
                if (rObject != null)
                {
                    return new UrlSyndicationContent((System.ServiceModel.Syndication.UrlSyndicationContent)ClrUtils.UnwrapObject(rObject));
                }
                
                return null;
            
            }
        
            public static implicit operator ClrObject(UrlSyndicationContent urlSyndicationContent)
            {
            
                if (urlSyndicationContent != null)
                {
                    return ClrUtils.AsClrObject(urlSyndicationContent._UrlSyndicationContent);
                }
                
                return null;
            
            }
        
#endregion

#region Properties
        
            [DispId(0)]
            public string Type
            {
                get
                {
                    // Returns the media type given at construction. By contrast,
                    // TextSyndicationContent.Type names a text kind.
                    return this._UrlSyndicationContent.Type;
                }
            }
        
            [DispId(1)]
            public Uri Url
            {
                get
                {
                    // Cast from the library's System.Uri to the Uri type used in this namespace on
                    // every read.
                    return (Uri) this._UrlSyndicationContent.Url;
                }
            }
        
            [DispId(2)]
            public VallaRel.Collections.Generic.GenericDictionary AttributeExtensions
            {
                get
                {
                    // Converted into the VallaRel generic dictionary through ClrUtils.Wrap on
                    // every read.
                    return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericDictionary>(this._UrlSyndicationContent.AttributeExtensions);
                }
            }
        
#endregion

#region Functions
        
            [DispId(3)]
            public SyndicationContent Clone()
            {
                // Returns the base wrapper because the library declares Clone on
                // SyndicationContent. Pass the result to the constructor that takes a
                // SyndicationContent to get this type back.
                return this._UrlSyndicationContent.Clone();
            }
        
            [DispId(4)]
            public void WriteTo(VallaRel.Xml.XmlWriter writer, string outerElementName, string outerElementNamespace)
            {
                // Casts the VallaRel writer to System.Xml.XmlWriter, and the library writes the
                // URL reference inside the named outer element.
                this._UrlSyndicationContent.WriteTo((System.Xml.XmlWriter) writer, outerElementName, outerElementNamespace);
            }
        
            [DispId(5)]
            public override string ToString()
            {
                return this._UrlSyndicationContent.ToString();
            }
            [DispId(6)]
            public override bool Equals(object obj)
            {
                // Unwraps obj first, so another wrapper is compared by the library object it
                // holds.
                return  this._UrlSyndicationContent.Equals(ClrUtils.UnwrapObject(obj));
            }
            [DispId(7)]
            public bool Equals(ClrObject obj)
            {
                return  this._UrlSyndicationContent.Equals(ClrUtils.UnwrapObject(obj));
            }
            [DispId(8)]
            public override int GetHashCode()
            {
                // Delegates to the wrapped object so that hashing matches Equals.
                return  this._UrlSyndicationContent.GetHashCode();
            }
            [DispId(9)]
            public SyndicationContent AsSyndicationContent()
            {
                // Wraps the library object as the base type through ClrUtils.Wrap, which lets it
                // go where a SyndicationContent is expected.
                return ClrUtils.Wrap<SyndicationContent>(this._UrlSyndicationContent);
            }
            [DispId(10)]
            public Type GetType()
            {
                // Returns the runtime type of the wrapped library object.
                return  (Type) this._UrlSyndicationContent.GetType();
            }
            [DispId(11)]
            public Type GetWrappedType()
            {
                // base.GetType calls object.GetType, so this returns this wrapper class's own
                // type.
                return (Type)base.GetType();
            }
            [DispId(12)]
            public object Unwrap()
            {
                // Returns the library object itself.
                return this._UrlSyndicationContent;
            }
            [DispId(13)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(this._UrlSyndicationContent);
            }
            [DispId(14)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(this._UrlSyndicationContent);
            }
        
#endregion
    }
    
}



#pragma warning restore
