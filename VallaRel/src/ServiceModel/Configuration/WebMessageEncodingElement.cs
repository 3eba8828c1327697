/*
 * Wraps one System.ServiceModel.Configuration.WebMessageEncodingElement behind IClrObject so
 * callers work with VallaRel types. Nearly every member forwards to the single private field,
 * converting values between framework and VallaRel types by casts or ClrUtils calls on the way in
 * and out. Wrappers come from the three constructors or from the implicit operators, which map
 * null to null in each direction. The wrapper keeps no state besides that reference, so every read
 * and write acts on the framework element. Each member carries its own DispId, giving late-bound
 * callers a fixed dispatch id per member.
 */
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    ///     WebMessageEncodingElement - WarpClass
    /// </summary>
    public class WebMessageEncodingElement
        : IClrObject
    {

        /// <summary>
        /// The framework element every member reads and writes. Only the constructors assign it, so
        /// a wrapper stands for the same framework object for its whole life.
        /// </summary>
        private System.ServiceModel.Configuration.WebMessageEncodingElement _WebMessageEncodingElement;

        #region Constructors
        /// <summary>
        /// Adopts the given element as is, with no null check. A null argument yields a wrapper
        /// whose members throw NullReferenceException when they dereference the field.
        /// </summary>
        public WebMessageEncodingElement(System.ServiceModel.Configuration.WebMessageEncodingElement webMessageEncodingElement)
        {
            _WebMessageEncodingElement = webMessageEncodingElement;
        }
        /// <summary>
        /// Creates a new framework element for this wrapper to own, starting from whatever defaults
        /// that type's constructor sets.
        /// </summary>
        public WebMessageEncodingElement()
        {
            _WebMessageEncodingElement = new System.ServiceModel.Configuration.WebMessageEncodingElement();
        }

        /// <summary>
        /// Turns a base-type BindingElementExtensionElement wrapper into this concrete wrapper.
        /// ClrUtils.UnWrap extracts the framework object as a WebMessageEncodingElement, and the
        /// call then chains to the adopting constructor. AsBindingElementExtensionElement does the
        /// reverse.
        /// </summary>
        public WebMessageEncodingElement(BindingElementExtensionElement bindingelementextensionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.WebMessageEncodingElement>(bindingelementextensionelement))
        {
        }

        #endregion Constructors

        #region Redirector
        /// <summary>
        /// Lets framework code hand its element straight to VallaRel callers. A null element
        /// becomes a null wrapper, not a wrapper around null.
        /// </summary>
        public static implicit operator WebMessageEncodingElement(System.ServiceModel.Configuration.WebMessageEncodingElement webMessageEncodingElement)
        {
            if (webMessageEncodingElement != null)
                return new WebMessageEncodingElement(webMessageEncodingElement);
            return null;
        }

        /// <summary>
        /// Gives back the exact field the wrapper holds. The null-conditional access makes a null
        /// wrapper convert to null instead of throwing.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.WebMessageEncodingElement(WebMessageEncodingElement webMessageEncodingElement)
        {
            return webMessageEncodingElement?._WebMessageEncodingElement;
        }


        /// <summary>
        /// Unwraps the ClrObject and casts the result to the framework element type. If the
        /// unwrapped object is any other type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator WebMessageEncodingElement(ClrObject rObject)
        {
            if (rObject != null)
                return new WebMessageEncodingElement((System.ServiceModel.Configuration.WebMessageEncodingElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// Hands the held framework element to ClrUtils, not the wrapper itself. A null wrapper
        /// converts to null.
        /// </summary>
        public static implicit operator ClrObject(WebMessageEncodingElement webMessageEncodingElement)
        {
            if (webMessageEncodingElement != null)
                return ClrUtils.AsClrObject(webMessageEncodingElement._WebMessageEncodingElement);
            return null;
        }
        #endregion Redirector

        #region System.ServiceModel.Configuration.WebMessageEncodingElement
        /// <summary>
        /// DispId values run from 0 upward in member order. Renumbering one changes the id that
        /// late-bound callers use to reach that member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type BindingElementType
        {
            get
            {
                return (Type)_WebMessageEncodingElement.BindingElementType;
            }
        }

        /// <summary>
        /// Reads and writes go straight to the framework property. No range check is added here, so
        /// any limit on the pool size is whatever that property enforces itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int MaxReadPoolSize
        {
            get
            {
                return _WebMessageEncodingElement.MaxReadPoolSize;
            }
            set
            {
                 _WebMessageEncodingElement.MaxReadPoolSize = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int MaxWritePoolSize
        {
            get
            {
                return _WebMessageEncodingElement.MaxWritePoolSize;
            }
            set
            {
                 _WebMessageEncodingElement.MaxWritePoolSize = value;
            }
        }

        /// <summary>
        /// Has no setter, so the quotas element cannot be replaced through this wrapper. It can
        /// only be read and cast to the VallaRel type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public XmlDictionaryReaderQuotasElement ReaderQuotas
        {
            get
            {
                return (XmlDictionaryReaderQuotasElement)_WebMessageEncodingElement.ReaderQuotas;
            }
        }

        /// <summary>
        /// Passes the type name through as a plain string. Nothing here checks that it names a type
        /// that can be loaded.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public string WebContentTypeMapperType
        {
            get
            {
                return _WebMessageEncodingElement.WebContentTypeMapperType;
            }
            set
            {
                 _WebMessageEncodingElement.WebContentTypeMapperType = value;
            }
        }

        /// <summary>
        /// The getter casts the framework encoding to VallaRel.Text.Encoding and the setter casts
        /// it back. The held element therefore always stores a System.Text.Encoding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Text.Encoding WriteEncoding
        {
            get
            {
                return (VallaRel.Text.Encoding)_WebMessageEncodingElement.WriteEncoding;
            }
            set
            {
                 _WebMessageEncodingElement.WriteEncoding = (System.Text.Encoding)value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string ConfigurationElementName
        {
            get
            {
                return _WebMessageEncodingElement.ConfigurationElementName;
            }
        }

        /// <summary>
        /// This and the other lock collections are cast from the framework values on every get.
        /// This class caches none of them, so each read follows the element's current state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebMessageEncodingElement.LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebMessageEncodingElement.LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebMessageEncodingElement.LockElements;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebMessageEncodingElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// The only writable lock member. Setting it changes the framework element's flag directly,
        /// while the lock collections are get-only here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public bool LockItem
        {
            get
            {
                return _WebMessageEncodingElement.LockItem;
            }
            set
            {
                 _WebMessageEncodingElement.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)_WebMessageEncodingElement.ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_WebMessageEncodingElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// Casts the VallaRel binding element to the framework type and lets the held element apply
        /// its settings to it. The wrapper adds no checks of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void ApplyConfiguration(VallaRel.ServiceModel.Channels.BindingElement bindingElement)
        {
            _WebMessageEncodingElement.ApplyConfiguration((System.ServiceModel.Channels.BindingElement)bindingElement);
        }

        /// <summary>
        /// Casts the argument to the framework extension element type and copies its settings into
        /// the held element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void CopyFrom(ServiceModelExtensionElement from)
        {
            _WebMessageEncodingElement.CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool IsReadOnly()
        {
            return _WebMessageEncodingElement.IsReadOnly();
        }

        #endregion

        #region System.Object
        /// <summary>
        /// Passes compareTo through ClrUtils.UnwrapObject before the framework Equals sees it. The
        /// comparison is therefore made against the unwrapped value, not the object as passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public override bool Equals(object compareTo)
        {
            return _WebMessageEncodingElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [System.Runtime.InteropServices.DispId(18)]
        public bool Equals(ClrObject compareTo)
        {
            return _WebMessageEncodingElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Defers to the held element, so the hash follows the same object that Equals compares
        /// through.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public override int GetHashCode()
        {
            return _WebMessageEncodingElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public override string ToString()
        {
            return _WebMessageEncodingElement.ToString();
        }

        /// <summary>
        /// Wraps the same held element as its base BindingElementExtensionElement view. The
        /// constructor that takes that type turns it back into this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public BindingElementExtensionElement AsBindingElementExtensionElement()
        {
            return ClrUtils.Wrap<BindingElementExtensionElement>(_WebMessageEncodingElement);
        }
        /// <summary>
        /// Hides object.GetType and reports the held framework element's runtime type.
        /// GetWrappedType below reports the wrapper's own type through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public Type GetType()
        {
            return (Type)_WebMessageEncodingElement.GetType();
        }
        [System.Runtime.InteropServices.DispId(23)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the held framework element itself, so changes made through the returned
        /// reference show up through this wrapper too.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public object Unwrap()
        {
            return _WebMessageEncodingElement;
        }

        /// <summary>
        /// Like AsClrObject below, this gives ClrUtils the held element, not the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WebMessageEncodingElement);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WebMessageEncodingElement);
        }

        #endregion

    }
}
