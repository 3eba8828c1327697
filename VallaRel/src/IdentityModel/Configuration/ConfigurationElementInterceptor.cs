/*
 * Wraps a System.IdentityModel ConfigurationElementInterceptor for the VallaRel object model, with
 * each member forwarding to one private framework instance. Beyond the usual configuration-element
 * members, it exposes ElementAsXml and ChildNodes, which hand the intercepted content back as
 * VallaRel.Xml objects by explicit cast. A wrapper is built from an existing framework object,
 * from a new one, or from a general VallaRel ConfigurationElement whose inner object is extracted
 * as an interceptor. The implicit operators convert among the wrapper, the framework type and
 * ClrObject, keeping null as null.
 */
using System;
using System.Runtime;
using System.Collections.Concurrent;
using System.Xml;
using System.Windows.Forms;
using System.IdentityModel.Configuration;
using VallaRel.Configuration;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Xml;

namespace VallaRel.IdentityModel.Configuration
{
    public class ConfigurationElementInterceptor : IClrObject
    {
        /// <summary>
        /// This is the wrapped interceptor. Members read it without a null check, so a wrapper
        /// around null fails with NullReferenceException at the first member that dereferences it.
        /// </summary>
        private System.IdentityModel.Configuration.ConfigurationElementInterceptor _ConfigurationElementInterceptor;
        public ConfigurationElementInterceptor(System.IdentityModel.Configuration.ConfigurationElementInterceptor configurationElementInterceptor)
        {
            _ConfigurationElementInterceptor = configurationElementInterceptor;
        }
        public ConfigurationElementInterceptor()
        {
            _ConfigurationElementInterceptor = new System.IdentityModel.Configuration.ConfigurationElementInterceptor();
        }
        /// <summary>
        /// Lets a base ConfigurationElement wrapper be viewed as this type: ClrUtils.UnWrap pulls
        /// out the framework object typed as ConfigurationElementInterceptor.
        /// </summary>
        public ConfigurationElementInterceptor(VallaRel.Configuration.ConfigurationElement configurationelement)
            : this(ClrUtils.UnWrap<System.IdentityModel.Configuration.ConfigurationElementInterceptor>(configurationelement))
        {
        }
        /// <summary>
        /// Every non-null conversion makes a new wrapper, while null converts to null, so callers
        /// can pass possibly missing framework values straight through.
        /// </summary>
        public static implicit operator ConfigurationElementInterceptor(System.IdentityModel.Configuration.ConfigurationElementInterceptor configurationElementInterceptor)
        {
            if (configurationElementInterceptor != null)
            {
                return new ConfigurationElementInterceptor(configurationElementInterceptor);
            }
            return null;
        }
        public static implicit operator System.IdentityModel.Configuration.ConfigurationElementInterceptor(ConfigurationElementInterceptor configurationElementInterceptor)
        {
            if (configurationElementInterceptor != null)
            {
                return configurationElementInterceptor._ConfigurationElementInterceptor;
            }
            return null;
        }
        /// <summary>
        /// The object that ClrUtils.UnwrapObject gets from rObject is cast to the framework
        /// interceptor type, and any other type stops at that cast.
        /// </summary>
        public static implicit operator ConfigurationElementInterceptor(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ConfigurationElementInterceptor((System.IdentityModel.Configuration.ConfigurationElementInterceptor)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(ConfigurationElementInterceptor configurationElementInterceptor)
        {
            if (configurationElementInterceptor != null)
            {
                return ClrUtils.AsClrObject(configurationElementInterceptor._ConfigurationElementInterceptor);
            }
            return null;
        }
        /// <summary>
        /// Exposes the framework's ElementAsXml as a VallaRel.Xml.XmlElement by explicit cast.
        /// There is no setter, so the XML cannot be replaced through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Xml.XmlElement ElementAsXml
        {
            get 
            {
                return (VallaRel.Xml.XmlElement)_ConfigurationElementInterceptor.ElementAsXml;
            }
        }

        /// <summary>
        /// Returns the framework's ChildNodes cast to a VallaRel.Xml.XmlNodeList; like
        /// ElementAsXml, it is read-only here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Xml.XmlNodeList ChildNodes
        {
            get 
            {
                return (VallaRel.Xml.XmlNodeList)_ConfigurationElementInterceptor.ChildNodes;
            }
        }

        /// <summary>
        /// Lock collections pass through an explicit cast to their VallaRel type, and this wrapper
        /// only reads them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get 
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_ConfigurationElementInterceptor.LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get 
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_ConfigurationElementInterceptor.LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get 
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_ConfigurationElementInterceptor.LockElements;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get 
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_ConfigurationElementInterceptor.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Both accessors go straight to the framework element. This is the only property in the
        /// class with a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool LockItem
        {
            get
            {
                return _ConfigurationElementInterceptor.LockItem;
            }
            set
            {
                _ConfigurationElementInterceptor.LockItem = value;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get 
            {
                return (VallaRel.Configuration.ElementInformation)_ConfigurationElementInterceptor.ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get 
            {
                return (VallaRel.Configuration.Configuration)_ConfigurationElementInterceptor.CurrentConfiguration;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool IsReadOnly()
        {
            return _ConfigurationElementInterceptor.IsReadOnly();
        }

        /// <summary>
        /// Equality is decided by the framework interceptor's Equals after ClrUtils.UnwrapObject
        /// has unwrapped compareTo.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(System.Object compareTo)
        {
            return _ConfigurationElementInterceptor.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject compareTo)
        {
            return _ConfigurationElementInterceptor.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Uses the inner object's hash code, in line with Equals deferring to that object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            return _ConfigurationElementInterceptor.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override String ToString()
        {
            return _ConfigurationElementInterceptor.ToString();
        }

        /// <summary>
        /// Wraps the same inner interceptor as a general VallaRel ConfigurationElement, the reverse
        /// of the constructor that takes one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>( _ConfigurationElementInterceptor);
        }

        /// <summary>
        /// Hidden with new, this returns the inner interceptor's type, and it is reached only when
        /// called through this class's static type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public new Type GetType()
        {
            return (Type)_ConfigurationElementInterceptor.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own runtime type from base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Hands back the inner framework interceptor itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Object Unwrap()
        {
            return _ConfigurationElementInterceptor;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ConfigurationElementInterceptor);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ConfigurationElementInterceptor);
        }

    };
};
