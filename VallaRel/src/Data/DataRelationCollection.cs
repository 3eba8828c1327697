/*
 * Wraps a System.Data.DataRelationCollection so that callers working through dispatch IDs can
 * read, add and remove data relations and follow changes to the collection. Every member forwards
 * to the one wrapped instance in _DataRelationCollection. Arguments and results are cast between
 * this library's wrapper types and the System.Data types. Implicit operators move between the
 * wrapper, the raw collection and ClrObject, and map null to null. Event subscriptions go through
 * the shared ClrEventCallbacks instance, keyed by the event name and the wrapped collection, so a
 * subscription made by one Add_CollectionChanged overload is removed through the
 * Remove_CollectionChanged that takes the same kind of handler.
 */
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Common;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace VallaRel.Data 
{
    /// <summary>
    /// Holds no state besides the wrapped reference, so two wrappers built over one collection act
    /// on the same relations.
    /// </summary>
    public class DataRelationCollection : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and never reassigned. It is null only if a constructor was
        /// given null, and then every member that dereferences it throws NullReferenceException on
        /// first use.
        /// </summary>
        private System.Data.DataRelationCollection _DataRelationCollection;

        /// <summary>
        /// Stores the reference as given, without copying, so changes made through the wrapper land
        /// on the caller's collection.
        /// </summary>
        public DataRelationCollection(System.Data.DataRelationCollection dataRelationCollection)
        { 
            _DataRelationCollection = dataRelationCollection;
        } 

        /// <summary>
        /// Turns a wrapper typed as the base collection class back into this wrapper;
        /// ClrUtils.UnWrap does the typed extraction before the main constructor stores the result.
        /// </summary>
        public DataRelationCollection(InternalDataCollectionBase nternaldatacollectionbase) : 
                this(ClrUtils.UnWrap<System.Data.DataRelationCollection>(nternaldatacollectionbase)) { }

        /// <summary>
        /// Lets raw collections from System.Data, such as a DataSet's Relations, be passed where
        /// the wrapper is expected; null stays null rather than becoming a wrapper around nothing.
        /// </summary>
        public static implicit operator DataRelationCollection(System.Data.DataRelationCollection dataRelationCollection) 
        {
            if (dataRelationCollection != null)
                return new DataRelationCollection(dataRelationCollection);
            return null;
        }

        /// <summary>
        /// Hands back the very instance the wrapper holds, so no copy is made in either direction.
        /// </summary>
        public static implicit operator System.Data.DataRelationCollection(DataRelationCollection dataRelationCollection) 
        {
            if (dataRelationCollection != null)
                    return dataRelationCollection._DataRelationCollection;
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast to the System.Data type, so a ClrObject holding anything
        /// else throws InvalidCastException here.
        /// </summary>
        public static implicit operator DataRelationCollection(ClrObject rObject) 
        {
            if (rObject != null)
                return new DataRelationCollection((System.Data.DataRelationCollection)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Wraps the underlying System.Data collection, not this wrapper, as the ClrObject.
        /// </summary>
        public static implicit operator ClrObject(DataRelationCollection dataRelationCollection) 
        {
            if (dataRelationCollection != null)
                return dataRelationCollection._DataRelationCollection.AsClrObject();
            return null;
        }

        /// <summary>
        /// A position outside 0 to Count - 1 makes the framework throw; the raw relation is then
        /// cast into this library's DataRelation type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DataRelation this[int index]
        {
            get
            {
                return (DataRelation)(this._DataRelationCollection[index]);
            }
        }

        /// <summary>
        /// System.Data returns null for a name no relation has instead of throwing; Contains or
        /// IndexOf(string) can test for the name first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public DataRelation this[string name]
        {
            get
            {
                return (DataRelation)(this._DataRelationCollection[name]);
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get
            {
                return this._DataRelationCollection.Count;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool IsReadOnly
        {
            get
            {
                return this._DataRelationCollection.IsReadOnly;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool IsSynchronized
        {
            get
            {
                return this._DataRelationCollection.IsSynchronized;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public object SyncRoot
        {
            get
            {
                return this._DataRelationCollection.SyncRoot;
            }
        }

        /// <summary>
        /// The same lock object as SyncRoot, handed out as a ClrObject for callers that work with
        /// ClrObject handles.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject SyncRoot_
        {
            get
            {
                return this._DataRelationCollection.SyncRoot.AsClrObject();
            }
        }

        /// <summary>
        /// Each call builds a new adapter lambda that casts the System.ComponentModel event args to
        /// this library's CollectionChangeEventArgs before invoking the handler. A fresh lambda
        /// never equals an earlier one, so KeepHandler records it under the event name, the
        /// collection and the caller's handler. That record is what lets Remove_CollectionChanged
        /// find the delegate that was actually attached. A null handler is skipped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void Add_CollectionChanged(CollectionChangeEventHandler Event)
        {
            if (Event != null)
                this._DataRelationCollection.CollectionChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", this._DataRelationCollection, Event, new System.ComponentModel.CollectionChangeEventHandler((object sender, System.ComponentModel.CollectionChangeEventArgs e) => { Event(sender, (CollectionChangeEventArgs)e); }));
        }

        /// <summary>
        /// ClrEventCallbacks hands back the delegate that Add_CollectionChanged subscribed for this
        /// handler, so this detaches it. A null handler is ignored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Remove_CollectionChanged(CollectionChangeEventHandler Event)
        {
            if (Event != null)
                this._DataRelationCollection.CollectionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", this._DataRelationCollection, Event, new System.ComponentModel.CollectionChangeEventHandler((object sender, System.ComponentModel.CollectionChangeEventArgs e) => { Event(sender, (CollectionChangeEventArgs)e); }));
        }

        /// <summary>
        /// Registers a raw function pointer, together with the object handle passed with it, for
        /// the CollectionChanged event of the wrapped collection. Removal goes through the overload
        /// that takes only FunctionPointer, so the same pointer value must be kept to detach it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void Add_CollectionChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged",
                this._DataRelationCollection, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Remove_CollectionChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged",
                this._DataRelationCollection, FunctionPointer);
        }

        /// <summary>
        /// Delegate counterpart of the pointer overload; pass the same delegate to
        /// Remove_CollectionChanged(Delegate) to detach it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void Add_CollectionChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged",
                this._DataRelationCollection, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Remove_CollectionChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged",
                this._DataRelationCollection, ADelegate);
        }

        /// <summary>
        /// Validation is left to System.Data, which throws rather than adding a relation it
        /// refuses, such as one already held by a collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Add(VallaRel.Data.DataRelation relation)
        {
            this._DataRelationCollection.Add((System.Data.DataRelation)relation);
        }

        /// <summary>
        /// The DataRelationArray is cast to a plain DataRelation[] and handed over whole;
        /// System.Data adds the entries in array order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void AddRange(VallaRel.Data.DataRelationArray relations)
        {
            this._DataRelationCollection.AddRange((System.Data.DataRelation[])relations);
        }

        /// <summary>
        /// Entry i of parentColumns pairs with entry i of childColumns, so both arrays must have
        /// the same length or System.Data throws; the new relation is returned cast to the wrapper
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Data.DataRelation Add(string name, VallaRel.Data.DataColumnArray parentColumns, VallaRel.Data.DataColumnArray childColumns)
        {
            return (DataRelation)this._DataRelationCollection.Add(name, (System.Data.DataColumn[])parentColumns, (System.Data.DataColumn[])childColumns);
        }

        /// <summary>
        /// createConstraints chooses whether System.Data also creates the unique and foreign-key
        /// constraints for the relation; the overloads without the flag leave that to the
        /// framework's default.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Data.DataRelation Add(string name, VallaRel.Data.DataColumnArray parentColumns, VallaRel.Data.DataColumnArray childColumns, bool createConstraints)
        {
            return (DataRelation)this._DataRelationCollection.Add(name, (System.Data.DataColumn[])parentColumns, (System.Data.DataColumn[])childColumns, createConstraints);
        }

        /// <summary>
        /// Without a name, System.Data generates one for the relation; read it back from the
        /// returned DataRelation if it is needed later.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Data.DataRelation Add(VallaRel.Data.DataColumnArray parentColumns, VallaRel.Data.DataColumnArray childColumns)
        {
            return (DataRelation)this._DataRelationCollection.Add((System.Data.DataColumn[])parentColumns, (System.Data.DataColumn[])childColumns);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Data.DataRelation Add(string name, VallaRel.Data.DataColumn parentColumn, VallaRel.Data.DataColumn childColumn)
        {
            return (DataRelation)this._DataRelationCollection.Add(name, (System.Data.DataColumn)parentColumn, (System.Data.DataColumn)childColumn);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Data.DataRelation Add(string name, VallaRel.Data.DataColumn parentColumn, VallaRel.Data.DataColumn childColumn, bool createConstraints)
        {
            return (DataRelation)this._DataRelationCollection.Add(name, (System.Data.DataColumn)parentColumn, (System.Data.DataColumn)childColumn, createConstraints);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Data.DataRelation Add(VallaRel.Data.DataColumn parentColumn, VallaRel.Data.DataColumn childColumn)
        {
            return (DataRelation)this._DataRelationCollection.Add((System.Data.DataColumn)parentColumn, (System.Data.DataColumn)childColumn);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void Clear()
        {
            this._DataRelationCollection.Clear();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public bool Contains(string name)
        {
            return this._DataRelationCollection.Contains(name);
        }

        /// <summary>
        /// Copies into the caller's array starting at index, which must leave room for Count
        /// entries: with Count 3 and a five-slot array, index can be at most 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void CopyTo(VallaRel.Data.DataRelationArray array, int index)
        {
            this._DataRelationCollection.CopyTo((System.Data.DataRelation[])array, index);
        }

        /// <summary>
        /// Both IndexOf overloads return -1 when nothing matches, so the result also serves as a
        /// membership test.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public int IndexOf(VallaRel.Data.DataRelation relation)
        {
            return this._DataRelationCollection.IndexOf((System.Data.DataRelation)relation);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public int IndexOf(string relationName)
        {
            return this._DataRelationCollection.IndexOf(relationName);
        }

        /// <summary>
        /// Lets callers test first, instead of handling the exception that Remove raises for a
        /// relation System.Data will not remove from this collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public bool CanRemove(VallaRel.Data.DataRelation relation)
        {
            return this._DataRelationCollection.CanRemove((System.Data.DataRelation)relation);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void Remove(VallaRel.Data.DataRelation relation)
        {
            this._DataRelationCollection.Remove((System.Data.DataRelation)relation);
        }

        /// <summary>
        /// An index outside 0 to Count - 1 makes System.Data throw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public void RemoveAt(int index)
        {
            this._DataRelationCollection.RemoveAt(index);
        }

        /// <summary>
        /// System.Data throws when no relation has the given name, unlike the string indexer, which
        /// returns null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public void Remove(string name)
        {
            this._DataRelationCollection.Remove(name);
        }

        /// <summary>
        /// Untyped copy: the destination's element type must accept DataRelation, or the
        /// framework's array copy rejects it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public void CopyTo(VallaRel.Array ar, int index)
        {
            this._DataRelationCollection.CopyTo((System.Array)ar, index);
        }

        /// <summary>
        /// The framework enumerator is wrapped rather than the relations being copied out, so it
        /// walks the same collection that Add and Remove change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return this._DataRelationCollection.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        [System.Runtime.InteropServices.DispId(32)]
        public override string ToString()
        {
            return this._DataRelationCollection.ToString();
        }

        /// <summary>
        /// obj goes through UnwrapObject first, so equality is judged on the underlying collections
        /// rather than on wrapper instances.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public override bool Equals(object obj)
        {
            return this._DataRelationCollection.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(34)]
        public bool Equals(ClrObject obj)
        {
            return this._DataRelationCollection.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Taken from the wrapped collection to match Equals, so wrappers over the same collection
        /// hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public override int GetHashCode()
        {
            return this._DataRelationCollection.GetHashCode();
        }
    
        /// <summary>
        /// This method and the two after it wrap the same underlying collection under other wrapper
        /// types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public InternalDataCollectionBase AsInternalDataCollectionBase()
        {
            return this._DataRelationCollection.Wrap<InternalDataCollectionBase>();
        }

        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return this._DataRelationCollection.Wrap<VallaRel.Collections.ICollection>();
        }

        [System.Runtime.InteropServices.DispId(38)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return this._DataRelationCollection.Wrap<VallaRel.Collections.IEnumerable>();
        }

        /// <summary>
        /// Hides object.GetType to report the System.Data type. GetWrappedType below reports the
        /// wrapper's own runtime type through base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public new VallaRel.Type GetType()
        {
            return (VallaRel.Type)this._DataRelationCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }

        /// <summary>
        /// Returns the held reference itself, the same object the implicit conversion to
        /// System.Data.DataRelationCollection yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]    
        public object Unwrap()
        {
            return this._DataRelationCollection;
        }

        [System.Runtime.InteropServices.DispId(42)]
        public IntPtr AsPointer()
        {
            return this._DataRelationCollection.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(43)]
        public ClrObject AsClrObject()
        {
            return this._DataRelationCollection.AsClrObject();
        }
    }
}
