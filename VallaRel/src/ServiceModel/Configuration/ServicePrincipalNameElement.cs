/*
 * Exposes a framework ServicePrincipalNameElement through VallaRel's IClrObject contract with
 * numbered dispatch members. Three constructors set up the held element: from a framework
 * instance, as a new instance, or from a VallaRel ConfigurationElement unwrapped by
 * ClrUtils.UnWrap. Four implicit operators move between the wrapper, the framework type and
 * ClrObject, and each turns null into null. Value, the lock settings and the other members forward
 * straight to that element, so state lives only in the framework object.
 */
using VallaRel.Common;
using System;
using System.Windows.Forms;
using System.Configuration;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization.Formatters;
using System.Xml.Serialization;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel;
using System.ServiceModel.PeerResolvers;
namespace VallaRel.ServiceModel.Configuration
{
    public class ServicePrincipalNameElement : IClrObject
    {
        /// <summary>
        /// All delegation goes through this reference. It is set only by the constructors and never
        /// replaced afterwards, so the wrapper stays bound to one element for its lifetime.
        /// </summary>
        private System.ServiceModel.Configuration.ServicePrincipalNameElement _ServicePrincipalNameElement;

        /// <summary>
        /// Keeps the caller's instance without copying it or checking it for null. Setting Value
        /// through the wrapper therefore changes the caller's element too.
        /// </summary>
        public ServicePrincipalNameElement(System.ServiceModel.Configuration.ServicePrincipalNameElement servicePrincipalNameElement)
        {
            _ServicePrincipalNameElement = servicePrincipalNameElement;
        }
    
        public ServicePrincipalNameElement()
        {
            _ServicePrincipalNameElement = new System.ServiceModel.Configuration.ServicePrincipalNameElement();
        }
    
        /// <summary>
        /// Delegates to the storing constructor after ClrUtils.UnWrap extracts a framework
        /// ServicePrincipalNameElement from the VallaRel argument.
        /// </summary>
        public ServicePrincipalNameElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ServicePrincipalNameElement>(configurationelement))
        {
        }
    
        public static implicit operator ServicePrincipalNameElement(System.ServiceModel.Configuration.ServicePrincipalNameElement servicePrincipalNameElement)
        {
            // Comparing through object skips any overloaded == on the framework type and tests the
            // reference alone.
            if ((object)servicePrincipalNameElement != null)
            {
                return new ServicePrincipalNameElement(servicePrincipalNameElement);
            }
            return null;
        }
    
        public static implicit operator System.ServiceModel.Configuration.ServicePrincipalNameElement(ServicePrincipalNameElement servicePrincipalNameElement)
        {
            // A null wrapper yields null here instead of a NullReferenceException from reading the
            // field.
            if (servicePrincipalNameElement != null)
            {
                return servicePrincipalNameElement._ServicePrincipalNameElement;
            }
            return null;
        }
        
        public static implicit operator ServicePrincipalNameElement(ClrObject rObject)
        {
            // The cast after UnwrapObject throws InvalidCastException when the underlying object
            // is not a ServicePrincipalNameElement. A null result still produces a wrapper, with a
            // null field.
            if (!(rObject == null))
            {
                return new ServicePrincipalNameElement((System.ServiceModel.Configuration.ServicePrincipalNameElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
    
        public static implicit operator ClrObject(ServicePrincipalNameElement servicePrincipalNameElement)
        {
            if (servicePrincipalNameElement != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(servicePrincipalNameElement._ServicePrincipalNameElement);
            }
            return null;
        }
    
        /// <summary>
        /// Dispatch IDs are 0 to 18 in declaration order. Late-bound clients depend on these
        /// numbers staying fixed, so new members belong at the end with the next free ID.
        /// </summary>
        [DispIdAttribute(0)]
        public System.String Value
        {
            get
            {
                return _ServicePrincipalNameElement.Value;
            }

            set
            {
                _ServicePrincipalNameElement.Value = value;
            }
        }

        /// <summary>
        /// The four lock collections are get-only. Each read casts the framework collection into a
        /// VallaRel wrapper through that type's conversion operator.
        /// </summary>
        [DispIdAttribute(1)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection) _ServicePrincipalNameElement.LockAttributes;
            }
        }

        [DispIdAttribute(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection) _ServicePrincipalNameElement.LockAllAttributesExcept;
            }
        }

        [DispIdAttribute(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection) _ServicePrincipalNameElement.LockElements;
            }
        }

        [DispIdAttribute(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection) _ServicePrincipalNameElement.LockAllElementsExcept;
            }
        }

        [DispIdAttribute(5)]
        public System.Boolean LockItem
        {
            get
            {
                return _ServicePrincipalNameElement.LockItem;
            }

            set
            {
                _ServicePrincipalNameElement.LockItem = value;
            }
        }

        [DispIdAttribute(6)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation) _ServicePrincipalNameElement.ElementInformation;
            }
        }

        [DispIdAttribute(7)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration) _ServicePrincipalNameElement.CurrentConfiguration;
            }
        }

        [DispIdAttribute(8)]
        public System.Boolean IsReadOnly()
        {
            return _ServicePrincipalNameElement.IsReadOnly();
        }

        /// <summary>
        /// Unwrapping the argument first lets a caller pass either a wrapper or a raw object. The
        /// framework element's Equals then makes the decision.
        /// </summary>
        [DispIdAttribute(9)]
        public override System.Boolean Equals(System.Object compareTo)
        {
            return _ServicePrincipalNameElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispIdAttribute(10)]
        public System.Boolean Equals(ClrObject compareTo)
        {
            return _ServicePrincipalNameElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Delegating the hash to the same element that Equals uses keeps equal wrappers hashing
        /// alike.
        /// </summary>
        [DispIdAttribute(11)]
        public override System.Int32 GetHashCode()
        {
            return _ServicePrincipalNameElement.GetHashCode();
        }

        [DispIdAttribute(12)]
        public override System.String ToString()
        {
            return _ServicePrincipalNameElement.ToString();
        }

        [DispIdAttribute(13)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_ServicePrincipalNameElement);
        }

        /// <summary>
        /// Hides the inherited object.GetType. The System.Type of the held element is converted
        /// implicitly to VallaRel.Type.
        /// </summary>
        [DispIdAttribute(14)]
        public VallaRel.Type GetType()
        {
            return _ServicePrincipalNameElement.GetType();
        }

        [DispIdAttribute(15)]
        public System.Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Hands back the held framework element as is. Callers that need the concrete type must
        /// cast it.
        /// </summary>
        [DispIdAttribute(16)]
        public System.Object Unwrap()
        {
            return _ServicePrincipalNameElement;
        }

        [DispIdAttribute(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ServicePrincipalNameElement);
        }

        /// <summary>
        /// Matches the ClrObject conversion operator for a non-null wrapper, since both call
        /// ClrUtils.AsClrObject on the held element.
        /// </summary>
        [DispIdAttribute(18)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ServicePrincipalNameElement);
        }
        
    }
}
