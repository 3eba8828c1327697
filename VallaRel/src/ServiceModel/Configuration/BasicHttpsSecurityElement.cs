/*
 * Wraps a framework BasicHttpsSecurityElement so that late-bound callers can read and set its
 * security Mode and reach its transport and message sub-elements. One private field holds the
 * framework element, and every member forwards to it; Mode and LockItem are the only settable
 * properties. The binding-element wrapper in this namespace reaches this class through its
 * Security getter. That getter's cast calls the implicit conversion declared here, so each read
 * wraps the framework object it is given. Conversions to and from the framework type and ClrObject
 * keep null as null.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;
using Microsoft.Win32;
using System.Resources;
using System.Management;
using Microsoft.CSharp;
using System.ServiceModel;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;
using VallaRel.IO;
using System.Security.Policy;
using System.Diagnostics.Design;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using VallaRel.Security;
using VallaRel.Collections.ObjectModel;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Configuration;
using VallaRel.Text;
using VallaRel.Xml;
using VallaRel.Security.Cryptography.Xml;
using VallaRel.Common;
using VallaRel.Data.SqlClient;
using VallaRel.IO.Ports;

namespace VallaRel.ServiceModel.Configuration
{
    public class BasicHttpsSecurityElement : IClrObject
    {

        /// <summary>
        /// Assigned only in the constructors and never replaced. Because the wrapping constructor
        /// accepts null, every member access then throws NullReferenceException.
        /// </summary>
        private System.ServiceModel.Configuration.BasicHttpsSecurityElement _BasicHttpsSecurityElement;
        public BasicHttpsSecurityElement(System.ServiceModel.Configuration.BasicHttpsSecurityElement basicHttpsSecurityElement)
        {
            _BasicHttpsSecurityElement = basicHttpsSecurityElement;
        }

        public BasicHttpsSecurityElement()
        {
            // Creates a stand-alone framework security element with default settings, not attached
            // to any binding element.
            _BasicHttpsSecurityElement = new System.ServiceModel.Configuration.BasicHttpsSecurityElement();
        }

        /// <summary>
        /// Passes whatever ClrUtils.UnWrap returns, typed as the framework security element, on to
        /// the wrapping constructor.
        /// </summary>
        public BasicHttpsSecurityElement(ServiceModelConfigurationElement servicemodelconfigurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.BasicHttpsSecurityElement>(servicemodelconfigurationelement))
        {
        }

        /// <summary>
        /// The conversion used by the binding-element wrapper's Security getter. It returns null
        /// for null, and otherwise a new wrapper on each call.
        /// </summary>
        public static implicit operator BasicHttpsSecurityElement(System.ServiceModel.Configuration.BasicHttpsSecurityElement basicHttpsSecurityElement)
        {
            if (basicHttpsSecurityElement != null)
            {
                return new BasicHttpsSecurityElement(basicHttpsSecurityElement);
            }
            return null;
        }

        /// <summary>
        /// Returns the held framework element itself, not a copy.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.BasicHttpsSecurityElement(BasicHttpsSecurityElement basicHttpsSecurityElement)
        {
            if (basicHttpsSecurityElement != null)
            {
                return basicHttpsSecurityElement._BasicHttpsSecurityElement;
            }
            return null;
        }

        /// <summary>
        /// A ClrObject holding another type makes the cast throw InvalidCastException; a null
        /// unwrap result gives a wrapper around null.
        /// </summary>
        public static implicit operator BasicHttpsSecurityElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new BasicHttpsSecurityElement((System.ServiceModel.Configuration.BasicHttpsSecurityElement)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// A null wrapper becomes a null ClrObject; otherwise the held element is packaged by
        /// ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(BasicHttpsSecurityElement basicHttpsSecurityElement)
        {
            if (basicHttpsSecurityElement != null)
            {
                return ClrUtils.AsClrObject(basicHttpsSecurityElement._BasicHttpsSecurityElement);
            }
            return (ClrObject)null;
        }

        /// <summary>
        /// DispIds run from 0 to 20 in declaration order with no gaps. Late-bound callers address
        /// members by these numbers.
        /// </summary>
        [DispIdAttribute(0)]
        public System.ServiceModel.BasicHttpsSecurityMode Mode
        {
            get
            {
                // The framework BasicHttpsSecurityMode enum value passes through both ways
                // unchanged.
                return _BasicHttpsSecurityElement.Mode;
            }
            set
            {
                _BasicHttpsSecurityElement.Mode = value;
            }
        }

        [DispIdAttribute(1)]
        public HttpTransportSecurityElement Transport
        {
            get
            {
                // The explicit cast relies on a conversion declared on the
                // HttpTransportSecurityElement type. Transport settings are edited on the returned
                // element, since there is no setter.
                return (HttpTransportSecurityElement)_BasicHttpsSecurityElement.Transport;
            }
        }

        [DispIdAttribute(2)]
        public BasicHttpMessageSecurityElement Message
        {
            get
            {
                // Likewise cast through a conversion declared on BasicHttpMessageSecurityElement;
                // read-only here.
                return (BasicHttpMessageSecurityElement)_BasicHttpsSecurityElement.Message;
            }
        }

        [DispIdAttribute(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                // The lock collections, ElementInformation and CurrentConfiguration are cast to
                // VallaRel.Configuration types through conversions declared on those types.
                return (VallaRel.Configuration.ConfigurationLockCollection)_BasicHttpsSecurityElement.LockAttributes;
            }
        }

        [DispIdAttribute(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_BasicHttpsSecurityElement.LockAllAttributesExcept;
            }
        }

        [DispIdAttribute(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_BasicHttpsSecurityElement.LockElements;
            }
        }

        [DispIdAttribute(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_BasicHttpsSecurityElement.LockAllElementsExcept;
            }
        }

        [DispIdAttribute(7)]
        public bool LockItem
        {
            get
            {
                // Reads and writes straight through to the framework element.
                return _BasicHttpsSecurityElement.LockItem;
            }
            set
            {
                _BasicHttpsSecurityElement.LockItem = value;
            }
        }

        [DispIdAttribute(8)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)_BasicHttpsSecurityElement.ElementInformation;
            }
        }

        [DispIdAttribute(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_BasicHttpsSecurityElement.CurrentConfiguration;
            }
        }

        [DispIdAttribute(10)]
        public bool IsReadOnly()
        {
            return _BasicHttpsSecurityElement.IsReadOnly();
        }

        [DispIdAttribute(11)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped by ClrUtils.UnwrapObject before the framework element
            // compares itself with it.
            return _BasicHttpsSecurityElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispIdAttribute(12)]
        public bool Equals(ClrObject compareTo)
        {
            return _BasicHttpsSecurityElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispIdAttribute(13)]
        public override int GetHashCode()
        {
            // Forwards to the same held object that Equals uses.
            return _BasicHttpsSecurityElement.GetHashCode();
        }

        [DispIdAttribute(14)]
        public override string ToString()
        {
            return _BasicHttpsSecurityElement.ToString();
        }

        [DispIdAttribute(15)]
        public ServiceModelConfigurationElement AsServiceModelConfigurationElement()
        {
            // Exposes the same framework element through the ServiceModelConfigurationElement
            // wrapper, the reverse of the constructor that takes one.
            return ClrUtils.Wrap<ServiceModelConfigurationElement>(_BasicHttpsSecurityElement);
        }

        [DispIdAttribute(16)]
        public Type GetType()
        {
            // Hides object.GetType for calls on this class type and returns the framework
            // element's type.
            return _BasicHttpsSecurityElement.GetType();
        }

        [DispIdAttribute(17)]
        public Type GetWrappedType()
        {
            // base.GetType() reaches object.GetType, so this returns the wrapper class's own
            // runtime type.
            return base.GetType();
        }

        [DispIdAttribute(18)]
        public object Unwrap()
        {
            // Returns the held instance itself, so edits on it show through this wrapper.
            return _BasicHttpsSecurityElement;
        }

        [DispIdAttribute(19)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the held framework element, not from this wrapper.
            return ClrUtils.AsPointer(_BasicHttpsSecurityElement);
        }

        [DispIdAttribute(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BasicHttpsSecurityElement);
        }
    }
}
