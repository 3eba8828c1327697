/*
 * Wraps a System.Runtime.InteropServices.ComCompatibleVersionAttribute, a four-part version
 * marker, as an IClrObject whose members carry fixed dispatch IDs for late-bound callers. An
 * instance either adopts an existing attribute or builds a new one from major, minor, build and
 * revision numbers. From then on every read, comparison and conversion forwards to that single
 * held attribute. Implicit conversions to and from the framework attribute and ClrObject map null
 * to null. AsAttribute and AsIAttribute return other views of the same instance through
 * ClrUtils.Wrap.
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
    public class ComCompatibleVersionAttribute : IClrObject
    {
        /// <summary>
        /// The held attribute that every member forwards to; nothing here replaces it after
        /// construction, so a wrapper always describes one fixed version.
        /// </summary>
        private System.Runtime.InteropServices.ComCompatibleVersionAttribute _ComCompatibleVersionAttribute;
        public ComCompatibleVersionAttribute(System.Runtime.InteropServices.ComCompatibleVersionAttribute comCompatibleVersionAttribute)
        {
            _ComCompatibleVersionAttribute = comCompatibleVersionAttribute;
        }
        
        /// <summary>
        /// The four numbers reach the framework constructor in the same order, so arguments 2, 1,
        /// 0, 0 give MajorVersion 2, MinorVersion 1, BuildNumber 0 and RevisionNumber 0.
        /// </summary>
        public ComCompatibleVersionAttribute(int major, int minor, int build, int revision)
        {
            _ComCompatibleVersionAttribute = new System.Runtime.InteropServices.ComCompatibleVersionAttribute(major, minor, build, revision);
        }
        
        /// <summary>
        /// Chains to the adopting constructor with what ClrUtils.UnWrap returns for the general
        /// Attribute.
        /// </summary>
        public ComCompatibleVersionAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.InteropServices.ComCompatibleVersionAttribute>(attribute))
        {
        }
        
        /// <summary>
        /// Null stays null, so converting a missing attribute never produces a wrapper around
        /// nothing.
        /// </summary>
        public static implicit operator ComCompatibleVersionAttribute(System.Runtime.InteropServices.ComCompatibleVersionAttribute comCompatibleVersionAttribute)
        {
            if(comCompatibleVersionAttribute != null)
            {
                return new ComCompatibleVersionAttribute(comCompatibleVersionAttribute);
            }
            
            return null;
        }
        
        public static implicit operator System.Runtime.InteropServices.ComCompatibleVersionAttribute(ComCompatibleVersionAttribute comCompatibleVersionAttribute)
        {
            if(comCompatibleVersionAttribute != null)
            {
                return comCompatibleVersionAttribute._ComCompatibleVersionAttribute;
            }
            
            return null;
        }
        
        /// <summary>
        /// The cast needs ClrUtils.UnwrapObject to return a ComCompatibleVersionAttribute and
        /// throws InvalidCastException for any other type.
        /// </summary>
        public static implicit operator ComCompatibleVersionAttribute(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new ComCompatibleVersionAttribute((System.Runtime.InteropServices.ComCompatibleVersionAttribute)ClrUtils.UnwrapObject(rObject));
            }
            
            return null;
        }
        
        public static implicit operator ClrObject(ComCompatibleVersionAttribute comCompatibleVersionAttribute)
        {
            if(comCompatibleVersionAttribute != null)
            {
                return ClrUtils.AsClrObject(comCompatibleVersionAttribute._ComCompatibleVersionAttribute);
            }
            
            return null;
        }
        
        [DispId(0)]
        public int MajorVersion
        {
            // The four version getters are read-only, so no number can be changed through this
            // wrapper once the attribute exists.
            get { return this._ComCompatibleVersionAttribute.MajorVersion; }
        }
        
        [DispId(1)]
        public int MinorVersion
        {
            get { return this._ComCompatibleVersionAttribute.MinorVersion; }
        }
        
        [DispId(2)]
        public int BuildNumber
        {
            get { return this._ComCompatibleVersionAttribute.BuildNumber; }
        }
        
        [DispId(3)]
        public int RevisionNumber
        {
            get { return this._ComCompatibleVersionAttribute.RevisionNumber; }
        }
        
        /// <summary>
        /// Attribute.TypeId identifies the kind of attribute; TypeId_ returns the same value passed
        /// through ClrUtils.AsClrObject for callers that need a ClrObject rather than a raw object.
        /// </summary>
        [DispId(4)]
        public object TypeId
        {
            get { return this._ComCompatibleVersionAttribute.TypeId; }
        }
        
        [DispId(5)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(this._ComCompatibleVersionAttribute.TypeId); }
        }
        
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return this._ComCompatibleVersionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return this._ComCompatibleVersionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(8)]
        public override int GetHashCode()
        {
            // Forwarded to the same attribute Equals uses, so two attributes that compare equal
            // yield the same hash code.
            return this._ComCompatibleVersionAttribute.GetHashCode();
        }
        
        [DispId(9)]
        public bool Match(object obj)
        {
            // Both Match overloads unwrap their argument the same way Equals does; the object and
            // ClrObject forms differ only in the static type they accept.
            return this._ComCompatibleVersionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(10)]
        public bool Match(ClrObject obj)
        {
            return this._ComCompatibleVersionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(11)]
        public bool IsDefaultAttribute()
        {
            // Answers whether the held attribute carries its type's default value, as
            // Attribute.IsDefaultAttribute defines it.
            return this._ComCompatibleVersionAttribute.IsDefaultAttribute();
        }
        
        [DispId(12)]
        public override string ToString()
        {
            return this._ComCompatibleVersionAttribute.ToString();
        }
        
        [DispId(13)]
        public Attribute AsAttribute()
        {
            // Passes the held attribute to ClrUtils.Wrap typed as the general Attribute;
            // AsIAttribute does the same with the _Attribute interface type.
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(this._ComCompatibleVersionAttribute);
        }
        
        [DispId(14)]
        public _Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<_Attribute>(this._ComCompatibleVersionAttribute);
        }
        
        [DispId(15)]
        public Type GetType()
        {
            // Type of the held attribute, while GetWrappedType below returns the type of this
            // wrapper object.
            return (VallaRel.Type)this._ComCompatibleVersionAttribute.GetType();
        }
        
        [DispId(16)]
        public Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }
        
        [DispId(17)]
        public object Unwrap()
        {
            return this._ComCompatibleVersionAttribute;
        }
        
        [DispId(18)]
        public IntPtr AsPointer()
        {
            // AsPointer and AsClrObject both hand the held attribute, not this wrapper, to
            // ClrUtils.
            return VallaRel.Common.ClrUtils.AsPointer(this._ComCompatibleVersionAttribute);
        }
        
        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._ComCompatibleVersionAttribute);
        }
    }
}
