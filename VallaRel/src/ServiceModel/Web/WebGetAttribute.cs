/*
 * Wraps a System.ServiceModel.Web.WebGetAttribute so VallaRel callers can read and change its HTTP
 * GET operation settings, forwarding properties and most methods to the single held instance.
 * Implicit conversions map null to null and let the wrapper, the raw attribute and a ClrObject be
 * exchanged. The As methods re-present that same instance as VallaRel Attribute, _Attribute or
 * IOperationBehavior wrappers through ClrUtils.Wrap. Setters write straight to the held attribute,
 * so changes show up wherever the raw instance is used.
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
    public class WebGetAttribute : IClrObject
    {
        /// <summary>
        /// Every property and most methods dereference this field, so a null held here makes them
        /// throw NullReferenceException.
        /// </summary>
        private System.ServiceModel.Web.WebGetAttribute _WebGetAttribute;

        /// <summary>
        /// Keeps the reference as given without a null check; the implicit conversion from the WCF
        /// type is what maps null to null instead.
        /// </summary>
        public WebGetAttribute(System.ServiceModel.Web.WebGetAttribute webGetAttribute)
        {
            _WebGetAttribute = webGetAttribute;
        }

        /// <summary>
        /// Starts from a WCF attribute with default settings, so each IsSetExplicitly flag reads
        /// false until its setter runs.
        /// </summary>
        public WebGetAttribute()
        {
            _WebGetAttribute = new System.ServiceModel.Web.WebGetAttribute();
        }

        /// <summary>
        /// Chains with the value ClrUtils.UnWrap yields for the given attribute, unchecked.
        /// </summary>
        public WebGetAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.ServiceModel.Web.WebGetAttribute>(attribute))
        {

        }


        /// <summary>
        /// A null input yields null, never a wrapper around null.
        /// </summary>
        public static implicit operator WebGetAttribute(System.ServiceModel.Web.WebGetAttribute webGetAttribute)
        {
            if (webGetAttribute != null)
                return new WebGetAttribute(webGetAttribute);
            else
                return null;
        }

        public static implicit operator System.ServiceModel.Web.WebGetAttribute(WebGetAttribute webGetAttribute)
        {
            if (webGetAttribute != null)
                return webGetAttribute._WebGetAttribute;
            else
                return null;
        }

        /// <summary>
        /// A direct cast, so a ClrObject holding something other than a WebGetAttribute throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator WebGetAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new WebGetAttribute((System.ServiceModel.Web.WebGetAttribute)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(WebGetAttribute webGetAttribute)
        {
            if (webGetAttribute != null)
                return ClrUtils.AsClrObject(webGetAttribute._WebGetAttribute);
            else return null;
        }


        /// <summary>
        /// DispId values here run from 0 to 23 without gaps; late-bound callers reach members by
        /// these numbers, so they must stay stable.
        /// </summary>
        [DispId(0)]
        public System.ServiceModel.Web.WebMessageBodyStyle BodyStyle
        {
            get
            {
                return _WebGetAttribute.BodyStyle;
            }
            // In WCF, assigning BodyStyle also turns IsBodyStyleSetExplicitly true, even when the
            // value equals the default.
            set
            {
                _WebGetAttribute.BodyStyle = value;
            }
        }

        /// <summary>
        /// Tells an explicit assignment apart from a default that merely has the same value.
        /// </summary>
        [DispId(1)]
        public System.Boolean IsBodyStyleSetExplicitly
        {
            get
            {
                return _WebGetAttribute.IsBodyStyleSetExplicitly;
            }
        }

        [DispId(2)]
        public System.Boolean IsRequestFormatSetExplicitly
        {
            get
            {
                return _WebGetAttribute.IsRequestFormatSetExplicitly;
            }
        }

        [DispId(3)]
        public System.Boolean IsResponseFormatSetExplicitly
        {
            get
            {
                return _WebGetAttribute.IsResponseFormatSetExplicitly;
            }
        }

        [DispId(4)]
        public System.ServiceModel.Web.WebMessageFormat RequestFormat
        {
            get
            {
                return _WebGetAttribute.RequestFormat;
            }
            set
            {
                _WebGetAttribute.RequestFormat = value;
            }
        }

        [DispId(5)]
        public System.ServiceModel.Web.WebMessageFormat ResponseFormat
        {
            get
            {
                return _WebGetAttribute.ResponseFormat;
            }
            set
            {
                _WebGetAttribute.ResponseFormat = value;
            }
        }

        [DispId(6)]
        public System.String UriTemplate
        {
            get
            {
                return _WebGetAttribute.UriTemplate;
            }
            set
            {
                _WebGetAttribute.UriTemplate = value;
            }
        }

        /// <summary>
        /// Attribute.TypeId returns the attribute's Type unless overridden; TypeId_ returns the
        /// same value wrapped as a ClrObject.
        /// </summary>
        [DispId(7)]
        public object TypeId
        {
            get
            {
                return _WebGetAttribute.TypeId;
            }
        }

        [DispId(8)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_WebGetAttribute.TypeId) ;
            }
        }

        /// <summary>
        /// Attribute.Equals compares type and field values; unwrapping the argument lets a wrapper
        /// be compared by the attribute it holds.
        /// </summary>
        [DispId(9)]
        public override bool Equals(object obj)
        {
            return _WebGetAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _WebGetAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _WebGetAttribute.GetHashCode();
        }

        /// <summary>
        /// Attribute.Match falls back to Equals unless overridden; the argument is unwrapped the
        /// same way.
        /// </summary>
        [DispId(12)]
        public bool Match(object obj)
        {
            return _WebGetAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public bool Match(ClrObject obj)
        {
            return _WebGetAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool IsDefaultAttribute()
        {
            return _WebGetAttribute.IsDefaultAttribute();
        }

        [DispId(15)]
        public override string ToString()
        {
            return _WebGetAttribute.ToString();
        }

        [DispId(16)]
        public VallaRel.Attribute AsAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Attribute>(_WebGetAttribute);
        }

        [DispId(17)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_WebGetAttribute);
        }

        /// <summary>
        /// WCF's WebGetAttribute implements IOperationBehavior, which is what lets it be presented
        /// as one.
        /// </summary>
        [DispId(18)]
        public VallaRel.ServiceModel.Description.IOperationBehavior AsIOperationBehavior()
        {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IOperationBehavior>(_WebGetAttribute);
        }


        /// <summary>
        /// Hidden with new, not overridden: through this class it gives the wrapped attribute's
        /// type, through an object reference the wrapper's type.
        /// </summary>
        [DispId(19)]
        public new Type GetType()
        {
            return (Type)_WebGetAttribute.GetType();
        }

        /// <summary>
        /// Gives the wrapper's own type by base.GetType, unlike GetType above.
        /// </summary>
        [DispId(20)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(21)]
        public object Unwrap()
        {
            return _WebGetAttribute;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WebGetAttribute);
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WebGetAttribute);
        }
    }
}
