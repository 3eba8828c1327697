/*
 * Gives a System.ServiceModel tracking-configuration VariableElementCollection an IClrObject face
 * with numbered dispatch members. Each call is passed on to one private inner collection, and
 * types are translated between the framework and VallaRel classes at the boundary. Implicit
 * operators convert among the wrapper, the framework collection and ClrObject, and null always
 * stays null. Nothing is cached in the wrapper, so whatever is done through it happens to the
 * shared inner collection.
 */
using System;
using System.Collections;
using System.Configuration;
using System.ServiceModel.Activities;
using System.ServiceModel.Activities.Configuration;
using System.ServiceModel.Activities.Description;
using System.ServiceModel.Description;
using System.Collections.Generic;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Collections;
using VallaRel.Web.Compilation;
using VallaRel.Messaging;

namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
	{
	    public class VariableElementCollection : IClrObject
	    {
	        /// <summary>
	        /// Holds the wrapped collection and nothing else. It is null until a constructor
	        /// assigns it. No member checks it for null, so wrapping null leads to
	        /// NullReferenceException as soon as a member is used.
	        /// </summary>
	        private System.ServiceModel.Activities.Tracking.Configuration.VariableElementCollection _VariableElementCollection = default(System.ServiceModel.Activities.Tracking.Configuration.VariableElementCollection);
	
	
	
	
	        /// <summary>
	        /// Keeps a reference to the caller's collection rather than a copy, so both sides see
	        /// the same elements.
	        /// </summary>
	        public VariableElementCollection(System.ServiceModel.Activities.Tracking.Configuration.VariableElementCollection variableElementCollection)
	        {
	            this._VariableElementCollection = variableElementCollection;
	        }
	
	
	        /// <summary>
	        /// Starts from a newly created framework collection that holds no elements, and no
	        /// other object refers to it yet.
	        /// </summary>
	        public VariableElementCollection()
	        {
	            this._VariableElementCollection = new System.ServiceModel.Activities.Tracking.Configuration.VariableElementCollection();
	        }
	
	        /// <summary>
	        /// The counterpart of AsGenericTrackingConfigurationCollection. The base-type view is
	        /// turned back into the concrete collection by ClrUtils.UnWrap and then stored.
	        /// </summary>
	        public VariableElementCollection(GenericTrackingConfigurationCollection trackingconfigurationcollection)
	                       : this(ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.VariableElementCollection>(trackingconfigurationcollection))
	        {}
	
	          /// <summary>
	          /// Maps null to null instead of wrapping it. A non-null collection gets a new wrapper
	          /// each time, so repeated conversions produce different wrapper references.
	          /// </summary>
	          public static implicit operator VariableElementCollection(System.ServiceModel.Activities.Tracking.Configuration.VariableElementCollection variableElementCollection)
	          {
	             if (variableElementCollection != null)
	                 return new VariableElementCollection(variableElementCollection);
	
	               return null;
	          }
	
	        /// <summary>
	        /// Yields the very instance being wrapped, so mutations through either reference are
	        /// visible through the other. A null wrapper gives null.
	        /// </summary>
	        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.VariableElementCollection(VariableElementCollection variableElementCollection)
	        {
	            if (variableElementCollection != null)
	                return variableElementCollection._VariableElementCollection;
	
	            return null;
	        }
	
	          /// <summary>
	          /// Null in, null out. Any other ClrObject is unwrapped by ClrUtils.UnwrapObject and
	          /// cast to the framework collection, and the cast throws InvalidCastException if it
	          /// holds a different type.
	          /// </summary>
	          public static implicit operator VariableElementCollection(ClrObject rObject)
	          {
	            if (rObject == (ClrObject)null)
	                  return null;
	
	            return new VariableElementCollection((System.ServiceModel.Activities.Tracking.Configuration.VariableElementCollection)ClrUtils.UnwrapObject(rObject));
	          }
	
	          /// <summary>
	          /// Produces a ClrObject for the inner collection, the same value AsClrObject returns.
	          /// </summary>
	          public static implicit operator ClrObject(VariableElementCollection variableElementCollection)
	          {
	              if (variableElementCollection != null)
	                  return ClrUtils.AsClrObject(variableElementCollection._VariableElementCollection);
	
	              return null;
	          }
	          // Type ==> System.Configuration.ConfigurationElementCollectionType
	          [System.Runtime.InteropServices.DispId(0)]
	          public System.Configuration.ConfigurationElementCollectionType CollectionType
	          {
	          get { return _VariableElementCollection.CollectionType; }
	          
	          }
	
	
	          // Type ==> System.ServiceModel.Activities.Tracking.Configuration.VariableElement
	          [System.Runtime.InteropServices.DispId(1)]
	          public VariableElement this[int index]
	          {
	          // The getter relies on an implicit conversion from the framework element to the
	          // VallaRel VariableElement. The setter casts back and overwrites the element stored
	          // at that index.
	          get { return _VariableElementCollection[index]; }
	          set { _VariableElementCollection[index] = (System.ServiceModel.Activities.Tracking.Configuration.VariableElement)value; }
	          
	          }
	
	
	          // Type ==> System.Int32
	          [System.Runtime.InteropServices.DispId(2)]
	          public int Count
	          {
	          // Not cached. Each read asks the inner collection, so additions and removals made
	          // elsewhere are reflected.
	          get { return _VariableElementCollection.Count; }
	          
	          }
	
	
	          // Type ==> System.Boolean
	          [System.Runtime.InteropServices.DispId(3)]
	          public bool EmitClear
	          {
	          get { return _VariableElementCollection.EmitClear; }
	          // Writes through to the inner collection, so the setting belongs to the framework
	          // object rather than to this wrapper.
	          set { _VariableElementCollection.EmitClear = value; }
	          
	          }
	
	
	          // Type ==> System.Boolean
	          [System.Runtime.InteropServices.DispId(4)]
	          public bool IsSynchronized
	          {
	          get { return _VariableElementCollection.IsSynchronized; }
	          
	          }
	
	
	          // Type ==> System.Object
	          [System.Runtime.InteropServices.DispId(5)]
	          public Object SyncRoot
	          {
	          get { return _VariableElementCollection.SyncRoot; }
	          
	          }
	
	
	          // (System.Object)
	          [System.Runtime.InteropServices.DispId(6)]
	          public ClrObject SyncRoot_
	          {
	          // Returns the lock object already exposed by SyncRoot, but typed as a ClrObject.
	          get { return ClrUtils.AsClrObject(_VariableElementCollection.SyncRoot); }
	          
	          }
	
	
	          // Type ==> System.Configuration.ConfigurationLockCollection
	          [System.Runtime.InteropServices.DispId(7)]
	          public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
	          {
	          // The cast to the VallaRel lock collection relies on a conversion declared on that
	          // type. LockAllAttributesExcept, LockElements, LockAllElementsExcept,
	          // ElementInformation and CurrentConfiguration use the same cast pattern.
	          get { return (VallaRel.Configuration.ConfigurationLockCollection)_VariableElementCollection.LockAttributes; }
	          
	          }
	
	
	          // Type ==> System.Configuration.ConfigurationLockCollection
	          [System.Runtime.InteropServices.DispId(8)]
	          public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
	          {
	          get { return (VallaRel.Configuration.ConfigurationLockCollection)_VariableElementCollection.LockAllAttributesExcept; }
	          
	          }
	
	
	          // Type ==> System.Configuration.ConfigurationLockCollection
	          [System.Runtime.InteropServices.DispId(9)]
	          public VallaRel.Configuration.ConfigurationLockCollection LockElements
	          {
	          get { return (VallaRel.Configuration.ConfigurationLockCollection)_VariableElementCollection.LockElements; }
	          
	          }
	
	
	          // Type ==> System.Configuration.ConfigurationLockCollection
	          [System.Runtime.InteropServices.DispId(10)]
	          public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
	          {
	          get { return (VallaRel.Configuration.ConfigurationLockCollection)_VariableElementCollection.LockAllElementsExcept; }
	          
	          }
	
	
	          // Type ==> System.Boolean
	          [System.Runtime.InteropServices.DispId(11)]
	          public bool LockItem
	          {
	          get { return _VariableElementCollection.LockItem; }
	          // Assignment changes the lock flag of the inner collection directly.
	          set { _VariableElementCollection.LockItem = value; }
	          
	          }
	
	
	          // Type ==> System.Configuration.ElementInformation
	          [System.Runtime.InteropServices.DispId(12)]
	          public VallaRel.Configuration.ElementInformation ElementInformation
	          {
	          get { return (VallaRel.Configuration.ElementInformation)_VariableElementCollection.ElementInformation; }
	          
	          }
	
	
	          // Type ==> System.Configuration.Configuration
	          [System.Runtime.InteropServices.DispId(13)]
	          public VallaRel.Configuration.Configuration CurrentConfiguration
	          {
	          get { return (VallaRel.Configuration.Configuration)_VariableElementCollection.CurrentConfiguration; }
	          
	          }
	
	
	           // ReturnType ==> System.Void
	           [System.Runtime.InteropServices.DispId(14)]
	           public void Add(VariableElement element)
	            {
	                // The VallaRel element is cast to the framework VariableElement first. IndexOf
	                // and Remove do likewise, leaving all matching to the inner collection.
	                _VariableElementCollection.Add((System.ServiceModel.Activities.Tracking.Configuration.VariableElement)element);
	            }
	
	           // ReturnType ==> System.Void
	           [System.Runtime.InteropServices.DispId(15)]
	           public void Clear()
	            {
	                _VariableElementCollection.Clear();
	            }
	
	           // ReturnType ==> System.Int32
	           [System.Runtime.InteropServices.DispId(16)]
	           public int IndexOf(VariableElement element)
	            {
	                // Passes along the inner collection's answer without changing it.
	                return _VariableElementCollection.IndexOf((System.ServiceModel.Activities.Tracking.Configuration.VariableElement)element);
	            }
	
	           // ReturnType ==> System.Void
	           [System.Runtime.InteropServices.DispId(17)]
	           public void Remove(VariableElement element)
	            {
	                _VariableElementCollection.Remove((System.ServiceModel.Activities.Tracking.Configuration.VariableElement)element);
	            }
	
	           // ReturnType ==> System.Void
	           [System.Runtime.InteropServices.DispId(18)]
	           public void RemoveAt(int index)
	            {
	                // Works by index, unlike Remove, which takes the element and has the inner
	                // collection find it.
	                _VariableElementCollection.RemoveAt(index);
	            }
	
	           // ReturnType ==> System.Boolean
	           [System.Runtime.InteropServices.DispId(19)]
	           public bool IsReadOnly()
	            {
	                // A method rather than a property, matching the shape of the framework member
	                // it calls.
	                return _VariableElementCollection.IsReadOnly();
	            }
	
	           // ReturnType ==> System.Boolean
	           [System.Runtime.InteropServices.DispId(20)]
	           public override bool Equals(Object compareTo)
	            {
	                // The inner collection decides equality and also supplies GetHashCode, so the
	                // two stay in agreement. The argument goes through ClrUtils.UnwrapObject
	                // before the comparison.
	                return _VariableElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
	            }
	
	            // ReturnType ==> System.Boolean
	            [System.Runtime.InteropServices.DispId(21)]
	            public bool Equals(ClrObject compareTo)
	            {
	                // Same comparison, taking a ClrObject argument.
	                return _VariableElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
	            }
	
	           // ReturnType ==> System.Int32
	           [System.Runtime.InteropServices.DispId(22)]
	           public override int GetHashCode()
	            {
	                return _VariableElementCollection.GetHashCode();
	            }
	
	           // ReturnType ==> System.Void
	           [System.Runtime.InteropServices.DispId(23)]
	           public void CopyTo(ConfigurationElementArray array, int index)
	            {
	                // The target array is cast to the framework ConfigurationElement array, and
	                // elements are copied in starting at the given index.
	                _VariableElementCollection.CopyTo((System.Configuration.ConfigurationElement[])array, index);
	            }
	
	           // ReturnType ==> System.Collections.IEnumerator
	           [System.Runtime.InteropServices.DispId(24)]
	           public VallaRel.Collections.IEnumerator GetEnumerator()
	            {
	                // The inner collection's enumerator is wrapped by ClrUtils.Wrap as a VallaRel
	                // IEnumerator.
	                return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_VariableElementCollection.GetEnumerator());
	            }
	
	           // ReturnType ==> System.String
	           [System.Runtime.InteropServices.DispId(25)]
	           public override String ToString()
	            {
	                return _VariableElementCollection.ToString();
	            }
	
	
	           // ReturnType ==> System.ServiceModel.Activities.Tracking.Configuration.GenericTrackingConfigurationCollection
	           [System.Runtime.InteropServices.DispId(26)]
	           public GenericTrackingConfigurationCollection AsGenericTrackingConfigurationCollection()
	            {
	                // Returns the inner collection itself, not a copy, typed as its base
	                // collection. AsICollection and AsIEnumerable below give the non-generic
	                // interface views in the same way.
	                return ClrUtils.Wrap<GenericTrackingConfigurationCollection>(_VariableElementCollection);
	            }
	
	           // ReturnType ==> System.Collections.ICollection
	           [System.Runtime.InteropServices.DispId(27)]
	           public VallaRel.Collections.ICollection AsICollection()
	            {
	                return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_VariableElementCollection);
	            }
	
	           // ReturnType ==> System.Collections.IEnumerable
	           [System.Runtime.InteropServices.DispId(28)]
	           public VallaRel.Collections.IEnumerable AsIEnumerable()
	            {
	                return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_VariableElementCollection);
	            }
	
	
	
	
	           /// <summary>
	           /// Dispatch ids 0 through 33 each name one member for late-bound dispatch callers,
	           /// so no two may share an id and the existing numbers must not change.
	           /// </summary>
	           [System.Runtime.InteropServices.DispId(29)]
	           public Type GetType()
	           {
	             // object.GetType is not virtual, so this declaration hides it instead of
	             // overriding it. Through this class it returns the type of the inner collection.
	             return (Type)_VariableElementCollection.GetType();
	           }
	
	           [System.Runtime.InteropServices.DispId(30)]
	           public Type GetWrappedType()
	           {
	               // base.GetType() calls object.GetType, so the answer is the wrapper class's own
	               // type, the opposite of GetType above.
	               return (Type)(base.GetType());
	           }
	
	           [System.Runtime.InteropServices.DispId(31)]
	           public Object Unwrap()
	           {
	               // Hands out the framework collection directly.
	               return _VariableElementCollection;
	           }
	
	           [System.Runtime.InteropServices.DispId(32)]
	           public IntPtr AsPointer()
	           {
	               // ClrUtils.AsPointer receives the inner collection rather than this wrapper.
	               return ClrUtils.AsPointer(_VariableElementCollection);
	           }
	
	           [System.Runtime.InteropServices.DispId(33)]
	           public ClrObject AsClrObject()
	           {
	               return ClrUtils.AsClrObject(_VariableElementCollection);
	           }
	
	    }
	
}
