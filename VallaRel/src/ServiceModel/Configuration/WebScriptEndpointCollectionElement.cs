/*
 * Wraps one System.ServiceModel.Configuration.WebScriptEndpointCollectionElement behind
 * IClrObject, forwarding to the single private field. Scalar and configuration values are cast to
 * VallaRel types. The two endpoint collections are instead passed through ClrUtils.Wrap into
 * generic-named VallaRel collection wrappers, and ContainsKey looks up a name in the framework
 * element. The constructor taking a GenericStandardEndpointCollectionElement and the As method for
 * that type let one framework object move between the base and concrete wrappers. The implicit
 * operators map null to null both ways.
 */
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    ///     WebScriptEndpointCollectionElement - WarpClass
    /// </summary>
    public class WebScriptEndpointCollectionElement
        : IClrObject
    {

        /// <summary>
        /// The wrapped collection element. Constructors set it, and each member reads through it,
        /// so the wrapper has no separate state to keep in sync.
        /// </summary>
        private System.ServiceModel.Configuration.WebScriptEndpointCollectionElement _WebScriptEndpointCollectionElement;

        #region Constructors
        /// <summary>
        /// Stores the given element without a null check. With null, any later member call fails
        /// with NullReferenceException.
        /// </summary>
        public WebScriptEndpointCollectionElement(System.ServiceModel.Configuration.WebScriptEndpointCollectionElement webScriptEndpointCollectionElement)
        {
            _WebScriptEndpointCollectionElement = webScriptEndpointCollectionElement;
        }
        /// <summary>
        /// Starts from a new, empty framework collection element rather than adopting an existing
        /// one.
        /// </summary>
        public WebScriptEndpointCollectionElement()
        {
            _WebScriptEndpointCollectionElement = new System.ServiceModel.Configuration.WebScriptEndpointCollectionElement();
        }

        /// <summary>
        /// Takes the generic base wrapper. ClrUtils.UnWrap recovers the framework object as a
        /// WebScriptEndpointCollectionElement, and the call then defers to the adopting
        /// constructor.
        /// </summary>
        public WebScriptEndpointCollectionElement(GenericStandardEndpointCollectionElement standardendpointcollectionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.WebScriptEndpointCollectionElement>(standardendpointcollectionelement))
        {
        }

        #endregion Constructors

        #region Redirector
        /// <summary>
        /// Framework-to-wrapper conversion. Null in gives null out, so callers can test the result
        /// for null as usual.
        /// </summary>
        public static implicit operator WebScriptEndpointCollectionElement(System.ServiceModel.Configuration.WebScriptEndpointCollectionElement webScriptEndpointCollectionElement)
        {
            if (webScriptEndpointCollectionElement != null)
                return new WebScriptEndpointCollectionElement(webScriptEndpointCollectionElement);
            return null;
        }

        /// <summary>
        /// Yields the held field. The null-conditional access turns a null wrapper into null
        /// instead of throwing.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.WebScriptEndpointCollectionElement(WebScriptEndpointCollectionElement webScriptEndpointCollectionElement)
        {
            return webScriptEndpointCollectionElement?._WebScriptEndpointCollectionElement;
        }


        /// <summary>
        /// Casts the unwrapped ClrObject to the framework type. If it holds some other type, the
        /// cast throws InvalidCastException.
        /// </summary>
        public static implicit operator WebScriptEndpointCollectionElement(ClrObject rObject)
        {
            if (rObject != null)
                return new WebScriptEndpointCollectionElement((System.ServiceModel.Configuration.WebScriptEndpointCollectionElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// The ClrObject is built from the held framework element, not from the wrapper. A null
        /// wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(WebScriptEndpointCollectionElement webScriptEndpointCollectionElement)
        {
            if (webScriptEndpointCollectionElement != null)
                return ClrUtils.AsClrObject(webScriptEndpointCollectionElement._WebScriptEndpointCollectionElement);
            return null;
        }
        #endregion Redirector

        #region System.ServiceModel.Configuration.WebScriptEndpointCollectionElement
        /// <summary>
        /// Wraps the framework endpoint collection with ClrUtils.Wrap instead of a cast. Callers
        /// get a generic-named collection wrapper over the same collection the element holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ServiceModel.Configuration.GenericStandardEndpointElementCollection Endpoints
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.GenericStandardEndpointElementCollection>(_WebScriptEndpointCollectionElement.Endpoints);
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Type EndpointType
        {
            get
            {
                return (Type)_WebScriptEndpointCollectionElement.EndpointType;
            }
        }

        /// <summary>
        /// Like Endpoints, this wraps the framework result with ClrUtils.Wrap into a VallaRel
        /// read-only collection wrapper. It is get-only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ConfiguredEndpoints
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_WebScriptEndpointCollectionElement.ConfiguredEndpoints);
            }
        }

        /// <summary>
        /// Read-only pass-through of the framework element's name string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public string EndpointName
        {
            get
            {
                return _WebScriptEndpointCollectionElement.EndpointName;
            }
        }

        /// <summary>
        /// This and the other lock collections are cast from the framework values on every read and
        /// are not cached in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebScriptEndpointCollectionElement.LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebScriptEndpointCollectionElement.LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebScriptEndpointCollectionElement.LockElements;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebScriptEndpointCollectionElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// The one writable property here. It sets the framework element's lock flag directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool LockItem
        {
            get
            {
                return _WebScriptEndpointCollectionElement.LockItem;
            }
            set
            {
                 _WebScriptEndpointCollectionElement.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)_WebScriptEndpointCollectionElement.ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_WebScriptEndpointCollectionElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// Forwards the name to the framework element, so matching rules and the result for a null
        /// or unknown name are whatever the framework lookup applies.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public bool ContainsKey(string name)
        {
            return _WebScriptEndpointCollectionElement.ContainsKey(name);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool IsReadOnly()
        {
            return _WebScriptEndpointCollectionElement.IsReadOnly();
        }

        #endregion

        #region System.Object
        /// <summary>
        /// Both Equals overloads unwrap compareTo with ClrUtils.UnwrapObject first and then defer
        /// to the framework Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object compareTo)
        {
            return _WebScriptEndpointCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject compareTo)
        {
            return _WebScriptEndpointCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Uses the held element's hash, consistent with Equals comparing through the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _WebScriptEndpointCollectionElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString()
        {
            return _WebScriptEndpointCollectionElement.ToString();
        }

        /// <summary>
        /// Wraps the held element as its generic base collection wrapper. The constructor taking
        /// that type turns it back into this one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.ServiceModel.Configuration.GenericStandardEndpointCollectionElement AsGenericStandardEndpointCollectionElement()
        {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.GenericStandardEndpointCollectionElement>(_WebScriptEndpointCollectionElement);
        }
        /// <summary>
        /// Hides object.GetType and reports the framework element's type. GetWrappedType reports
        /// the wrapper's own type through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetType()
        {
            return (Type)_WebScriptEndpointCollectionElement.GetType();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the held element itself, so changes to it show through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap()
        {
            return _WebScriptEndpointCollectionElement;
        }

        /// <summary>
        /// AsPointer and AsClrObject both give ClrUtils the held framework element, not the
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WebScriptEndpointCollectionElement);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WebScriptEndpointCollectionElement);
        }

        #endregion

    }
}
