/*
 * Exposes a framework ComEventInterfaceAttribute to COM dispatch clients by holding one instance
 * and forwarding each call to it. Both types are supplied once, as reflection Type wrappers, when
 * the wrapper is constructed. The framework attribute keeps them, and SourceInterface and
 * EventProvider read them back and convert each to the wrapper Type again. The implicit
 * conversions move between this wrapper, the framework attribute and ClrObject, with null mapping
 * to null. Arguments in wrapper or ClrObject form pass through ClrUtils.UnwrapObject before they
 * reach the framework. Only the constructors assign the single field.
 */
using System;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.Collections;
using VallaRel.Threading;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.Contracts;
using VallaRel.Threading.Tasks;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Runtime.Versioning;
using VallaRel.Text;
using VallaRel.Security.Policy;
using VallaRel.Reflection.Emit;
using VallaRel.Collections.Generic;
using VallaRel.Windows;
using VallaRel.Media;
using VallaRel.Configuration;
using VallaRel.Xml;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Permissions;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime;
using VallaRel.Runtime.ConstrainedExecution;
using VallaRel.Runtime.Remoting;
using VallaRel.Text.RegularExpressions;
using VallaRel.Security;
using VallaRel.Runtime.Remoting.Channels;
using VallaRel.Net;
using VallaRel.Common;
using VallaRel.Linq;
using VallaRel.Linq.Expressions;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Serialization.Formatters;
using VallaRel.Security.Principal;
using VallaRel.IdentityModel.Selectors;
using VallaRel.Drawing.Drawing2D;
using VallaRel.Runtime.Remoting.Activation;
using VallaRel.Collections.Concurrent;
using VallaRel.IdentityModel.Services;
using VallaRel.Xml.XPath;
using VallaRel.Net.Sockets;
using VallaRel.Reflection.Context;
using VallaRel.Diagnostics.Eventing.Reader;
using VallaRel.Diagnostics.Tracing;
using VallaRel.Collections.Specialized;
using VallaRel.ComponentModel;
using VallaRel.Diagnostics.CodeAnalysis;
using VallaRel.Xml.Serialization;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.InteropServices
{ 
    /// <summary>
    /// Wraps one framework ComEventInterfaceAttribute, which pairs a source interface with its
    /// event provider type.
    /// </summary>
    public class ComEventInterfaceAttribute : IClrObject
    {
        /// <summary>
        /// Holds the framework instance; both type properties are read from it on every call and
        /// are not cached.
        /// </summary>
        private System.Runtime.InteropServices.ComEventInterfaceAttribute _ComEventInterfaceAttribute;
        /// <summary>
        /// Stores the given instance without copying it; a null argument is stored as it is.
        /// </summary>
        public ComEventInterfaceAttribute(System.Runtime.InteropServices.ComEventInterfaceAttribute comEventInterfaceAttribute)
        {
            _ComEventInterfaceAttribute = comEventInterfaceAttribute;
        }
        
        /// <summary>
        /// Both Type wrappers are cast to System.Type before being passed on; the argument order
        /// must match the framework constructor.
        /// </summary>
        public ComEventInterfaceAttribute(Type SourceInterface, Type EventProvider)
        {
            // The framework attribute keeps both types, and the SourceInterface and EventProvider
            // getters return them later.
            _ComEventInterfaceAttribute = new System.Runtime.InteropServices.ComEventInterfaceAttribute((System.Type)SourceInterface, (System.Type)EventProvider);
        }
        
        /// <summary>
        /// Unwraps an attribute wrapper; the result for an attribute of another type depends on
        /// ClrUtils.UnWrap.
        /// </summary>
        public ComEventInterfaceAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.InteropServices.ComEventInterfaceAttribute>(attribute))
        {
        }
        
        /// <summary>
        /// Null maps to null in both directions.
        /// </summary>
        public static implicit operator ComEventInterfaceAttribute(System.Runtime.InteropServices.ComEventInterfaceAttribute comEventInterfaceAttribute)
        {
            // Checking for null here stops the constructor from building a wrapper around null.
            if(comEventInterfaceAttribute != null)
            {
                return new ComEventInterfaceAttribute(comEventInterfaceAttribute);
            }
            
            return null;
        }
        
        /// <summary>
        /// Returns the held instance itself, so converting to the wrapper and back gives the same
        /// framework object.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.ComEventInterfaceAttribute(ComEventInterfaceAttribute comEventInterfaceAttribute)
        {
            if(comEventInterfaceAttribute != null)
            {
                return comEventInterfaceAttribute._ComEventInterfaceAttribute;
            }
            
            return null;
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when the object held is not a
        /// ComEventInterfaceAttribute.
        /// </summary>
        public static implicit operator ComEventInterfaceAttribute(ClrObject rObject)
        {
            // Null is handled before UnwrapObject, so a null ClrObject never reaches ClrUtils.
            if(rObject != null)
            {
                return new ComEventInterfaceAttribute((System.Runtime.InteropServices.ComEventInterfaceAttribute)ClrUtils.UnwrapObject(rObject));
            }
            
            return null;
        }
        
        /// <summary>
        /// AsClrObject receives the framework attribute, not this wrapper, so the ClrObject refers
        /// to the framework instance.
        /// </summary>
        public static implicit operator ClrObject(ComEventInterfaceAttribute comEventInterfaceAttribute)
        {
            if(comEventInterfaceAttribute != null)
            {
                return ClrUtils.AsClrObject(comEventInterfaceAttribute._ComEventInterfaceAttribute);
            }
            
            return null;
        }
        
        /// <summary>
        /// COM clients bind to dispatch identifiers 0 and 1 for SourceInterface and EventProvider;
        /// keep the numbering fixed.
        /// </summary>
        [DispId(0)]
        public Type SourceInterface
        {
            // Returned as the reflection Type wrapper so COM callers can dispatch on it.
            get { return (VallaRel.Type)this._ComEventInterfaceAttribute.SourceInterface; }
        }
        
        [DispId(1)]
        public Type EventProvider
        {
            // Converted back to the reflection Type wrapper, the same way as SourceInterface.
            get { return (VallaRel.Type)this._ComEventInterfaceAttribute.EventProvider; }
        }
        
        [DispId(2)]
        public object TypeId
        {
            // The raw TypeId object from the framework attribute; TypeId_ returns the same value
            // as a ClrObject.
            get { return this._ComEventInterfaceAttribute.TypeId; }
        }
        
        [DispId(3)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(this._ComEventInterfaceAttribute.TypeId); }
        }
        
        /// <summary>
        /// The argument is unwrapped so equality follows the wrapped attribute.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Example: a wrapper around attribute A, compared with a ClrObject holding A, unwraps
            // to A and forwards to A.Equals(A).
            return this._ComEventInterfaceAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return this._ComEventInterfaceAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public override int GetHashCode()
        {
            // Forwards to the held instance so the hash stays consistent with Equals, which also
            // compares through it.
            return this._ComEventInterfaceAttribute.GetHashCode();
        }
        
        [DispId(7)]
        public bool Match(object obj)
        {
            // Match unwraps its argument the same way Equals does, so the comparison is made
            // against the framework object.
            return this._ComEventInterfaceAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(8)]
        public bool Match(ClrObject obj)
        {
            return this._ComEventInterfaceAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(9)]
        public bool IsDefaultAttribute()
        {
            // The held framework attribute gives the answer; the wrapper adds no state of its own.
            return this._ComEventInterfaceAttribute.IsDefaultAttribute();
        }
        
        [DispId(10)]
        public override string ToString()
        {
            return this._ComEventInterfaceAttribute.ToString();
        }
        
        [DispId(11)]
        public Attribute AsAttribute()
        {
            // The same held instance is wrapped as an Attribute wrapper; nothing is copied.
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(this._ComEventInterfaceAttribute);
        }
        
        [DispId(12)]
        public _Attribute AsIAttribute()
        {
            // The same instance is exposed again through the _Attribute interface wrapper.
            return VallaRel.Common.ClrUtils.Wrap<_Attribute>(this._ComEventInterfaceAttribute);
        }
        
        /// <summary>
        /// Reports the framework attribute type, not this wrapper.
        /// </summary>
        [DispId(13)]
        public Type GetType()
        {
            return (VallaRel.Type)this._ComEventInterfaceAttribute.GetType();
        }
        
        [DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, because the GetType above hides it; calling plain
            // GetType would report the framework type instead.
            return (VallaRel.Type)base.GetType();
        }
        
        /// <summary>
        /// Returns the held instance itself.
        /// </summary>
        [DispId(15)]
        public object Unwrap()
        {
            return this._ComEventInterfaceAttribute;
        }
        
        [DispId(16)]
        public IntPtr AsPointer()
        {
            // The pointer comes from ClrUtils.AsPointer on the framework instance, not on this
            // wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(this._ComEventInterfaceAttribute);
        }
        
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit ClrObject conversion when the wrapper is not
            // null.
            return VallaRel.Common.ClrUtils.AsClrObject(this._ComEventInterfaceAttribute);
        }
    }
}
