/*
 * Wraps a System.Xml.XmlSecureResolver in a class with numbered dispatch IDs, forwarding most
 * calls to the held instance. Arguments and results are converted between wrapper types and their
 * framework counterparts through ClrUtils helpers and casts. Implicit operators let callers pass
 * the wrapper, the framework object or a ClrObject interchangeably, with null mapping to null in
 * each direction. A separate helper class exposes the static evidence factory, which needs no
 * resolver instance.
 */
using VallaRel.Common;
using System;
using System.Xml;
using System.Runtime.InteropServices;

namespace VallaRel.Xml
{
    public class XmlSecureResolver : IClrObject
    {
        /// <summary>
        /// Every forwarding member reads this field. The first constructor stores its argument as
        /// given, so a null here makes later calls throw NullReferenceException.
        /// </summary>
        private System.Xml.XmlSecureResolver _XmlSecureResolver;

        public XmlSecureResolver(System.Xml.XmlSecureResolver xmlSecureResolver)
        {
            _XmlSecureResolver = xmlSecureResolver;
        }

        public XmlSecureResolver(XmlResolver resolver, string securityUrl)
        {
            _XmlSecureResolver = new System.Xml.XmlSecureResolver((System.Xml.XmlResolver)resolver, securityUrl);
        }

        public XmlSecureResolver(XmlResolver resolver, VallaRel.Security.Policy.Evidence evidence)
        {
            _XmlSecureResolver = new System.Xml.XmlSecureResolver((System.Xml.XmlResolver)resolver, (System.Security.Policy.Evidence)evidence);
        }

        public XmlSecureResolver(XmlResolver resolver, VallaRel.Security.PermissionSet permissionSet)
        {
            _XmlSecureResolver = new System.Xml.XmlSecureResolver((System.Xml.XmlResolver)resolver, (System.Security.PermissionSet)permissionSet);
        }

        /// <summary>
        /// Unwraps the XmlResolver wrapper to the framework XmlSecureResolver and chains to the
        /// storing constructor, so no new framework resolver is created.
        /// </summary>
        public XmlSecureResolver(XmlResolver xmlresolver) : this(ClrUtils.UnWrap<System.Xml.XmlSecureResolver>(xmlresolver)) { }

        public static implicit operator XmlSecureResolver(System.Xml.XmlSecureResolver xmlSecureResolver)
        { if (xmlSecureResolver != null) return new XmlSecureResolver(xmlSecureResolver); else return null; }

        public static implicit operator System.Xml.XmlSecureResolver(XmlSecureResolver xmlSecureResolver)
        { if (xmlSecureResolver != null) return xmlSecureResolver._XmlSecureResolver; else return null; }

        /// <summary>
        /// A non-null ClrObject is unwrapped and cast; if the underlying object is not an
        /// XmlSecureResolver, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator XmlSecureResolver(ClrObject rObject)
        { if (!(rObject == (ClrObject)null)) return new XmlSecureResolver((System.Xml.XmlSecureResolver)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); else return null; }

        public static implicit operator ClrObject(XmlSecureResolver xmlSecureResolver)
        { if (xmlSecureResolver != null) return ClrUtils.AsClrObject(xmlSecureResolver._XmlSecureResolver); else return null; }

        [DispId(0x00)]
        public Net.ICredentials Credentials
        {
            // Only a setter exists, so credentials can be assigned through this wrapper but never
            // read back.
            set
            {
                _XmlSecureResolver.Credentials = ClrUtils.UnWrap<System.Net.ICredentials>(value);
            }
        }

        [DispId(0x01)]
        public object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
            => _XmlSecureResolver.GetEntity((System.Uri)absoluteUri, role, (System.Type)ofObjectToReturn);

        /// <summary>
        /// Same call as GetEntity, but the resulting entity is returned wrapped as a ClrObject
        /// rather than as a raw object.
        /// </summary>
        [DispId(0x02)]
        public ClrObject GetEntity_(Uri absoluteUri, string role, Type ofObjectToReturn)
        => ClrUtils.AsClrObject(_XmlSecureResolver.GetEntity((System.Uri)absoluteUri, role, (System.Type)ofObjectToReturn));

        [DispId(0x03)]
        public Uri ResolveUri(Uri baseUri, string relativeUri)
            => (Uri)_XmlSecureResolver.ResolveUri((System.Uri)baseUri, relativeUri);

        [DispId(0x04)]
        public Threading.Tasks.GenericTask GetEntityAsync(Uri absoluteUri, string role, Type ofObjectToReturn)
            => ClrUtils.Wrap<Threading.Tasks.GenericTask>(_XmlSecureResolver.GetEntityAsync((System.Uri)absoluteUri, role, (System.Type)ofObjectToReturn));

        [DispId(0x05)]
        public bool SupportsType(Uri absoluteUri, Type type)
        => _XmlSecureResolver.SupportsType((System.Uri)absoluteUri, (System.Type)type);

        [DispId(0x06)]
        public override string ToString()
            => _XmlSecureResolver.ToString();

        /// <summary>
        /// The argument is unwrapped first, so passing either a wrapper or the raw resolver
        /// compares the underlying framework instances. GetHashCode forwards as well, keeping equal
        /// wrappers hashing alike.
        /// </summary>
        [DispId(0x07)]
        public override bool Equals(object obj)
            => _XmlSecureResolver.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(0x08)]
        public bool Equals(ClrObject obj)
            => _XmlSecureResolver.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(0x09)]
        public override int GetHashCode()
            => _XmlSecureResolver.GetHashCode();

        [DispId(0x0A)]
        public XmlResolver AsXmlResolver()
            => ClrUtils.Wrap<XmlResolver>(_XmlSecureResolver);

        /// <summary>
        /// Hides object.GetType to report the wrapped framework type, while GetWrappedType calls
        /// base.GetType to report this wrapper class itself.
        /// </summary>
        [DispId(0x0B)]
        public new Type GetType() => (Type)_XmlSecureResolver.GetType();

        [DispId(0x0C)]
        public Type GetWrappedType() => (Type)base.GetType();

        [DispId(0x0D)]
        public object Unwrap() => _XmlSecureResolver;

        [DispId(0x0E)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_XmlSecureResolver);

        [DispId(0x0F)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_XmlSecureResolver);
    }

    /// <summary>
    /// Holds no state; it exists only to reach the static framework member.
    /// </summary>
    public class XmlSecureResolverHelper
    {
        [DispId(0x00)]
        public VallaRel.Security.Policy.Evidence CreateEvidenceForUrl(string securityUrl)
            => (VallaRel.Security.Policy.Evidence)System.Xml.XmlSecureResolver.CreateEvidenceForUrl(securityUrl);
    }
}
