/*
 * Wraps a System.DirectoryServices.ActiveDirectory.ForestTrustDomainInfoCollection so it can be
 * handled as an IClrObject, keeping the framework collection in one private field that the members
 * read. Implicit operators convert between the wrapper, the framework collection and ClrObject,
 * and each maps null to null. Indexing, Count, Contains, IndexOf and CopyTo forward to the inner
 * collection, converting elements between ForestTrustDomainInformation wrappers and framework
 * objects on the way in or out. Equality, hashing and ToString also delegate to the inner object,
 * and the As* methods pass that same inner collection to ClrUtils.Wrap under other VallaRel views.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ForestTrustDomainInfoCollection : IClrObject
    {
        /// <summary>
        /// The wrapped collection. Nothing reassigns it after construction, and members dereference
        /// it without a null check, so a wrapper built over null throws NullReferenceException on
        /// first use.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ForestTrustDomainInfoCollection _ForestTrustDomainInfoCollection;

        public ForestTrustDomainInfoCollection(
  System.DirectoryServices.ActiveDirectory.ForestTrustDomainInfoCollection forestTrustDomainInfoCollection)
        {
            _ForestTrustDomainInfoCollection = forestTrustDomainInfoCollection;
        }

        /// <summary>
        /// Recovers the framework collection from the general ReadOnlyCollectionBase wrapper
        /// through ClrUtils.UnWrap and chains to the main constructor, so both construction paths
        /// fill the same field.
        /// </summary>
        public ForestTrustDomainInfoCollection(
  VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase)
        : this(
            ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ForestTrustDomainInfoCollection>(
                readonlycollectionbase))
        { }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so callers never get a wrapper
        /// whose members would fail on a missing collection.
        /// </summary>
        public static implicit operator ForestTrustDomainInfoCollection(System.DirectoryServices.ActiveDirectory.ForestTrustDomainInfoCollection forestTrustDomainInfoCollection)
        {
            if (forestTrustDomainInfoCollection != null)
                return new ForestTrustDomainInfoCollection(forestTrustDomainInfoCollection);
            return null;
        }

        public static implicit operator System.DirectoryServices.ActiveDirectory.ForestTrustDomainInfoCollection(ForestTrustDomainInfoCollection forestTrustDomainInfoCollection)
        {
            if (forestTrustDomainInfoCollection != null)
                return forestTrustDomainInfoCollection._ForestTrustDomainInfoCollection;
            return null;
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast directly, so a ClrObject holding anything
        /// other than this framework collection throws InvalidCastException here instead of
        /// returning null.
        /// </summary>
        public static implicit operator ForestTrustDomainInfoCollection(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new ForestTrustDomainInfoCollection((
                    System.DirectoryServices.ActiveDirectory.ForestTrustDomainInfoCollection)
                    ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ForestTrustDomainInfoCollection forestTrustDomainInfoCollection)
        {
            if (forestTrustDomainInfoCollection != null)
                return ClrUtils.AsClrObject(forestTrustDomainInfoCollection._ForestTrustDomainInfoCollection);

            return null;
        }

        /// <summary>
        /// The element read from the inner collection becomes a new ForestTrustDomainInformation
        /// wrapper through that class's implicit operator. The range of index is whatever the inner
        /// indexer accepts.
        /// </summary>
        [DispId(0)]
        public ForestTrustDomainInformation this[int index]
        {
            get
            {
                return (ForestTrustDomainInformation)
  _ForestTrustDomainInfoCollection[index];
            }
        }

        [DispId(1)]
        public int Count
        {
            get
            {
                return _ForestTrustDomainInfoCollection.Count;
            }
        }

        /// <summary>
        /// The argument reaches the framework object through ForestTrustDomainInformation's
        /// implicit operator, so a null wrapper is passed on as null and matching follows the inner
        /// collection's rules; IndexOf below converts its argument the same way.
        /// </summary>
        [DispId(2)]
        public bool Contains(
  ForestTrustDomainInformation information)
        {
            return _ForestTrustDomainInfoCollection.
  Contains(
  (System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)
  information);
        }

        [DispId(3)]
        public int IndexOf(
  ForestTrustDomainInformation information)
        {
            return _ForestTrustDomainInfoCollection.
  IndexOf(
  (System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)
  information);
        }

        /// <summary>
        /// The cast to a framework array relies on a conversion defined on
        /// ForestTrustDomainInformationArray, and index is the position in that array where copying
        /// starts.
        /// </summary>
        [DispId(4)]
        public void CopyTo(
  ForestTrustDomainInformationArray array, int index)
        {
            _ForestTrustDomainInfoCollection.
  CopyTo(
  (System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation[])
  array, index);
        }

        [DispId(5)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ForestTrustDomainInfoCollection.
  GetEnumerator());
        }

        [DispId(6)]
        public override string ToString()
        {
            return _ForestTrustDomainInfoCollection.ToString();
        }

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject before the inner Equals compares it.
        /// GetHashCode also delegates to the inner object, so wrappers that compare equal hash
        /// alike.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _ForestTrustDomainInfoCollection.
  Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ForestTrustDomainInfoCollection.
  Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _ForestTrustDomainInfoCollection.GetHashCode();
        }

        /// <summary>
        /// Each As* method gives the inner collection to ClrUtils.Wrap under a different VallaRel
        /// type, offering the base-class, ICollection or IEnumerable view of the same object.
        /// </summary>
        [DispId(10)]
        public VallaRel.Collections.ReadOnlyCollectionBase
  AsReadOnlyCollectionBase()
        {
            return
  ClrUtils.Wrap<
  VallaRel.Collections.ReadOnlyCollectionBase>(
  _ForestTrustDomainInfoCollection);
        }

        [DispId(11)]
        public VallaRel.Collections.ICollection
  AsICollection()
        {
            return
  ClrUtils.Wrap<
  VallaRel.Collections.ICollection>(
  _ForestTrustDomainInfoCollection);
        }

        [DispId(12)]
        public VallaRel.Collections.IEnumerable
  AsIEnumerable()
        {
            return
  ClrUtils.Wrap<
  VallaRel.Collections.IEnumerable>(
  _ForestTrustDomainInfoCollection);
        }

        /// <summary>
        /// Hides object.GetType and reports the runtime type of the inner framework collection,
        /// while GetWrappedType below reports this wrapper class's own type through base.GetType.
        /// </summary>
        [DispId(13)]
        new public Type GetType()
        {
            return (Type)
  _ForestTrustDomainInfoCollection.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        { return (Type)
  base.GetType(); }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all act on the inner collection rather than on this
        /// wrapper, so code working through ClrUtils receives the framework object.
        /// </summary>
        [DispId(15)]
        public object Unwrap()
        {
            return _ForestTrustDomainInfoCollection;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ForestTrustDomainInfoCollection);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ForestTrustDomainInfoCollection);
        }

    }
}
