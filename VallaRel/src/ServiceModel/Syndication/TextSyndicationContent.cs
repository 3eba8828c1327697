/*
 * Wraps a System.ServiceModel.Syndication.TextSyndicationContent, the library's text content of
 * plain-text, HTML or XHTML kind. An instance can be built from text, from text plus a kind, from
 * a library object, or from a SyndicationContent wrapper whose wrapped object is text content. The
 * last option turns a base wrapper returned by Clone back into this type, and AsSyndicationContent
 * converts in the other direction. All members forward to the one wrapped object, and the implicit
 * operators map null to null.
 */
using System;
using System.Security.Policy;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using System.ComponentModel.Design.Serialization;
using System.Runtime.Versioning;
using Microsoft.VisualBasic.CompilerServices;
using VallaRel.Common;
using VallaRel.Management;
using VallaRel.Collections.Generic;


namespace VallaRel.ServiceModel.Syndication
{
    public class TextSyndicationContent : IClrObject

    {

#region Fields
        
            /// <summary>
            /// The constructor that takes a library object stores it as given. A null value makes
            /// every member throw NullReferenceException.
            /// </summary>
            private System.ServiceModel.Syndication.TextSyndicationContent _TextSyndicationContent;
        
    
#endregion
        
#region Constructors
        
            public TextSyndicationContent(System.ServiceModel.Syndication.TextSyndicationContent textSyndicationContent)
            {
                _TextSyndicationContent = textSyndicationContent;
            }
        
            public TextSyndicationContent(string text)
            {
                // With no kind given, the library treats the text as plain text.
                _TextSyndicationContent = new System.ServiceModel.Syndication.TextSyndicationContent(text);
            }
        
            public TextSyndicationContent(string text, System.ServiceModel.Syndication.TextSyndicationContentKind textKind)
            {
                // The kind is passed as the library enum directly, not as a VallaRel wrapper.
                _TextSyndicationContent = new System.ServiceModel.Syndication.TextSyndicationContent(text, textKind);
            }

            /// <summary>
            /// Unwraps the base wrapper to the library text type through ClrUtils.UnWrap and then
            /// calls the constructor that wraps a library object.
            /// </summary>
            public TextSyndicationContent(SyndicationContent syndicationcontent) : this(ClrUtils.UnWrap<System.ServiceModel.Syndication.TextSyndicationContent>(syndicationcontent))
            {

            }
        
#endregion

#region TypeConversionOperators
        
            /// <summary>
            /// Each conversion builds a new wrapper, so compare results with Equals rather than ==.
            /// </summary>
            public static implicit operator TextSyndicationContent(System.ServiceModel.Syndication.TextSyndicationContent textSyndicationContent)
            {
            
                if (textSyndicationContent != null)
                {
                    return new TextSyndicationContent(textSyndicationContent);
                }
            
                return null;
            
            }
        
            public static implicit operator System.ServiceModel.Syndication.TextSyndicationContent(TextSyndicationContent textSyndicationContent)
            {
            
                if (textSyndicationContent != null)
                {
                    return textSyndicationContent._TextSyndicationContent;
                }
            
                return null;
            
            }
        
            /// <summary>
            /// Unwraps the handle and then casts it, so a handle that holds other content, such as
            /// URL content, throws InvalidCastException.
            /// </summary>
            public static implicit operator TextSyndicationContent(ClrObject rObject)
            {
            
                if (rObject != null)
                {
                    return new TextSyndicationContent((System.ServiceModel.Syndication.TextSyndicationContent)ClrUtils.UnwrapObject(rObject));
                }
                
                return null;
            
            }
        
            public static implicit operator ClrObject(TextSyndicationContent textSyndicationContent)
            {
            
                if (textSyndicationContent != null)
                {
                    return ClrUtils.AsClrObject(textSyndicationContent._TextSyndicationContent);
                }
                
                return null;
            
            }
        
#endregion

#region Properties
        
            [DispId(0)]
            public string Text
            {
                get
                {
                    // Read-only; the text is fixed when the library object is created.
                    return this._TextSyndicationContent.Text;
                }
            }
        
            [DispId(1)]
            public string Type
            {
                get
                {
                    // The library derives this from the kind. For example, HTML kind gives "html"
                    // and plain text gives "text".
                    return this._TextSyndicationContent.Type;
                }
            }
        
            [DispId(2)]
            public VallaRel.Collections.Generic.GenericDictionary AttributeExtensions
            {
                get
                {
                    // Converted into the VallaRel generic dictionary through ClrUtils.Wrap on
                    // every read.
                    return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericDictionary>(this._TextSyndicationContent.AttributeExtensions);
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
                return this._TextSyndicationContent.Clone();
            }
        
            [DispId(4)]
            public void WriteTo(VallaRel.Xml.XmlWriter writer, string outerElementName, string outerElementNamespace)
            {
                // Casts the VallaRel writer to System.Xml.XmlWriter, and the library writes the
                // text inside the named outer element.
                this._TextSyndicationContent.WriteTo((System.Xml.XmlWriter) writer, outerElementName, outerElementNamespace);
            }
        
            [DispId(5)]
            public override string ToString()
            {
                return this._TextSyndicationContent.ToString();
            }
            [DispId(6)]
            public override bool Equals(object obj)
            {
                // Unwraps obj first, so another wrapper is compared by the library object it
                // holds.
                return  this._TextSyndicationContent.Equals(ClrUtils.UnwrapObject(obj));
            }
            [DispId(7)]
            public bool Equals(ClrObject obj)
            {
                return  this._TextSyndicationContent.Equals(ClrUtils.UnwrapObject(obj));
            }
            [DispId(8)]
            public override int GetHashCode()
            {
                // Delegates to the wrapped object so that hashing matches Equals.
                return  this._TextSyndicationContent.GetHashCode();
            }
            [DispId(9)]
            public SyndicationContent AsSyndicationContent()
            {
                // Wraps the library object as the base type through ClrUtils.Wrap. The constructor
                // that takes a SyndicationContent performs the reverse step.
                return ClrUtils.Wrap<SyndicationContent>(this._TextSyndicationContent);
            }
            [DispId(10)]
            public Type GetType()
            {
                // Returns the runtime type of the wrapped library object.
                return  (Type) this._TextSyndicationContent.GetType();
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
                return this._TextSyndicationContent;
            }
            [DispId(13)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(this._TextSyndicationContent);
            }
            [DispId(14)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(this._TextSyndicationContent);
            }
        
#endregion
    }
    
}



#pragma warning restore
