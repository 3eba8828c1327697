/*
 * Adapts one framework UserPrincipalNameElement to VallaRel's IClrObject model with COM dispatch
 * IDs on each public member. The held element comes from the caller, from a new framework
 * instance, or from ClrUtils.UnWrap applied to a VallaRel ConfigurationElement. Implicit
 * conversions link the wrapper, the framework class and ClrObject in both directions, and null
 * maps to null. Reads and writes of Value, LockItem and the rest pass directly to the held
 * element, which is the only place any state is kept.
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
    public class UserPrincipalNameElement : IClrObject
    {
        /// <summary>
        /// The single reference that every member forwards to. Only the constructors write it, so
        /// it never changes after construction.
        /// </summary>
        private System.ServiceModel.Configuration.UserPrincipalNameElement _UserPrincipalNameElement;

        /// <summary>
        /// Stores the argument unchecked and uncopied. A null here makes every later member call
        /// throw NullReferenceException.
        /// </summary>
        public UserPrincipalNameElement(System.ServiceModel.Configuration.UserPrincipalNameElement userPrincipalNameElement)
        {
            _UserPrincipalNameElement = userPrincipalNameElement;
        }
    
        public UserPrincipalNameElement()
        {
            _UserPrincipalNameElement = new System.ServiceModel.Configuration.UserPrincipalNameElement();
        }
    
        /// <summary>
        /// The VallaRel element is unwrapped to the framework UserPrincipalNameElement by
        /// ClrUtils.UnWrap, and the result goes to the storing constructor.
        /// </summary>
        public UserPrincipalNameElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.UserPrincipalNameElement>(configurationelement))
        {
        }
    
        public static implicit operator UserPrincipalNameElement(System.ServiceModel.Configuration.UserPrincipalNameElement userPrincipalNameElement)
        {
            // Casting to object forces reference comparison, so no overloaded == on the framework
            // class takes part.
            if ((object)userPrincipalNameElement != null)
            {
                return new UserPrincipalNameElement(userPrincipalNameElement);
            }
            return null;
        }
    
        public static implicit operator System.ServiceModel.Configuration.UserPrincipalNameElement(UserPrincipalNameElement userPrincipalNameElement)
        {
            // With no == declared on this class, the test is by reference. Null maps to null
            // rather than faulting on the field access.
            if (userPrincipalNameElement != null)
            {
                return userPrincipalNameElement._UserPrincipalNameElement;
            }
            return null;
        }
        
        public static implicit operator UserPrincipalNameElement(ClrObject rObject)
        {
            // The direct cast throws InvalidCastException if UnwrapObject returns some other type.
            // A null result gives a wrapper around null.
            if (!(rObject == null))
            {
                return new UserPrincipalNameElement((System.ServiceModel.Configuration.UserPrincipalNameElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
    
        public static implicit operator ClrObject(UserPrincipalNameElement userPrincipalNameElement)
        {
            if (userPrincipalNameElement != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(userPrincipalNameElement._UserPrincipalNameElement);
            }
            return null;
        }
    
        /// <summary>
        /// Members carry dispatch IDs 0 to 18 in declaration order. Late-bound callers bind to
        /// these numbers, so existing IDs must not move.
        /// </summary>
        [DispIdAttribute(0)]
        public System.String Value
        {
            get
            {
                return _UserPrincipalNameElement.Value;
            }

            set
            {
                _UserPrincipalNameElement.Value = value;
            }
        }

        /// <summary>
        /// The cast relies on a conversion operator on the VallaRel lock collection wrapper; each
        /// read builds a new wrapper around the same framework collection.
        /// </summary>
        [DispIdAttribute(1)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection) _UserPrincipalNameElement.LockAttributes;
            }
        }

        /// <summary>
        /// Like the other lock getters, this one has no setter, and every read performs the cast to
        /// the VallaRel collection type again.
        /// </summary>
        [DispIdAttribute(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection) _UserPrincipalNameElement.LockAllAttributesExcept;
            }
        }

        [DispIdAttribute(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection) _UserPrincipalNameElement.LockElements;
            }
        }

        [DispIdAttribute(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection) _UserPrincipalNameElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// The getter and setter read and write the held element directly. Any rule about when the
        /// flag may change is enforced by the framework element, not here.
        /// </summary>
        [DispIdAttribute(5)]
        public System.Boolean LockItem
        {
            get
            {
                return _UserPrincipalNameElement.LockItem;
            }

            set
            {
                _UserPrincipalNameElement.LockItem = value;
            }
        }

        [DispIdAttribute(6)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation) _UserPrincipalNameElement.ElementInformation;
            }
        }

        [DispIdAttribute(7)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration) _UserPrincipalNameElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// Reports the framework element's read-only state, so a caller can test it before using
        /// the Value or LockItem setters.
        /// </summary>
        [DispIdAttribute(8)]
        public System.Boolean IsReadOnly()
        {
            return _UserPrincipalNameElement.IsReadOnly();
        }

        /// <summary>
        /// The argument is first passed through ClrUtils.UnwrapObject, and the held element's
        /// Equals then compares against what that returns.
        /// </summary>
        [DispIdAttribute(9)]
        public override System.Boolean Equals(System.Object compareTo)
        {
            return _UserPrincipalNameElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispIdAttribute(10)]
        public System.Boolean Equals(ClrObject compareTo)
        {
            return _UserPrincipalNameElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispIdAttribute(11)]
        public override System.Int32 GetHashCode()
        {
            // Uses the same element as Equals, so hashing agrees with equality.
            return _UserPrincipalNameElement.GetHashCode();
        }

        [DispIdAttribute(12)]
        public override System.String ToString()
        {
            return _UserPrincipalNameElement.ToString();
        }

        [DispIdAttribute(13)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_UserPrincipalNameElement);
        }

        /// <summary>
        /// This GetType hides object.GetType. It depends on an implicit conversion from System.Type
        /// to VallaRel.Type.
        /// </summary>
        [DispIdAttribute(14)]
        public VallaRel.Type GetType()
        {
            return _UserPrincipalNameElement.GetType();
        }

        [DispIdAttribute(15)]
        public System.Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// The returned object is the live framework element, not a snapshot. Edits to it show
        /// through this wrapper.
        /// </summary>
        [DispIdAttribute(16)]
        public System.Object Unwrap()
        {
            return _UserPrincipalNameElement;
        }

        [DispIdAttribute(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_UserPrincipalNameElement);
        }

        /// <summary>
        /// Produces the same result as the ClrObject conversion operator for a non-null wrapper,
        /// since both wrap the held element with ClrUtils.AsClrObject.
        /// </summary>
        [DispIdAttribute(18)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_UserPrincipalNameElement);
        }
        
    }
}
