/*
 * Wraps a System.Reflection.Context.CustomReflectionContext in an IClrObject so that its mapping
 * and type-lookup calls can be made through numbered DispId members. Constructors and implicit
 * operators convert between the raw context, ReflectionContext, ClrObject and this wrapper. Every
 * method forwards to the single field. Arguments that may arrive wrapped are first passed through
 * ClrUtils.UnwrapObject, and results are cast back to the types this side uses.
 */
using System;
using System.ServiceProcess;
using System.ServiceModel;
using System.ServiceModel.Activities;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.ServiceModel.Routing;
using System.ServiceModel.Discovery;
using System.Windows;
using System.Windows.Controls;
using System.Speech.Recognition;
using System.Speech.Recognition.SrgsGrammar;
using System.Design;
using System.Web.Configuration;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xaml;
using System.Reflection;
using System.Windows.Forms;
using System.Reflection.Context;
using System.Drawing.Design;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Globalization;
using VallaRel.Windows.Forms;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Generic;
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.IO;
using VallaRel.Resources;
using VallaRel.Deployment.Internal;
using VallaRel.Configuration.Install;
using VallaRel.Web;
using VallaRel.Web.UI;
using VallaRel.Net;
using VallaRel.Windows.Input;
using VallaRel.Windows;
using VallaRel.Windows.Documents;
using VallaRel.Web.Services;
using VallaRel.Xml.Schema;
using VallaRel.Security.Cryptography;
using VallaRel.Windows.Media;
using System.Diagnostics.CodeAnalysis;
using System.IdentityModel.Configuration;
using System.IdentityModel.Selectors;
using System.Runtime.InteropServices;
namespace VallaRel.Reflection.Context {
    public class CustomReflectionContext : IClrObject {
        #region Private Fields

        /// <summary>
        /// Holds the wrapped context. Neither constructor rejects null, but every method
        /// dereferences this field, so a wrapper over null throws when used.
        /// </summary>
        private System.Reflection.Context.CustomReflectionContext _CustomReflectionContext;

        #endregion // Private Fields

        #region Constructor

        public CustomReflectionContext(System.Reflection.Context.CustomReflectionContext customReflectionContext) {
            _CustomReflectionContext = customReflectionContext;
        }

        /// <summary>
        /// Extracts the inner context with ClrUtils.UnWrap and then chains to the constructor
        /// above, so both paths end by storing one reference.
        /// </summary>
        public CustomReflectionContext(ReflectionContext reflectioncontext) : this(ClrUtils.UnWrap<System.Reflection.Context.CustomReflectionContext>(reflectioncontext))
        {
        }
        #endregion // Constructor

        #region Implicits

        public static implicit operator CustomReflectionContext(System.Reflection.Context.CustomReflectionContext customReflectionContext)
        {
            if (customReflectionContext != null)
            {
                return new CustomReflectionContext(customReflectionContext);
            }
            return null;
        }

        public static implicit operator System.Reflection.Context.CustomReflectionContext(CustomReflectionContext customReflectionContext)
        {
            if (customReflectionContext != null)
            {
                return customReflectionContext._CustomReflectionContext;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject that holds anything other than a
        /// CustomReflectionContext throws InvalidCastException.
        /// </summary>
        public static implicit operator CustomReflectionContext(ClrObject rObject)
        {
            if (rObject != null)
            {
            return new CustomReflectionContext((System.Reflection.Context.CustomReflectionContext)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Wraps the inner context, not this wrapper, and so matches what AsClrObject returns.
        /// </summary>
        public static implicit operator ClrObject(CustomReflectionContext customReflectionContext)
        {
            if (customReflectionContext != null)
            {
                return ClrUtils.AsClrObject(customReflectionContext._CustomReflectionContext);
            }
            return null;
        }


        #endregion // Implicits

        #region Methods

        [DispId(0)]
        public Assembly MapAssembly(Assembly assembly) {
            // The argument is cast to System.Reflection.Assembly, and the mapped result is cast
            // back to Assembly.
            return (Assembly)_CustomReflectionContext.MapAssembly((System.Reflection.Assembly)assembly);
        }

        [DispId(1)]
        public TypeInfo MapType(TypeInfo type) {
            return (TypeInfo)_CustomReflectionContext.MapType((System.Reflection.TypeInfo)type);
        }

        /// <summary>
        /// Both overloads unwrap the value first, so the context sees the underlying object whether
        /// the caller passes a raw or a wrapped one.
        /// </summary>
        [DispId(2)]
        public TypeInfo GetTypeForObject(object value) {
            return (TypeInfo)_CustomReflectionContext.GetTypeForObject(ClrUtils.UnwrapObject(value));
        }

        [DispId(3)]
        public TypeInfo GetTypeForObject(ClrObject value) {
            return (TypeInfo)_CustomReflectionContext.GetTypeForObject(ClrUtils.UnwrapObject(value));
        }

        [DispId(4)]
        public override string ToString() {
            return _CustomReflectionContext.ToString();
        }

        /// <summary>
        /// Equality is decided by the inner context against the unwrapped argument. GetHashCode
        /// also comes from the inner context, which keeps the two consistent.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj) {
            return _CustomReflectionContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj) {
            return _CustomReflectionContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode() {
            return _CustomReflectionContext.GetHashCode();
        }

        [DispId(8)]
        public ReflectionContext AsReflectionContext() {
            return ClrUtils.Wrap<ReflectionContext>(_CustomReflectionContext);
        }

        /// <summary>
        /// Reports the inner context's type. GetWrappedType below gives this wrapper's own class.
        /// </summary>
        [DispId(9)]
        public Type GetType() {
            return (Type)_CustomReflectionContext.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the same context instance that the methods forward to, with no copy.
        /// </summary>
        [DispId(11)]
        public object Unwrap() {
            return (object)_CustomReflectionContext;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CustomReflectionContext);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CustomReflectionContext);
        }
        #endregion // Methods
    }
}
