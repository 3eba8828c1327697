/*
 * Wraps a framework System.ServiceModel.Configuration.HttpDigestClientElement so COM and script
 * callers can read and set its impersonation level and locking data. Each property and method
 * forwards to the single framework element held in the private field. Reference results are cast
 * to VallaRel wrapper types. Four implicit operators move values between the wrapper, the
 * framework type and ClrObject, passing null through unchanged. Copy depends on the
 * wrapper-to-framework operator to hand the framework a raw element.
 */
using System;
using System.Runtime.Versioning;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Configuration;
using System.Security.Principal;
using System;

namespace VallaRel.ServiceModel.Configuration
{
    public class HttpDigestClientElement : IClrObject
    {
        /// <summary>
        /// Holds the only state. It is set once by a constructor and never reassigned, and all
        /// reads and writes go through it.
        /// </summary>
        private System.ServiceModel.Configuration.HttpDigestClientElement _HttpDigestClientElement;

        public HttpDigestClientElement(System.ServiceModel.Configuration.HttpDigestClientElement httpDigestClientElement)
        {
            _HttpDigestClientElement = httpDigestClientElement;
        }

        public HttpDigestClientElement()
        {
            // Creates a fresh framework element that only this wrapper references until it is
            // handed out.
            _HttpDigestClientElement = new System.ServiceModel.Configuration.HttpDigestClientElement();
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the typed framework element from the base-type wrapper. The new
        /// wrapper then shares that element rather than copying it.
        /// </summary>
        public HttpDigestClientElement(ConfigurationElement configurationelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.HttpDigestClientElement>(configurationelement))
        {
        }


        public static implicit operator HttpDigestClientElement(System.ServiceModel.Configuration.HttpDigestClientElement httpDigestClientElement)
        {
            if (httpDigestClientElement != null)
                return new HttpDigestClientElement(httpDigestClientElement);
            return null;
        }


        /// <summary>
        /// Hands back the same framework instance, so callers that mutate it change what this
        /// wrapper reports.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.HttpDigestClientElement(HttpDigestClientElement httpDigestClientElement)
        {
            if (httpDigestClientElement != null)
                return httpDigestClientElement._HttpDigestClientElement;
            return null;
        }

        public static implicit operator HttpDigestClientElement(ClrObject rObject)
        {
            // An explicit cast to the framework type fails at run time if the unwrapped object is
            // of another type.
            if (rObject != null)
                return new HttpDigestClientElement((System.ServiceModel.Configuration.HttpDigestClientElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }


        public static implicit operator ClrObject(HttpDigestClientElement httpDigestClientElement)
        {
            if (httpDigestClientElement != null)
                return ClrUtils.AsClrObject(httpDigestClientElement._HttpDigestClientElement);
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public System.Security.Principal.TokenImpersonationLevel ImpersonationLevel { get { return _HttpDigestClientElement.ImpersonationLevel; } set { _HttpDigestClientElement.ImpersonationLevel = value; } }

        [System.Runtime.InteropServices.DispId(1)]
        public ConfigurationLockCollection LockAttributes { get { return (ConfigurationLockCollection)_HttpDigestClientElement.LockAttributes; } }

        [System.Runtime.InteropServices.DispId(2)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return (ConfigurationLockCollection)_HttpDigestClientElement.LockAllAttributesExcept; } }

        [System.Runtime.InteropServices.DispId(3)]
        public ConfigurationLockCollection LockElements { get { return (ConfigurationLockCollection)_HttpDigestClientElement.LockElements; } }

        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return (ConfigurationLockCollection)_HttpDigestClientElement.LockAllElementsExcept; } }

        [System.Runtime.InteropServices.DispId(5)]
        public bool LockItem { get { return _HttpDigestClientElement.LockItem; } set { _HttpDigestClientElement.LockItem = value; } }

        [System.Runtime.InteropServices.DispId(6)]
        public ElementInformation ElementInformation { get { return (ElementInformation)_HttpDigestClientElement.ElementInformation; } }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_HttpDigestClientElement.CurrentConfiguration; } }

        [System.Runtime.InteropServices.DispId(8)]
        public void Copy(HttpDigestClientElement from)
        {
            // from is a wrapper, and the implicit operator to the framework type unwraps it for
            // the framework Copy. A null from reaches the framework as null, because that operator
            // maps null to null.
            _HttpDigestClientElement.Copy(from);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool IsReadOnly()
        {
            return _HttpDigestClientElement.IsReadOnly();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(Object compareTo)
        {
            // The argument is unwrapped by ClrUtils.UnwrapObject before comparison, so the
            // framework element's Equals decides equality.
            return _HttpDigestClientElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject compareTo)
        {
            return _HttpDigestClientElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            // Forwards to the wrapped element so the hash stays consistent with the forwarded
            // Equals.
            return _HttpDigestClientElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            return _HttpDigestClientElement.ToString();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ConfigurationElement AsConfigurationElement()
        {
            // Gives a base-type view over the same element, not a copy. The ConfigurationElement
            // constructor above converts such a view back.
            return ClrUtils.Wrap<ConfigurationElement>(_HttpDigestClientElement);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public new Type GetType()
        {
            // Reports the wrapped element's type. Because this uses new rather than override,
            // calls through a variable typed object get the wrapper's type instead.
            return (Type)_HttpDigestClientElement.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            // object.GetType on this instance, so it names the wrapper class, not the framework
            // element.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Object Unwrap()
        {
            return _HttpDigestClientElement;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HttpDigestClientElement);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HttpDigestClientElement);
        }
    }

}
