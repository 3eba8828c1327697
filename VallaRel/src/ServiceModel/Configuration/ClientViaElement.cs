using System;
using System.ServiceModel.Configuration;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// This class implements ClientViaElement for CLR and the server
    /// </summary>
    public class ClientViaElement : IClrObject
    {
        // standard support functions
        private System.ServiceModel.Configuration.ClientViaElement _ClientViaElement;

        /// <summary>
        /// The wrapper holds this reference rather than a copy, so every setter below changes the
        /// wrapped element itself and anything else holding it sees the change. A null argument is
        /// stored as given and fails only on first member access.
        /// </summary>
        public ClientViaElement(System.ServiceModel.Configuration.ClientViaElement clientViaElement)
        {
            _ClientViaElement = clientViaElement;
        }

        /// <summary>
        /// This constructor is used to instantiate a new instance of the class
        /// </summary>
        public ClientViaElement()
        {
            _ClientViaElement = new System.ServiceModel.Configuration.ClientViaElement();
        }

        /// <summary>
        /// Unwraps a wrapper typed as the base behavior extension element; this only works when the
        /// object underneath really is a client via element, since the generic unwrap is asked for
        /// that exact type.
        /// </summary>
        public ClientViaElement(BehaviorExtensionElement behaviorextensionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ClientViaElement>(behaviorextensionelement)) { }

        public static implicit operator ClientViaElement(System.ServiceModel.Configuration.ClientViaElement clientViaElement)
        {
            // Null maps to null so a missing element reaches the host as nothing rather than as an
            // empty wrapper. Each call builds a new wrapper, so two conversions of one element
            // give distinct wrappers over the same object.
            return (clientViaElement == null ? null : new ClientViaElement(clientViaElement));
        }
        public static implicit operator System.ServiceModel.Configuration.ClientViaElement(ClientViaElement clientViaElement)
        {
            // Returns the wrapped element itself, not a copy, so changes made through the result
            // show up through this wrapper too.
            return (clientViaElement == null ? null : clientViaElement._ClientViaElement);
        }
        public static implicit operator ClientViaElement(ClrObject rObject)
        {
            // The cast throws an invalid cast exception when the unwrapped object is not a client
            // via element; null is let through before any unwrapping is tried.
            return (rObject == null ? null : new ClientViaElement((System.ServiceModel.Configuration.ClientViaElement)ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(ClientViaElement clientViaElement)
        {
            // Null stays null here as well, keeping the conversions symmetric for hosts that pass
            // empty references.
            return (clientViaElement == null ? null : ClrUtils.AsClrObject(clientViaElement._ClientViaElement));
        }



        /// <summary>
        /// This property allows for setting and retrieving the ViaUri
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Uri ViaUri
        {
            get
            {
                // Returns the stored URI object, not a copy; the cast adds no conversion.
                return (Uri)_ClientViaElement.ViaUri;
            }
            set
            {
                _ClientViaElement.ViaUri = (System.Uri)value;
            }
        }

        /// <summary>
        /// This property allows for retrieving the BehaviorType
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Type BehaviorType
        {
            get
            {
                // The cast to the base type selects the inherited behavior type member; the value
                // describes the element's class, not this wrapper's.
                return (Type)((System.ServiceModel.Configuration.BehaviorExtensionElement)_ClientViaElement).BehaviorType;
            }
        }

        /// <summary>
        /// This property allows for retrieving the ConfigurationElementName
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public string ConfigurationElementName
        {
            get
            {
                // Read through the extension element base so the name comes from the platform's
                // own registration of the element.
                return ((System.ServiceModel.Configuration.ServiceModelExtensionElement)_ClientViaElement).ConfigurationElementName;
            }
        }

        /// <summary>
        /// This property allows for retrieving the LockAttributes
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                // Each lock collection is handed out as the live platform collection, so locks
                // added through it apply to the wrapped element at once.
                return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_ClientViaElement).LockAttributes;
            }
        }

        /// <summary>
        /// This property allows for retrieving the LockAllAttributesExcept
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_ClientViaElement).LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// This property allows for retrieving the LockElements
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_ClientViaElement).LockElements;
            }
        }

        /// <summary>
        /// This property allows for retrieving the LockAllElementsExcept
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_ClientViaElement).LockAllElementsExcept;
            }
        }

        /// <summary>
        /// This property allows for setting and retrieving the LockItem
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool LockItem
        {
            get
            {
                // Lock changes are refused by the platform once the element is read only, so
                // setting this may throw on a loaded configuration.
                return ((System.Configuration.ConfigurationElement)_ClientViaElement).LockItem;
            }
            set
            {
                ((System.Configuration.ConfigurationElement)_ClientViaElement).LockItem = (value ? true : false);
            }
        }

        /// <summary>
        /// This property allows for retrieving the ElementInformation
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ElementInformation ElementInformation
        {
            get
            {
                // Describes where the element came from, such as its source file and line, as
                // recorded by the configuration system.
                return (ElementInformation)((System.Configuration.ConfigurationElement)_ClientViaElement).ElementInformation;
            }
        }

        /// <summary>
        /// This property allows for retrieving the CurrentConfiguration
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                // Null for an element created with the parameterless constructor, since it has not
                // been loaded from any configuration.
                return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)_ClientViaElement).CurrentConfiguration;
            }
        }

        /// <summary>
        /// This method implements CopyFrom for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void CopyFrom(ServiceModelExtensionElement from)
        {
            ((System.ServiceModel.Configuration.ServiceModelExtensionElement)_ClientViaElement).CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
        }

        /// <summary>
        /// This method implements IsReadOnly for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public bool IsReadOnly()
        {
            // True for elements loaded from a configuration that may not be changed; setters on
            // such an element throw instead of changing it.
            return (bool)((System.Configuration.ConfigurationElement)_ClientViaElement).IsReadOnly();
        }

        /// <summary>
        /// This method implements Equals for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped first so that comparing with another wrapper compares the
            // two underlying elements rather than a wrapper with an element.
            return (bool)_ClientViaElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// This method implements Equals for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject compareTo)
        {
            // Overload for hosts that pass a generic CLR object handle; it unwraps the same way as
            // the object overload.
            return (bool)_ClientViaElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// This method implements GetHashCode for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            // Taken from the wrapped element so that the hash stays consistent with the unwrapping
            // equality above.
            return (int)_ClientViaElement.GetHashCode();
        }

        /// <summary>
        /// This method implements ToString for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        {
            return _ClientViaElement.ToString();
        }

        /// <summary>
        /// This method implements AsBehaviorExtensionElement for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public BehaviorExtensionElement AsBehaviorExtensionElement()
        {
            // Gives the host the same element viewed through its base type, for calls that expect
            // a behavior extension element.
            return (BehaviorExtensionElement)ClrUtils.Wrap<BehaviorExtensionElement>(_ClientViaElement);
        }

        /// <summary>
        /// This method implements GetType for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            // Hides the inherited type query and reports the wrapped element's type, so hosts see
            // the platform type rather than this wrapper.
            return (Type)_ClientViaElement.GetType();
        }

        /// <summary>
        /// This method implements GetWrappedType for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // The base call reports this wrapper's own type, the opposite of the overridden type
            // query above.
            return (Type)base.GetType();
        }

        /// <summary>
        /// This method implements Unwrap for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Returns the same instance the wrapper holds, so callers may change it directly.
            return (object)_ClientViaElement;
        }

        /// <summary>
        /// This method implements AsPointer for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped element, not the wrapper, and is only as valid as
            // the helper that produced it keeps it.
            return (IntPtr)ClrUtils.AsPointer(_ClientViaElement);
        }

        /// <summary>
        /// This method implements AsClrObject for CLR and the server
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return (ClrObject)ClrUtils.AsClrObject(_ClientViaElement);
        }
    }
}
