/*
 * Exposes a framework ComConversionLossAttribute to COM dispatch clients by holding one instance
 * and forwarding each call to it. Wrappers are made by the constructors or by the implicit
 * conversions, which turn a framework attribute, a ClrObject or an Attribute wrapper into this
 * class and back again. Arguments that arrive as wrappers or ClrObject go through
 * ClrUtils.UnwrapObject before they reach the framework method. Results that are framework objects
 * are wrapped again through ClrUtils.Wrap or ClrUtils.AsClrObject. Every property and method reads
 * the single field, and only the constructors assign it.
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
    /// Wraps one framework ComConversionLossAttribute; this marker attribute has no data of its
    /// own, so only the members inherited from Attribute are forwarded.
    /// </summary>
    public class ComConversionLossAttribute : IClrObject
    {
        /// <summary>
        /// Holds the one framework instance that every member forwards to.
        /// </summary>
        private System.Runtime.InteropServices.ComConversionLossAttribute _ComConversionLossAttribute;
        /// <summary>
        /// Stores the given instance without copying it, so this wrapper and any other holder share
        /// one attribute object; a null argument is stored as it is.
        /// </summary>
        public ComConversionLossAttribute(System.Runtime.InteropServices.ComConversionLossAttribute comConversionLossAttribute)
        {
            _ComConversionLossAttribute = comConversionLossAttribute;
        }
        
        /// <summary>
        /// Creates a new framework attribute that this wrapper alone holds.
        /// </summary>
        public ComConversionLossAttribute()
        {
            _ComConversionLossAttribute = new System.Runtime.InteropServices.ComConversionLossAttribute();
        }
        
        /// <summary>
        /// The attribute wrapper is unwrapped to the framework type; the result is whatever
        /// ClrUtils.UnWrap gives for an attribute of another type.
        /// </summary>
        public ComConversionLossAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.InteropServices.ComConversionLossAttribute>(attribute))
        {
        }
        
        /// <summary>
        /// Null stays null in both directions instead of producing a wrapper whose field is null.
        /// </summary>
        public static implicit operator ComConversionLossAttribute(System.Runtime.InteropServices.ComConversionLossAttribute comConversionLossAttribute)
        {
            // Without this check the constructor would wrap null, and callers would get a non-null
            // wrapper with nothing inside.
            if(comConversionLossAttribute != null)
            {
                return new ComConversionLossAttribute(comConversionLossAttribute);
            }
            
            return null;
        }
        
        /// <summary>
        /// Hands back the held instance itself, so converting a framework attribute to the wrapper
        /// and back yields the same object.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.ComConversionLossAttribute(ComConversionLossAttribute comConversionLossAttribute)
        {
            if(comConversionLossAttribute != null)
            {
                return comConversionLossAttribute._ComConversionLossAttribute;
            }
            
            return null;
        }
        
        /// <summary>
        /// The cast after UnwrapObject throws InvalidCastException when the wrapped object is not a
        /// ComConversionLossAttribute.
        /// </summary>
        public static implicit operator ComConversionLossAttribute(ClrObject rObject)
        {
            // The null check runs before UnwrapObject, so a null ClrObject gives a null wrapper
            // and never reaches ClrUtils.
            if(rObject != null)
            {
                return new ComConversionLossAttribute((System.Runtime.InteropServices.ComConversionLossAttribute)ClrUtils.UnwrapObject(rObject));
            }
            
            return null;
        }
        
        /// <summary>
        /// AsClrObject is applied to the held framework attribute, not to this wrapper, so the
        /// resulting ClrObject refers to the framework instance.
        /// </summary>
        public static implicit operator ClrObject(ComConversionLossAttribute comConversionLossAttribute)
        {
            if(comConversionLossAttribute != null)
            {
                return ClrUtils.AsClrObject(comConversionLossAttribute._ComConversionLossAttribute);
            }
            
            return null;
        }
        
        /// <summary>
        /// COM clients bind to these dispatch identifiers, so the numbers have to stay fixed once
        /// published.
        /// </summary>
        [DispId(0)]
        public object TypeId
        {
            // The value is the raw object from the framework attribute; TypeId_ returns the same
            // value as a ClrObject.
            get { return this._ComConversionLossAttribute.TypeId; }
        }
        
        [DispId(1)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(this._ComConversionLossAttribute.TypeId); }
        }
        
        /// <summary>
        /// Unwrapping the argument lets a wrapper compare equal to the framework attribute it
        /// holds.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            // Example: a wrapper around attribute A, compared with a ClrObject that holds A,
            // unwraps the argument to A and forwards to A.Equals(A).
            return this._ComConversionLossAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return this._ComConversionLossAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(4)]
        public override int GetHashCode()
        {
            // Forwards to the held instance so the hash stays consistent with Equals, which also
            // compares through the held instance.
            return this._ComConversionLossAttribute.GetHashCode();
        }
        
        [DispId(5)]
        public bool Match(object obj)
        {
            // Match unwraps its argument the same way Equals does, so it is compared against the
            // framework object and not against a wrapper.
            return this._ComConversionLossAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public bool Match(ClrObject obj)
        {
            return this._ComConversionLossAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            // The framework attribute decides the answer, since this wrapper adds no state of its
            // own.
            return this._ComConversionLossAttribute.IsDefaultAttribute();
        }
        
        [DispId(8)]
        public override string ToString()
        {
            return this._ComConversionLossAttribute.ToString();
        }
        
        [DispId(9)]
        public Attribute AsAttribute()
        {
            // Wraps the same held instance in the Attribute wrapper type; no new attribute is
            // created.
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(this._ComConversionLossAttribute);
        }
        
        [DispId(10)]
        public _Attribute AsIAttribute()
        {
            // The same instance is exposed again, this time through the _Attribute interface
            // wrapper.
            return VallaRel.Common.ClrUtils.Wrap<_Attribute>(this._ComConversionLossAttribute);
        }
        
        /// <summary>
        /// Reports the wrapped framework type; GetWrappedType reports the wrapper class.
        /// </summary>
        [DispId(11)]
        public Type GetType()
        {
            return (VallaRel.Type)this._ComConversionLossAttribute.GetType();
        }
        
        [DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, because the GetType above hides it; calling plain
            // GetType here would report the framework type instead.
            return (VallaRel.Type)base.GetType();
        }
        
        /// <summary>
        /// Hands out the held instance itself, not a copy.
        /// </summary>
        [DispId(13)]
        public object Unwrap()
        {
            return this._ComConversionLossAttribute;
        }
        
        [DispId(14)]
        public IntPtr AsPointer()
        {
            // The pointer comes from ClrUtils.AsPointer on the framework instance, not on this
            // wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(this._ComConversionLossAttribute);
        }
        
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit ClrObject conversion when the wrapper is not
            // null.
            return VallaRel.Common.ClrUtils.AsClrObject(this._ComConversionLossAttribute);
        }
    }
}
