using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Configuration;
using System.ServiceModel.Activities;
using System.ServiceModel.PeerResolvers;
using System.ServiceModel.Activities.Tracking.Configuration;
using System.ServiceModel.Activities.Tracking;

namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    /// <summary>
    /// Wraps a System.ServiceModel activity state query collection for callers outside .NET. Every
    /// member forwards to the single wrapped instance, so edits made here are visible to any other
    /// holder of that same collection.
    /// </summary>
    public class ActivityStateQueryElementCollection : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never reassigned. Members dereference it without a check,
        /// so a wrapper built around null fails on first use rather than at construction.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElementCollection _ActivityStateQueryElementCollection;
       
        /// <summary>
        /// Keeps the given collection as is, so the caller and this wrapper share one object. A
        /// null argument is stored and only surfaces later as a failure inside any forwarding
        /// member.
        /// </summary>
        public ActivityStateQueryElementCollection(System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElementCollection activityStateQueryElementCollection)
        {
            _ActivityStateQueryElementCollection = activityStateQueryElementCollection;
        }

        /// <summary>
        /// Creates a fresh, empty collection that this wrapper alone references until it is
        /// unwrapped or converted.
        /// </summary>
        public ActivityStateQueryElementCollection()
        {
            _ActivityStateQueryElementCollection = new System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElementCollection();
        }

        /// <summary>
        /// Lets a caller that holds only the generic tracking collection view recover the specific
        /// wrapper. The unwrapped object is cast, so passing anything that does not wrap an
        /// activity state query collection fails with an invalid cast.
        /// </summary>
        public ActivityStateQueryElementCollection(GenericTrackingConfigurationCollection trackingconfigurationcollection) 
            : this((System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElementCollection)ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElementCollection>(trackingconfigurationcollection)) { }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so that a missing collection
        /// stays missing on the wrapper side.
        /// </summary>
        public static implicit operator ActivityStateQueryElementCollection(System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElementCollection activityStateQueryElementCollection)
        {
            // Each conversion allocates a new wrapper. Two wrappers of the same collection are
            // therefore distinct references, and comparisons between them must go through Equals,
            // which compares the wrapped objects.
            return activityStateQueryElementCollection != null ? new ActivityStateQueryElementCollection(activityStateQueryElementCollection) : (ActivityStateQueryElementCollection)null;
        }

        /// <summary>
        /// Hands back the wrapped instance itself, not a copy, so changes made through the result
        /// show up through this wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElementCollection(ActivityStateQueryElementCollection activityStateQueryElementCollection)
        {
            // A null wrapper converts to null instead of throwing.
            return activityStateQueryElementCollection != null ? activityStateQueryElementCollection._ActivityStateQueryElementCollection : (System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElementCollection)null;
        }

        /// <summary>
        /// Accepts a ClrObject that holds an activity state query collection. Any other payload
        /// makes the cast throw. A null reference yields null.
        /// </summary>
        public static implicit operator ActivityStateQueryElementCollection(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a mismatch is reported as an invalid cast
            // at this point instead of later.
            return rObject != null ? new ActivityStateQueryElementCollection((System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElementCollection)ClrUtils.UnwrapObject(rObject)) : (ActivityStateQueryElementCollection)null;
        }

        /// <summary>
        /// A null wrapper gives a null ClrObject, which keeps the mapping symmetric with the
        /// conversion from ClrObject.
        /// </summary>
        public static implicit operator ClrObject(ActivityStateQueryElementCollection activityStateQueryElementCollection)
        {
            // Wraps the underlying collection rather than this wrapper, so converting back yields
            // the same collection.
            return activityStateQueryElementCollection != null ? ClrUtils.AsClrObject(activityStateQueryElementCollection._ActivityStateQueryElementCollection) : (ClrObject)null;
        }

        ///<summary>
        ///Gets the type of this collection.
        ///</summary>
        ///<returns>The type of this collection.</returns>
        [DispId(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType { get { return _ActivityStateQueryElementCollection.CollectionType; } }

        /// <summary>
        /// Reading an element converts it to an ActivityStateQueryElement wrapper. Writing one
        /// casts it back to the framework element first. An index outside 0 to Count minus 1 is
        /// rejected by the underlying collection.
        /// </summary>
        [DispId(1)]
        public ActivityStateQueryElement this [int index]
        {
            get { return _ActivityStateQueryElementCollection[index]; }
            set { _ActivityStateQueryElementCollection[index] = (System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElement)value; }
        }

        ///<summary>
        ///Gets the number of elements currently contained in this collection.
        ///</summary>
        ///<returns>
        ///The number of elements currently contained in this collection.
        ///</returns>
        [DispId(2)]
        public int Count { get { return _ActivityStateQueryElementCollection.Count; } }

        ///<summary>
        ///Gets or sets a value indicating whether the &lt;clear&gt; tag should be emitted when persisting this collection into a configuration file.
        ///</summary>
        ///<returns>
        ///A value indicating whether the &lt;clear&gt; tag should be emitted when persisting this collection.
        ///</returns>
        [DispId(3)]
        public bool EmitClear { get { return _ActivityStateQueryElementCollection.EmitClear; } set { _ActivityStateQueryElementCollection.EmitClear = (System.Boolean)value; } }

        ///<summary>
        ///Gets a value indicating whether access to this collection is synchronized (thread safe).
        ///</summary>
        ///<returns>
        ///true if this collection provides synchronization and is thread safe; otherwise, false.
        ///</returns>
        [DispId(4)]
        public bool IsSynchronized { get { return _ActivityStateQueryElementCollection.IsSynchronized; } } 

        ///<summary>
        ///Gets an object that can be used to synchronize elements of this collection.
        ///</summary>
        ///<returns>
        ///An object that can be used to synchronize thread-safe access to this collection.
        ///</returns>
        [DispId(5)]
        public object SyncRoot { get { return _ActivityStateQueryElementCollection.SyncRoot; } } 

        ///<summary>
        ///Gets an object that can be used to synchronize elements of this collection.
        ///</summary>
        ///<returns>
        ///An object that can be used to synchronize thread-safe access to this collection.
        ///</returns>
        [DispId(6)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_ActivityStateQueryElementCollection.SyncRoot); } } 

        ///<summary>
        ///Gets or sets the locked attributes.
        ///</summary>
        ///<returns>
        ///A list of locked attributes.
        ///</returns>
        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection) _ActivityStateQueryElementCollection.LockAttributes; } } 

        ///<summary>
        ///Gets or sets all attibutes except for the ones listed.
        ///</summary>
        ///<returns>
        ///A list of unlocked attributes.
        ///</returns>
        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection) _ActivityStateQueryElementCollection.LockAllAttributesExcept; } } 

        ///<summary>
        ///Gets or sets the locked elements.
        ///</summary>
        ///<returns>
        ///A list of locked elements.
        ///</returns>
        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection) _ActivityStateQueryElementCollection.LockElements; } } 

        ///<summary>
        ///Gets or sets all elements except for the ones listed.
        ///</summary>
        ///<returns>
        ///A list of unlocked elements.
        ///</returns>
        [DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection) _ActivityStateQueryElementCollection.LockAllElementsExcept; } } 

        ///<summary>
        ///Gets or sets a value indicating whether the element is locked.
        ///</summary>
        ///<returns>
        ///true if the element is locked; otherwise, false. The default is false.
        ///</returns>
        [DispId(11)]
        public bool LockItem { get { return _ActivityStateQueryElementCollection.LockItem; } set { _ActivityStateQueryElementCollection.LockItem = (System.Boolean)value; } }

        ///<summary>
        ///Gets the ElementInformation object for this configuration element.
        ///</summary>
        ///<returns>
        ///An ElementInformation that contains information about the element.
        ///</returns>
        [DispId(12)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)_ActivityStateQueryElementCollection.ElementInformation; } }

        ///<summary>
        ///Gets a Configuration object that represents the configuration file that applies to the current instance of ConfigurationElement.
        ///</summary>
        ///<returns>
        ///A Configuration object.
        ///</returns>
        [DispId(13)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_ActivityStateQueryElementCollection.CurrentConfiguration; } }

        ///<summary>
        ///Adds a configuration element to the configuration element collection.
        ///</summary>
        ///<param name="element">The ActivityStateQueryElement to add.</param>
        [DispId(14)]
        public void Add(ActivityStateQueryElement element) {  _ActivityStateQueryElementCollection.Add((System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElement)element); }

        ///<summary>
        ///Removes all configuration element objects from the collection.
        ///</summary>
        [DispId(15)]
        public void Clear() {  _ActivityStateQueryElementCollection.Clear(); }

        ///<summary>
        ///Gets the index of a configuration element in the configuration element collection.
        ///</summary>
        ///<param name="element">The element to get the index location of.</param>
        ///<returns>
        ///The index location of the ActivityStateQueryElement in the collection; otherwise, -1.
        ///</returns>
        [DispId(16)]
        public int IndexOf(ActivityStateQueryElement element) { return _ActivityStateQueryElementCollection.IndexOf((System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElement)element); }

        ///<summary>
        ///Removes an ActivityStateQueryElement from the configuration element collection.
        ///</summary>
        ///<param name="element">The ActivityStateQueryElement to remove.</param>
        [DispId(17)]
        public void Remove(ActivityStateQueryElement element) {  _ActivityStateQueryElementCollection.Remove((System.ServiceModel.Activities.Tracking.Configuration.ActivityStateQueryElement)element); }

        ///<summary>
        ///Removes an ActivityStateQueryElement from the configuration element collection.
        ///</summary>
        ///<param name="index">The index location of the ActivityStateQueryElement to remove.</param>
        [DispId(18)]
        public void RemoveAt(int index) {  _ActivityStateQueryElementCollection.RemoveAt((System.Int32)index); }

        ///<summary>
        ///Gets a value that indicates whether the object is read-only.
        ///</summary>
        ///<returns>
        ///true if the object is read-only; otherwise, false.
        ///</returns>
        [DispId(19)]
        public bool IsReadOnly() { return _ActivityStateQueryElementCollection.IsReadOnly(); }

        ///<summary>
        ///Indicates whether the specified System.Object is equal to the current System.Object.
        ///</summary>
        ///<param name="compareTo">The System.Object to compare with the current System.Object.</param>
        ///<returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(20)]
        public override bool Equals(System.Object compareTo) { return _ActivityStateQueryElementCollection.Equals(ClrUtils.UnwrapObject(compareTo)); }

        ///<summary>
        ///
        ///        Indicates whether the specified ClrObject is equal to the current ClrObject.
        ///        
        ///</summary>
        ///<param name="compareTo">
        ///The ClrObject to compare with the current ClrObject.
        ///</param>
        ///<returns>
        ///true if the specified ClrObject is equal to the current ClrObject; otherwise, false.
        ///</returns>
        [DispId(21)]
        public bool Equals(ClrObject compareTo) { return _ActivityStateQueryElementCollection.Equals(ClrUtils.UnwrapObject(compareTo)); }

        ///<summary>
        ///Serves as a hash function for a particular type.
        ///</summary>
        ///<returns>
        ///A hash code for the current System.Object.
        ///</returns>
        [DispId(22)]
        public override int GetHashCode() { return _ActivityStateQueryElementCollection.GetHashCode(); }

        ///<summary>
        ///Copies elements from the System.Configuration.ConfigurationElementCollection into a System.Configuration.ConfigurationElement array, starting at the specified array index location.
        ///</summary>
        ///<param name="array">The array to receive elements that are copied from the System.Configuration.ConfigurationElementCollection.</param>
        ///<param name="index">The index location in the destination array where copying begins.</param>
        [DispId(23)]
        public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index) { _ActivityStateQueryElementCollection.CopyTo(((System.Configuration.ConfigurationElement[])array), (System.Int32)index); }

        ///<summary>
        ///Returns an enumerator that iterates through a collection.
        ///</summary>
        ///<returns>
        ///An System.Collections.IEnumerator object that can be used to iterate through the collection.
        ///</returns>
        [DispId(24)]
        public VallaRel.Collections.IEnumerator GetEnumerator() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ActivityStateQueryElementCollection.GetEnumerator()); }

        ///<summary>
        ///Returns a string that represents the current object.
        ///</summary>
        ///<returns>
        ///A string that represents the current object.
        ///</returns>
        [DispId(25)]
        public override System.String ToString() { return _ActivityStateQueryElementCollection.ToString(); }

        /// <summary>
        /// Exposes the same collection through the generic tracking collection wrapper, without
        /// copying it. The constructor that takes a GenericTrackingConfigurationCollection reverses
        /// this.
        /// </summary>
        [DispId(26)]
        public GenericTrackingConfigurationCollection AsGenericTrackingConfigurationCollection() { return ClrUtils.Wrap<GenericTrackingConfigurationCollection>(_ActivityStateQueryElementCollection); }

        ///<summary>
        ///Returns this collection wrapped as an ICollection.
        ///</summary>
        ///<returns>
        ///An ICollection over the wrapped collection.
        ///</returns>
        [DispId(27)]
        public VallaRel.Collections.ICollection AsICollection() { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ActivityStateQueryElementCollection); }

        ///<summary>
        ///Returns this collection wrapped as an IEnumerable.
        ///</summary>
        ///<returns>
        ///An IEnumerable over the wrapped collection.
        ///</returns>
        [DispId(28)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ActivityStateQueryElementCollection); }

        ///<summary>
        ///Gets the Type of the current instance.
        ///</summary>
        ///<returns>
        ///The exact runtime type of the current instance.
        ///</returns>
        [DispId(29)]
        public new VallaRel.Type GetType() { return _ActivityStateQueryElementCollection.GetType(); }

        /// <summary>
        /// Returns the runtime type of this wrapper, whereas GetType reports the type of the
        /// wrapped collection. Code that has to tell wrappers apart should use this method.
        /// </summary>
        [DispId(30)]
        public new Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Gives the wrapped collection itself, so changes made to the result are seen through this
        /// wrapper.
        /// </summary>
        [DispId(31)]
        public new object Unwrap() { return _ActivityStateQueryElementCollection; }

        ///<summary>
        ///Converts the wrapped _ActivityStateQueryElementCollection field to an System.IntPtr
        ///</summary>
        ///<returns>
        ///System.IntPtr
        ///</returns>
        [DispId(32)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ActivityStateQueryElementCollection); }

        ///<summary>
        ///Converts the wrapped _ActivityStateQueryElementCollection field to a ClrObject
        ///</summary>
        ///<returns>
        ///ClrObject
        ///</returns>
        [DispId(33)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ActivityStateQueryElementCollection); }
    }
}
