/*
 * Wraps a framework System.ServiceModel.Configuration.PeerCredentialElement, giving late-bound
 * callers its certificate, its two certificate-authentication sub-elements, locking data and Copy.
 * Every member forwards to a single framework element held privately. Results are cast to VallaRel
 * wrapper types. Implicit operators convert between the wrapper, the framework type and ClrObject,
 * and return null for null input. Copy uses the wrapper-to-framework operator to unwrap its
 * argument before the framework runs.
 */
using System;
using System.Runtime.Versioning;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Configuration;
using System;

namespace VallaRel.ServiceModel.Configuration
{
    public class PeerCredentialElement : IClrObject
    {
        /// <summary>
        /// The sole state. It is assigned only in a constructor, and every member reads or writes
        /// through it.
        /// </summary>
        private System.ServiceModel.Configuration.PeerCredentialElement _PeerCredentialElement;

        public PeerCredentialElement(System.ServiceModel.Configuration.PeerCredentialElement peerCredentialElement)
        {
            // Stores the argument without a null check. A wrapper built on null throws
            // NullReferenceException from its first member call.
            _PeerCredentialElement = peerCredentialElement;
        }

        public PeerCredentialElement()
        {
            // Allocates a new framework element that only this wrapper holds until it is handed
            // out.
            _PeerCredentialElement = new System.ServiceModel.Configuration.PeerCredentialElement();
        }

        /// <summary>
        /// ClrUtils.UnWrap yields the typed framework element held by the base-type wrapper, so
        /// both wrappers then refer to one element.
        /// </summary>
        public PeerCredentialElement(ConfigurationElement configurationelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.PeerCredentialElement>(configurationelement))
        {
        }


        /// <summary>
        /// Makes a fresh wrapper per conversion. Two conversions of one element are different
        /// objects that agree only under Equals.
        /// </summary>
        public static implicit operator PeerCredentialElement(System.ServiceModel.Configuration.PeerCredentialElement peerCredentialElement)
        {
            if (peerCredentialElement != null)
                return new PeerCredentialElement(peerCredentialElement);
            return null;
        }


        /// <summary>
        /// Returns the wrapped instance itself, so changes made to it are seen through this
        /// wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.PeerCredentialElement(PeerCredentialElement peerCredentialElement)
        {
            if (peerCredentialElement != null)
                return peerCredentialElement._PeerCredentialElement;
            return null;
        }

        public static implicit operator PeerCredentialElement(ClrObject rObject)
        {
            if (rObject != null)
                return new PeerCredentialElement((System.ServiceModel.Configuration.PeerCredentialElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }


        public static implicit operator ClrObject(PeerCredentialElement peerCredentialElement)
        {
            if (peerCredentialElement != null)
                return ClrUtils.AsClrObject(peerCredentialElement._PeerCredentialElement);
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public X509PeerCertificateElement Certificate { get { return (X509PeerCertificateElement)_PeerCredentialElement.Certificate; } }

        [System.Runtime.InteropServices.DispId(1)]
        public X509PeerCertificateAuthenticationElement PeerAuthentication { get { return (X509PeerCertificateAuthenticationElement)_PeerCredentialElement.PeerAuthentication; } }

        /// <summary>
        /// Has the same wrapper type as PeerAuthentication but reads a different framework
        /// property, so the two are not interchangeable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public X509PeerCertificateAuthenticationElement MessageSenderAuthentication { get { return (X509PeerCertificateAuthenticationElement)_PeerCredentialElement.MessageSenderAuthentication; } }

        [System.Runtime.InteropServices.DispId(3)]
        public ConfigurationLockCollection LockAttributes { get { return (ConfigurationLockCollection)_PeerCredentialElement.LockAttributes; } }

        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return (ConfigurationLockCollection)_PeerCredentialElement.LockAllAttributesExcept; } }

        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockElements { get { return (ConfigurationLockCollection)_PeerCredentialElement.LockElements; } }

        [System.Runtime.InteropServices.DispId(6)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return (ConfigurationLockCollection)_PeerCredentialElement.LockAllElementsExcept; } }

        /// <summary>
        /// Writes go straight to the framework element and are visible through any other wrapper of
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool LockItem { get { return _PeerCredentialElement.LockItem; } set { _PeerCredentialElement.LockItem = value; } }

        [System.Runtime.InteropServices.DispId(8)]
        public ElementInformation ElementInformation { get { return (ElementInformation)_PeerCredentialElement.ElementInformation; } }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_PeerCredentialElement.CurrentConfiguration; } }

        [System.Runtime.InteropServices.DispId(10)]
        public void Copy(PeerCredentialElement from)
        {
            // The implicit operator to the framework type unwraps from, so the framework copies
            // from the argument's underlying element. A null from arrives there as null.
            _PeerCredentialElement.Copy(from);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool IsReadOnly()
        {
            return _PeerCredentialElement.IsReadOnly();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(Object compareTo)
        {
            // ClrUtils.UnwrapObject strips the argument first, and the framework element's Equals
            // gives the answer.
            return _PeerCredentialElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject compareTo)
        {
            return _PeerCredentialElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            // Forwarded so the hash matches the forwarded Equals.
            return _PeerCredentialElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        {
            return _PeerCredentialElement.ToString();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ConfigurationElement AsConfigurationElement()
        {
            // Returns a base-type view of the same element, not a copy of it.
            return ClrUtils.Wrap<ConfigurationElement>(_PeerCredentialElement);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            // Reports the framework element's type. Since new hides rather than overrides, a
            // caller holding this as object gets the wrapper's type.
            return (Type)_PeerCredentialElement.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // object.GetType called on the wrapper, so it names this wrapper class.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public Object Unwrap()
        {
            return _PeerCredentialElement;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PeerCredentialElement);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            // Builds the ClrObject from the wrapped element, matching the result of the implicit
            // ClrObject operator for a non-null wrapper.
            return ClrUtils.AsClrObject(_PeerCredentialElement);
        }
    }

}
