/*
 * Wraps one System.ServiceModel.Configuration.WebScriptEnablingElement behind IClrObject,
 * forwarding nearly every member to the single private field. Framework values are cast to
 * VallaRel types on the way out, and arguments are cast back on the way in. The implicit operators
 * and the constructor taking a BehaviorExtensionElement let the same framework object move between
 * framework, base-wrapper and ClrObject forms, with null mapped to null. LockItem is the one
 * writable property, and CopyFrom is the one method that changes the element's settings.
 */
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    ///     WebScriptEnablingElement - WarpClass
    /// </summary>
    public class WebScriptEnablingElement
        : IClrObject
    {

        /// <summary>
        /// The only state the wrapper keeps. It is set once by a constructor, and every member
        /// below acts on it.
        /// </summary>
        private System.ServiceModel.Configuration.WebScriptEnablingElement _WebScriptEnablingElement;

        #region Constructors
        /// <summary>
        /// Keeps the passed element without checking it. If it is null, later member calls throw
        /// NullReferenceException at the field access.
        /// </summary>
        public WebScriptEnablingElement(System.ServiceModel.Configuration.WebScriptEnablingElement webScriptEnablingElement)
        {
            _WebScriptEnablingElement = webScriptEnablingElement;
        }
        /// <summary>
        /// Gives the wrapper a brand-new framework element, holding that type's constructor
        /// defaults.
        /// </summary>
        public WebScriptEnablingElement()
        {
            _WebScriptEnablingElement = new System.ServiceModel.Configuration.WebScriptEnablingElement();
        }

        /// <summary>
        /// Accepts the base-type wrapper. ClrUtils.UnWrap recovers the framework object as a
        /// WebScriptEnablingElement, and the call then chains to the adopting constructor.
        /// AsBehaviorExtensionElement below produces such a base wrapper from this one.
        /// </summary>
        public WebScriptEnablingElement(BehaviorExtensionElement behaviorextensionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.WebScriptEnablingElement>(behaviorextensionelement))
        {
        }

        #endregion Constructors

        #region Redirector
        /// <summary>
        /// Wraps a framework element for VallaRel callers. Null stays null rather than becoming a
        /// wrapper around null.
        /// </summary>
        public static implicit operator WebScriptEnablingElement(System.ServiceModel.Configuration.WebScriptEnablingElement webScriptEnablingElement)
        {
            if (webScriptEnablingElement != null)
                return new WebScriptEnablingElement(webScriptEnablingElement);
            return null;
        }

        /// <summary>
        /// Returns the held field itself. A null wrapper gives null through the null-conditional
        /// access instead of throwing.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.WebScriptEnablingElement(WebScriptEnablingElement webScriptEnablingElement)
        {
            return webScriptEnablingElement?._WebScriptEnablingElement;
        }


        /// <summary>
        /// Casts whatever ClrUtils.UnwrapObject returns to the framework type. An object of any
        /// other type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator WebScriptEnablingElement(ClrObject rObject)
        {
            if (rObject != null)
                return new WebScriptEnablingElement((System.ServiceModel.Configuration.WebScriptEnablingElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// Converts the held framework element, not the wrapper, to a ClrObject. A null wrapper
        /// gives null.
        /// </summary>
        public static implicit operator ClrObject(WebScriptEnablingElement webScriptEnablingElement)
        {
            if (webScriptEnablingElement != null)
                return ClrUtils.AsClrObject(webScriptEnablingElement._WebScriptEnablingElement);
            return null;
        }
        #endregion Redirector

        #region System.ServiceModel.Configuration.WebScriptEnablingElement
        /// <summary>
        /// Get-only. The framework value is cast to Type on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type BehaviorType
        {
            get
            {
                return (Type)_WebScriptEnablingElement.BehaviorType;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string ConfigurationElementName
        {
            get
            {
                return _WebScriptEnablingElement.ConfigurationElementName;
            }
        }

        /// <summary>
        /// None of the lock collections is cached here. Each get casts the framework element's
        /// current collection again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebScriptEnablingElement.LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebScriptEnablingElement.LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebScriptEnablingElement.LockElements;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebScriptEnablingElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Writes straight through to the framework element's LockItem. No other lock member here
        /// has a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool LockItem
        {
            get
            {
                return _WebScriptEnablingElement.LockItem;
            }
            set
            {
                 _WebScriptEnablingElement.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)_WebScriptEnablingElement.ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_WebScriptEnablingElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// The argument is cast to the framework ServiceModelExtensionElement before the held
        /// element copies its settings from it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void CopyFrom(ServiceModelExtensionElement from)
        {
            _WebScriptEnablingElement.CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool IsReadOnly()
        {
            return _WebScriptEnablingElement.IsReadOnly();
        }

        #endregion

        #region System.Object
        /// <summary>
        /// Both Equals overloads pass compareTo through ClrUtils.UnwrapObject, so the framework
        /// Equals compares against the unwrapped value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object compareTo)
        {
            return _WebScriptEnablingElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject compareTo)
        {
            return _WebScriptEnablingElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Delegates to the held element, matching the Equals overloads that also defer to it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _WebScriptEnablingElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString()
        {
            return _WebScriptEnablingElement.ToString();
        }

        /// <summary>
        /// Views the same held element through the base BehaviorExtensionElement wrapper. The
        /// constructor above that takes that type reverses this.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public BehaviorExtensionElement AsBehaviorExtensionElement()
        {
            return ClrUtils.Wrap<BehaviorExtensionElement>(_WebScriptEnablingElement);
        }
        /// <summary>
        /// Hides object.GetType and returns the framework element's type. GetWrappedType returns
        /// the wrapper's own type via base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetType()
        {
            return (Type)_WebScriptEnablingElement.GetType();
        }
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the held element by reference, so changes made to it are visible through this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap()
        {
            return _WebScriptEnablingElement;
        }

        /// <summary>
        /// AsPointer and AsClrObject both hand ClrUtils the held framework element rather than the
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WebScriptEnablingElement);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WebScriptEnablingElement);
        }

        #endregion

    }
}
