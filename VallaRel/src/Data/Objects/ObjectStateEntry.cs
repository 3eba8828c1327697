/*
 * Exposes a framework ObjectStateEntry to late-bound COM callers. Property reads forward to the
 * held entry and turn framework results into wrapper types, either through casts that rely on
 * those types' conversion operators or through ClrUtils.Wrap. The EntityState enum and plain
 * values pass through unchanged. Methods that change tracking state forward directly, and methods
 * that take an entity unwrap it first, so the framework never receives a wrapper. The conversion
 * operators move between this wrapper, the bare entry and a ClrObject, and keep null as null.
 */
namespace VallaRel.Data.Objects
{
    using System;
    using VallaRel.Common;

    /// <summary>
    /// Wraps an ObjectStateEntry; state changes made through it act directly on the tracking state
    /// of the owning ObjectStateManager.
    /// </summary>
    public class ObjectStateEntry: IClrObject
    {
        /// <summary>
        /// The entry that every member forwards to. The constructor stores it without a null check,
        /// so only the conversion operators avoid wrapping null.
        /// </summary>
        private System.Data.Objects.ObjectStateEntry _ObjectStateEntry;
        public ObjectStateEntry(System.Data.Objects.ObjectStateEntry objectStateEntry)
        {
            this._ObjectStateEntry = objectStateEntry;
        }

        public static implicit operator ObjectStateEntry(System.Data.Objects.ObjectStateEntry objectStateEntry)
        {
            if (objectStateEntry != null)
                return new ObjectStateEntry(objectStateEntry);
            return null;
        }

