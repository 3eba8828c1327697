/*
 * Wraps a System.Configuration.NameValueConfigurationElement, one name/value entry of a
 * configuration collection, for VallaRel callers as an IClrObject. The name is given when the
 * element is built and this wrapper offers no setter for it, while Value can be read and changed.
 * The wrapper holds a reference, not a copy. A Value set here is therefore seen by any collection
 * holding the same System element. NameValueConfigurationCollection relies on the conversion
 * operators below to move elements in and out.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    public class NameValueConfigurationElement : IClrObject
    {
        /// <summary>
        /// Members use this field without a null check, so it must be set before they run.
        /// </summary>
        private System.Configuration.NameValueConfigurationElement _NameValueConfigurationElement;

        public NameValueConfigurationElement(System.Configuration.NameValueConfigurationElement nameValueConfigurationElement)
        {
            _NameValueConfigurationElement = nameValueConfigurationElement;
        }

        /// <summary>
        /// The name becomes the key that NameValueConfigurationCollection uses for lookup and
        /// removal.
        /// </summary>
        public NameValueConfigurationElement(string name, string value)
        {
            _NameValueConfigurationElement = new System.Configuration.NameValueConfigurationElement(name, value);
        }

        /// <summary>
        /// Rewraps a ConfigurationElement wrapper as this class, by asking ClrUtils.UnWrap for the
        /// name/value element.
        /// </summary>
        public NameValueConfigurationElement(ConfigurationElement configurationelement)
            : this(ClrUtils.UnWrap<System.Configuration.NameValueConfigurationElement>(configurationelement))
        {
        }

        /// <summary>
        /// A null input gives null, and any other input gets a new wrapper. This is how a missing
        /// name in the collection's indexer comes back as null.
        /// </summary>
        public static implicit operator NameValueConfigurationElement(System.Configuration.NameValueConfigurationElement nameValueConfigurationElement)
        {
            if (nameValueConfigurationElement != null)
                return new NameValueConfigurationElement(nameValueConfigurationElement);
            return null;
        }

        /// <summary>
        /// Returns the stored element itself. This is why adding a wrapper to a collection shares
        /// the element rather than copying it.
        /// </summary>
        public static implicit operator System.Configuration.NameValueConfigurationElement(NameValueConfigurationElement nameValueConfigurationElement)
        {
            if (nameValueConfigurationElement != null)
                return nameValueConfigurationElement._NameValueConfigurationElement;
            return null;
        }

        public static implicit operator NameValueConfigurationElement(ClrObject rObject)
        {
            // The ClrUtils.UnwrapObject result is cast to the System element type, so the
            // ClrObject must carry one.
            if (rObject != null)
                return new NameValueConfigurationElement((System.Configuration.NameValueConfigurationElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(NameValueConfigurationElement nameValueConfigurationElement)
        {
            if (nameValueConfigurationElement != null)
                return ClrUtils.AsClrObject(nameValueConfigurationElement._NameValueConfigurationElement);
            return null;
        }

        [DispId(0)]
        public string Name
        {
            get
            {
                // Read-only here. Changing the key means building a new element.
                return this._NameValueConfigurationElement.Name;
            }
        }


        [DispId(1)]
        public string Value
        {
            get
            {
                return this._NameValueConfigurationElement.Value;
            }

            set
            {
                // Changes the wrapped element in place. If that element sits in a collection, the
                // collection sees the new value.
                this._NameValueConfigurationElement.Value = value;
            }
        }


        [DispId(2)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                // Each lock property is read from the wrapped element and cast to the VallaRel
                // ConfigurationLockCollection.
                return (ConfigurationLockCollection)this._NameValueConfigurationElement.LockAttributes;
            }
        }


        [DispId(3)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)this._NameValueConfigurationElement.LockAllAttributesExcept;
            }
        }


        [DispId(4)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)this._NameValueConfigurationElement.LockElements;
            }
        }


        [DispId(5)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)this._NameValueConfigurationElement.LockAllElementsExcept;
            }
        }


        [DispId(6)]
        public bool LockItem
        {
            get
            {
                // When true, this element is locked against changes from lower configuration
                // levels.
                return this._NameValueConfigurationElement.LockItem;
            }

            set
            {
                this._NameValueConfigurationElement.LockItem = value;
            }
        }


        [DispId(7)]
        public ElementInformation ElementInformation
        {
            get
            {
                // Metadata about the element, cast to the VallaRel wrapper.
                return (ElementInformation)this._NameValueConfigurationElement.ElementInformation;
            }
        }


        [DispId(8)]
        public Configuration CurrentConfiguration
        {
            get
            {
                return (Configuration)this._NameValueConfigurationElement.CurrentConfiguration;
            }
        }


        [DispId(9)]
        public bool IsReadOnly()
        {
            // Forwards the wrapped element's own read-only state.
            return this._NameValueConfigurationElement.IsReadOnly();
        }


        [DispId(10)]
        public override bool Equals(object compareTo)
        {
            // The argument passes through ClrUtils.UnwrapObject before the wrapped element
            // compares itself with it.
            return this._NameValueConfigurationElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(11)]
        public bool Equals(ClrObject compareTo)
        {
            // This overload lets callers holding a ClrObject compare under a separate DispId.
            return this._NameValueConfigurationElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            // The hash code comes from the wrapped element, in step with Equals.
            return this._NameValueConfigurationElement.GetHashCode();
        }


        [DispId(13)]
        public override string ToString()
        {
            return this._NameValueConfigurationElement.ToString();
        }


        [DispId(14)]
        public ConfigurationElement AsConfigurationElement()
        {
            // Returns the same element through the base-class wrapper, for code that takes any
            // ConfigurationElement.
            return ClrUtils.Wrap<ConfigurationElement>(this._NameValueConfigurationElement);
        }


        [DispId(15)]
        public Type GetType()
        {
            // Reports the wrapped element's type, while GetWrappedType reports this wrapper's
            // class.
            return (Type)this._NameValueConfigurationElement.GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            return (object)this._NameValueConfigurationElement;
        }

        [DispId(18)]
        public VallaRel.IntPtr AsPointer()
        {
            // The System.IntPtr from ClrUtils.AsPointer is converted to the VallaRel.IntPtr return
            // type.
            return (System.IntPtr)ClrUtils.AsPointer(this._NameValueConfigurationElement);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return (ClrObject)ClrUtils.AsClrObject(this._NameValueConfigurationElement);
        }
    }
}
