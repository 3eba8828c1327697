/*
 * Wraps a System.ServiceModel.Syndication.SyndicationContent, the library's abstract base for
 * entry content, for VallaRel and dispatch-based callers. The class has no constructor that
 * creates content; each instance wraps an existing library object. Such objects come, for example,
 * from the SyndicationContentHelper factories or from AsSyndicationContent on the text and URL
 * wrappers. All members forward to the one wrapped object, and the implicit operators map null to
 * null.
 */
using System;
using System.Security.Policy;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using System.Runtime.Versioning;
using Microsoft.VisualBasic.CompilerServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Xml;


namespace VallaRel.ServiceModel.Syndication
{
    public class SyndicationContent : IClrObject

    {

#region Fields
        
            /// <summary>
            /// The constructor stores this object as given. A null value makes every member throw
            /// NullReferenceException.
            /// </summary>
            private System.ServiceModel.Syndication.SyndicationContent _SyndicationContent;
        
    
#endregion
        
#region Constructors
        
            public SyndicationContent(System.ServiceModel.Syndication.SyndicationContent syndicationContent)
            {
                _SyndicationContent = syndicationContent;
            }
        
#endregion

#region TypeConversionOperators
        
            /// <summary>
            /// Each conversion builds a new wrapper. A concrete text or URL library object is
            /// wrapped here as the base type, so its subclass members cannot be reached through
            /// this wrapper.
            /// </summary>
            public static implicit operator SyndicationContent(System.ServiceModel.Syndication.SyndicationContent syndicationContent)
            {
            
                if (syndicationContent != null)
                {
                    return new SyndicationContent(syndicationContent);
                }
            
                return null;
            
            }
        
            public static implicit operator System.ServiceModel.Syndication.SyndicationContent(SyndicationContent syndicationContent)
            {
            
                if (syndicationContent != null)
                {
                    return syndicationContent._SyndicationContent;
                }
            
                return null;
            
            }
        
            /// <summary>
            /// Unwraps the handle and then casts it, so a handle that holds something other than
            /// SyndicationContent throws InvalidCastException.
            /// </summary>
            public static implicit operator SyndicationContent(ClrObject rObject)
            {
            
                if (rObject != null)
                {
                    return new SyndicationContent((System.ServiceModel.Syndication.SyndicationContent)ClrUtils.UnwrapObject(rObject));
                }
                
                return null;
            
            }
        
            public static implicit operator ClrObject(SyndicationContent syndicationContent)
            {
            
                if (syndicationContent != null)
                {
                    return ClrUtils.AsClrObject(syndicationContent._SyndicationContent);
                }
                
                return null;
            
            }
        
#endregion

#region Properties
        
            /// <summary>
            /// Converted into the VallaRel generic dictionary through ClrUtils.Wrap on every read.
            /// </summary>
            [DispId(0)]
            public VallaRel.Collections.Generic.GenericDictionary AttributeExtensions
            {
                get
                {
                    return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericDictionary>(this._SyndicationContent.AttributeExtensions);
                }
            }
        
            [DispId(1)]
            public string Type
            {
                // Read-only here; the concrete library subclass supplies the value.
                get
                {
                    return this._SyndicationContent.Type;
                }
            }
        
#endregion

#region Functions
        
            /// <summary>
            /// The library clone keeps its concrete subclass but comes back wrapped as this base
            /// type. To reach subclass members, pass the result to the TextSyndicationContent or
            /// UrlSyndicationContent constructor that takes a SyndicationContent.
            /// </summary>
            [DispId(2)]
            public SyndicationContent Clone()
            {
                return this._SyndicationContent.Clone();
            }
        
            /// <summary>
            /// Casts the VallaRel writer to System.Xml.XmlWriter. The library then writes the
            /// content inside an element with the given name and namespace.
            /// </summary>
            [DispId(3)]
            public void WriteTo(VallaRel.Xml.XmlWriter writer, string outerElementName, string outerElementNamespace)
            {
                this._SyndicationContent.WriteTo((System.Xml.XmlWriter) writer, outerElementName, outerElementNamespace);
            }
        
            [DispId(4)]
            public override string ToString()
            {
                return this._SyndicationContent.ToString();
            }
            /// <summary>
            /// Unwraps obj first, so comparing against another wrapper compares the underlying
            /// library objects.
            /// </summary>
            [DispId(5)]
            public override bool Equals(object obj)
            {
                return  this._SyndicationContent.Equals(ClrUtils.UnwrapObject(obj));
            }
            [DispId(6)]
            public bool Equals(ClrObject obj)
            {
                return  this._SyndicationContent.Equals(ClrUtils.UnwrapObject(obj));
            }
            [DispId(7)]
            public override int GetHashCode()
            {
                // Delegates to the wrapped object so that hashing matches Equals.
                return  this._SyndicationContent.GetHashCode();
            }
            [DispId(8)]
            public Type GetType()
            {
                // Returns the concrete library type of the wrapped object, which can be a subclass
                // of SyndicationContent.
                return  (Type) this._SyndicationContent.GetType();
            }
            [DispId(9)]
            public Type GetWrappedType()
            {
                // base.GetType calls object.GetType, so this returns this wrapper class's own
                // type.
                return (Type)base.GetType();
            }
            [DispId(10)]
            public object Unwrap()
            {
                // Returns the library object itself.
                return this._SyndicationContent;
            }
            [DispId(11)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(this._SyndicationContent);
            }
            [DispId(12)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(this._SyndicationContent);
            }
        
#endregion
    }
    
}



#pragma warning restore
