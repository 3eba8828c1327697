using System;
using System.Collections.Generic;
using System.Data;
using VallaRel.ComponentModel;

namespace VallaRel.Data
{
    /// <summary>
    /// Represents a collection of constraints for a DataTable.
    /// </summary>
    public class ConstraintCollection: IClrObject
    {
        /// <summary>
        /// Every member delegates to this instance; it is assigned only in the constructors and may
        /// be null if a null collection is passed, after which every call throws.
        /// </summary>
        private System.Data.ConstraintCollection _ConstraintCollection;
        public ConstraintCollection(System.Data.ConstraintCollection constraintCollection)
        {
            _ConstraintCollection = constraintCollection;
        }

        /// <summary>
        /// Takes the base collection wrapper and unwraps it to the concrete constraint collection;
        /// if the wrapped object is not a ConstraintCollection the unwrap cannot yield one.
        /// </summary>
        public ConstraintCollection(InternalDataCollectionBase nternaldatacollectionbase)
          : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.ConstraintCollection>(nternaldatacollectionbase))
        {
        }

        #region static operators
        public static implicit operator ConstraintCollection(System.Data.ConstraintCollection constraintCollection)
        {
            // Null maps to null in both directions so the host sees a missing collection as null
            // instead of an empty wrapper.
            if (constraintCollection != null) return new ConstraintCollection(constraintCollection); else return null;
        }

        public static implicit operator System.Data.ConstraintCollection(ConstraintCollection constraintCollection)
        {
            if (constraintCollection != null) return constraintCollection._ConstraintCollection; else return null;
        }

