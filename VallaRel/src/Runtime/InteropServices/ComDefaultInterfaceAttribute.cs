/*
 * Exposes a framework ComDefaultInterfaceAttribute to COM dispatch clients by holding one instance
 * and forwarding each call to it. The attribute names a single interface type: the constructor
 * takes it as a reflection Type wrapper, the framework stores it, and Value returns it wrapped
 * again. The implicit conversions move between this wrapper, the framework attribute and
 * ClrObject, and each of them maps null to null. Arguments in wrapper or ClrObject form go through
 * ClrUtils.UnwrapObject before they are passed on. Only the constructors assign the single field.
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
    /// Wraps one framework ComDefaultInterfaceAttribute and forwards every member to it.
    /// </summary>
    public class ComDefaultInterfaceAttribute : IClrObject
    {
        /// <summary>
        /// Holds the framework instance behind every member; Value and the other properties are
        /// read from it on each call and are not cached.
        /// </summary>
        private System.Runtime.InteropServices.ComDefaultInterfaceAttribute _ComDefaultInterfaceAttribute;
        /// <summary>
        /// Stores the given instance without copying it; a null argument is stored as it is.
        /// </summary>
        public ComDefaultInterfaceAttribute(System.Runtime.InteropServices.ComDefaultInterfaceAttribute comDefaultInterfaceAttribute)
        {
            _ComDefaultInterfaceAttribute = comDefaultInterfaceAttribute;
        }
        
        /// <summary>
        /// The reflection Type wrapper is cast to System.Type before it reaches the framework
        /// constructor.
        /// </summary>
        public ComDefaultInterfaceAttribute(Type defaultInterface)
        {
            // The framework attribute keeps this type, and Value returns it later, converted back
            // to the wrapper.
            _ComDefaultInterfaceAttribute = new System.Runtime.InteropServices.ComDefaultInterfaceAttribute((System.Type)defaultInterface);
        }
        
        /// <summary>
        /// Unwraps an attribute wrapper; the result for an attribute of another type depends on
        /// ClrUtils.UnWrap.
        /// </summary>
        public ComDefaultInterfaceAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.InteropServices.ComDefaultInterfaceAttribute>(attribute))
        {
        }
        
        /// <summary>
        /// Null maps to null in both directions.
        /// </summary>
        public static implicit operator ComDefaultInterfaceAttribute(System.Runtime.InteropServices.ComDefaultInterfaceAttribute comDefaultInterfaceAttribute)
        {
            // Checking for null here stops the constructor from building a wrapper around null.
            if(comDefaultInterfaceAttribute != null)
            {
                return new ComDefaultInterfaceAttribute(comDefaultInterfaceAttribute);
            }
            
            return null;
        }
        
        /// <summary>
        /// Returns the held instance itself, so a round trip through both conversions gives back
        /// the same framework object.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.ComDefaultInterfaceAttribute(ComDefaultInterfaceAttribute comDefaultInterfaceAttribute)
        {
            if(comDefaultInterfaceAttribute != null)
            {
                return comDefaultInterfaceAttribute._ComDefaultInterfaceAttribute;
            }
            
            return null;
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when the object held is not a
        /// ComDefaultInterfaceAttribute.
        /// </summary>
        public static implicit operator ComDefaultInterfaceAttribute(ClrObject rObject)
        {
            // Null is handled before UnwrapObject, so a null ClrObject never reaches ClrUtils.
            if(rObject != null)
            {
                return new ComDefaultInterfaceAttribute((System.Runtime.InteropServices.ComDefaultInterfaceAttribute)ClrUtils.UnwrapObject(rObject));
            }
            
            return null;
        }
        
        /// <summary>
        /// AsClrObject receives the framework attribute, not this wrapper, so the resulting
        /// ClrObject refers to the framework instance.
        /// </summary>
        public static implicit operator ClrObject(ComDefaultInterfaceAttribute comDefaultInterfaceAttribute)
        {
            if(comDefaultInterfaceAttribute != null)
            {
                return ClrUtils.AsClrObject(comDefaultInterfaceAttribute._ComDefaultInterfaceAttribute);
            }
            
            return null;
        }
        
        /// <summary>
        /// Dispatch identifiers are bound by COM clients; inserting a member before Value would
        /// shift every later number.
        /// </summary>
        [DispId(0)]
        public Type Value
        {
            // The framework System.Type is converted back to the reflection Type wrapper so COM
            // callers get a dispatchable object.
            get { return (VallaRel.Type)this._ComDefaultInterfaceAttribute.Value; }
        }
        
        /// <summary>
        /// The raw TypeId object from the framework attribute; TypeId_ returns the same value as a
        /// ClrObject.
        /// </summary>
        [DispId(1)]
        public object TypeId
        {
            get { return this._ComDefaultInterfaceAttribute.TypeId; }
        }
        
        [DispId(2)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(this._ComDefaultInterfaceAttribute.TypeId); }
        }
        
        /// <summary>
        /// The argument is unwrapped so wrappers and framework attributes compare by the wrapped
        /// value.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Example: a wrapper around attribute A, compared with a ClrObject holding A, unwraps
            // to A and forwards to A.Equals(A).
            return this._ComDefaultInterfaceAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return this._ComDefaultInterfaceAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public override int GetHashCode()
        {
            // Forwards to the held instance so the hash stays consistent with Equals, which also
            // compares through it.
            return this._ComDefaultInterfaceAttribute.GetHashCode();
        }
        
        [DispId(6)]
        public bool Match(object obj)
        {
            // Match unwraps its argument the same way Equals does, so the comparison is made
            // against the framework object.
            return this._ComDefaultInterfaceAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return this._ComDefaultInterfaceAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            // The held framework attribute gives the answer; the wrapper adds no state that could
            // change it.
            return this._ComDefaultInterfaceAttribute.IsDefaultAttribute();
        }
        
        [DispId(9)]
        public override string ToString()
        {
            return this._ComDefaultInterfaceAttribute.ToString();
        }
        
        [DispId(10)]
        public Attribute AsAttribute()
        {
            // The same held instance is wrapped as an Attribute wrapper; nothing is copied.
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(this._ComDefaultInterfaceAttribute);
        }
        
        [DispId(11)]
        public _Attribute AsIAttribute()
        {
            // The same instance is exposed again through the _Attribute interface wrapper.
            return VallaRel.Common.ClrUtils.Wrap<_Attribute>(this._ComDefaultInterfaceAttribute);
        }
        
        /// <summary>
        /// Reports the framework attribute type rather than this wrapper; GetWrappedType does the
        /// opposite.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return (VallaRel.Type)this._ComDefaultInterfaceAttribute.GetType();
        }
        
        [DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, because the GetType above hides it; calling plain
            // GetType here would report the framework type instead.
            return (VallaRel.Type)base.GetType();
        }
        
        /// <summary>
        /// Returns the same held instance, not a copy.
        /// </summary>
        [DispId(14)]
        public object Unwrap()
        {
            return this._ComDefaultInterfaceAttribute;
        }
        
        [DispId(15)]
        public IntPtr AsPointer()
        {
            // The pointer comes from ClrUtils.AsPointer on the framework instance, not on this
            // wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(this._ComDefaultInterfaceAttribute);
        }
        
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit ClrObject conversion when the wrapper is not
            // null.
            return VallaRel.Common.ClrUtils.AsClrObject(this._ComDefaultInterfaceAttribute);
        }
    }
}
