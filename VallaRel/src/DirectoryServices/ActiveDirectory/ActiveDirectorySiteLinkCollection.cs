/*
 * Exposes a platform ActiveDirectorySiteLinkCollection through a VallaRel type that keeps one
 * inner collection in a private field and forwards list operations, indexing and sizing to it,
 * with DispId numbers for COM dispatch. Instances come from a platform collection, from a VallaRel
 * CollectionBase that ClrUtils.UnWrap turns back into one, or from the implicit operators, which
 * the bridge wrapper's SiteLinks getter relies on. Because the constructor stores the reference it
 * is given, each add, insert, removal or clear acts on the same platform collection its owner
 * holds. The As methods build other interface views of the inner collection through ClrUtils.Wrap,
 * while Unwrap, AsPointer and AsClrObject pass the inner object on to other VallaRel code.
 */
namespace VallaRel.DirectoryServices.ActiveDirectory
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    using global::System;

    using global::System.DirectoryServices;
    using global::System.DirectoryServices.ActiveDirectory;
    using global::System.DirectoryServices.AccountManagement;
    using global::System.DirectoryServices.Protocols;

    using global::System.Transactions;

    using global::System.Runtime.Serialization;
    using global::System.Security;
    using global::System.Security.AccessControl;
    using global::System.Security.Cryptography;
    using global::System.Security.Cryptography.X509Certificates;
    using global::System.Security.Principal;

    using global::Microsoft.Win32;

    using global::VallaRel.Common;
    using global::VallaRel.Collections;
    using global::VallaRel.Diagnostics;
    using global::VallaRel.Media;

    /// <summary>
    /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection"/>
    /// </summary>
    public class ActiveDirectorySiteLinkCollection : IClrObject
    {
        #region IClrObject Implementation

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection"/>
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection _ActiveDirectorySiteLinkCollection;

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection"/>
        /// </summary>
        public ActiveDirectorySiteLinkCollection(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection activeDirectorySiteLinkCollection)
        {
            // Stores the reference with no copy and no null check; the CollectionBase constructor
            // below also ends here, and a null stored by either makes members such as Count or Add
            // throw NullReferenceException.
            _ActiveDirectorySiteLinkCollection = activeDirectorySiteLinkCollection;
        }

        /// <summary>
        /// <inheritdoc cref="ActiveDirectorySiteLinkCollection.ActiveDirectorySiteLinkCollection(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection)"/>
        /// </summary>
        public ActiveDirectorySiteLinkCollection(VallaRel.Collections.CollectionBase collectionbase) : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection>(collectionbase))
        {
            // Delegate to another constructor and leave implementation blank...
        }

        /// <summary>
        /// <inheritdoc cref="this._ActiveDirectorySiteLinkCollection" />
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="this._ActiveDirectorySiteLinkCollection" />
        /// </returns>
        public static implicit operator ActiveDirectorySiteLinkCollection(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection activeDirectorySiteLinkCollection)
        {
            // Used by the bridge wrapper's SiteLinks getter; null maps to null instead of to a
            // wrapper around null that would fail on first use.
            if (activeDirectorySiteLinkCollection != null)
            {
                // A new wrapper is made per conversion, so reading SiteLinks twice gives two
                // wrapper instances even when the platform returns the same collection.
                return new ActiveDirectorySiteLinkCollection(activeDirectorySiteLinkCollection);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// <inheritdoc cref="ActiveDirectorySiteLinkCollection._ActiveDirectorySiteLinkCollection" />
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="ActiveDirectorySiteLinkCollection._ActiveDirectorySiteLinkCollection" />
        /// </returns>
        public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection(ActiveDirectorySiteLinkCollection activeDirectorySiteLinkCollection)
        {
            if (activeDirectorySiteLinkCollection != null)
            {
                // Returns the held reference itself; the collection overload of AddRange depends
                // on this conversion to hand its argument to the platform AddRange.
                return activeDirectorySiteLinkCollection._ActiveDirectorySiteLinkCollection;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// <inheritdoc cref="ActiveDirectorySiteLinkCollection._ActiveDirectorySiteLinkCollection" />
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="ActiveDirectorySiteLinkCollection._ActiveDirectorySiteLinkCollection" />
        /// </returns>
        public static implicit operator ActiveDirectorySiteLinkCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The explicit cast throws InvalidCastException when the unwrapped object is not a
                // platform site link collection; a null from unwrapping gives a wrapper around
                // null rather than null.
                return new ActiveDirectorySiteLinkCollection((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// <inheritdoc cref="ActiveDirectorySiteLinkCollection._ActiveDirectorySiteLinkCollection" />
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="ActiveDirectorySiteLinkCollection._ActiveDirectorySiteLinkCollection" />
        /// </returns>
        public static implicit operator ClrObject(ActiveDirectorySiteLinkCollection activeDirectorySiteLinkCollection)
        {
            if (activeDirectorySiteLinkCollection != null)
            {
                // Passes the inner collection, not this wrapper, to ClrUtils.AsClrObject, as the
                // AsClrObject method does.
                return ClrUtils.AsClrObject(activeDirectorySiteLinkCollection._ActiveDirectorySiteLinkCollection);
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.this[System.Int32]"/>
        /// </summary>
        [DispId(0)]
        public ActiveDirectorySiteLink this[int index]
        {
            get
            {
                // Index checks are left to the inner collection: valid positions run from 0 to
                // Count - 1, and anything outside raises ArgumentOutOfRangeException from it
                // unchanged.
                return _ActiveDirectorySiteLinkCollection[index];
            }
            set
            {
                // Replaces the link at that position in place; Count stays the same and no other
                // entry moves.
                _ActiveDirectorySiteLinkCollection[index] = value;
            }
        }

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.Capacity"/>
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.Capacity"/>
        /// </returns>
        [DispId(1)]
        public int Capacity
        {
            get
            {
                // Capacity counts the slots the inner list has reserved, which is never less than
                // Count; it grows on its own as links are added.
                return _ActiveDirectorySiteLinkCollection.Capacity;
            }
            set
            {
                // Setting a value below Count makes the inner collection throw
                // ArgumentOutOfRangeException. Example: with 3 links held, setting 2 fails, while
                // setting 10 reserves room for 7 more without changing Count.
                _ActiveDirectorySiteLinkCollection.Capacity = value;
            }
        }

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.Count"/>
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.Count"/>
        /// </returns>
        [DispId(2)]
        public int Count
        {
            get
            {
                // Read live on each call, so it follows Add, Insert, Remove and Clear made through
                // any reference to the same platform collection, including the owning bridge's.
                return _ActiveDirectorySiteLinkCollection.Count;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.Add"/>
        /// </summary>
        [DispId(3)]
        public int Add(ActiveDirectorySiteLink link)
        {
            // Returns the index the link was stored at, which equals the old Count because Add
            // appends: adding to a collection holding 2 links returns 2 and Count becomes 3.
            return _ActiveDirectorySiteLinkCollection.Add(link);
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.AddRange"/>
        /// </summary>
        [DispId(4)]
        public void AddRange(ActiveDirectorySiteLinkArray links)
        {
            // The inner AddRange appends the array's links in order after the existing ones.
            _ActiveDirectorySiteLinkCollection.AddRange(links);
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.AddRange"/>
        /// </summary>
        [DispId(5)]
        public void AddRange(ActiveDirectorySiteLinkCollection links)
        {
            // The wrapper argument becomes the platform collection through the implicit operator
            // above, so a null argument arrives as null and the inner AddRange's own null check
            // applies.
            _ActiveDirectorySiteLinkCollection.AddRange(links);
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.Contains"/>
        /// </summary>
        [DispId(6)]
        public bool Contains(ActiveDirectorySiteLink link)
        {
            // Returns false rather than throwing when the link is not present.
            return _ActiveDirectorySiteLinkCollection.Contains(link);
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.CopyTo"/>
        /// </summary>
        [DispId(7)]
        public void CopyTo(ActiveDirectorySiteLinkArray array, int index)
        {
            // Copies into the array starting at index; the inner collection checks that the array
            // has room for Count links from that point. Example: 3 links copied at index 2 need an
            // array of at least 5 slots.
            _ActiveDirectorySiteLinkCollection.CopyTo(array, index);
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.IndexOf"/>
        /// </summary>
        [DispId(8)]
        public int IndexOf(ActiveDirectorySiteLink link)
        {
            // Gives -1 when the link is absent, so check the result before using it as an index.
            return _ActiveDirectorySiteLinkCollection.IndexOf(link);
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.Insert"/>
        /// </summary>
        [DispId(9)]
        public void Insert(int index, ActiveDirectorySiteLink link)
        {
            // Index may run from 0 to Count inclusive: inserting at Count appends, and entries at
            // or after the index move up one place. Example: inserting at 1 into 3 links moves the
            // link that was at 1 to 2.
            _ActiveDirectorySiteLinkCollection.Insert(index, link);
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.Remove"/>
        /// </summary>
        [DispId(10)]
        public void Remove(ActiveDirectorySiteLink link)
        {
            // Later links shift down by one after the removal, so indices obtained before the call
            // may point elsewhere afterwards.
            _ActiveDirectorySiteLinkCollection.Remove(link);
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.Clear"/>
        /// </summary>
        [DispId(11)]
        public void Clear()
        {
            // Count becomes 0; when this wrapper came from a bridge's SiteLinks, the bridge's own
            // collection is emptied too, since both hold the same reference.
            _ActiveDirectorySiteLinkCollection.Clear();
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.RemoveAt"/>
        /// </summary>
        [DispId(12)]
        public void RemoveAt(int index)
        {
            // Removes by position instead of by value; valid indices run from 0 to Count - 1, and
            // later entries move down one place.
            _ActiveDirectorySiteLinkCollection.RemoveAt(index);
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.GetEnumerator"/>
        /// </summary>
        [DispId(13)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The inner enumerator is wrapped as the VallaRel interface so COM callers can step
            // through it. It reflects the live inner collection.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ActiveDirectorySiteLinkCollection.GetEnumerator());
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.ToString"/>
        /// </summary>
        [DispId(14)]
        public override string ToString()
        {
            // Text comes from the inner collection rather than from object.ToString on this
            // wrapper.
            return _ActiveDirectorySiteLinkCollection.ToString();
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.Equals"/>
        /// </summary>
        [DispId(15)]
        public override bool Equals(object obj)
        {
            // The inner collection compares itself against whatever ClrUtils.UnwrapObject returns
            // for the argument, never against this wrapper instance.
            return _ActiveDirectorySiteLinkCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.Equals"/>
        /// </summary>
        [DispId(16)]
        public bool Equals(ClrObject obj)
        {
            // Chosen when the argument is statically a ClrObject; it follows the same
            // unwrap-then-compare route as the object overload.
            return _ActiveDirectorySiteLinkCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.GetHashCode"/>
        /// </summary>
        [DispId(17)]
        public override int GetHashCode()
        {
            // Taken from the inner collection, the same object Equals compares through, so the two
            // stay consistent.
            return _ActiveDirectorySiteLinkCollection.GetHashCode();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Wraps `(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection)this` as `<inheritdoc cref="VallaRel.Collections.CollectionBase"/>`
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="VallaRel.Collections.CollectionBase"/>
        /// </returns>
        [DispId(18)]
        public VallaRel.Collections.CollectionBase AsCollectionBase()
        {
            // Its result has the type the CollectionBase constructor above accepts, which unwraps
            // it with ClrUtils.UnWrap to build a wrapper again.
            return ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_ActiveDirectorySiteLinkCollection);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Wraps `(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection)this` as `<inheritdoc cref="VallaRel.Collections.IList"/>`
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="VallaRel.Collections.IList"/>
        /// </returns>
        [DispId(19)]
        public VallaRel.Collections.IList AsIList()
        {
            // Builds the IList view from the inner collection, not from this wrapper.
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_ActiveDirectorySiteLinkCollection);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Wraps `(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection)this` as `<inheritdoc cref="VallaRel.Collections.ICollection"/>`
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="VallaRel.Collections.ICollection"/>
        /// </returns>
        [DispId(20)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            // Like AsIList, but the view is typed as ICollection.
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ActiveDirectorySiteLinkCollection);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Wraps `(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection)this` as `<inheritdoc cref="VallaRel.Collections.IEnumerable"/>`
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="VallaRel.Collections.IEnumerable"/>
        /// </returns>
        [DispId(21)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            // Like AsIList, but typed as IEnumerable; GetEnumerator above offers a wrapped
            // enumerator directly.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ActiveDirectorySiteLinkCollection);
        }
        #endregion

        #region Methods

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.GetType"/>
        /// </summary>
        [DispId(22)]
        public VallaRel.Type GetType()
        {
            // Hides object.GetType without overriding it: code holding the wrapper by its own type
            // gets the inner platform type, converted to VallaRel.Type, while code holding it as
            // object still gets the wrapper's type.
            return _ActiveDirectorySiteLinkCollection.GetType();
        }

        /// <summary>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection.GetType"/>
        /// </summary>
        [DispId(23)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, so this reports the wrapper's own runtime type;
            // GetType above gives the inner one.
            return base.GetType();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Unwraps this instance and returns `(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection)`
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection"/>
        /// </returns>
        [DispId(24)]
        public object Unwrap()
        {
            // Returns the held reference typed as object; a wrapper built around null returns null
            // here instead of throwing.
            return _ActiveDirectorySiteLinkCollection;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns a pointer to System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkCollection
        /// </summary>
        /// <returns>
        /// System.IntPtr
        /// </returns>
        [DispId(25)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer is produced by ClrUtils for the inner collection, not for this wrapper.
            return ClrUtils.AsPointer(_ActiveDirectorySiteLinkCollection);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Wraps this instance and returns a new `<inheritdoc cref="ClrObject"/>` instance
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="ClrObject"/>
        /// </returns>
        [DispId(26)]
        public ClrObject AsClrObject()
        {
            // Same ClrUtils.AsClrObject call as the ClrObject conversion operator, but without its
            // null branch, since it always runs on an instance.
            return ClrUtils.AsClrObject(_ActiveDirectorySiteLinkCollection);
        }
        #endregion
    }
}
