/*
 * Wraps a framework SamlSecurityTokenRequirement for IClrObject callers, forwarding configuration
 * properties and audience checks to the held instance. It can be built empty, from an XML element,
 * or around an existing framework object. Implicit operators convert among the wrapper, the
 * framework type and ClrObject, mapping null to null. Wrapper-typed arguments are cast or
 * unwrapped to framework types on the way in, and framework results are cast back to wrapper types
 * on the way out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Xml;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.IdentityModel.Selectors;
using VallaRel.Xml;

namespace VallaRel.IdentityModel.Tokens
{
    public class SamlSecurityTokenRequirement : IClrObject
    {
        /// <summary>
        /// This is the only state; property setters change this shared framework object directly.
        /// </summary>
        private System.IdentityModel.Tokens.SamlSecurityTokenRequirement _SamlSecurityTokenRequirement;
        public SamlSecurityTokenRequirement(System.IdentityModel.Tokens.SamlSecurityTokenRequirement samlSecurityTokenRequirement)
        {
            _SamlSecurityTokenRequirement=samlSecurityTokenRequirement;
        }
        public SamlSecurityTokenRequirement()
        {
            // This makes a framework requirement with its own defaults, which the setters below
            // can then adjust.
            _SamlSecurityTokenRequirement=new System.IdentityModel.Tokens.SamlSecurityTokenRequirement();
        }
        public SamlSecurityTokenRequirement(VallaRel.Xml.XmlElement element)
        {
            // The element is cast to System.Xml.XmlElement and handed to the framework
            // constructor, which reads the configuration from it.
            _SamlSecurityTokenRequirement=new System.IdentityModel.Tokens.SamlSecurityTokenRequirement((System.Xml.XmlElement)element);
        }
        public static implicit operator SamlSecurityTokenRequirement(System.IdentityModel.Tokens.SamlSecurityTokenRequirement samlSecurityTokenRequirement)
        {
            if(samlSecurityTokenRequirement!=null) return new SamlSecurityTokenRequirement(samlSecurityTokenRequirement);
            return null;
        }
        public static implicit operator System.IdentityModel.Tokens.SamlSecurityTokenRequirement(SamlSecurityTokenRequirement samlSecurityTokenRequirement)
        {
            if(samlSecurityTokenRequirement!=null) return (System.IdentityModel.Tokens.SamlSecurityTokenRequirement)samlSecurityTokenRequirement._SamlSecurityTokenRequirement;
            return null;
        }
        public static implicit operator SamlSecurityTokenRequirement(ClrObject rObject)
        {
            // The unwrapped object must be a framework SamlSecurityTokenRequirement or null, or
            // else the cast throws InvalidCastException.
            if(rObject!=(ClrObject)null) return new SamlSecurityTokenRequirement((System.IdentityModel.Tokens.SamlSecurityTokenRequirement)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(SamlSecurityTokenRequirement samlSecurityTokenRequirement)
        {
            if(samlSecurityTokenRequirement!=null) return ClrUtils.AsClrObject((object)samlSecurityTokenRequirement._SamlSecurityTokenRequirement);
            return null;
        }
        [DispId(0)]
        public VallaRel.IdentityModel.Selectors.X509CertificateValidator CertificateValidator
        {
            // The framework validator is cast to the wrapper validator type on the way out. The
            // setter casts the other way before storing.
            get{return (VallaRel.IdentityModel.Selectors.X509CertificateValidator)_SamlSecurityTokenRequirement.CertificateValidator;}
            set{_SamlSecurityTokenRequirement.CertificateValidator=(System.IdentityModel.Selectors.X509CertificateValidator)value;}
        }
        [DispId(1)]
        public string NameClaimType
        {
            get{return (string)_SamlSecurityTokenRequirement.NameClaimType;}
            // The string passes through unchanged; the cast is only a string-to-string conversion.
            set{_SamlSecurityTokenRequirement.NameClaimType=(string)value;}
        }
        [DispId(2)]
        public string RoleClaimType
        {
            get{return (string)_SamlSecurityTokenRequirement.RoleClaimType;}
            // This works like NameClaimType, storing straight into the framework object.
            set{_SamlSecurityTokenRequirement.RoleClaimType=(string)value;}
        }
        [DispId(3)]
        public bool MapToWindows
        {
            get{return (bool)_SamlSecurityTokenRequirement.MapToWindows;}
            // This is a plain bool pass-through to the held instance.
            set{_SamlSecurityTokenRequirement.MapToWindows=(bool)value;}
        }
        [DispId(4)]
        public bool ShouldEnforceAudienceRestriction(System.IdentityModel.Selectors.AudienceUriMode audienceUriMode, SecurityToken token)
        {
            // The mode parameter is already the framework enum, so only the token argument needs
            // conversion. The bool result comes from the framework method unchanged.
            return (bool)_SamlSecurityTokenRequirement.ShouldEnforceAudienceRestriction((System.IdentityModel.Selectors.AudienceUriMode)audienceUriMode, (System.IdentityModel.Tokens.SecurityToken)token);
        }
        [DispId(5)]
        public void ValidateAudienceRestriction(VallaRel.Collections.Generic.GenericIList allowedAudienceUris, VallaRel.Collections.Generic.GenericIList tokenAudiences)
        {
            // Both lists are unwrapped and cast to IList<Uri>, and a list of any other type throws
            // InvalidCastException before validation starts. The method returns nothing, so the
            // framework call either completes normally or ends in an exception.
            _SamlSecurityTokenRequirement.ValidateAudienceRestriction((System.Collections.Generic.IList<System.Uri>)ClrUtils.UnwrapObject(allowedAudienceUris), (System.Collections.Generic.IList<System.Uri>)ClrUtils.UnwrapObject(tokenAudiences));
        }
        [DispId(6)]
        public override string ToString()
        {
            return _SamlSecurityTokenRequirement.ToString();
        }
        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped, so a wrapper compares through the held object's Equals.
            return (bool)_SamlSecurityTokenRequirement.Equals((object)ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_SamlSecurityTokenRequirement.Equals((object)ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        public override int GetHashCode()
        {
            // This is delegated to match Equals.
            return (int)_SamlSecurityTokenRequirement.GetHashCode();
        }
        [DispId(10)]
        public new Type GetType()
        {
            // This hides object.GetType and returns the framework type. Calls through an
            // object-typed reference still give the wrapper type.
            return (Type)_SamlSecurityTokenRequirement.GetType();
        }
        [DispId(11)]
        public new Type GetWrappedType()
        {
            // This returns the wrapper's own runtime type.
            return (Type)base.GetType();
        }
        [DispId(12)]
        public new object Unwrap()
        {
            // This returns the live framework instance, so changes to it affect this wrapper.
            return (object)_SamlSecurityTokenRequirement;
        }
        [DispId(13)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the held framework object, not from the wrapper.
            return ClrUtils.AsPointer((object)_SamlSecurityTokenRequirement);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            // This hands over the held instance, not the wrapper, matching the implicit ClrObject
            // operator above.
            return ClrUtils.AsClrObject((object)_SamlSecurityTokenRequirement);
        }
    }
}
