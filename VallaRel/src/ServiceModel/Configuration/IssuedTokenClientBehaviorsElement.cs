/*
 * Wraps a single framework IssuedTokenClientBehaviorsElement so it can be handled through
 * VallaRel's IClrObject surface with COM dispatch IDs. A wrapper is built around an existing
 * framework element, a new one, or one obtained from a VallaRel ConfigurationElement through
 * ClrUtils.UnWrap. Implicit operators convert among the wrapper, the framework type and ClrObject,
 * and a null input gives null. Every property and method forwards to the one held element, so
 * reads and writes act on that shared framework object and not on a copy.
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
    public class IssuedTokenClientBehaviorsElement : IClrObject
    {
        /// <summary>
        /// This is the only state in the class, and only the constructors assign it. Because it
        /// holds a reference, two wrappers built on the same framework element see each other's
        /// changes.
        /// </summary>
        private System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement _IssuedTokenClientBehaviorsElement;

        /// <summary>
        /// The reference is stored as given, with no null check. A null argument fails only later,
        /// with a NullReferenceException on the first member access.
        /// </summary>
        public IssuedTokenClientBehaviorsElement(System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement issuedTokenClientBehaviorsElement)
        {
            _IssuedTokenClientBehaviorsElement = issuedTokenClientBehaviorsElement;
        }
    
        public IssuedTokenClientBehaviorsElement()
        {
            _IssuedTokenClientBehaviorsElement = new System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement();
        }
    
        /// <summary>
        /// Passes the VallaRel element through ClrUtils.UnWrap, typed to the framework class, and
        /// chains to the storing constructor with whatever that returns.
        /// </summary>
        public IssuedTokenClientBehaviorsElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>(configurationelement))
        {
        }
    
        public static implicit operator IssuedTokenClientBehaviorsElement(System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement issuedTokenClientBehaviorsElement)
        {
            // The cast to object makes this a plain reference test and bypasses any equality
            // operator the framework type may declare.
            if ((object)issuedTokenClientBehaviorsElement != null)
            {
                return new IssuedTokenClientBehaviorsElement(issuedTokenClientBehaviorsElement);
            }
            return null;
        }
    
        public static implicit operator System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement(IssuedTokenClientBehaviorsElement issuedTokenClientBehaviorsElement)
        {
            // This class declares no == operator, so this is a reference check. A null wrapper
            // converts to a null framework element instead of throwing.
            if (issuedTokenClientBehaviorsElement != null)
            {
                return issuedTokenClientBehaviorsElement._IssuedTokenClientBehaviorsElement;
            }
            return null;
        }
        
        public static implicit operator IssuedTokenClientBehaviorsElement(ClrObject rObject)
        {
            // The unwrapped object goes through a direct cast. An object of another type throws
            // InvalidCastException, and a null result yields a wrapper that holds null.
            if (!(rObject == null))
            {
                return new IssuedTokenClientBehaviorsElement((System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
    
        public static implicit operator ClrObject(IssuedTokenClientBehaviorsElement issuedTokenClientBehaviorsElement)
        {
            if (issuedTokenClientBehaviorsElement != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(issuedTokenClientBehaviorsElement._IssuedTokenClientBehaviorsElement);
            }
            return null;
        }
    
        /// <summary>
        /// Dispatch IDs run from 0 to 19 across the members in declaration order. Late-bound
        /// callers reach members by these numbers, so inserting or renumbering an entry changes
        /// what existing callers hit.
        /// </summary>
        [DispIdAttribute(0)]
        public System.String IssuerAddress
        {
            get
            {
                return _IssuedTokenClientBehaviorsElement.IssuerAddress;
            }

            set
            {
                _IssuedTokenClientBehaviorsElement.IssuerAddress = value;
            }
        }

        [DispIdAttribute(1)]
        public System.String BehaviorConfiguration
        {
            get
            {
                return _IssuedTokenClientBehaviorsElement.BehaviorConfiguration;
            }

            set
            {
                _IssuedTokenClientBehaviorsElement.BehaviorConfiguration = value;
            }
        }

        /// <summary>
        /// Each read converts the framework lock collection to the VallaRel type with a cast. The
        /// VallaRel type must supply that conversion, and the getter returns a new result on every
        /// call.
        /// </summary>
        [DispIdAttribute(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection) _IssuedTokenClientBehaviorsElement.LockAttributes;
            }
        }

        [DispIdAttribute(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection) _IssuedTokenClientBehaviorsElement.LockAllAttributesExcept;
            }
        }

        [DispIdAttribute(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection) _IssuedTokenClientBehaviorsElement.LockElements;
            }
        }

        [DispIdAttribute(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection) _IssuedTokenClientBehaviorsElement.LockAllElementsExcept;
            }
        }

        [DispIdAttribute(6)]
        public System.Boolean LockItem
        {
            get
            {
                return _IssuedTokenClientBehaviorsElement.LockItem;
            }

            set
            {
                _IssuedTokenClientBehaviorsElement.LockItem = value;
            }
        }

        [DispIdAttribute(7)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation) _IssuedTokenClientBehaviorsElement.ElementInformation;
            }
        }

        [DispIdAttribute(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration) _IssuedTokenClientBehaviorsElement.CurrentConfiguration;
            }
        }

        [DispIdAttribute(9)]
        public System.Boolean IsReadOnly()
        {
            return _IssuedTokenClientBehaviorsElement.IsReadOnly();
        }

        /// <summary>
        /// The argument is unwrapped before the comparison, so the framework element's own Equals
        /// decides the result. GetHashCode delegates to the same element, which keeps the two
        /// consistent.
        /// </summary>
        [DispIdAttribute(10)]
        public override System.Boolean Equals(System.Object compareTo)
        {
            return _IssuedTokenClientBehaviorsElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispIdAttribute(11)]
        public System.Boolean Equals(ClrObject compareTo)
        {
            return _IssuedTokenClientBehaviorsElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispIdAttribute(12)]
        public override System.Int32 GetHashCode()
        {
            return _IssuedTokenClientBehaviorsElement.GetHashCode();
        }

        [DispIdAttribute(13)]
        public override System.String ToString()
        {
            return _IssuedTokenClientBehaviorsElement.ToString();
        }

        [DispIdAttribute(14)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_IssuedTokenClientBehaviorsElement);
        }

        /// <summary>
        /// Having the same signature as object.GetType, this method hides it rather than overriding
        /// it. The framework element's System.Type becomes a VallaRel.Type through an implicit
        /// conversion on that type.
        /// </summary>
        [DispIdAttribute(15)]
        public VallaRel.Type GetType()
        {
            return _IssuedTokenClientBehaviorsElement.GetType();
        }

        [DispIdAttribute(16)]
        public System.Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held reference itself, so changes made through the result show up in this
        /// wrapper's properties.
        /// </summary>
        [DispIdAttribute(17)]
        public System.Object Unwrap()
        {
            return _IssuedTokenClientBehaviorsElement;
        }

        [DispIdAttribute(18)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_IssuedTokenClientBehaviorsElement);
        }

        /// <summary>
        /// Gives the same result as the ClrObject conversion operator for a non-null wrapper,
        /// because both pass the held element to ClrUtils.AsClrObject.
        /// </summary>
        [DispIdAttribute(19)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IssuedTokenClientBehaviorsElement);
        }
        
    }
}
