/*
 * Wraps a WCF endpoint behavior configuration element so that callers working through ClrObject
 * handles can use it. Every constructor either stores an existing platform element or creates a
 * new one. The implicit operators and the Unwrap/AsClrObject members then convert between this
 * wrapper, the platform type and ClrObject. Each property and method forwards to that single
 * stored element, casting arguments and results between the library's types and the platform's
 * types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

using VallaRel.Configuration;

using VallaRel.Collections;
using System.Security.Policy;
using VallaRel.Collections.Generic;
using VallaRel.Reflection;

using System.Security.Principal;
using System.Security.Claims;
using System.ServiceModel.Configuration;


namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Every member reads _EndpointBehaviorElement without a null check, so an instance is usable
    /// only while that field holds an element.
    /// </summary>
    public class EndpointBehaviorElement : IClrObject
    {
        /// <summary>
        /// Stores the given element without copying it, so changes made through this wrapper show
        /// up on that element.
        /// </summary>
        public EndpointBehaviorElement(System.ServiceModel.Configuration.EndpointBehaviorElement endpointBehaviorElement)
        {
            _EndpointBehaviorElement = endpointBehaviorElement;
        }
        System.ServiceModel.Configuration.EndpointBehaviorElement _EndpointBehaviorElement;
        public EndpointBehaviorElement()
        {
            _EndpointBehaviorElement = new System.ServiceModel.Configuration.EndpointBehaviorElement();
        }

        public EndpointBehaviorElement(string name)
        {
            _EndpointBehaviorElement = new System.ServiceModel.Configuration.EndpointBehaviorElement(name);
        }

        /// <summary>
        /// Unwraps the argument and chains to the storing constructor, so no new platform element
        /// is created.
        /// </summary>
        public EndpointBehaviorElement(GenericNamedServiceModelExtensionCollectionElement namedservicemodelextensioncollectionelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.EndpointBehaviorElement>(namedservicemodelextensioncollectionelement))
        {

        }
        /// <summary>
        /// A null element converts to null rather than to a wrapper around null. A non-null element
        /// gets a new wrapper on each conversion, so two wrappers can share one element.
        /// </summary>
        public static implicit operator EndpointBehaviorElement(System.ServiceModel.Configuration.EndpointBehaviorElement endpointBehaviorElement)
        {
            if (endpointBehaviorElement != null)
            {
                return new EndpointBehaviorElement(endpointBehaviorElement);
            }
            return null;
        }

        /// <summary>
        /// Gives back the stored element itself, and null for a null wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.EndpointBehaviorElement(EndpointBehaviorElement endpointBehaviorElement)
        {
            if (endpointBehaviorElement != null)
            {
                return endpointBehaviorElement._EndpointBehaviorElement;
            }
            return null;
        }
        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding anything other than an
        /// endpoint behavior element throws InvalidCastException here.
        /// </summary>
        public static implicit operator EndpointBehaviorElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new EndpointBehaviorElement((System.ServiceModel.Configuration.EndpointBehaviorElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(EndpointBehaviorElement endpointBehaviorElement)
        {
            if (endpointBehaviorElement != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(endpointBehaviorElement._EndpointBehaviorElement);
            }
            return null;
        }
        /// <summary>
        /// The DispId values give late-bound COM callers fixed member identifiers, so they must
        /// stay unique and unchanged when members are added or reordered.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                return _EndpointBehaviorElement.Name;
            }
            set
            {
                _EndpointBehaviorElement.Name = value;
            }
        }
        /// <summary>
        /// Forwards the position to the platform collection and converts the returned platform
        /// element to this library's BehaviorExtensionElement by cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public BehaviorExtensionElement this[int index]
        {
            get
            {
                return (BehaviorExtensionElement)_EndpointBehaviorElement[index];
            }
        }
        /// <summary>
        /// Converts the key to System.Type first so that the platform indexer receives a platform
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public BehaviorExtensionElement this[Type extensionType]
        {
            get
            {
                return (BehaviorExtensionElement)_EndpointBehaviorElement[(System.Type)extensionType];
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public int Count
        {
            get
            {
                return _EndpointBehaviorElement.Count;
            }
        }
        /// <summary>
        /// This and the following three Lock properties expose the platform's attribute and element
        /// lock lists through a cast to this library's ConfigurationLockCollection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (ConfigurationLockCollection)_EndpointBehaviorElement.LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)_EndpointBehaviorElement.LockAllAttributesExcept;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)_EndpointBehaviorElement.LockElements;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)_EndpointBehaviorElement.LockAllElementsExcept;
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool LockItem
        {
            get
            {
                return _EndpointBehaviorElement.LockItem;
            }
            set
            {
                _EndpointBehaviorElement.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ElementInformation ElementInformation
        {
            get
            {
                return (ElementInformation)_EndpointBehaviorElement.ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_EndpointBehaviorElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// Converts the argument to the platform element type before forwarding, so whether to
        /// accept or reject it is left to the platform collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void Add(BehaviorExtensionElement element)
        {
            _EndpointBehaviorElement.Add((System.ServiceModel.Configuration.BehaviorExtensionElement)element);
        }
        /// <summary>
        /// Asks the platform collection whether the element could be added, without adding it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool CanAdd(BehaviorExtensionElement element)
        {
            return _EndpointBehaviorElement.CanAdd((System.ServiceModel.Configuration.BehaviorExtensionElement)element);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear()
        {
            _EndpointBehaviorElement.Clear();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public bool Contains(BehaviorExtensionElement element)
        {
            return _EndpointBehaviorElement.Contains((System.ServiceModel.Configuration.BehaviorExtensionElement)element);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public bool ContainsKey(Type elementType)
        {
            return _EndpointBehaviorElement.ContainsKey((System.Type)elementType);
        }
        /// <summary>
        /// Lets callers test for an extension by its configuration name instead of its Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public bool ContainsKey(string elementName)
        {
            return _EndpointBehaviorElement.ContainsKey(elementName);
        }
        /// <summary>
        /// The array wrapper is converted to a platform array, and start is the index in that array
        /// where copying begins.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void CopyTo(BehaviorExtensionElementArray elements, int start)
        {
            _EndpointBehaviorElement.CopyTo((System.ServiceModel.Configuration.BehaviorExtensionElement[])elements, start);
        }
        /// <summary>
        /// The platform enumerator is wrapped so that callers see a GenericIEnumerator instead of
        /// the platform type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public GenericIEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericIEnumerator>(_EndpointBehaviorElement.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispId(19)]
        public bool Remove(BehaviorExtensionElement element)
        {
            return _EndpointBehaviorElement.Remove((System.ServiceModel.Configuration.BehaviorExtensionElement)element);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public bool IsReadOnly()
        {
            return _EndpointBehaviorElement.IsReadOnly();
        }

        /// <summary>
        /// The argument is unwrapped before comparison, so a wrapper compares equal to another
        /// wrapper, or to a raw element, holding the same inner element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public override bool Equals(object compareTo)
        {
            return _EndpointBehaviorElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        /// <summary>
        /// Follows the same unwrap-then-compare path for ClrObject arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public bool Equals(ClrObject compareTo)
        {
            return _EndpointBehaviorElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        /// <summary>
        /// Uses the inner element's hash, which keeps it consistent with Equals, since both look
        /// only at the wrapped element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public override int GetHashCode()
        {
            return _EndpointBehaviorElement.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(24)]
        public override string ToString()
        {
            return _EndpointBehaviorElement.ToString();
        }
        /// <summary>
        /// Wraps the same inner element as its named extension collection base type, for callers
        /// that expect that view.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public GenericNamedServiceModelExtensionCollectionElement AsGenericNamedServiceModelExtensionCollectionElement()
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericNamedServiceModelExtensionCollectionElement>(_EndpointBehaviorElement);
        }
        /// <summary>
        /// Wraps the same inner element as an IEnumerable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_EndpointBehaviorElement);
        }

        /// <summary>
        /// Hides Object.GetType and reports the type of the inner platform element, not the
        /// wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public new Type GetType()
        {
            return (Type)_EndpointBehaviorElement.GetType();
        }
        /// <summary>
        /// base.GetType() bypasses the hiding member above and returns the runtime type of this
        /// wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the stored element itself, the same object the implicit conversion to the
        /// platform type gives back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public object Unwrap()
        {
            return _EndpointBehaviorElement;
        }
        /// <summary>
        /// Produces a pointer for the inner element, not for the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_EndpointBehaviorElement);
        }
        /// <summary>
        /// Does the same as the implicit ClrObject conversion, except that it is reachable by
        /// DispId and is never called on a null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_EndpointBehaviorElement);
        }


    }
}
