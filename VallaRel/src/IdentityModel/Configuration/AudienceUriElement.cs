/*
 * Wraps one System.IdentityModel AudienceUriElement so it can be used through the VallaRel object
 * model. Every property and method forwards to the private framework instance, and the implicit
 * operators convert between the wrapper, the framework type and ClrObject. A wrapper is built from
 * an existing framework object, from a fresh one, or from a general VallaRel ConfigurationElement
 * that holds one. Nothing is cached, so each conversion yields a new wrapper around the same inner
 * object. Results that are themselves framework objects, such as lock collections and
 * ElementInformation, come back as VallaRel types by explicit cast.
 */
using System;
using System.Runtime;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.IdentityModel.Configuration;
using VallaRel.Configuration;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Xml;

namespace VallaRel.IdentityModel.Configuration
{
    public class AudienceUriElement : IClrObject
    {
        /// <summary>
        /// This is the only state, and every member reads or writes through it. No constructor
        /// checks it for null, so if it is null, each member that dereferences it throws
        /// NullReferenceException.
        /// </summary>
        private System.IdentityModel.Configuration.AudienceUriElement _AudienceUriElement;
        public AudienceUriElement(System.IdentityModel.Configuration.AudienceUriElement audienceUriElement)
        {
            _AudienceUriElement = audienceUriElement;
        }
        public AudienceUriElement()
        {
            _AudienceUriElement = new System.IdentityModel.Configuration.AudienceUriElement();
        }
        /// <summary>
        /// Narrows a general ConfigurationElement wrapper: ClrUtils.UnWrap extracts its inner
        /// object as the framework AudienceUriElement, and the chained constructor stores it.
        /// </summary>
        public AudienceUriElement(VallaRel.Configuration.ConfigurationElement configurationelement)
            : this(ClrUtils.UnWrap<System.IdentityModel.Configuration.AudienceUriElement>(configurationelement))
        {
        }
        /// <summary>
        /// Null maps to null rather than to a wrapper around null. Any other value gets a new
        /// wrapper on each conversion, so two conversions of one object give wrappers that differ
        /// by reference.
        /// </summary>
        public static implicit operator AudienceUriElement(System.IdentityModel.Configuration.AudienceUriElement audienceUriElement)
        {
            if (audienceUriElement != null)
            {
                return new AudienceUriElement(audienceUriElement);
            }
            return null;
        }
        public static implicit operator System.IdentityModel.Configuration.AudienceUriElement(AudienceUriElement audienceUriElement)
        {
            if (audienceUriElement != null)
            {
                return audienceUriElement._AudienceUriElement;
            }
            return null;
        }
        /// <summary>
        /// The object that ClrUtils.UnwrapObject takes out of rObject is cast to the framework
        /// type, so the conversion fails at that cast if rObject holds some other kind of object.
        /// </summary>
        public static implicit operator AudienceUriElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new AudienceUriElement((System.IdentityModel.Configuration.AudienceUriElement)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(AudienceUriElement audienceUriElement)
        {
            if (audienceUriElement != null)
            {
                return ClrUtils.AsClrObject(audienceUriElement._AudienceUriElement);
            }
            return null;
        }
        /// <summary>
        /// DispId numbers give each member a fixed dispatch identifier for late-bound COM callers.
        /// They run from 0 to 18 in this class, and changing one changes what existing callers bind
        /// to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Value
        {
            get
            {
                return _AudienceUriElement.Value;
            }
            set
            {
                _AudienceUriElement.Value = value;
            }
        }
        /// <summary>
        /// These are read-only views. Each getter converts the framework's result by explicit cast,
        /// so the caller gets a VallaRel object instead of the System.Configuration one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get 
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_AudienceUriElement.LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get 
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_AudienceUriElement.LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get 
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_AudienceUriElement.LockElements;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get 
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_AudienceUriElement.LockAllElementsExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool LockItem
        {
            get
            {
                return _AudienceUriElement.LockItem;
            }
            set
            {
                _AudienceUriElement.LockItem = value;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get 
            {
                return (VallaRel.Configuration.ElementInformation)_AudienceUriElement.ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get 
            {
                return (VallaRel.Configuration.Configuration)_AudienceUriElement.CurrentConfiguration;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsReadOnly()
        {
            return _AudienceUriElement.IsReadOnly();
        }

        /// <summary>
        /// compareTo goes through ClrUtils.UnwrapObject first, so the framework element's own
        /// Equals decides the result rather than reference equality of wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(System.Object compareTo)
        {
            return _AudienceUriElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject compareTo)
        {
            return _AudienceUriElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Delegates to the wrapped element, which is the same object that Equals defers to, so
        /// hash codes stay tied to the object that decides equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            return _AudienceUriElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override String ToString()
        {
            return _AudienceUriElement.ToString();
        }

        /// <summary>
        /// Wraps the same inner element as a general VallaRel ConfigurationElement, the reverse of
        /// the constructor that takes one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>( _AudienceUriElement);
        }

        /// <summary>
        /// Hides object.GetType with new and returns the type of the wrapped framework element, not
        /// of this wrapper. A call through an object-typed reference still reaches the inherited
        /// GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public new Type GetType()
        {
            return (Type)_AudienceUriElement.GetType();
        }

        /// <summary>
        /// base.GetType returns this wrapper's own runtime type, the counterpart of the hiding
        /// GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Object Unwrap()
        {
            return _AudienceUriElement;
        }

        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AudienceUriElement);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AudienceUriElement);
        }

    };
};