        public static implicit operator System.Data.Objects.ObjectStateEntry(ObjectStateEntry objectStateEntry)
        {
            if (objectStateEntry != null)
                return objectStateEntry._ObjectStateEntry;
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast directly, so a ClrObject that holds something other than an
        /// ObjectStateEntry throws InvalidCastException here.
        /// </summary>
        public static implicit operator ObjectStateEntry(ClrObject rObject)
        {
            if (rObject != null)
                return new ObjectStateEntry((System.Data.Objects.ObjectStateEntry)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ObjectStateEntry objectStateEntry)
        {
            if (objectStateEntry != null)
                return ClrUtils.AsClrObject(objectStateEntry._ObjectStateEntry);
            return null;
        }

        /// <summary>
        /// Each read builds a new wrapper through the implicit conversion, so two reads give equal
        /// but separate wrapper objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public ObjectStateManager ObjectStateManager { get { return (ObjectStateManager)this._ObjectStateEntry.ObjectStateManager; } }

        /// <summary>
        /// The cast uses the EntitySetBase wrapper's implicit operator, which checks for null, so
        /// an entry without an entity set gives null instead of an empty wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Metadata.Edm.EntitySetBase EntitySet { get { return (Metadata.Edm.EntitySetBase)this._ObjectStateEntry.EntitySet; } }

        /// <summary>
        /// Returned as the framework enum itself, with no wrapper, so callers compare it against
        /// System.Data.EntityState values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Data.EntityState State { get { return this._ObjectStateEntry.State; } }

        /// <summary>
        /// Entity gives the raw tracked object, and Entity_ gives the same object wrapped as a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public object Entity { get { return this._ObjectStateEntry.Entity; } }

        /// <summary>
        /// Wraps the tracked object through ClrUtils.AsClrObject on each read instead of keeping a
        /// wrapper, for callers that need a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject Entity_ { get { return ClrUtils.AsClrObject(this._ObjectStateEntry.Entity); } }

        [System.Runtime.InteropServices.DispId(5)]
        public EntityKey EntityKey { get { return (EntityKey)this._ObjectStateEntry.EntityKey; } }

        [System.Runtime.InteropServices.DispId(6)]
        public bool IsRelationship { get { return this._ObjectStateEntry.IsRelationship; } }

        /// <summary>
        /// This record only supports reading; to change original values, use
        /// GetUpdatableOriginalValues.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Data.Common.DbDataRecord OriginalValues { get { return (Data.Common.DbDataRecord)this._ObjectStateEntry.OriginalValues; } }

        [System.Runtime.InteropServices.DispId(8)]
        public CurrentValueRecord CurrentValues { get { return (CurrentValueRecord)this._ObjectStateEntry.CurrentValues; } }

        /// <summary>
        /// The RelationshipManager wrapper's conversion creates a fresh wrapper on each read, so
        /// the lazily built reflection view inside that wrapper is not shared between reads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public DataClasses.RelationshipManager RelationshipManager { get { return (DataClasses.RelationshipManager)this._ObjectStateEntry.RelationshipManager; } }

        /// <summary>
        /// Returns an updatable record; edits to it change the original values kept in the entry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public OriginalValueRecord GetUpdatableOriginalValues()
        {
            return (OriginalValueRecord)this._ObjectStateEntry.GetUpdatableOriginalValues();
        }

        /// <summary>
        /// AcceptChanges, Delete, SetModified and ChangeState change the entry's state and can
        /// throw if that state does not allow the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void AcceptChanges()
        {
            this._ObjectStateEntry.AcceptChanges();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Delete()
        {
            this._ObjectStateEntry.Delete();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetModifiedProperties()
        {
            // The framework returns the names of the modified properties, and the sequence is
            // wrapped as a GenericIEnumerable so COM callers can iterate over it.
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._ObjectStateEntry.GetModifiedProperties());
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void SetModified()
        {
            this._ObjectStateEntry.SetModified();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void SetModifiedProperty(string propertyName)
        {
            // The property name is passed through unchecked, so any validation of the name is left
            // to the framework call.
            this._ObjectStateEntry.SetModifiedProperty(propertyName);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void RejectPropertyChanges(string propertyName)
        {
            this._ObjectStateEntry.RejectPropertyChanges(propertyName);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public bool IsPropertyChanged(string propertyName)
        {
            return this._ObjectStateEntry.IsPropertyChanged(propertyName);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void ChangeState(System.Data.EntityState state)
        {
            // Takes the framework EntityState enum directly, the same type that State returns, so
            // a value read from State can be passed back unchanged.
            this._ObjectStateEntry.ChangeState(state);
        }

        /// <summary>
        /// Each overload unwraps its argument, so a wrapped entity and a plain entity get the same
        /// treatment.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public void ApplyCurrentValues(object currentEntity)
        {
            this._ObjectStateEntry.ApplyCurrentValues(ClrUtils.UnwrapObject(currentEntity));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void ApplyCurrentValues(ClrObject currentEntity)
        {
            // Gives COM callers that hold the entity as a ClrObject the same path as the object
            // overload; after unwrapping, both overloads make the same framework call.
            this._ObjectStateEntry.ApplyCurrentValues(ClrUtils.UnwrapObject(currentEntity));
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void ApplyOriginalValues(object originalEntity)
        {
            // Works like ApplyCurrentValues, except that the unwrapped entity's values become the
            // entry's original values instead of its current ones.
            this._ObjectStateEntry.ApplyOriginalValues(ClrUtils.UnwrapObject(originalEntity));
        }

        [System.Runtime.InteropServices.DispId(22)]
        public void ApplyOriginalValues(ClrObject originalEntity)
        {
            this._ObjectStateEntry.ApplyOriginalValues(ClrUtils.UnwrapObject(originalEntity));
        }

        [System.Runtime.InteropServices.DispId(23)]
        public override string ToString()
        {
            return this._ObjectStateEntry.ToString();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument means that comparing against a wrapper gives the same answer
            // as comparing against the bare entry it holds.
            return this._ObjectStateEntry.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(25)]
        public bool Equals(ClrObject obj)
        {
            return this._ObjectStateEntry.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(26)]
        public override int GetHashCode()
        {
            // Delegated to the held entry so the hash stays consistent with Equals, which compares
            // against the unwrapped entry.
            return this._ObjectStateEntry.GetHashCode();
        }

        /// <summary>
        /// Wraps this same entry as a change tracker, with no copy made, so calls through either
        /// wrapper act on one entry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public DataClasses.IEntityChangeTracker AsIEntityChangeTracker()
        {
            return ClrUtils.Wrap<DataClasses.IEntityChangeTracker>(this._ObjectStateEntry);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the held entry's framework type as VallaRel.Type;
            // GetWrappedType gives the wrapper class instead.
            return this._ObjectStateEntry.GetType();
        }

        [System.Runtime.InteropServices.DispId(29)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(30)]
        public object Unwrap()
        {
            // Returns the held entry itself, the same reference that the implicit conversion to
            // the framework type returns.
            return this._ObjectStateEntry;
        }

        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._ObjectStateEntry);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject, as a method that COM
            // callers can call by DispId.
            return ClrUtils.AsClrObject(this._ObjectStateEntry);
        }
    }
}
