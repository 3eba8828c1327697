/*
 * Wraps a System.ServiceModel.Syndication.SyndicationCategory so that VallaRel code and
 * dispatch-based callers can use it. Every property and method forwards to the one wrapped library
 * object. The implicit operators let callers pass the wrapper, the library object or a ClrObject
 * in place of one another, and null maps to null in every direction. Setting Label, Name or Scheme
 * changes the wrapped object itself, so every wrapper and reference around that object sees the
 * change.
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
using VallaRel.Xml.Serialization;
using VallaRel.Runtime.Serialization;
using VallaRel.ServiceModel.Description;


namespace VallaRel.ServiceModel.Syndication
{
    public class SyndicationCategory : IClrObject

    {

#region Fields
        
            /// <summary>
            /// The constructor that takes a library object stores it as given. If that argument is
            /// null, every member here throws NullReferenceException.
            /// </summary>
            private System.ServiceModel.Syndication.SyndicationCategory _SyndicationCategory;
        
    
#endregion
        
#region Constructors
        
            /// <summary>
            /// Keeps the caller's reference, so changes made through this wrapper and through the
            /// original library reference land on the same object.
            /// </summary>
            public SyndicationCategory(System.ServiceModel.Syndication.SyndicationCategory syndicationCategory)
            {
                _SyndicationCategory = syndicationCategory;
            }
        
            public SyndicationCategory()
            {
                _SyndicationCategory = new System.ServiceModel.Syndication.SyndicationCategory();
            }
        
            public SyndicationCategory(string name)
            {
                _SyndicationCategory = new System.ServiceModel.Syndication.SyndicationCategory(name);
            }
        
            public SyndicationCategory(string name, string scheme, string label)
            {
                _SyndicationCategory = new System.ServiceModel.Syndication.SyndicationCategory(name, scheme, label);
            }
        
#endregion

#region TypeConversionOperators
        
            /// <summary>
            /// Builds a new wrapper on each conversion, so two conversions of one library object
            /// give two different wrappers over the same instance. Compare them with Equals,
            /// because == compares the wrappers.
            /// </summary>
            public static implicit operator SyndicationCategory(System.ServiceModel.Syndication.SyndicationCategory syndicationCategory)
            {
            
                if (syndicationCategory != null)
                {
                    return new SyndicationCategory(syndicationCategory);
                }
            
                return null;
            
            }
        
            public static implicit operator System.ServiceModel.Syndication.SyndicationCategory(SyndicationCategory syndicationCategory)
            {
            
                if (syndicationCategory != null)
                {
                    return syndicationCategory._SyndicationCategory;
                }
            
                return null;
            
            }
        
            /// <summary>
            /// Unwraps the handle and then casts it. If the handle holds anything other than a
            /// SyndicationCategory, the cast throws InvalidCastException.
            /// </summary>
            public static implicit operator SyndicationCategory(ClrObject rObject)
            {
            
                if (rObject != null)
                {
                    return new SyndicationCategory((System.ServiceModel.Syndication.SyndicationCategory)ClrUtils.UnwrapObject(rObject));
                }
                
                return null;
            
            }
        
            public static implicit operator ClrObject(SyndicationCategory syndicationCategory)
            {
            
                if (syndicationCategory != null)
                {
                    return ClrUtils.AsClrObject(syndicationCategory._SyndicationCategory);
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
                    return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericDictionary>(this._SyndicationCategory.AttributeExtensions);
                }
            }
        
            [DispId(1)]
            public SyndicationElementExtensionCollection ElementExtensions
            {
                get
                {
                    return this._SyndicationCategory.ElementExtensions;
                }
            }
        
            [DispId(2)]
            public string Label
            {
                get
                {
                    return this._SyndicationCategory.Label;
                }
                set {
                    this._SyndicationCategory.Label = value;
                }
            }
        
            [DispId(3)]
            public string Name
            {
                get
                {
                    return this._SyndicationCategory.Name;
                }
                set {
                    this._SyndicationCategory.Name = value;
                }
            }
        
            [DispId(4)]
            public string Scheme
            {
                get
                {
                    return this._SyndicationCategory.Scheme;
                }
                set {
                    this._SyndicationCategory.Scheme = value;
                }
            }
        
#endregion

#region Functions
        
            /// <summary>
            /// The library returns a new category object, and the implicit operator above wraps it
            /// in a new wrapper.
            /// </summary>
            [DispId(5)]
            public SyndicationCategory Clone()
            {
                return this._SyndicationCategory.Clone();
            }
        
            [DispId(6)]
            public override string ToString()
            {
                return this._SyndicationCategory.ToString();
            }
            /// <summary>
            /// Unwraps obj first, so when obj is another wrapper the two wrapped objects are
            /// compared, not the wrappers.
            /// </summary>
            [DispId(7)]
            public override bool Equals(object obj)
            {
                return  this._SyndicationCategory.Equals(ClrUtils.UnwrapObject(obj));
            }
            /// <summary>
            /// Chosen when the argument's static type is ClrObject; it unwraps the argument the
            /// same way as the overload above.
            /// </summary>
            [DispId(8)]
            public bool Equals(ClrObject obj)
            {
                return  this._SyndicationCategory.Equals(ClrUtils.UnwrapObject(obj));
            }
            /// <summary>
            /// Delegates to the wrapped object so that hashing stays consistent with both Equals
            /// methods.
            /// </summary>
            [DispId(9)]
            public override int GetHashCode()
            {
                return  this._SyndicationCategory.GetHashCode();
            }
            /// <summary>
            /// Returns the runtime type of the wrapped library object, not the type of this
            /// wrapper.
            /// </summary>
            [DispId(10)]
            public Type GetType()
            {
                return  (Type) this._SyndicationCategory.GetType();
            }
            /// <summary>
            /// base.GetType calls object.GetType, so this returns the VallaRel wrapper class's own
            /// type, while GetType above returns the library type.
            /// </summary>
            [DispId(11)]
            public Type GetWrappedType()
            {
                return (Type)base.GetType();
            }
            [DispId(12)]
            public object Unwrap()
            {
                return this._SyndicationCategory;
            }
            [DispId(13)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(this._SyndicationCategory);
            }
            /// <summary>
            /// Unlike the implicit operator to ClrObject, this has no null branch, because the
            /// instance it is called on exists.
            /// </summary>
            [DispId(14)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(this._SyndicationCategory);
            }
        
#endregion
    }
    
}



#pragma warning restore
