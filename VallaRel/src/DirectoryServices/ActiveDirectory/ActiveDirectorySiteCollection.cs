/*
 * Wraps a framework Active Directory site collection so that callers who see only this library's
 * types, including late-bound COM callers, can read and change it. Each instance holds one
 * framework collection reference, and every member forwards to it, converting sites, arrays and
 * results between framework and library types on the way. The implicit operators and the
 * CollectionBase constructor move values between the framework type, ClrObject and this wrapper,
 * and each maps null to null rather than building a wrapper around null.
 */
namespace VallaRel.DirectoryServices.ActiveDirectory
{
    using global::System.Runtime.InteropServices;
    using VallaRel.Collections;
    using VallaRel.Common;

    public class ActiveDirectorySiteCollection : IClrObject
    {
        /// <summary>
        /// This is the only state, and the constructor stores whatever it is given, so a wrapper
        /// built directly around null throws NullReferenceException from every member that reads
        /// this field.
        /// </summary>
        private global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteCollection _ActiveDirectorySiteCollection = null;

        public ActiveDirectorySiteCollection (global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteCollection activeDirectorySiteCollection)
        {
            _ActiveDirectorySiteCollection = activeDirectorySiteCollection;
        }

        /// <summary>
        /// Counterpart of AsCollectionBase: it unwraps a library CollectionBase back to the
        /// framework collection, then reuses the main constructor.
        /// </summary>
        public ActiveDirectorySiteCollection (CollectionBase collectionbase)
            :
                this (ClrUtils.UnWrap<global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteCollection> (collectionbase))
        {}

        /// <summary>
        /// Null stays null here, so converted framework results, such as a site link's Sites
        /// property, never produce a wrapper that fails on first use.
        /// </summary>
        public static implicit operator ActiveDirectorySiteCollection (global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteCollection activeDirectorySiteCollection)
        {
            return (activeDirectorySiteCollection == null) ? null : new ActiveDirectorySiteCollection (activeDirectorySiteCollection);
        }

        public static implicit operator global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteCollection (ActiveDirectorySiteCollection activeDirectorySiteCollection)
        {
            return (activeDirectorySiteCollection == null) ? null : activeDirectorySiteCollection._ActiveDirectorySiteCollection;
        }

        public static implicit operator ActiveDirectorySiteCollection (ClrObject rObject)
        {
            // The cast to the framework collection type throws InvalidCastException if the
            // unwrapped object is some other non-null type.
            return (rObject == null) ? null : new ActiveDirectorySiteCollection ((global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteCollection) ClrUtils.UnwrapObject (rObject));
        }

        public static implicit operator ClrObject (ActiveDirectorySiteCollection activeDirectorySiteCollection)
        {
            return (activeDirectorySiteCollection == null) ? null : ClrUtils.AsClrObject (activeDirectorySiteCollection._ActiveDirectorySiteCollection);
        }

        /// <summary>
        /// DispId 0 marks the indexer as the default member for IDispatch callers, and each
        /// member's DispId is its late-bound identity, so renumbering breaks such callers. The
        /// framework site returned is converted implicitly to this namespace's ActiveDirectorySite.
        /// </summary>
        [DispId(0)]
        public ActiveDirectorySite this [int index]
        {
            get { return _ActiveDirectorySiteCollection[index]; }
            set { _ActiveDirectorySiteCollection[index] = value; }
        }

        /// <summary>
        /// Inherited from the framework's CollectionBase, so setting it below Count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(1)]
        public int Capacity
        {
            get { return _ActiveDirectorySiteCollection.Capacity; }
            set { _ActiveDirectorySiteCollection.Capacity = value; }
        }

        [DispId(2)]
        public int Count
        {
            get { return _ActiveDirectorySiteCollection.Count; }
        }

        /// <summary>
        /// Returns the index at which the site was stored, following the IList convention.
        /// </summary>
        [DispId(3)]
        public int Add (ActiveDirectorySite site)
        {
            return _ActiveDirectorySiteCollection.Add (site);
        }

        [DispId(4)]
        public void AddRange (ActiveDirectorySiteArray sites)
        {
            _ActiveDirectorySiteCollection.AddRange (sites);
        }

