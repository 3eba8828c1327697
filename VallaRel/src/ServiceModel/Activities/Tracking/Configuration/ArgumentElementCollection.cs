/*
 * Wraps one System.ServiceModel tracking-configuration ArgumentElementCollection so it can be
 * handled as an IClrObject and reached through numbered dispatch members. Every member forwards to
 * the single private inner collection. On the way in and out, argument and result types are
 * converted between the framework classes and their VallaRel counterparts. Implicit operators let
 * code pass the wrapper, the framework collection and a ClrObject interchangeably, and each one
 * maps null to null. The wrapper keeps no state of its own, so a change made through it is a
 * change to the inner collection, visible to anyone else holding that collection.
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
	    public class ArgumentElementCollection : IClrObject
	    {
	        /// <summary>
	        /// This is the only state. It starts null and every constructor replaces it. Members
	        /// dereference it without a check, so a wrapper built around null throws
	        /// NullReferenceException on first use.
	        /// </summary>
	        private System.ServiceModel.Activities.Tracking.Configuration.ArgumentElementCollection _ArgumentElementCollection = default(System.ServiceModel.Activities.Tracking.Configuration.ArgumentElementCollection);
	
	
	
	
	        /// <summary>
	        /// Stores the given collection as it is, with no copy, so the caller and the wrapper
	        /// share one instance.
	        /// </summary>
	        public ArgumentElementCollection(System.ServiceModel.Activities.Tracking.Configuration.ArgumentElementCollection argumentElementCollection)
	        {
	            this._ArgumentElementCollection = argumentElementCollection;
	        }
	
	
	        /// <summary>
	        /// Builds a new framework collection, so a wrapper made this way starts empty with
	        /// Count 0 and is the only holder of its inner collection.
	        /// </summary>
	        public ArgumentElementCollection()
	        {
	            this._ArgumentElementCollection = new System.ServiceModel.Activities.Tracking.Configuration.ArgumentElementCollection();
	        }
	
	        /// <summary>
	        /// Accepts the base-collection view that AsGenericTrackingConfigurationCollection hands
	        /// out. ClrUtils.UnWrap turns it back into the concrete collection type before the
	        /// storing constructor runs.
	        /// </summary>
	        public ArgumentElementCollection(GenericTrackingConfigurationCollection trackingconfigurationcollection)
	                       : this(ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.ArgumentElementCollection>(trackingconfigurationcollection))
	        {}
	
	          /// <summary>
	          /// A null framework collection becomes a null wrapper rather than a wrapper around
	          /// null. Any other value gets a new wrapper on every conversion, so two conversions
	          /// of one collection are never the same reference.
	          /// </summary>
	          public static implicit operator ArgumentElementCollection(System.ServiceModel.Activities.Tracking.Configuration.ArgumentElementCollection argumentElementCollection)
	          {
	             if (argumentElementCollection != null)
	                 return new ArgumentElementCollection(argumentElementCollection);
	
	               return null;
	          }
	
	        /// <summary>
	        /// Gives back the inner instance itself, so edits made through the result show up
	        /// through the wrapper as well. A null wrapper converts to null.
	        /// </summary>
	        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.ArgumentElementCollection(ArgumentElementCollection argumentElementCollection)
	        {
	            if (argumentElementCollection != null)
	                return argumentElementCollection._ArgumentElementCollection;
	
	            return null;
	        }
	
	          /// <summary>
	          /// A null ClrObject gives null. Otherwise the value from ClrUtils.UnwrapObject is
	          /// cast to the framework collection type, and that cast throws InvalidCastException
	          /// when the held object is of some other type.
	          /// </summary>
	          public static implicit operator ArgumentElementCollection(ClrObject rObject)
	          {
	            if (rObject == (ClrObject)null)
	                  return null;
	
	            return new ArgumentElementCollection((System.ServiceModel.Activities.Tracking.Configuration.ArgumentElementCollection)ClrUtils.UnwrapObject(rObject));
	          }
	
	          /// <summary>
	          /// Converts the inner collection, not this wrapper, which gives the same result as
	          /// the AsClrObject method.
	          /// </summary>
	          public static implicit operator ClrObject(ArgumentElementCollection argumentElementCollection)
	          {
	              if (argumentElementCollection != null)
	                  return ClrUtils.AsClrObject(argumentElementCollection._ArgumentElementCollection);
	
	              return null;
	          }
	          // Type ==> System.Configuration.ConfigurationElementCollectionType
	          [System.Runtime.InteropServices.DispId(0)]
	          public System.Configuration.ConfigurationElementCollectionType CollectionType
	          {
	          get { return _ArgumentElementCollection.CollectionType; }
	          
	          }
	
	
	          // Type ==> System.ServiceModel.Activities.Tracking.Configuration.ArgumentElement
	          [System.Runtime.InteropServices.DispId(1)]
	          public ArgumentElement this[int index]
	          {
	          // Reading goes through the framework indexer and an implicit conversion to the
	          // VallaRel ArgumentElement. Writing casts the value back to the framework element
	          // and replaces whatever sat at that position.
	          get { return _ArgumentElementCollection[index]; }
	          set { _ArgumentElementCollection[index] = (System.ServiceModel.Activities.Tracking.Configuration.ArgumentElement)value; }
	          
	          }
	
	
	          // Type ==> System.Int32
	          [System.Runtime.InteropServices.DispId(2)]
	          public int Count
	          {
	          // Read from the inner collection on every call, so it reflects Add, Remove and Clear
	          // made by any holder of that collection.
	          get { return _ArgumentElementCollection.Count; }
	          
	          }
	
	
	          // Type ==> System.Boolean
	          [System.Runtime.InteropServices.DispId(3)]
	          public bool EmitClear
	          {
	          get { return _ArgumentElementCollection.EmitClear; }
	          // The flag is stored on the inner collection and not on the wrapper, so it travels
	          // with the framework object when that object is used elsewhere.
	          set { _ArgumentElementCollection.EmitClear = value; }
	          
	          }
	
	
	          // Type ==> System.Boolean
	          [System.Runtime.InteropServices.DispId(4)]
	          public bool IsSynchronized
	          {
	          get { return _ArgumentElementCollection.IsSynchronized; }
	          
	          }
	
	
	          // Type ==> System.Object
	          [System.Runtime.InteropServices.DispId(5)]
	          public Object SyncRoot
	          {
	          get { return _ArgumentElementCollection.SyncRoot; }
	          
	          }
	
	
	          // (System.Object)
	          [System.Runtime.InteropServices.DispId(6)]
	          public ClrObject SyncRoot_
	          {
	          // Same lock object as SyncRoot, but returned as a ClrObject for callers that work
	          // only with ClrObject values.
	          get { return ClrUtils.AsClrObject(_ArgumentElementCollection.SyncRoot); }
	          
	          }
	
	
	          // Type ==> System.Configuration.ConfigurationLockCollection
	          [System.Runtime.InteropServices.DispId(7)]
	          public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
	          {
	          // The framework lock collection is cast to the VallaRel type, so the result comes
	          // from a conversion declared on that type. The next three lock properties,
	          // ElementInformation and CurrentConfiguration follow the same pattern.
	          get { return (VallaRel.Configuration.ConfigurationLockCollection)_ArgumentElementCollection.LockAttributes; }
	          
	          }
	
	
	          // Type ==> System.Configuration.ConfigurationLockCollection
	          [System.Runtime.InteropServices.DispId(8)]
	          public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
	          {
	          get { return (VallaRel.Configuration.ConfigurationLockCollection)_ArgumentElementCollection.LockAllAttributesExcept; }
	          
	          }
	
	
	          // Type ==> System.Configuration.ConfigurationLockCollection
	          [System.Runtime.InteropServices.DispId(9)]
	          public VallaRel.Configuration.ConfigurationLockCollection LockElements
	          {
	          get { return (VallaRel.Configuration.ConfigurationLockCollection)_ArgumentElementCollection.LockElements; }
	          
	          }
	
	
	          // Type ==> System.Configuration.ConfigurationLockCollection
	          [System.Runtime.InteropServices.DispId(10)]
	          public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
	          {
	          get { return (VallaRel.Configuration.ConfigurationLockCollection)_ArgumentElementCollection.LockAllElementsExcept; }
	          
	          }
	
	
	          // Type ==> System.Boolean
	          [System.Runtime.InteropServices.DispId(11)]
	          public bool LockItem
	          {
	          get { return _ArgumentElementCollection.LockItem; }
	          // Setting this writes straight to the inner collection's lock flag.
	          set { _ArgumentElementCollection.LockItem = value; }
	          
	          }
	
	
	          // Type ==> System.Configuration.ElementInformation
	          [System.Runtime.InteropServices.DispId(12)]
	          public VallaRel.Configuration.ElementInformation ElementInformation
	          {
	          get { return (VallaRel.Configuration.ElementInformation)_ArgumentElementCollection.ElementInformation; }
	          
	          }
	
	
	          // Type ==> System.Configuration.Configuration
	          [System.Runtime.InteropServices.DispId(13)]
	          public VallaRel.Configuration.Configuration CurrentConfiguration
	          {
	          get { return (VallaRel.Configuration.Configuration)_ArgumentElementCollection.CurrentConfiguration; }
	          
	          }
	
	
	           // ReturnType ==> System.Void
	           [System.Runtime.InteropServices.DispId(14)]
	           public void Add(ArgumentElement element)
	            {
	                // Add, IndexOf and Remove each cast the VallaRel element to the framework
	                // element before forwarding, so matching and placement are decided entirely by
	                // the inner collection.
	                _ArgumentElementCollection.Add((System.ServiceModel.Activities.Tracking.Configuration.ArgumentElement)element);
	            }
	
	           // ReturnType ==> System.Void
	           [System.Runtime.InteropServices.DispId(15)]
	           public void Clear()
	            {
	                _ArgumentElementCollection.Clear();
	            }
	
	           // ReturnType ==> System.Int32
	           [System.Runtime.InteropServices.DispId(16)]
	           public int IndexOf(ArgumentElement element)
	            {
	                // The position is returned exactly as the inner collection reports it.
	                return _ArgumentElementCollection.IndexOf((System.ServiceModel.Activities.Tracking.Configuration.ArgumentElement)element);
	            }
	
	           // ReturnType ==> System.Void
	           [System.Runtime.InteropServices.DispId(17)]
	           public void Remove(ArgumentElement element)
	            {
	                _ArgumentElementCollection.Remove((System.ServiceModel.Activities.Tracking.Configuration.ArgumentElement)element);
	            }
	
	           // ReturnType ==> System.Void
	           [System.Runtime.InteropServices.DispId(18)]
	           public void RemoveAt(int index)
	            {
	                // Removes by position, whereas Remove first has to locate the element.
	                _ArgumentElementCollection.RemoveAt(index);
	            }
	
	           // ReturnType ==> System.Boolean
	           [System.Runtime.InteropServices.DispId(19)]
	           public bool IsReadOnly()
	            {
	                // The framework exposes IsReadOnly as a method, not a property, so the wrapper
	                // mirrors that shape.
	                return _ArgumentElementCollection.IsReadOnly();
	            }
	
	           // ReturnType ==> System.Boolean
	           [System.Runtime.InteropServices.DispId(20)]
	           public override bool Equals(Object compareTo)
	            {
	                // Both equality and the hash code are decided by the inner collection, which
	                // keeps Equals and GetHashCode consistent with each other. The argument is
	                // first passed through ClrUtils.UnwrapObject.
	                return _ArgumentElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
	            }
	
	            // ReturnType ==> System.Boolean
	            [System.Runtime.InteropServices.DispId(21)]
	            public bool Equals(ClrObject compareTo)
	            {
	                // Same comparison as above, for arguments already typed as ClrObject.
	                return _ArgumentElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
	            }
	
	           // ReturnType ==> System.Int32
	           [System.Runtime.InteropServices.DispId(22)]
	           public override int GetHashCode()
	            {
	                return _ArgumentElementCollection.GetHashCode();
	            }
	
	           // ReturnType ==> System.Void
	           [System.Runtime.InteropServices.DispId(23)]
	           public void CopyTo(ConfigurationElementArray array, int index)
	            {
	                // The VallaRel array is cast to the framework ConfigurationElement array, and
	                // elements are written into it from the given index onward.
	                _ArgumentElementCollection.CopyTo((System.Configuration.ConfigurationElement[])array, index);
	            }
	
	           // ReturnType ==> System.Collections.IEnumerator
	           [System.Runtime.InteropServices.DispId(24)]
	           public VallaRel.Collections.IEnumerator GetEnumerator()
	            {
	                // The inner collection's own enumerator is handed out through ClrUtils.Wrap as
	                // the VallaRel IEnumerator.
	                return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ArgumentElementCollection.GetEnumerator());
	            }
	
	           // ReturnType ==> System.String
	           [System.Runtime.InteropServices.DispId(25)]
	           public override String ToString()
	            {
	                return _ArgumentElementCollection.ToString();
	            }
	
	
	           // ReturnType ==> System.ServiceModel.Activities.Tracking.Configuration.GenericTrackingConfigurationCollection
	           [System.Runtime.InteropServices.DispId(26)]
	           public GenericTrackingConfigurationCollection AsGenericTrackingConfigurationCollection()
	            {
	                // Exposes the inner collection itself, not a copy, under its base collection
	                // type. AsICollection and AsIEnumerable do the same for the non-generic
	                // interfaces.
	                return ClrUtils.Wrap<GenericTrackingConfigurationCollection>(_ArgumentElementCollection);
	            }
	
	           // ReturnType ==> System.Collections.ICollection
	           [System.Runtime.InteropServices.DispId(27)]
	           public VallaRel.Collections.ICollection AsICollection()
	            {
	                return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ArgumentElementCollection);
	            }
	
	           // ReturnType ==> System.Collections.IEnumerable
	           [System.Runtime.InteropServices.DispId(28)]
	           public VallaRel.Collections.IEnumerable AsIEnumerable()
	            {
	                return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ArgumentElementCollection);
	            }
	
	
	
	
	           /// <summary>
	           /// Dispatch ids run from 0 through 33, one per member. A late-bound dispatch caller
	           /// names a member by its id, so the ids must stay unique and unchanged.
	           /// </summary>
	           [System.Runtime.InteropServices.DispId(29)]
	           public Type GetType()
	           {
	             // Declared without override because object.GetType is not virtual, so it hides
	             // object.GetType. Called through this class, it reports the inner collection's
	             // runtime type.
	             return (Type)_ArgumentElementCollection.GetType();
	           }
	
	           [System.Runtime.InteropServices.DispId(30)]
	           public Type GetWrappedType()
	           {
	               // base.GetType() reaches object.GetType, so this reports the wrapper's own
	               // runtime type, the reverse of GetType above.
	               return (Type)(base.GetType());
	           }
	
	           [System.Runtime.InteropServices.DispId(31)]
	           public Object Unwrap()
	           {
	               // Returns the framework collection itself for callers that need the unwrapped
	               // object.
	               return _ArgumentElementCollection;
	           }
	
	           [System.Runtime.InteropServices.DispId(32)]
	           public IntPtr AsPointer()
	           {
	               // The inner collection, not this wrapper, is what gets passed to
	               // ClrUtils.AsPointer.
	               return ClrUtils.AsPointer(_ArgumentElementCollection);
	           }
	
	           [System.Runtime.InteropServices.DispId(33)]
	           public ClrObject AsClrObject()
	           {
	               return ClrUtils.AsClrObject(_ArgumentElementCollection);
	           }
	
	    }
	
}
