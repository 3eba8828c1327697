/*
 * Wraps a System.Collections.CollectionBase so that its members can be reached through an
 * IClrObject surface. Each member carries a fixed DispId, the number a late-bound COM caller uses
 * to reach it, so renumbering one changes what those callers reach. One framework collection is
 * held by reference from construction on, and the members forward to it, so changes made through
 * other references to that collection show up here. Four implicit operators convert to and from
 * the framework type and ClrObject, and each maps null to null. The As... methods pass the same
 * inner collection to ClrUtils.Wrap under interface wrappers.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Collections
{
    // BeldaTec des:CollectionBase
    public class CollectionBase : IClrObject
    {
        /// <summary>
        /// Assigned once in the constructor and then never reassigned. The members below
        /// dereference it directly, so it must be non-null for any of them to work.
        /// </summary>
        private readonly System.Collections.CollectionBase _CollectionBase;

        public CollectionBase(System.Collections.CollectionBase collectionBase)
        {
            _CollectionBase = collectionBase;
        }

        /// <summary>
        /// Null becomes null rather than a wrapper around null, so a null check on the converted
        /// value keeps its meaning.
        /// </summary>
        public static implicit operator CollectionBase(System.Collections.CollectionBase collectionBase)
        {
            if (collectionBase != null)
            {
                return new CollectionBase(collectionBase);
            }

            return null;
        }

        public static implicit operator System.Collections.CollectionBase(CollectionBase collectionBase)
        {
            if (collectionBase != null)
            {
                return collectionBase._CollectionBase;
            }

            return null;
        }

        /// <summary>
        /// The ClrObject is unwrapped and the result is cast to the framework type. If the
        /// unwrapped object is not a System.Collections.CollectionBase, the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator CollectionBase(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new CollectionBase((System.Collections.CollectionBase)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(CollectionBase collectionBase)
        {
            if (collectionBase != null)
            {
                return ClrUtils.AsClrObject(collectionBase._CollectionBase);
            }

            return null;
        }

        // BeldaTec des:Capacity
        [DispId(0)]
        public int Capacity
        {
            get
            {
                return _CollectionBase.Capacity;
            }

            set
            {
                // The framework setter throws ArgumentOutOfRangeException when the value is below
                // Count. For example, a collection holding 5 items rejects a capacity of 3.
                _CollectionBase.Capacity = value;
            }
        }

        // BeldaTec des:Count
        [DispId(1)]
        public int Count
        {
            get
            {
                return _CollectionBase.Count;
            }
        }

        // BeldaTec des:Clear
        [DispId(2)]
        public void Clear()
        {
            _CollectionBase.Clear();
        }

        // BeldaTec des:RemoveAt
        [DispId(3)]
        public void RemoveAt(int index)
        {
            // The index must lie in 0..Count-1. In a collection of 3 items, index 3 is out of
            // range and the framework throws ArgumentOutOfRangeException. Later items shift down
            // by one.
            _CollectionBase.RemoveAt(index);
        }

        // BeldaTec des:GetEnumerator
        [DispId(4)]
        public IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_CollectionBase.GetEnumerator());
        }

        // BeldaTec des:ToString
        [DispId(5)]
        public override string ToString()
        {
            return _CollectionBase.ToString();
        }

        // BeldaTec des:Equals
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first. Equality is then decided by
            // the inner collection's own Equals against whatever that call yields.
            return _CollectionBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        // BeldaTec des:Equals
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _CollectionBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        // BeldaTec des:GetHashCode
        [DispId(8)]
        public override int GetHashCode()
        {
            // Hashes the inner collection. Equals also compares through the inner collection, so
            // keep the two in step when changing either.
            return _CollectionBase.GetHashCode();
        }

        // BeldaTec des:AsIList
        [DispId(9)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_CollectionBase);
        }

        // BeldaTec des:AsICollection
        [DispId(10)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CollectionBase);
        }

        // BeldaTec des:AsIEnumerable
        [DispId(11)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_CollectionBase);
        }

        // BeldaTec des:GetType
        [DispId(12)]
        public new Type GetType()
        {
            // Hides Object.GetType with new and returns the inner collection's type, not this
            // wrapper's. A call made through an object-typed reference still reaches
            // Object.GetType and yields the wrapper class.
            return (Type)_CollectionBase.GetType();
        }

        // BeldaTec des:GetWrappedType
        [DispId(13)]
        public Type GetWrappedType()
        {
            // Here base.GetType() is Object.GetType on the wrapper itself. The result is therefore
            // the wrapper class, the reverse of what GetType above returns.
            return (Type)base.GetType();
        }

        // BeldaTec des:Unwrap
        [DispId(14)]
        public object Unwrap()
        {
            return _CollectionBase;
        }

        // BeldaTec des:AsPointer
        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CollectionBase);
        }

        // BeldaTec des:AsClrObject
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CollectionBase);
        }
    }
}
