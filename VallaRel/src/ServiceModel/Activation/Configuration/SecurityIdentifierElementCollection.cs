/*
 * Wraps a framework SecurityIdentifierElementCollection so it can be used through the VallaRel
 * IClrObject layer and COM late binding. A single private field holds the framework collection.
 * Every property and method forwards to it after casting it to the framework base class that
 * declares the member: ConfigurationElementCollection, ConfigurationElement or
 * ServiceModelConfigurationElementCollection<SecurityIdentifierElement>. Elements and arrays are
 * converted by casts to the framework types. Keys and comparands pass through
 * ClrUtils.UnwrapObject, and results come back through ClrUtils.Wrap or AsClrObject. Implicit
 * operators move values between the wrapper, the framework type and ClrObject, and each maps null
 * to null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Configuration;
using System.Runtime.InteropServices;
using System.ServiceModel.Activation.Configuration;
using System.ServiceProcess;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml.Linq;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Security.Principal;

namespace VallaRel.ServiceModel.Activation.Configuration
{
    /// <summary>
    /// Holds no state of its own beyond the wrapped collection, so two wrappers built over the same
    /// framework instance see the same elements and locks.
    /// </summary>
    public class SecurityIdentifierElementCollection : IClrObject
    {
        /// <summary>
        /// Every member reads or changes this one instance. The wrapper never copies it, so changes
        /// made here show up in the framework configuration object.
        /// </summary>
        private System.ServiceModel.Activation.Configuration.SecurityIdentifierElementCollection _SecurityIdentifierElementCollection;
        /// <summary>
        /// Stores the given collection as is, with no null check, so members called on a wrapper
        /// built from null dereference null.
        /// </summary>
        public SecurityIdentifierElementCollection(System.ServiceModel.Activation.Configuration.SecurityIdentifierElementCollection securityIdentifierElementCollection)
        {
            _SecurityIdentifierElementCollection = securityIdentifierElementCollection;
        }
        
        /// <summary>
        /// Creates a new, empty framework collection that is owned only by this wrapper until it is
        /// unwrapped or shared.
        /// </summary>
        public SecurityIdentifierElementCollection()
        {
            _SecurityIdentifierElementCollection = new System.ServiceModel.Activation.Configuration.SecurityIdentifierElementCollection();
        }
        
        /// <summary>
        /// Accepts the generic VallaRel collection wrapper and unwraps it with ClrUtils.UnWrap to
        /// the concrete framework type before chaining to the first constructor.
        /// </summary>
        public SecurityIdentifierElementCollection(VallaRel.ServiceModel.Configuration.GenericServiceModelConfigurationElementCollection servicemodelconfigurationelementcollection) : this(ClrUtils.UnWrap<System.ServiceModel.Activation.Configuration.SecurityIdentifierElementCollection>(servicemodelconfigurationelementcollection)) { }
        
        /// <summary>
        /// The cast to object makes the null test a plain reference check. A null framework
        /// collection therefore yields a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator SecurityIdentifierElementCollection(System.ServiceModel.Activation.Configuration.SecurityIdentifierElementCollection securityIdentifierElementCollection)
        {
            if ((object)securityIdentifierElementCollection != null)
                return new SecurityIdentifierElementCollection(securityIdentifierElementCollection);
            return null;
        }
        
        /// <summary>
        /// Hands back the exact inner instance, not a copy. Converting a wrapper and then wrapping
        /// the result again shares the same collection.
        /// </summary>
        public static implicit operator System.ServiceModel.Activation.Configuration.SecurityIdentifierElementCollection(SecurityIdentifierElementCollection securityIdentifierElementCollection)
        {
            if ((object)securityIdentifierElementCollection != null)
                return securityIdentifierElementCollection._SecurityIdentifierElementCollection;
            return null;
        }
        
        /// <summary>
        /// Null is tested with ClrObject's own equality against a null ClrObject. Otherwise
        /// ClrUtils.UnwrapObject extracts the underlying object, which the cast requires to be a
        /// SecurityIdentifierElementCollection.
        /// </summary>
        public static implicit operator SecurityIdentifierElementCollection(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
                return new SecurityIdentifierElementCollection((System.ServiceModel.Activation.Configuration.SecurityIdentifierElementCollection)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        /// <summary>
        /// Repackages the inner collection as a ClrObject through ClrUtils.AsClrObject, returning
        /// null for a null wrapper.
        /// </summary>
        public static implicit operator ClrObject(SecurityIdentifierElementCollection securityIdentifierElementCollection)
        {
            if ((object)securityIdentifierElementCollection != null)
                return ClrUtils.AsClrObject(securityIdentifierElementCollection._SecurityIdentifierElementCollection);
            return null;
        }
        
        /// <summary>
        /// The DispId values run from 0 to 39 with no repeats and give each member a fixed dispatch
        /// identifier for late-bound callers.
        /// </summary>
        [DispId(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return ((System.Configuration.ConfigurationElementCollection)_SecurityIdentifierElementCollection).CollectionType;
            }
        }
        
        /// <summary>
        /// Key-based access. The key goes to the framework indexer unchanged, while ContainsKey and
        /// RemoveAt first pass their keys through ClrUtils.UnwrapObject. The setter casts the
        /// VallaRel element to the framework element type.
        /// </summary>
        [DispId(1)]
        public SecurityIdentifierElement this [object key]
        {
            get
            {
                return (SecurityIdentifierElement)((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)_SecurityIdentifierElementCollection)[key];
            }
            set
            {
                ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)_SecurityIdentifierElementCollection)[key] = (System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value;
            }
        }
        
        /// <summary>
        /// Position-based access with the same element casts in both directions as the key indexer.
        /// Range checking is left to the framework collection.
        /// </summary>
        [DispId(2)]
        public SecurityIdentifierElement this [int index]
        {
            get
            {
                return (SecurityIdentifierElement)((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)_SecurityIdentifierElementCollection)[index];
            }
            set
            {
                ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)_SecurityIdentifierElementCollection)[index] = (System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value;
            }
        }
        
        /// <summary>
        /// Reports the element count held by the framework collection.
        /// </summary>
        [DispId(3)]
        public int Count
        {
            get
            {
                return ((System.Configuration.ConfigurationElementCollection)_SecurityIdentifierElementCollection).Count;
            }
        }
        
        /// <summary>
        /// Read and written straight through on the framework collection, so a change here affects
        /// how that collection is serialized.
        /// </summary>
        [DispId(4)]
        public bool EmitClear
        {
            get
            {
                return ((System.Configuration.ConfigurationElementCollection)_SecurityIdentifierElementCollection).EmitClear;
            }
            set
            {
                ((System.Configuration.ConfigurationElementCollection)_SecurityIdentifierElementCollection).EmitClear = value;
            }
        }
        
        [DispId(5)]
        public bool IsSynchronized
        {
            get
            {
                return ((System.Configuration.ConfigurationElementCollection)_SecurityIdentifierElementCollection).IsSynchronized;
            }
        }
        
        /// <summary>
        /// Returns the framework synchronization object as a plain object. SyncRoot_ returns the
        /// same object wrapped as a ClrObject for callers that work only with ClrObject.
        /// </summary>
        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return ((System.Configuration.ConfigurationElementCollection)_SecurityIdentifierElementCollection).SyncRoot;
            }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(((System.Configuration.ConfigurationElementCollection)_SecurityIdentifierElementCollection).SyncRoot);
            }
        }
        
        /// <summary>
        /// The four lock collections and ElementInformation are read from the ConfigurationElement
        /// base and converted to the VallaRel types by cast on every access, not cached.
        /// </summary>
        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_SecurityIdentifierElementCollection).LockAttributes;
            }
        }
        
        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_SecurityIdentifierElementCollection).LockAllAttributesExcept;
            }
        }
        
        [DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_SecurityIdentifierElementCollection).LockElements;
            }
        }
        
        [DispId(11)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_SecurityIdentifierElementCollection).LockAllElementsExcept;
            }
        }
        
        /// <summary>
        /// Forwards LockItem in both directions to the ConfigurationElement base of the wrapped
        /// collection.
        /// </summary>
        [DispId(12)]
        public bool LockItem
        {
            get
            {
                return ((System.Configuration.ConfigurationElement)_SecurityIdentifierElementCollection).LockItem;
            }
            set
            {
                ((System.Configuration.ConfigurationElement)_SecurityIdentifierElementCollection).LockItem = value;
            }
        }
        
        [DispId(13)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)((System.Configuration.ConfigurationElement)_SecurityIdentifierElementCollection).ElementInformation;
            }
        }
        
        [DispId(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)_SecurityIdentifierElementCollection).CurrentConfiguration;
            }
        }
        
        /// <summary>
        /// Converts the VallaRel element to the framework element by cast and adds it through the
        /// generic ServiceModel collection. Duplicate-key handling is whatever that collection
        /// does.
        /// </summary>
        [DispId(15)]
        public void Add(SecurityIdentifierElement element)
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)_SecurityIdentifierElementCollection).Add((System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)element);
        }
        
        [DispId(16)]
        public void Clear()
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)_SecurityIdentifierElementCollection).Clear();
        }
        
        /// <summary>
        /// Two overloads take an object or a ClrObject key. Both unwrap the key with
        /// ClrUtils.UnwrapObject before the lookup, so a wrapped key is matched by its underlying
        /// value.
        /// </summary>
        [DispId(17)]
        public bool ContainsKey(object key)
        {
            return ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)_SecurityIdentifierElementCollection).ContainsKey(ClrUtils.UnwrapObject(key));
        }
        
        [DispId(18)]
        public bool ContainsKey(ClrObject key)
        {
            return ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)_SecurityIdentifierElementCollection).ContainsKey(ClrUtils.UnwrapObject(key));
        }
        
        /// <summary>
        /// Casts the VallaRel array to a framework element array and copies the elements into it
        /// starting at position start.
        /// </summary>
        [DispId(19)]
        public void CopyTo(SecurityIdentifierElementArray array, int start)
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)_SecurityIdentifierElementCollection).CopyTo((System.ServiceModel.Activation.Configuration.SecurityIdentifierElement[])array, start);
        }
        
        [DispId(20)]
        public int IndexOf(SecurityIdentifierElement element)
        {
            return ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)_SecurityIdentifierElementCollection).IndexOf((System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)element);
        }
        
        [DispId(21)]
        public void Remove(SecurityIdentifierElement element)
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)_SecurityIdentifierElementCollection).Remove((System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)element);
        }
        
        /// <summary>
        /// The object and ClrObject overloads remove by key after unwrapping it. Passing an int
        /// selects RemoveAt(int) instead and removes by position, so for example RemoveAt(0) drops
        /// the first element and not an element keyed 0.
        /// </summary>
        [DispId(22)]
        public void RemoveAt(object key)
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)_SecurityIdentifierElementCollection).RemoveAt(ClrUtils.UnwrapObject(key));
        }
        
        [DispId(23)]
        public void RemoveAt(ClrObject key)
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)_SecurityIdentifierElementCollection).RemoveAt(ClrUtils.UnwrapObject(key));
        }
        
        [DispId(24)]
        public void RemoveAt(int index)
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)_SecurityIdentifierElementCollection).RemoveAt(index);
        }
        
        /// <summary>
        /// A method rather than a property. It reports whether the framework element has been made
        /// read-only, in which case changes such as Add or Clear are refused by the framework
        /// collection.
        /// </summary>
        [DispId(25)]
        public bool IsReadOnly()
        {
            return ((System.Configuration.ConfigurationElement)_SecurityIdentifierElementCollection).IsReadOnly();
        }
        
        /// <summary>
        /// The comparand is unwrapped with ClrUtils.UnwrapObject and compared using the inner
        /// collection's Equals, so equality follows the framework collection and not wrapper
        /// identity.
        /// </summary>
        [DispId(26)]
        public override bool Equals(object compareTo)
        {
            return ((object)_SecurityIdentifierElementCollection).Equals(ClrUtils.UnwrapObject(compareTo));
        }
        
        [DispId(27)]
        public bool Equals(ClrObject compareTo)
        {
            return ((object)_SecurityIdentifierElementCollection).Equals(ClrUtils.UnwrapObject(compareTo));
        }
        
        /// <summary>
        /// Uses the inner collection's hash so that hashing stays in line with the Equals overloads
        /// above.
        /// </summary>
        [DispId(28)]
        public override int GetHashCode()
        {
            return ((object)_SecurityIdentifierElementCollection).GetHashCode();
        }
        
        /// <summary>
        /// The ConfigurationElementCollection-level copy. It takes a general configuration element
        /// array and a destination offset, unlike the typed CopyTo above.
        /// </summary>
        [DispId(29)]
        public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index)
        {
            ((System.Configuration.ConfigurationElementCollection)_SecurityIdentifierElementCollection).CopyTo((System.Configuration.ConfigurationElement[])array, index);
        }
        
        /// <summary>
        /// Enumerates through the non-generic ConfigurationElementCollection enumerator, which
        /// ClrUtils.Wrap wraps as a VallaRel enumerator.
        /// </summary>
        [DispId(30)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(((System.Configuration.ConfigurationElementCollection)_SecurityIdentifierElementCollection).GetEnumerator());
        }
        
        [DispId(31)]
        public override string ToString()
        {
            return ((object)_SecurityIdentifierElementCollection).ToString();
        }
        
        /// <summary>
        /// The three As methods wrap the same inner instance under different VallaRel views. No
        /// copy is made, so changes through any view reach this collection.
        /// </summary>
        [DispId(32)]
        public VallaRel.ServiceModel.Configuration.GenericServiceModelConfigurationElementCollection AsGenericServiceModelConfigurationElementCollection()
        {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.GenericServiceModelConfigurationElementCollection>(_SecurityIdentifierElementCollection);
        }
        
        [DispId(33)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_SecurityIdentifierElementCollection);
        }
        
        [DispId(34)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_SecurityIdentifierElementCollection);
        }
        
        /// <summary>
        /// Hides object.GetType and returns the runtime type of the inner framework collection.
        /// </summary>
        [DispId(35)]
        public Type GetType()
        {
            return (Type)((object)_SecurityIdentifierElementCollection).GetType();
        }
        
        /// <summary>
        /// base.GetType() here is object.GetType on this instance, so it returns the wrapper's own
        /// class.
        /// </summary>
        [DispId(36)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        /// <summary>
        /// Returns the inner framework collection itself, which is the value the implicit
        /// conversion to the framework type also yields.
        /// </summary>
        [DispId(37)]
        public object Unwrap()
        {
            return _SecurityIdentifierElementCollection;
        }
        
        /// <summary>
        /// Both helpers hand the inner collection, not the wrapper, to ClrUtils.
        /// </summary>
        [DispId(38)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityIdentifierElementCollection);
        }
        
        [DispId(39)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityIdentifierElementCollection);
        }
    }
}