        /// <summary>
        /// Converts a generic ClrObject handle from the host into this typed wrapper.
        /// </summary>
        public static implicit operator ConstraintCollection(ClrObject rObject)
        {
            // The hard cast throws InvalidCastException when the ClrObject holds something other
            // than a ConstraintCollection.
            if (rObject != null) return new ConstraintCollection((System.Data.ConstraintCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); else return null;
        }

        public static implicit operator ClrObject(ConstraintCollection constraintCollection)
        {
            if (constraintCollection != null) return VallaRel.Common.ClrUtils.AsClrObject(constraintCollection._ConstraintCollection); else return null;
        }
        #endregion

        #region Properties
        
/// <summary>
/// Gets the constraint at the specified index.
/// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Constraint this[int index]
        {
            // Throws IndexOutOfRangeException for an index outside 0 to Count - 1.
            get
            {
                return _ConstraintCollection[index];
            }
        }

        /// <summary>
        /// Gets a constraint based on the specified name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Constraint this[string name]
        {
            // Returns null when no constraint has the given name.
            get
            {
                return _ConstraintCollection[name];
            }
        }

        /// <summary>
        /// Gets the total number of objects in this collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Int32 Count
        {
            get
            {
                return _ConstraintCollection.Count;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether the collection is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsReadOnly
        {
            get
            {
                return _ConstraintCollection.IsReadOnly;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether the collection is synchronized.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsSynchronized
        {
            get
            {
                return _ConstraintCollection.IsSynchronized;
            }
        }

        /// <summary>
        /// Gets the root object for an synchronized collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public object SyncRoot
        {
            get
            {
                return _ConstraintCollection.SyncRoot;
            }
        }

        /// <summary>
        /// Gets the root object for an synchronized collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject SyncRoot_
        {
            // Same lock object as SyncRoot, exposed as a ClrObject for hosts that cannot take a
            // raw object.
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ConstraintCollection.SyncRoot);
            }
        }


        #endregion properties

        #region Events
        [System.Runtime.InteropServices.DispId(7)]
        public void Add_CollectionChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event)
        {
            // A null Event is ignored rather than attaching a lambda that would throw when the
            // collection raises CollectionChanged.
            if (Event != null)
            {
                // Each call builds a new lambda that forwards to Event, so the handler attached
                // here is a distinct delegate instance every time; calling this twice with the
                // same Event delivers each change twice.
                _ConstraintCollection.CollectionChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", _ConstraintCollection, Event, (sender, e) => { Event(sender, (VallaRel.ComponentModel.CollectionChangeEventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void Remove_CollectionChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event)
        {
            if (Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_CollectionChanged subscribed
                // for this handler, so this detaches it.
                _ConstraintCollection.CollectionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", _ConstraintCollection, Event, (sender, e) => { Event(sender, (VallaRel.ComponentModel.CollectionChangeEventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Add_CollectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registration is keyed by the event name "CollectionChanged" and the wrapped
            // collection, so it targets the underlying System.Data collection rather than this
            // wrapper; several wrappers over one collection share it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _ConstraintCollection, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void Remove_CollectionChanged(IntPtr FunctionPointer)
        {
            // Unregistering needs only the function pointer, so the host must pass the same
            // pointer it registered with.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _ConstraintCollection, FunctionPointer);
        }


        [System.Runtime.InteropServices.DispId(11)]
        public void Add_CollectionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registration as the pointer overload, but the host supplies a managed Delegate
            // that it must keep to unregister later.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _ConstraintCollection, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Remove_CollectionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _ConstraintCollection, ADelegate);
        }

        #endregion


        #region Methods

        /// <summary>
        /// Adds the specified constraint to the constraint collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Add(Constraint constraint)
        {
            _ConstraintCollection.Add(constraint);
        }

        /// <summary>
        /// Creates a constraint using the specified name and DataColumn array as the primary key, and adds it to the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Constraint Add(string name, DataColumnArray columns, bool primaryKey)
        {
            // With primaryKey true the new unique constraint becomes the table's primary key.
            return _ConstraintCollection.Add(name, columns, primaryKey);
        }

        /// <summary>
        /// Creates a constraint using the specified name and DataColumn as the primary key, and adds it to the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Constraint Add(string name, DataColumn column, bool primaryKey)
        {
            return _ConstraintCollection.Add(name, column, primaryKey);
        }

        /// <summary>
        /// Creates a constraint with the specified name, primary key, and foreign key columns, and adds it to the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Constraint Add(string name, DataColumn primaryKeyColumn, DataColumn foreignKeyColumn)
        {
            return _ConstraintCollection.Add(name, primaryKeyColumn, foreignKeyColumn);
        }

        /// <summary>
        /// Creates a constraint with the specified name, primary key columns, and foreign key columns, and adds it to the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Constraint Add(string name, DataColumnArray primaryKeyColumns, DataColumnArray foreignKeyColumns)
        {
            return _ConstraintCollection.Add(name, primaryKeyColumns, foreignKeyColumns);
        }

        /// <summary>
        /// Copies the elements of the specified constraint array to the end of the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void AddRange(ConstraintArray constraints)
        {
            // A null array is accepted by ADO.NET and adds nothing.
            _ConstraintCollection.AddRange(constraints);
        }

        /// <summary>
        /// Returns whether the collection can remove the specified constraint.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public bool CanRemove(Constraint constraint)
        {
            return _ConstraintCollection.CanRemove(constraint);
        }

        /// <summary>
        /// Clears the collection of any constraints.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void Clear()
        {
            // Clearing fails when removing a constraint is not allowed, such as a unique
            // constraint still referenced by a foreign key.
            _ConstraintCollection.Clear();
        }

        /// <summary>
        /// Gets a value indicating whether the collection has a constraint with the specified name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public bool Contains(string name)
        {
            return _ConstraintCollection.Contains(name);
        }

        /// <summary>
        /// Copies this collection of constraints into an array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void CopyTo(ConstraintArray array, int index)
        {
            _ConstraintCollection.CopyTo(array, index);
        }
        /// <summary>
        /// Returns the index of the specified Constraint in the ConstraintCollection as an integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public int IndexOf(Constraint constraint)
        {
            // Returns -1 when the constraint is not in the collection.
            return _ConstraintCollection.IndexOf(constraint);
        }

        /// <summary>
        /// Returns the index of the constraint with the specified name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public int IndexOf(string constraintName)
        {
            // Returns -1 when no constraint has that name.
            return _ConstraintCollection.IndexOf(constraintName);
        }

        /// <summary>
        /// Removes the specified constraint from the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public void Remove(Constraint constraint)
        {
            // Throws when the constraint is not in the collection or CanRemove would return false.
            _ConstraintCollection.Remove(constraint);
        }

        /// <summary>
        /// Removes the constraint at the specified index from the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public void RemoveAt(int index)
        {
            _ConstraintCollection.RemoveAt(index);
        }

        /// <summary>
        /// Removes the constraint with the specified name from the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public void Remove(string name)
        {
            _ConstraintCollection.Remove(name);
        }
        [System.Runtime.InteropServices.DispId(28)]
        public void CopyTo(Array ar, int index)
        {
            _ConstraintCollection.CopyTo(ar, index);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The enumerator is invalidated if the collection changes while it is in use.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ConstraintCollection.GetEnumerator());
        }


        #region IClrObject Members
        [System.Runtime.InteropServices.DispId(30)]
        public override string ToString()
        {
            return _ConstraintCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(31)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so comparing against another wrapper compares the
            // underlying collections, which use reference equality.
            return _ConstraintCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(32)]
        public bool Equals( ClrObject obj)
        {
            return _ConstraintCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(33)]
        public override int GetHashCode()
        {
            // Hash follows the wrapped collection so it agrees with Equals.
            return _ConstraintCollection.GetHashCode();
        }
        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(34)]
        public Data.InternalDataCollectionBase AsInternalDataCollectionBase()
        {
            // The result wraps the same underlying collection, not a copy.
            return VallaRel.Common.ClrUtils.Wrap<Data.InternalDataCollectionBase>(_ConstraintCollection);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ConstraintCollection);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ConstraintCollection);
        }
        [System.Runtime.InteropServices.DispId(37)]
        public new Type GetType()
        {
            // Reports the wrapped System.Data type, hiding object.GetType on this wrapper.
            return (Type)_ConstraintCollection.GetType();
        }
        [System.Runtime.InteropServices.DispId(38)]
        public new Type GetWrappedType()
        {
            // Reports the wrapper's own type, the counterpart of GetType above.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(39)]
        public object Unwrap()
        {
            // Returns the underlying collection itself, so changes through it are seen by this
            // wrapper.
            return _ConstraintCollection;
        }

        [System.Runtime.InteropServices.DispId(40)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped collection, not to this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_ConstraintCollection);
        }
        [System.Runtime.InteropServices.DispId(41)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ConstraintCollection);
        }
        #endregion
        #endregion
    }
}
