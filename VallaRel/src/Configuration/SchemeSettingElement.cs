/*
 * Wraps a framework SchemeSettingElement, the configuration element that sets
 * GenericUriParserOptions for one URI scheme, in an IClrObject class with COM dispatch
 * identifiers. Only LockItem can be written. The other properties expose the scheme name, the
 * parser options, and the lock lists and metadata every configuration element has. Each member
 * forwards to the private field, and ClrUtils unwraps Equals arguments and rewraps the element as
 * its base class. SchemeSettingElementCollection's indexers and IndexOf rely on the implicit
 * operators defined here.
 */
using Clr = System.Configuration;

using VallaRel.Common;
using System;
using System.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    public class SchemeSettingElement : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field, so a wrapper built around null throws
        /// NullReferenceException on first use. The implicit operators avoid that by returning null
        /// instead.
        /// </summary>
        private Clr.SchemeSettingElement _SchemeSettingElement;
        public SchemeSettingElement(Clr.SchemeSettingElement schemeSettingElement)
        {
            _SchemeSettingElement = schemeSettingElement;
        }
        public SchemeSettingElement()
        {
            _SchemeSettingElement = new Clr.SchemeSettingElement();
        }
        /// <summary>
        /// Narrows a ConfigurationElement wrapper to the scheme element through ClrUtils.UnWrap and
        /// stores it through the single-argument constructor.
        /// </summary>
        public SchemeSettingElement(
              ConfigurationElement configurationelement
        ) : this(
            ClrUtils.UnWrap<Clr.SchemeSettingElement>(
                configurationelement
            )
        )
        {
        }
        public static implicit operator SchemeSettingElement(Clr.SchemeSettingElement schemeSettingElement)
        {
            if (schemeSettingElement != null)
            {
                return new SchemeSettingElement(schemeSettingElement);
            }
            return null;
        }
        public static implicit operator Clr.SchemeSettingElement(SchemeSettingElement schemeSettingElement)
        {
            if (schemeSettingElement != null)
            {
                return schemeSettingElement._SchemeSettingElement;
            }
            return null;
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException when rObject unwraps to a different
        /// element type.
        /// </summary>
        public static implicit operator SchemeSettingElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SchemeSettingElement((Clr.SchemeSettingElement)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(SchemeSettingElement schemeSettingElement)
        {
            if (schemeSettingElement != null)
            {
                return ClrUtils.AsClrObject(schemeSettingElement._SchemeSettingElement);
            }
            return null;
        }
        [DispId(0)]
        public string Name
        {
            get
            {
                return (string)(_SchemeSettingElement.Name);
            }
        }
        [DispId(1)]
        public System.GenericUriParserOptions GenericUriParserOptions
        {
            get
            {
                return (global::System.GenericUriParserOptions)(_SchemeSettingElement.GenericUriParserOptions);
            }
        }
        /// <summary>
        /// Lists attribute names that lower configuration levels may not change. The other three
        /// lock collections work the same way for child elements, and the Except variants lock
        /// everything except the names they list.
        /// </summary>
        [DispId(2)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (ConfigurationLockCollection)(_SchemeSettingElement.LockAttributes);
            }
        }
        [DispId(3)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)(_SchemeSettingElement.LockAllAttributesExcept);
            }
        }
        [DispId(4)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)(_SchemeSettingElement.LockElements);
            }
        }
        [DispId(5)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)(_SchemeSettingElement.LockAllElementsExcept);
            }
        }
        /// <summary>
        /// Setting true locks the whole element against changes at lower configuration levels.
        /// </summary>
        [DispId(6)]
        public bool LockItem
        {
            get
            {
                return (bool)(_SchemeSettingElement.LockItem);
            }
            set
            {
                _SchemeSettingElement.LockItem = value;
            }
        }
        [DispId(7)]
        public ElementInformation ElementInformation
        {
            get
            {
                return (ElementInformation)(_SchemeSettingElement.ElementInformation);
            }
        }
        [DispId(8)]
        public Configuration CurrentConfiguration
        {
            get
            {
                return (Configuration)(_SchemeSettingElement.CurrentConfiguration);
            }
        }
        [DispId(9)]
        public bool IsReadOnly()
        {
            return (bool)(_SchemeSettingElement.IsReadOnly());
        }
        /// <summary>
        /// compareTo is unwrapped before it reaches the framework element's Equals. GetHashCode
        /// forwards to the same element, so the two stay consistent.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object compareTo)
        {
            return (bool)(_SchemeSettingElement.Equals(ClrUtils.UnwrapObject(compareTo)));
        }
        [DispId(11)]
        public bool Equals(ClrObject compareTo)
        {
            return (bool)(_SchemeSettingElement.Equals(ClrUtils.UnwrapObject(compareTo)));
        }
        [DispId(12)]
        public override int GetHashCode()
        {
            return (int)(_SchemeSettingElement.GetHashCode());
        }
        [DispId(13)]
        public override string ToString()
        {
            return (string)(_SchemeSettingElement.ToString());
        }
        /// <summary>
        /// Rewraps the framework element as the base ConfigurationElement wrapper through
        /// ClrUtils.Wrap.
        /// </summary>
        [DispId(14)]
        public ConfigurationElement AsConfigurationElement()
        {
            return ClrUtils.Wrap<ConfigurationElement>(_SchemeSettingElement);
        }
        /// <summary>
        /// Declared with new, so it hides object.GetType only for calls through this class's static
        /// type, and there it reports the framework element's type. GetWrappedType returns the
        /// wrapper's own type from object.GetType.
        /// </summary>
        [DispId(15)]
        public new Type GetType()
        {
            return (Type)(_SchemeSettingElement.GetType());
        }
        [DispId(16)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        [DispId(17)]
        public object Unwrap()
        {
            return _SchemeSettingElement;
        }
        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SchemeSettingElement);
        }
        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SchemeSettingElement);
        }
    }
}
