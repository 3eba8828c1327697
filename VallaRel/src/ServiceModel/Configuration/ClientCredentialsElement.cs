/*
 * Adapts a System.ServiceModel.Configuration.ClientCredentialsElement by forwarding each member to
 * one private framework instance. The element carries a type name, two flags settable here and a
 * third, UseIdentityConfiguration, plus child elements for the client certificate, service
 * certificate, Windows, issued-token, HTTP digest and peer settings. Each child element is cast
 * into a library wrapper type when read. Implicit operators convert to and from the framework
 * element and ClrObject, mapping null to null. A constructor and AsBehaviorExtensionElement
 * convert between this class and the BehaviorExtensionElement view. DispId numbers run from 0 to
 * 29 and must stay fixed for late-bound callers.
 */
using System;
using System.Linq;
using System.ServiceModel.Configuration;
using VallaRel.Common;
using System.ServiceModel;
using VallaRel.Configuration;

// System.ServiceModel.Configuration.ClientCredentialsElement

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Implements a wrapper class for System.ServiceModel.Configuration.ClientCredentialsElement
    /// </summary>
    public class ClientCredentialsElement : IClrObject
    {
        #region Internal Instance
        /// <summary>
        /// The framework element that every property and method uses. It is shared by reference, so
        /// edits made elsewhere to the same instance show up here.
        /// </summary>
        private System.ServiceModel.Configuration.ClientCredentialsElement _ClientCredentialsElement;

        #region Constructors and Destructors

        /// <summary>
        /// Initialize from a System.ServiceModel.Configuration.ClientCredentialsElement
        /// </summary>
        /// <param name="clientCredentialsElement">System.ServiceModel.Configuration.ClientCredentialsElement</param>
        public ClientCredentialsElement(System.ServiceModel.Configuration.ClientCredentialsElement clientCredentialsElement)
        {
            // Keeps the reference exactly as given. A null argument produces a wrapper whose
            // getters, such as Type, throw NullReferenceException.
            _ClientCredentialsElement = clientCredentialsElement;
        }
        /// <summary>
        /// Create a new instance of System.ServiceModel.Configuration.ClientCredentialsElement
        /// </summary>
        public ClientCredentialsElement()
        {
            // Starts from a new framework element that only this wrapper holds.
            _ClientCredentialsElement = new System.ServiceModel.Configuration.ClientCredentialsElement();
        }

        /// <summary>
        /// Uses ClrUtils.UnWrap to take the framework element out of the BehaviorExtensionElement
        /// view, typed as ClientCredentialsElement, and stores it. This is the reverse of
        /// AsBehaviorExtensionElement.
        /// </summary>
        public ClientCredentialsElement(BehaviorExtensionElement behaviorextensionelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ClientCredentialsElement>(behaviorextensionelement))
        { }

        #endregion

        #region Operators

        /// <summary>
        /// Returns a ClientCredentialsElement from  a  System.ServiceModel.Configuration.ClientCredentialsElement
        /// NULL is a valid value.
        /// </summary>
        /// <param name="clientCredentialsElement">System.ServiceModel.Configuration.ClientCredentialsElement</param>
        /// <returns>ClientCredentialsElement or NULL</returns>
        public static implicit operator ClientCredentialsElement(System.ServiceModel.Configuration.ClientCredentialsElement clientCredentialsElement)
        {
            // Each conversion wraps the framework element in a new wrapper, so two conversions of
            // one element give two wrappers that share it.
            if (clientCredentialsElement != null)
                return new ClientCredentialsElement(clientCredentialsElement);

            // A null framework element converts to null, not to an empty wrapper.
            return null;
        }

        /// <summary>
        /// Returns System.ServiceModel.Configuration.ClientCredentialsElement from a ClientCredentialsElement
        /// NULL is a valid value.
        /// </summary>
        /// <param name="clientCredentialsElement">System.ServiceModel.Configuration.ClientCredentialsElement</param>
        /// <returns>System.ServiceModel.Configuration.ClientCredentialsElement or NULL</returns>
        public static implicit operator System.ServiceModel.Configuration.ClientCredentialsElement(ClientCredentialsElement clientCredentialsElement)
        {
            // Returns the field itself, not a copy.
            if (clientCredentialsElement != null)
                return clientCredentialsElement._ClientCredentialsElement;

            return null;
        }

        /// <summary>
        /// Allows a ClrObject handle to be assigned directly to this type.
        /// </summary>
        public static implicit operator ClientCredentialsElement(ClrObject rObject)
        {
            // Casting null keeps the comparison on ClrObject. If the unwrapped object is not a
            // framework ClientCredentialsElement, the cast throws InvalidCastException.
            if (rObject != (ClrObject)null)
                return new ClientCredentialsElement((System.ServiceModel.Configuration.ClientCredentialsElement)rObject.UnwrapObject());

            return null;
        }

        public static implicit operator ClrObject(ClientCredentialsElement clientCredentialsElement)
        {
            // Gives the same handle as AsClrObject on this class.
            if (clientCredentialsElement != null)
                return clientCredentialsElement._ClientCredentialsElement.AsClrObject();

            return null;
        }
        #endregion

        #endregion

        #region Public Properties

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.Type
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Type
        {
            get
            {
                return _ClientCredentialsElement.Type;
            }
            set
            {
                // Stores the string on the framework element unchanged; the wrapper does not check
                // it.
                _ClientCredentialsElement.Type = value;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.UseIdentityConfiguration
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool UseIdentityConfiguration
        {
            get
            {
                return _ClientCredentialsElement.UseIdentityConfiguration;
            }
            set
            {
                // Written straight through to the framework flag.
                _ClientCredentialsElement.UseIdentityConfiguration = value;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.ClientCertificate
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public X509InitiatorCertificateClientElement ClientCertificate
        {
            get
            {
                // There is no setter, so the child element cannot be replaced through this
                // wrapper. It can only be changed through the object returned after the cast to
                // X509InitiatorCertificateClientElement.
                return (X509InitiatorCertificateClientElement)_ClientCredentialsElement.ClientCertificate;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.ServiceCertificate
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public X509RecipientCertificateClientElement ServiceCertificate
        {
            get
            {
                // Read-only, like ClientCertificate. The framework child is cast into
                // X509RecipientCertificateClientElement.
                return (X509RecipientCertificateClientElement)_ClientCredentialsElement.ServiceCertificate;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.Windows
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public WindowsClientElement Windows
        {
            get
            {
                // Read-only. The framework Windows child is cast into WindowsClientElement.
                return (WindowsClientElement)_ClientCredentialsElement.Windows;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.IssuedToken
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public IssuedTokenClientElement IssuedToken
        {
            get
            {
                // Read-only. The issued-token child is cast into IssuedTokenClientElement.
                return (IssuedTokenClientElement)_ClientCredentialsElement.IssuedToken;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.HttpDigest
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public HttpDigestClientElement HttpDigest
        {
            get
            {
                // Read-only. The digest child is cast into HttpDigestClientElement.
                return (HttpDigestClientElement)_ClientCredentialsElement.HttpDigest;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.Peer
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public PeerCredentialElement Peer
        {
            get
            {
                // Read-only. The peer child is cast into PeerCredentialElement.
                return (PeerCredentialElement)_ClientCredentialsElement.Peer;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.SupportInteractive
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool SupportInteractive
        {
            get
            {
                return _ClientCredentialsElement.SupportInteractive;
            }
            set
            {
                // Written straight through to the framework flag.
                _ClientCredentialsElement.SupportInteractive = value;
            }
        }

        #endregion

        #region BehaviorExtensionElement Members


        #region Public Properties

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.BehaviorType
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Type BehaviorType
        {
            get
            {
                // Read-only, taken directly from the framework element.
                return _ClientCredentialsElement.BehaviorType;
            }
        }

        #endregion

        #endregion

        #region ServiceModelExtensionElement Members


        #region Public Properties

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.ConfigurationElementName
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public String ConfigurationElementName
        {
            get
            {
                // Read-only, with no conversion.
                return _ClientCredentialsElement.ConfigurationElementName;
            }
        }

        #endregion

        #region IConfigurationElement Members


        #region Public Properties

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.LockAttributes
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                // The cast converts the framework lock collection into the library's
                // ConfigurationLockCollection type.
                return (ConfigurationLockCollection)_ClientCredentialsElement.LockAttributes;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.LockAllAttributesExcept
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                // Uses the same conversion, applied to the attribute except-list.
                return (ConfigurationLockCollection)_ClientCredentialsElement.LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.LockElements
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                // Uses the same conversion, applied to the locked child elements.
                return (ConfigurationLockCollection)_ClientCredentialsElement.LockElements;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.LockAllElementsExcept
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                // Uses the same conversion, applied to the element except-list.
                return (ConfigurationLockCollection)_ClientCredentialsElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.LockItem
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public bool LockItem
        {
            get
            {
                return _ClientCredentialsElement.LockItem;
            }
            set
            {
                // Passed straight to the framework element with no checking in the wrapper.
                _ClientCredentialsElement.LockItem = value;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.ElementInformation
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public ElementInformation ElementInformation
        {
            get
            {
                // Cast from the framework's metadata object into the library's ElementInformation
                // type.
                return (ElementInformation)_ClientCredentialsElement.ElementInformation;
            }
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.CurrentConfiguration
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                // The name is fully qualified because the bare name Configuration would be found
                // first as a member of the enclosing VallaRel.ServiceModel namespace, not as the
                // VallaRel.Configuration class.
                return (VallaRel.Configuration.Configuration)_ClientCredentialsElement.CurrentConfiguration;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.CopyFrom(ServiceModelExtensionElement)
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void CopyFrom(ServiceModelExtensionElement from)
        {
            // The argument becomes the framework ServiceModelExtensionElement as it is passed, and
            // the framework's CopyFrom then fills the wrapped element, including its child
            // elements.
            _ClientCredentialsElement.CopyFrom(from);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.IsReadOnly()
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public bool IsReadOnly()
        {
            // Declared as a method to match the framework member; the result comes from the
            // framework element.
            return _ClientCredentialsElement.IsReadOnly();
        }

        #endregion

        #endregion

        #region Object Members

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.Equals(System.Object)
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public override bool Equals(object compareTo)
        {
            // Returns the framework element's Equals result for the unwrapped argument, so the
            // wrapped instance decides equality.
            return _ClientCredentialsElement.Equals(compareTo.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(21)]
        public bool Equals(ClrObject compareTo)
        {
            // Lets a ClrObject argument bind directly and compares the same way.
            return _ClientCredentialsElement.Equals(compareTo.UnwrapObject());
        }
        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.GetHashCode()
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public override int GetHashCode()
        {
            // Hashes the same wrapped element that Equals compares.
            return _ClientCredentialsElement.GetHashCode();
        }

        #endregion

        #endregion

        #region Object Members

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.ToString()
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public override string ToString()
        {
            // The text comes from the framework element.
            return _ClientCredentialsElement.ToString();
        }

        #endregion

        #region Public Methods

        [System.Runtime.InteropServices.DispId(24)]
        public BehaviorExtensionElement AsBehaviorExtensionElement()
        {
            // Wraps the same field in the BehaviorExtensionElement view, which the matching
            // constructor turns back into this class.
            return _ClientCredentialsElement.Wrap<BehaviorExtensionElement>();
        }

        /// <summary>
        /// System.ServiceModel.Configuration.ClientCredentialsElement.GetType()
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public Type GetType()
        {
            // Hides object.GetType. Through this class's type it returns the framework element's
            // type, while through object it returns the wrapper's type.
            return _ClientCredentialsElement.GetType();
        }
        [System.Runtime.InteropServices.DispId(26)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this returns the wrapper class's own runtime
            // type.
            return base.GetType();
        }
        #endregion

        #region IClrObject Members

        /// <summary>
        /// Returns the pointer system.ServiceModel.Configuration.ClientCredentialsElement.
        /// </summary>
        /// <returns>system.ServiceModel.Configuration.ClientCredentialsElement</returns>
        [System.Runtime.InteropServices.DispId(27)]
        public object Unwrap()
        {
            // Returns the stored reference itself, the same object the implicit conversion to the
            // framework type gives.
            return _ClientCredentialsElement;
        }
        /// <summary>
        /// Returns the system.ServiceModel.Configuration.ClientCredentialsElement raw pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public IntPtr AsPointer()
        {
            // Delegates to the AsPointer extension on the framework element.
            return _ClientCredentialsElement.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(29)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit conversion to ClrObject for a non-null wrapper.
            return _ClientCredentialsElement.AsClrObject();
        }
        #endregion
    }
}
