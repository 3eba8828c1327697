/*
 * Wraps a framework ObjectStatementCollection, the table that maps an owner object to the
 * CodeStatementCollection gathered for it during CodeDom serialization. Owners go in through
 * Populate and are looked up through the indexer or ContainsKey. Each of those paths passes the
 * key through ClrUtils.UnwrapObject first, so callers may supply a wrapper or a raw object.
 * Entries can be walked two ways: GetEnumerator returns a wrapped dictionary enumerator, and
 * AsIEnumerable returns a wrapped view of the collection.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.CodeDom;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design.Serialization
{
    public class ObjectStatementCollection : IClrObject
    {
#region Constructors
        /// <summary>
        /// Adopts the given framework collection without copying it or checking for null; every
        /// member forwards to this one instance.
        /// </summary>
        public ObjectStatementCollection(System.ComponentModel.Design.Serialization.ObjectStatementCollection objectStatementCollection)
        {
            _ObjectStatementCollection = objectStatementCollection;
        }
#endregion
#region Wrappers
        public static implicit operator ObjectStatementCollection(System.ComponentModel.Design.Serialization.ObjectStatementCollection objectStatementCollection)
        {
            // A null framework collection stays null. Any other collection gets a new wrapper, and
            // separate wrappers over the same collection are distinct references.
            return objectStatementCollection != null ? new ObjectStatementCollection(objectStatementCollection) : null;
        }
        public static implicit operator System.ComponentModel.Design.Serialization.ObjectStatementCollection(ObjectStatementCollection objectStatementCollection)
        {
            return objectStatementCollection != null ? objectStatementCollection._ObjectStatementCollection : null;
        }
        public static implicit operator ObjectStatementCollection(ClrObject rObject)
        {
            // Casts the unwrapped object to the framework collection type, so a ClrObject holding
            // anything else throws InvalidCastException.
            return rObject != null ? new ObjectStatementCollection((System.ComponentModel.Design.Serialization.ObjectStatementCollection)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(ObjectStatementCollection objectStatementCollection)
        {
            return objectStatementCollection != null ? ClrUtils.AsClrObject(objectStatementCollection._ObjectStatementCollection) : null;
        }
#endregion
        private System.ComponentModel.Design.Serialization.ObjectStatementCollection _ObjectStatementCollection;
#region Methods
        /// <summary>
        /// Like ContainsKey and Populate, the key is unwrapped, so a wrapper passed here matches
        /// the framework object stored in the collection.
        /// </summary>
        [DispId(0)]
        public CodeStatementCollection this[object statementOwner]
        {
            get
            {
                // The wrapper exposes only a getter, so entries are added to the table only
                // through Populate.
                return _ObjectStatementCollection[ClrUtils.UnwrapObject(statementOwner)];
            }
        }
        [DispId(1)]
        public bool ContainsKey(object statementOwner)
        {
            // The object and ClrObject overloads differ only in their static parameter type. Both
            // reduce the key the same way, so they agree for the same underlying owner.
            return _ObjectStatementCollection.ContainsKey(ClrUtils.UnwrapObject(statementOwner));
        }
        [DispId(2)]
        public bool ContainsKey(ClrObject statementOwner)
        {
            return _ObjectStatementCollection.ContainsKey(ClrUtils.UnwrapObject(statementOwner));
        }
        [DispId(3)]
        public IDictionaryEnumerator GetEnumerator()
        {
            // The framework enumerator is passed to ClrUtils.Wrap and returned as the
            // VallaRel.Collections IDictionaryEnumerator type rather than the framework one.
            return ClrUtils.Wrap<IDictionaryEnumerator>(_ObjectStatementCollection.GetEnumerator());
        }
        [DispId(4)]
        public void Populate(ICollection statementOwners)
        {
            // The VallaRel collection is converted to System.Collections.ICollection, and the
            // framework collection then registers each owner it holds.
            _ObjectStatementCollection.Populate(ClrUtils.UnWrap<System.Collections.ICollection>(statementOwners));
        }
        [DispId(5)]
        public void Populate(object owner)
        {
            // Registers one owner; unwrapping first means the key stored is the framework object,
            // which is what the indexer and ContainsKey look up later.
            _ObjectStatementCollection.Populate(ClrUtils.UnwrapObject(owner));
        }
        [DispId(6)]
        public void Populate(ClrObject owner)
        {
            _ObjectStatementCollection.Populate(ClrUtils.UnwrapObject(owner));
        }
        [DispId(7)]
        public override string ToString()
        {
            return _ObjectStatementCollection.ToString();
        }
        [DispId(8)]
        public override bool Equals(object obj)
        {
            return _ObjectStatementCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _ObjectStatementCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(10)]
        public override int GetHashCode()
        {
            return _ObjectStatementCollection.GetHashCode();
        }
        [DispId(11)]
        public IEnumerable AsIEnumerable()
        {
            // Offers the collection through the VallaRel IEnumerable type, for callers that want a
            // plain sequence instead of the dictionary enumerator above.
            return ClrUtils.Wrap<IEnumerable>(_ObjectStatementCollection);
        }
        [DispId(12)]
        public new Type GetType()
        {
            return _ObjectStatementCollection.GetType();
        }
        [DispId(13)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own runtime type, while GetType above returns the framework
            // collection's type.
            return base.GetType();
        }
        [DispId(14)]
        public object Unwrap()
        {
            return _ObjectStatementCollection;
        }
        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ObjectStatementCollection);
        }
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ObjectStatementCollection);
        }
#endregion
    }
}
