/*
 * Wraps a System.DirectoryServices.ActiveDirectory.DomainControllerCollection so that indexing,
 * counting, searching and copying all run against the inner read-only collection, with elements
 * converted to and from the VallaRel DomainController wrapper. The field
 * _DomainControllerCollection is set by a constructor or wrap operator and read by every other
 * member. Domain's DomainControllers property and its FindAll methods produce instances through
 * the wrap operator. Views as base and interface types go through ClrUtils.Wrap on the same inner
 * collection, and DispId values fix each member's identifier for late-bound COM callers.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    // Wrapper class for DomainControllerCollection
    public class DomainControllerCollection : IClrObject
    {
        #region Properties

        // Member variable.
        private System.DirectoryServices.ActiveDirectory.DomainControllerCollection _DomainControllerCollection;

        #endregion // Properties

        #region Constructors

        // Constructor.
        public DomainControllerCollection(System.DirectoryServices.ActiveDirectory.DomainControllerCollection domainControllerCollection)
        {
            // Null is stored as given; only the operators below check for null, so a wrapper built
            // here from null throws NullReferenceException from its first member.
            _DomainControllerCollection = domainControllerCollection;
        }

        // Create from Wrapped object.
        public DomainControllerCollection(VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase)
            : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.DomainControllerCollection>(readonlycollectionbase))
        {
        }

        #endregion // Constructors

        #region User Conversion Operators

        // Wrap implicit conversion.
        public static implicit operator DomainControllerCollection(System.DirectoryServices.ActiveDirectory.DomainControllerCollection domainControllerCollection)
        {
            // Returns null for a null collection, which is what Domain's collection-returning
            // members pass on when the inner call yields null.
            if (domainControllerCollection != null)
            {
                return new DomainControllerCollection(domainControllerCollection);
            }
            return null;
        }

        // Unwrap implicit conversion.
        public static implicit operator System.DirectoryServices.ActiveDirectory.DomainControllerCollection(DomainControllerCollection domainControllerCollection)
        {
            if (domainControllerCollection != null)
            {
                // A null wrapper unwraps to null, so passing one where the System collection is
                // expected does not throw here.
                return domainControllerCollection._DomainControllerCollection;
            }
            return null;
        }

        // Wrap from ClrObject types.
        public static implicit operator DomainControllerCollection(VallaRel.ClrObject rObject)
        {
            if ((rObject != null))
            {
                // The unwrapped object goes through an explicit cast: a non-null object of another
                // type throws InvalidCastException, and null passes through to a wrapper that
                // holds null.
                return new DomainControllerCollection((System.DirectoryServices.ActiveDirectory.DomainControllerCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        // Unwrap to ClrObject types.
        public static implicit operator ClrObject(DomainControllerCollection domainControllerCollection)
        {
            if (domainControllerCollection != null)
            {
                return ClrUtils.AsClrObject(domainControllerCollection._DomainControllerCollection);
            }
            return null;
        }

        #endregion // User Conversion Operators

        #region Properties

        // Access wrapped type property Item.
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.DirectoryServices.ActiveDirectory.DomainController this[int index]
        {
            get
            {
                // index is passed unchanged, so the valid range and out-of-range handling are
                // those of the inner collection; with Count 3, indices 0, 1 and 2 are valid.
                return (VallaRel.DirectoryServices.ActiveDirectory.DomainController)_DomainControllerCollection[index];
            }
        }

        // Access wrapped type property Count.
        [System.Runtime.InteropServices.DispId(1)]
        public int Count
        {
            get
            {
                // Read from the inner collection on each access; the wrapper keeps no copy.
                return _DomainControllerCollection.Count;
            }
        }

        #endregion // Properties

        #region Methods

        // Access wrapped method Contains.
        [System.Runtime.InteropServices.DispId(2)]
        public bool Contains(VallaRel.DirectoryServices.ActiveDirectory.DomainController domainController)
        {
            // The wrapper argument becomes a System DomainController through a user-defined
            // conversion before the inner search, so matching follows the inner collection's rules
            // on System objects.
            return _DomainControllerCollection.Contains((System.DirectoryServices.ActiveDirectory.DomainController)domainController);
        }

        // Access wrapped method IndexOf.
        [System.Runtime.InteropServices.DispId(3)]
        public int IndexOf(VallaRel.DirectoryServices.ActiveDirectory.DomainController domainController)
        {
            // The inner index is returned unchanged, including its value when no match is found.
            return _DomainControllerCollection.IndexOf((System.DirectoryServices.ActiveDirectory.DomainController)domainController);
        }

        // Access wrapped method CopyTo.
        [System.Runtime.InteropServices.DispId(4)]
        public void CopyTo(VallaRel.DirectoryServices.ActiveDirectory.DomainControllerArray domainControllers, int index)
        {
            // The destination goes through a user-defined conversion to DomainController[] and the
            // inner CopyTo fills that array starting at index; whether the DomainControllerArray
            // object itself then shows the copied items depends on that conversion.
            _DomainControllerCollection.CopyTo((System.DirectoryServices.ActiveDirectory.DomainController[])domainControllers, index);
        }

        // Access wrapped method GetEnumerator.
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The inner non-generic enumerator is handed to ClrUtils.Wrap typed as the VallaRel
            // IEnumerator, so callers iterate through the wrapper interface.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DomainControllerCollection.GetEnumerator());
        }

        // Access wrapped method ToString.
        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _DomainControllerCollection.ToString();
        }

        // Access wrapped method Equals.
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            // Both Equals overloads unwrap the argument with ClrUtils.UnwrapObject and let the
            // inner collection decide; GetHashCode below also comes from the inner collection,
            // keeping the two in step.
            return _DomainControllerCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        // Access wrapped method Equals.
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _DomainControllerCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        // Access wrapped method GetHashCode.
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return _DomainControllerCollection.GetHashCode();
        }

        // Access wrapped method AsReadOnlyCollectionBase.
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Collections.ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        {
            // AsReadOnlyCollectionBase, AsICollection and AsIEnumerable each pass the same inner
            // collection to ClrUtils.Wrap under a different view type; the constructor taking a
            // ReadOnlyCollectionBase wrapper goes the other way.
            return ClrUtils.Wrap<VallaRel.Collections.ReadOnlyCollectionBase>(_DomainControllerCollection);
        }

        // Access wrapped method AsICollection.
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DomainControllerCollection);
        }

        // Access wrapped method AsIEnumerable.
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DomainControllerCollection);
        }

        // Access wrapped method GetType.
        [System.Runtime.InteropServices.DispId(13)]
        public new VallaRel.Type GetType()
        {
            // Reports the inner collection's runtime type; the new modifier hides object.GetType
            // only where the static type is this wrapper.
            return (System.Type)_DomainControllerCollection.GetType();
        }

        // Access wrapped method GetWrappedType.
        [System.Runtime.InteropServices.DispId(14)]
        public System.Type GetWrappedType()
        {
            // base.GetType() runs on the wrapper, so this returns the wrapper's own runtime type,
            // not the inner collection's.
            return (System.Type)base.GetType();
        }

        // Access wrapped method Unwrap.
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            // Returns the inner collection itself, for callers that need the System type directly.
            return _DomainControllerCollection;
        }

        // Access wrapped method AsPointer.
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.IntPtr AsPointer()
        {
            // ClrUtils.AsPointer and ClrUtils.AsClrObject below both receive the inner collection,
            // not this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_DomainControllerCollection);
        }

        // Access wrapped method AsClrObject.
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DomainControllerCollection);
        }

        #endregion // Methods
    }
}
