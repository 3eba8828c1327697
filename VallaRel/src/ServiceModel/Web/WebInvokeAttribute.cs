/*
 * Wraps a System.ServiceModel.Web.WebInvokeAttribute so VallaRel callers can read and set the HTTP
 * method, URI template, body style and message formats of an operation. Its properties and most
 * methods forward to one held instance, which is the wrapper's only state, so setters change the
 * attribute itself. Implicit conversions map null to null and let the wrapper, the raw attribute
 * and a ClrObject be used interchangeably. The As methods return ClrUtils.Wrap views of the same
 * instance as Attribute, _Attribute or IOperationBehavior.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.PeerResolvers;
using VallaRel.ServiceModel;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Reflection;
using VallaRel.Runtime.Versioning;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Web
{
    public class WebInvokeAttribute : IClrObject
    {
        /// <summary>
        /// Each property and most methods go through this reference, so if it is null they throw
        /// NullReferenceException.
        /// </summary>
        private System.ServiceModel.Web.WebInvokeAttribute _WebInvokeAttribute;

        /// <summary>
        /// Accepts the reference unchecked; only the implicit conversion from the WCF type guards
        /// against wrapping null.
        /// </summary>
        public WebInvokeAttribute(System.ServiceModel.Web.WebInvokeAttribute webInvokeAttribute)
        {
            _WebInvokeAttribute = webInvokeAttribute;
        }

        /// <summary>
        /// A fresh WCF attribute whose IsSetExplicitly flags start false until the matching setter
        /// is used.
        /// </summary>
        public WebInvokeAttribute()
        {
            _WebInvokeAttribute = new System.ServiceModel.Web.WebInvokeAttribute();
        }

        /// <summary>
        /// Passes on whatever ClrUtils.UnWrap returns for the given attribute, with no check here.
        /// </summary>
        public WebInvokeAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.ServiceModel.Web.WebInvokeAttribute>(attribute))
        {

        }


        /// <summary>
        /// Returns null for null input rather than a wrapper around null.
        /// </summary>
        public static implicit operator WebInvokeAttribute(System.ServiceModel.Web.WebInvokeAttribute webInvokeAttribute)
        {
            if (webInvokeAttribute != null)
                return new WebInvokeAttribute(webInvokeAttribute);
            else
                return null;
        }

        /// <summary>
        /// Yields the held instance itself, not a copy.
        /// </summary>
        public static implicit operator System.ServiceModel.Web.WebInvokeAttribute(WebInvokeAttribute webInvokeAttribute)
        {
            if (webInvokeAttribute != null)
                return webInvokeAttribute._WebInvokeAttribute;
            else
                return null;
        }

        /// <summary>
        /// The unwrapped value is cast directly, so a ClrObject holding another type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator WebInvokeAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new WebInvokeAttribute((System.ServiceModel.Web.WebInvokeAttribute)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(WebInvokeAttribute webInvokeAttribute)
        {
            if (webInvokeAttribute != null)
                return ClrUtils.AsClrObject(webInvokeAttribute._WebInvokeAttribute);
            else return null;
        }


        /// <summary>
        /// DispId values here are unique and run from 0 to 24 in order; they are the identifiers
        /// late-bound callers dispatch on, so renumbering moves what those callers reach.
        /// </summary>
        [DispId(0)]
        public System.ServiceModel.Web.WebMessageBodyStyle BodyStyle
        {
            get
            {
                return _WebInvokeAttribute.BodyStyle;
            }
            // Assigning BodyStyle in WCF also sets IsBodyStyleSetExplicitly, even if the value
            // matches the default.
            set
            {
                _WebInvokeAttribute.BodyStyle = value;
            }
        }

        [DispId(1)]
        public System.Boolean IsBodyStyleSetExplicitly
        {
            get
            {
                return _WebInvokeAttribute.IsBodyStyleSetExplicitly;
            }
        }

        [DispId(2)]
        public System.Boolean IsRequestFormatSetExplicitly
        {
            get
            {
                return _WebInvokeAttribute.IsRequestFormatSetExplicitly;
            }
        }

        [DispId(3)]
        public System.Boolean IsResponseFormatSetExplicitly
        {
            get
            {
                return _WebInvokeAttribute.IsResponseFormatSetExplicitly;
            }
        }

        /// <summary>
        /// The HTTP method the operation answers; WCF uses POST when it has not been set.
        /// </summary>
        [DispId(4)]
        public System.String Method
        {
            get
            {
                return _WebInvokeAttribute.Method;
            }
            set
            {
                _WebInvokeAttribute.Method = value;
            }
        }

        [DispId(5)]
        public System.ServiceModel.Web.WebMessageFormat RequestFormat
        {
            get
            {
                return _WebInvokeAttribute.RequestFormat;
            }
            set
            {
                _WebInvokeAttribute.RequestFormat = value;
            }
        }

        [DispId(6)]
        public System.ServiceModel.Web.WebMessageFormat ResponseFormat
        {
            get
            {
                return _WebInvokeAttribute.ResponseFormat;
            }
            set
            {
                _WebInvokeAttribute.ResponseFormat = value;
            }
        }

        /// <summary>
        /// The template that maps request URIs to the operation and its parameters.
        /// </summary>
        [DispId(7)]
        public System.String UriTemplate
        {
            get
            {
                return _WebInvokeAttribute.UriTemplate;
            }
            set
            {
                _WebInvokeAttribute.UriTemplate = value;
            }
        }

        /// <summary>
        /// Attribute.TypeId is the attribute's Type unless overridden; TypeId_ wraps that same
        /// value as a ClrObject.
        /// </summary>
        [DispId(8)]
        public object TypeId
        {
            get
            {
                return _WebInvokeAttribute.TypeId;
            }
        }

        [DispId(9)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_WebInvokeAttribute.TypeId) ;
            }
        }

        /// <summary>
        /// Attribute.Equals compares type and field values; the argument is unwrapped first so
        /// wrappers compare by what they hold.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object obj)
        {
            return _WebInvokeAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _WebInvokeAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _WebInvokeAttribute.GetHashCode();
        }

        /// <summary>
        /// Attribute.Match defaults to Equals; the argument is unwrapped as in Equals.
        /// </summary>
        [DispId(13)]
        public bool Match(object obj)
        {
            return _WebInvokeAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Match(ClrObject obj)
        {
            return _WebInvokeAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public bool IsDefaultAttribute()
        {
            return _WebInvokeAttribute.IsDefaultAttribute();
        }

        [DispId(16)]
        public override string ToString()
        {
            return _WebInvokeAttribute.ToString();
        }

        [DispId(17)]
        public VallaRel.Attribute AsAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Attribute>(_WebInvokeAttribute);
        }

        [DispId(18)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_WebInvokeAttribute);
        }

        /// <summary>
        /// Possible because WCF's WebInvokeAttribute implements IOperationBehavior.
        /// </summary>
        [DispId(19)]
        public VallaRel.ServiceModel.Description.IOperationBehavior AsIOperationBehavior()
        {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IOperationBehavior>(_WebInvokeAttribute);
        }


        /// <summary>
        /// Hides object.GetType with new, so only calls made through this class see the wrapped
        /// attribute's type.
        /// </summary>
        [DispId(20)]
        public new Type GetType()
        {
            return (Type)_WebInvokeAttribute.GetType();
        }

        /// <summary>
        /// Returns this wrapper's own type via base.GetType, not the wrapped attribute's.
        /// </summary>
        [DispId(21)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(22)]
        public object Unwrap()
        {
            return _WebInvokeAttribute;
        }

        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WebInvokeAttribute);
        }

        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WebInvokeAttribute);
        }
    }
}
