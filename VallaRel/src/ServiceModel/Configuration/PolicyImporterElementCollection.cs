/*
 * Wraps a framework System.ServiceModel.Configuration.PolicyImporterElementCollection so it can be
 * handled as a VallaRel object and reached through COM dispatch IDs 0 to 39. Every member forwards
 * to the one held collection in _PolicyImporterElementCollection, casting it to whichever
 * framework base declares the member. It uses
 * ServiceModelConfigurationElementCollection<PolicyImporterElement> for typed element access and
 * editing, ConfigurationElementCollection for collection-wide settings, copying and enumeration,
 * and ConfigurationElement for locks and metadata. Elements, arrays and keys are converted between
 * VallaRel wrapper types and framework types at each call. The implicit conversions map null to
 * null in both directions, and the As methods, Unwrap, AsPointer and AsClrObject expose the held
 * collection under other types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
   public class PolicyImporterElementCollection : IClrObject
   {
       /// <summary>
       /// The framework collection that every member reads and edits. Only the constructors set it,
       /// and none of them checks for null, so a wrapper built around null throws
       /// NullReferenceException from any member that dereferences it.
       /// </summary>
       private System.ServiceModel.Configuration.PolicyImporterElementCollection _PolicyImporterElementCollection;
       public PolicyImporterElementCollection(System.ServiceModel.Configuration.PolicyImporterElementCollection policyImporterElementCollection){_PolicyImporterElementCollection = policyImporterElementCollection;}
       /// <summary>
       /// Creates a fresh framework collection, so a wrapper made this way starts empty rather than
       /// with a null field.
       /// </summary>
       public PolicyImporterElementCollection(){_PolicyImporterElementCollection = new System.ServiceModel.Configuration.PolicyImporterElementCollection();}
       /// <summary>
       /// Recovers the framework collection from a
       /// GenericServiceModelEnhancedConfigurationElementCollection wrapper with ClrUtils.UnWrap,
       /// then chains to the first constructor so that both paths store the field the same way.
       /// </summary>
       public PolicyImporterElementCollection(GenericServiceModelEnhancedConfigurationElementCollection servicemodelenhancedconfigurationelementcollection) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.PolicyImporterElementCollection>(servicemodelenhancedconfigurationelementcollection)){}
       /// <summary>
       /// A null collection yields null rather than a wrapper around null. A non-null one gets a
       /// new wrapper on every conversion, and wrappers that share a collection still compare equal
       /// through Equals.
       /// </summary>
       public static implicit operator PolicyImporterElementCollection (System.ServiceModel.Configuration.PolicyImporterElementCollection policyImporterElementCollection){ if (policyImporterElementCollection != null) { return new PolicyImporterElementCollection(policyImporterElementCollection);  } return null;}
       public static implicit operator System.ServiceModel.Configuration.PolicyImporterElementCollection(PolicyImporterElementCollection policyImporterElementCollection){ if (policyImporterElementCollection != null) { return policyImporterElementCollection._PolicyImporterElementCollection;  } return null;}
       /// <summary>
       /// Unwraps the ClrObject and casts the result to the framework collection type. If the
       /// unwrapped object is some other type, the cast throws InvalidCastException.
       /// </summary>
       public static implicit operator PolicyImporterElementCollection(ClrObject rObject){ if (rObject != (ClrObject)null) { return new PolicyImporterElementCollection((System.ServiceModel.Configuration.PolicyImporterElementCollection)ClrUtils.UnwrapObject(rObject));  } else { return null;} }
       public static implicit operator ClrObject(PolicyImporterElementCollection policyImporterElementCollection){ if (policyImporterElementCollection != null) { return ClrUtils.AsClrObject(policyImporterElementCollection._PolicyImporterElementCollection);  } return null;}

       
       /// <summary>
       /// DispId numbers the members 0 to 39 in declaration order, giving COM late-bound callers
       /// fixed dispatch identifiers. Inserting a member anywhere but the end shifts every later
       /// ID, and callers that bind by those IDs then reach different members.
       /// </summary>
       [System.Runtime.InteropServices.DispId(0)]
       public System.Configuration.ConfigurationElementCollectionType CollectionType
       {
            get
            {
                 // Read-only here; the value comes from the ConfigurationElementCollection base
                 // and cannot be changed through this wrapper.
                 return ((System.Configuration.ConfigurationElementCollection)_PolicyImporterElementCollection).CollectionType;
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(1)]
       public  VallaRel.ServiceModel.Configuration.PolicyImporterElement this [ System.Object key]
       {
            get
            {
                 // The key goes to the framework indexer exactly as passed, without the
                 // ClrUtils.UnwrapObject step that ContainsKey and RemoveAt apply. The element
                 // read is converted to the VallaRel PolicyImporterElement type, and a value
                 // assigned is converted back to the framework element before it is stored.
                 return (VallaRel.ServiceModel.Configuration.PolicyImporterElement)(((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.PolicyImporterElement>)_PolicyImporterElementCollection)[key]);
            }
            set
            {
                 ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.PolicyImporterElement>)_PolicyImporterElementCollection)[key] = (System.ServiceModel.Configuration.PolicyImporterElement)( value);
            }
       }
       
       [System.Runtime.InteropServices.DispId(2)]
       public  VallaRel.ServiceModel.Configuration.PolicyImporterElement this [ int index]
       {
            get
            {
                 // Position-based access to the same elements as the key indexer, with the same
                 // conversion of the element in each direction. An int argument binds here, not to
                 // the object-key indexer, because int matches this parameter exactly.
                 return (VallaRel.ServiceModel.Configuration.PolicyImporterElement)(((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.PolicyImporterElement>)_PolicyImporterElementCollection)[index]);
            }
            set
            {
                 ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.PolicyImporterElement>)_PolicyImporterElementCollection)[index] = (System.ServiceModel.Configuration.PolicyImporterElement)( value);
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(3)]
       public new int Count
       {
            get
            {
                 // Counts the elements of the held collection through the
                 // ConfigurationElementCollection base.
                 return (int)(((System.Configuration.ConfigurationElementCollection)_PolicyImporterElementCollection).Count);
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(4)]
       public new bool EmitClear
       {
            get
            {
                 // Read and written on the ConfigurationElementCollection base. This wrapper keeps
                 // no copy of the flag, so every read reflects the held collection's current
                 // value.
                 return (bool)(((System.Configuration.ConfigurationElementCollection)_PolicyImporterElementCollection).EmitClear);
            }
            set
            {
                 ((System.Configuration.ConfigurationElementCollection)_PolicyImporterElementCollection).EmitClear = (bool)( value);
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(5)]
       public new bool IsSynchronized
       {
            get
            {
                 return (bool)(((System.Configuration.ConfigurationElementCollection)_PolicyImporterElementCollection).IsSynchronized);
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(6)]
       public new object SyncRoot
       {
            get
            {
                 // Returns the framework collection's synchronization object as a plain object.
                 // Locking on it locks the same object the held collection reports, not the
                 // wrapper.
                 return (object)(((System.Configuration.ConfigurationElementCollection)_PolicyImporterElementCollection).SyncRoot);
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(7)]
       public ClrObject SyncRoot_
       {
            get
            {
                 // Returns the same SyncRoot object as SyncRoot, but passed through
                 // ClrUtils.AsClrObject for callers that need a ClrObject. The trailing underscore
                 // keeps the name distinct from SyncRoot.
                 return ClrUtils.AsClrObject(((System.Configuration.ConfigurationElementCollection)_PolicyImporterElementCollection).SyncRoot);
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(8)]
       public new VallaRel.Configuration.ConfigurationLockCollection LockAttributes
       {
            get
            {
                 // This lock collection and the other inherited settings below are reached by
                 // casting to System.Configuration.ConfigurationElement, the base class that
                 // declares them. Each result is then converted to its VallaRel wrapper type.
                 return (VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)_PolicyImporterElementCollection).LockAttributes);
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(9)]
       public new VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
       {
            get
            {
                 return (VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)_PolicyImporterElementCollection).LockAllAttributesExcept);
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(10)]
       public new VallaRel.Configuration.ConfigurationLockCollection LockElements
       {
            get
            {
                 return (VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)_PolicyImporterElementCollection).LockElements);
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(11)]
       public new VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
       {
            get
            {
                 return (VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)_PolicyImporterElementCollection).LockAllElementsExcept);
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(12)]
       public new bool LockItem
       {
            get
            {
                 return (bool)(((System.Configuration.ConfigurationElement)_PolicyImporterElementCollection).LockItem);
            }
            set
            {
                 ((System.Configuration.ConfigurationElement)_PolicyImporterElementCollection).LockItem = (bool)( value);
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(13)]
       public new VallaRel.Configuration.ElementInformation ElementInformation
       {
            get
            {
                 return (VallaRel.Configuration.ElementInformation)(((System.Configuration.ConfigurationElement)_PolicyImporterElementCollection).ElementInformation);
            }
       }
       
       
       [System.Runtime.InteropServices.DispId(14)]
       public new VallaRel.Configuration.Configuration CurrentConfiguration
       {
            get
            {
                 return (VallaRel.Configuration.Configuration)(((System.Configuration.ConfigurationElement)_PolicyImporterElementCollection).CurrentConfiguration);
            }
       }
       
       [System.Runtime.InteropServices.DispId(15)]
       public new void  Add (VallaRel.ServiceModel.Configuration.PolicyImporterElement  element)
       {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.PolicyImporterElement>)_PolicyImporterElementCollection).Add((System.ServiceModel.Configuration.PolicyImporterElement) element);
       }
       
       [System.Runtime.InteropServices.DispId(16)]
       public new void  Clear ()
       {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.PolicyImporterElement>)_PolicyImporterElementCollection).Clear();
       }
       
       [System.Runtime.InteropServices.DispId(17)]
       public new bool ContainsKey ( System.Object key)
       {
            // Sends the key through ClrUtils.UnwrapObject before the framework lookup, so the
            // lookup receives the unwrapped form of whatever the caller passed.
            return ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.PolicyImporterElement>)_PolicyImporterElementCollection).ContainsKey(ClrUtils.UnwrapObject(key));
       }
       
       [System.Runtime.InteropServices.DispId(18)]
       public new bool ContainsKey ( VallaRel.ClrObject key)
       {
            // Does the same as the object overload and gives callers that hold a ClrObject key a
            // direct match.
            return ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.PolicyImporterElement>)_PolicyImporterElementCollection).ContainsKey(ClrUtils.UnwrapObject(key));
       }
       
       [System.Runtime.InteropServices.DispId(19)]
       public new void  CopyTo ( VallaRel.ServiceModel.Configuration.PolicyImporterElementArray array,  System.Int32 start)
       {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.PolicyImporterElement>)_PolicyImporterElementCollection).CopyTo((System.ServiceModel.Configuration.PolicyImporterElement[]) array,  (int) start);
       }
       
       [System.Runtime.InteropServices.DispId(20)]
       public new int IndexOf ( VallaRel.ServiceModel.Configuration.PolicyImporterElement element)
       {
            // The element is converted to the framework type before the search. The framework
            // IndexOf returns -1 when the element is not in the collection, for example for an
            // element that was never added.
            return (int)(((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.PolicyImporterElement>)_PolicyImporterElementCollection).IndexOf((System.ServiceModel.Configuration.PolicyImporterElement) element));
       }
       
       [System.Runtime.InteropServices.DispId(21)]
       public new void  Remove ( VallaRel.ServiceModel.Configuration.PolicyImporterElement element)
       {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.PolicyImporterElement>)_PolicyImporterElementCollection).Remove((System.ServiceModel.Configuration.PolicyImporterElement) element);
       }
       
       [System.Runtime.InteropServices.DispId(22)]
       public new void  RemoveAt ( System.Object key)
       {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.PolicyImporterElement>)_PolicyImporterElementCollection).RemoveAt(ClrUtils.UnwrapObject(key));
       }
       
       [System.Runtime.InteropServices.DispId(23)]
       public new void  RemoveAt ( VallaRel.ClrObject key)
       {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.PolicyImporterElement>)_PolicyImporterElementCollection).RemoveAt(ClrUtils.UnwrapObject(key));
       }
       
       [System.Runtime.InteropServices.DispId(24)]
       public new void  RemoveAt ( System.Int32 index)
       {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.PolicyImporterElement>)_PolicyImporterElementCollection).RemoveAt((int) index);
       }
       
       [System.Runtime.InteropServices.DispId(25)]
       public new bool IsReadOnly ()
       {
            // Reports the held collection's read-only state through the ConfigurationElement base.
            return ((System.Configuration.ConfigurationElement)_PolicyImporterElementCollection).IsReadOnly();
       }
       
       [System.Runtime.InteropServices.DispId(26)]
       public override bool Equals ( System.Object compareTo)
       {
            // compareTo passes through ClrUtils.UnwrapObject first, and the held collection's own
            // Equals then decides the result, rather than wrapper identity.
            return ((object)_PolicyImporterElementCollection).Equals(ClrUtils.UnwrapObject(compareTo));
       }
       
       [System.Runtime.InteropServices.DispId(27)]
       public bool Equals ( VallaRel.ClrObject compareTo)
       {
            // Same comparison as the object overload, for callers passing a ClrObject.
            return ((object)_PolicyImporterElementCollection).Equals(ClrUtils.UnwrapObject(compareTo));
       }
       
       [System.Runtime.InteropServices.DispId(28)]
       public override int GetHashCode ()
       {
            // Hashes the held collection, matching Equals, so that wrappers around one collection
            // hash alike.
            return ((object)_PolicyImporterElementCollection).GetHashCode();
       }
       
       [System.Runtime.InteropServices.DispId(29)]
       public new void  CopyTo ( VallaRel.Configuration.ConfigurationElementArray array,  System.Int32 index)
       {
            ((System.Configuration.ConfigurationElementCollection)_PolicyImporterElementCollection).CopyTo((System.Configuration.ConfigurationElement[]) array,  (int) index);
       }
       
       [System.Runtime.InteropServices.DispId(30)]
       public new VallaRel.Collections.IEnumerator GetEnumerator ()
       {
            // Takes the enumerator from the ConfigurationElementCollection base and wraps it with
            // ClrUtils.Wrap as a VallaRel IEnumerator.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(((System.Configuration.ConfigurationElementCollection)_PolicyImporterElementCollection).GetEnumerator());
       }
       
       [System.Runtime.InteropServices.DispId(31)]
       public override string ToString ()
       {
            return ((object)_PolicyImporterElementCollection).ToString();
       }
       
       [System.Runtime.InteropServices.DispId(32)]
       public new GenericServiceModelEnhancedConfigurationElementCollection AsGenericServiceModelEnhancedConfigurationElementCollection ()
       {
            // Wraps the held collection, not this wrapper, with ClrUtils.Wrap as the
            // enhanced-collection wrapper type. The two As methods below do the same for
            // ICollection and IEnumerable.
            return ClrUtils.Wrap<GenericServiceModelEnhancedConfigurationElementCollection>(_PolicyImporterElementCollection);
       }
       
       [System.Runtime.InteropServices.DispId(33)]
       public new VallaRel.Collections.ICollection AsICollection ()
       {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PolicyImporterElementCollection);
       }
       
       [System.Runtime.InteropServices.DispId(34)]
       public new VallaRel.Collections.IEnumerable AsIEnumerable ()
       {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_PolicyImporterElementCollection);
       }
       
       [System.Runtime.InteropServices.DispId(35)]
       public new Type GetType ()
       {
            // Hides object.GetType and reports the held framework collection's runtime type rather
            // than the wrapper's.
            return  (Type)((object)_PolicyImporterElementCollection).GetType();
       }
       
       [System.Runtime.InteropServices.DispId(36)]
       public Type GetWrappedType ()
       {
            // base.GetType() is object.GetType called on this wrapper, so this returns the
            // wrapper's own runtime type, which GetType above hides.
            return  (Type)base.GetType();
       }
       
       [System.Runtime.InteropServices.DispId(37)]
       public System.Object Unwrap ()
       {
            // Returns the held reference itself; edits made through it act on the same collection
            // this wrapper forwards to.
            return _PolicyImporterElementCollection;
       }
       
       [System.Runtime.InteropServices.DispId(38)]
       public VallaRel.IntPtr AsPointer ()
       {
            // Hands the held collection, not the wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(_PolicyImporterElementCollection);
       }
       
       [System.Runtime.InteropServices.DispId(39)]
       public VallaRel.ClrObject AsClrObject ()
       {
            // Hands the held collection, not the wrapper, to ClrUtils.AsClrObject, the same call
            // the implicit ClrObject conversion makes.
            return ClrUtils.AsClrObject(_PolicyImporterElementCollection);
       }
       }
}