        /// <summary>
        /// The argument passes through the implicit operator above, so the framework receives the
        /// wrapped collection, or null for a null wrapper.
        /// </summary>
        [DispId(5)]
        public void AddRange (ActiveDirectorySiteCollection sites)
        {
            _ActiveDirectorySiteCollection.AddRange (sites);
        }

        [DispId(6)]
        public bool Contains (ActiveDirectorySite site)
        {
            return _ActiveDirectorySiteCollection.Contains (site);
        }

        [DispId(7)]
        public void CopyTo (ActiveDirectorySiteArray array, int index)
        {
            _ActiveDirectorySiteCollection.CopyTo (array, index);
        }

        /// <summary>
        /// Returns -1 when the site is not in the collection.
        /// </summary>
        [DispId(8)]
        public int IndexOf (ActiveDirectorySite site)
        {
            return _ActiveDirectorySiteCollection.IndexOf (site);
        }

        [DispId(9)]
        public void Insert (int index, ActiveDirectorySite site)
        {
            _ActiveDirectorySiteCollection.Insert (index, site);
        }

        [DispId(10)]
        public void Remove (ActiveDirectorySite site)
        {
            _ActiveDirectorySiteCollection.Remove (site);
        }

        [DispId(11)]
        public void Clear ()
        {
            _ActiveDirectorySiteCollection.Clear ();
        }

        [DispId(12)]
        public void RemoveAt (int index)
        {
            _ActiveDirectorySiteCollection.RemoveAt (index);
        }

        /// <summary>
        /// The enumerator walks the underlying framework collection, so, as with CollectionBase, it
        /// becomes invalid once the collection is changed.
        /// </summary>
        [DispId(13)]
        public IEnumerator GetEnumerator ()
        {
            return ClrUtils.Wrap<IEnumerator> (_ActiveDirectorySiteCollection.GetEnumerator ());
        }

        [DispId(14)]
        public override string ToString ()
        {
            return _ActiveDirectorySiteCollection.ToString ();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the framework collection's Equals
        /// decides, and GetHashCode below also comes from the wrapped collection, which keeps the
        /// pair consistent.
        /// </summary>
        [DispId(15)]
        public override bool Equals (object obj)
        {
            return _ActiveDirectorySiteCollection.Equals (ClrUtils.UnwrapObject (obj));
        }

        [DispId(16)]
        public bool Equals (ClrObject obj)
        {
            return _ActiveDirectorySiteCollection.Equals (ClrUtils.UnwrapObject (obj));
        }

        [DispId(17)]
        public override int GetHashCode ()
        {
            return _ActiveDirectorySiteCollection.GetHashCode ();
        }

        [DispId(18)]
        public CollectionBase AsCollectionBase ()
        {
            return ClrUtils.Wrap<CollectionBase> (_ActiveDirectorySiteCollection);
        }

        [DispId(19)]
        public IList AsIList ()
        {
            return ClrUtils.Wrap<IList> (_ActiveDirectorySiteCollection);
        }

        [DispId(20)]
        public ICollection AsICollection ()
        {
            return ClrUtils.Wrap<ICollection> (_ActiveDirectorySiteCollection);
        }

        [DispId(21)]
        public IEnumerable AsIEnumerable ()
        {
            return ClrUtils.Wrap<IEnumerable> (_ActiveDirectorySiteCollection);
        }

        /// <summary>
        /// Hides object.GetType and reports the framework collection's type, while GetWrappedType
        /// reports this wrapper's own class through base.GetType.
        /// </summary>
        [DispId(22)]
        public new Type GetType ()
        {
            return (Type) _ActiveDirectorySiteCollection.GetType ();
        }

        [DispId(23)]
        public Type GetWrappedType ()
        {
            return (Type) base.GetType ();
        }

        [DispId(24)]
        public object Unwrap ()
        {
            return _ActiveDirectorySiteCollection;
        }

        [DispId(25)]
        public VallaRel.IntPtr AsPointer ()
        {
            return ClrUtils.AsPointer (_ActiveDirectorySiteCollection);
        }

        [DispId(26)]
        public ClrObject AsClrObject ()
        {
            return ClrUtils.AsClrObject (_ActiveDirectorySiteCollection);
        }
    }
}
