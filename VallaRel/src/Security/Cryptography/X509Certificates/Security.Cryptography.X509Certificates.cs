/*
 * Exposes a System X509CertificateCollection and a System X509Certificate2Enumerator through
 * VallaRel wrapper classes that implement IClrObject. Each wrapper holds one System instance in a
 * private field, and almost every member forwards to it, converting certificate and collection
 * arguments between the VallaRel and System types. Implicit operators convert both ways between
 * each wrapper, its System type and VallaRel.ClrObject, and null always maps to null. The DispId
 * attributes give each member a fixed dispatch number for late-bound callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VallaRel.Security.Cryptography.X509Certificates
{
    using VallaRel;
    using VallaRel.Common;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Wraps a System X509CertificateCollection so it can pass through VallaRel as a ClrObject; all
    /// state lives in the held collection.
    /// </summary>
    public class X509CertificateCollection : IClrObject
    {
        /// <summary>
        /// The one piece of state; every member except GetWrappedType reads or changes this
        /// instance, and Unwrap hands it out directly.
        /// </summary>
        private System.Security.Cryptography.X509Certificates.X509CertificateCollection _X509CertificateCollection;

        /// <summary>
        /// Stores the given reference without copying, so changes made through this wrapper show up
        /// in the caller's collection and the reverse.
        /// </summary>
        public X509CertificateCollection(System.Security.Cryptography.X509Certificates.X509CertificateCollection x509CertificateCollection)
        {
            _X509CertificateCollection = x509CertificateCollection;
        }
        public X509CertificateCollection()
        {
            _X509CertificateCollection = new System.Security.Cryptography.X509Certificates.X509CertificateCollection();
        }
        /// <summary>
        /// Converts the VallaRel value to its held System collection, then builds a new System
        /// collection holding the same certificates, so later adds or removes on either side do not
        /// reach the other.
        /// </summary>
        public X509CertificateCollection(VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection value)
        {
            _X509CertificateCollection = new System.Security.Cryptography.X509Certificates.X509CertificateCollection((System.Security.Cryptography.X509Certificates.X509CertificateCollection)value);
        }
        /// <summary>
        /// Builds a new System collection filled from the array's certificates; the array itself is
        /// not kept.
        /// </summary>
        public X509CertificateCollection(VallaRel.Security.Cryptography.X509Certificates.X509CertificateArray value)
        {
            _X509CertificateCollection = new System.Security.Cryptography.X509Certificates.X509CertificateCollection((System.Security.Cryptography.X509Certificates.X509Certificate[])value);
        }
        /// <summary>
        /// Asks ClrUtils.UnWrap for the System collection behind the CollectionBase, then chains to
        /// the constructor that keeps that object by reference.
        /// </summary>
        public X509CertificateCollection(VallaRel.Collections.CollectionBase collectionbase) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.X509Certificates.X509CertificateCollection>(collectionbase))
        { }

        /// <summary>
        /// Each conversion creates a fresh wrapper, so converting the same System collection twice
        /// gives two wrapper objects around one shared collection.
        /// </summary>
        public static implicit operator VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection(System.Security.Cryptography.X509Certificates.X509CertificateCollection x509CertificateCollection)
        {
            if (x509CertificateCollection != null)
                return new VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection(x509CertificateCollection);
            else
                return null;
        }
        /// <summary>
        /// Returns the held instance itself rather than a copy, so callers that convert back get
        /// the collection this wrapper changes.
        /// </summary>
        public static implicit operator System.Security.Cryptography.X509Certificates.X509CertificateCollection(VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection x509CertificateCollection)
        {
            if (x509CertificateCollection != null)
                return x509CertificateCollection._X509CertificateCollection;
            else
                return null;
        }

        /// <summary>
        /// Goes through ClrUtils.UnwrapObject and casts the result, so the cast throws
        /// InvalidCastException if the ClrObject holds something other than an
        /// X509CertificateCollection.
        /// </summary>
        public static implicit operator VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection(VallaRel.ClrObject rObject)
        {
            if (rObject != (VallaRel.ClrObject)null)
                return new VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection((System.Security.Cryptography.X509Certificates.X509CertificateCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Builds the ClrObject from the held System collection, not from this wrapper.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection x509CertificateCollection)
        {
            if (x509CertificateCollection != null)
                return VallaRel.Common.ClrUtils.AsClrObject(x509CertificateCollection._X509CertificateCollection);
            else
                return null;
        }

        /// <summary>
        /// Dispatch numbers run from 0 in declaration order; changing one changes which member a
        /// caller bound by number reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Security.Cryptography.X509Certificates.X509Certificate this[int index]
        {
            // Converts the stored System certificate to the VallaRel certificate type on every
            // read, so two reads of one index may return different wrapper objects.
            get
            {
                return (VallaRel.Security.Cryptography.X509Certificates.X509Certificate)_X509CertificateCollection[index];
            }
            set
            {
                _X509CertificateCollection[index] = (System.Security.Cryptography.X509Certificates.X509Certificate)value;
            }
        }
        /// <summary>
        /// Forwards to the System collection's capacity, which CollectionBase rejects if set below
        /// Count.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int Capacity
        {
            get
            {
                return _X509CertificateCollection.Capacity;
            }
            set
            {
                _X509CertificateCollection.Capacity = value;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get
            {
                return _X509CertificateCollection.Count;
            }
        }
        /// <summary>
        /// Returns the index where the certificate was placed, as IList.Add does; for a collection
        /// with three items that index is 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Add(VallaRel.Security.Cryptography.X509Certificates.X509Certificate value)
        {
            return _X509CertificateCollection.Add((System.Security.Cryptography.X509Certificates.X509Certificate)value);
        }
        /// <summary>
        /// Appends the array's certificates in order after the existing ones.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void AddRange(VallaRel.Security.Cryptography.X509Certificates.X509CertificateArray value)
        {
            _X509CertificateCollection.AddRange((System.Security.Cryptography.X509Certificates.X509Certificate[])value);
        }
        /// <summary>
        /// Appends the other collection's certificates after the existing ones.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void AddRange(VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection value)
        {
            _X509CertificateCollection.AddRange((System.Security.Cryptography.X509Certificates.X509CertificateCollection)value);
        }
        /// <summary>
        /// Search is done by the System collection on the converted certificate, so the result
        /// depends on how that conversion maps wrappers to System certificates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Contains(VallaRel.Security.Cryptography.X509Certificates.X509Certificate value)
        {
            return _X509CertificateCollection.Contains((System.Security.Cryptography.X509Certificates.X509Certificate)value);
        }
        /// <summary>
        /// Copies into the System array that the argument converts to, starting at index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void CopyTo(VallaRel.Security.Cryptography.X509Certificates.X509CertificateArray array, int index)
        {
            _X509CertificateCollection.CopyTo((System.Security.Cryptography.X509Certificates.X509Certificate[])array, (int)index);
        }
        /// <summary>
        /// Returns -1 when the certificate is not found, as IList.IndexOf does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public int IndexOf(VallaRel.Security.Cryptography.X509Certificates.X509Certificate value)
        {
            return _X509CertificateCollection.IndexOf((System.Security.Cryptography.X509Certificates.X509Certificate)value);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public void Insert(int index, VallaRel.Security.Cryptography.X509Certificates.X509Certificate value)
        {
            _X509CertificateCollection.Insert((int)index, (System.Security.Cryptography.X509Certificates.X509Certificate)value);
        }
        /// <summary>
        /// Casts the System enumerator to the VallaRel enumerator wrapper so callers keep working
        /// with wrapped types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection_X509CertificateEnumerator GetEnumerator()
        {
            return (VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection_X509CertificateEnumerator)_X509CertificateCollection.GetEnumerator();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public void Remove(VallaRel.Security.Cryptography.X509Certificates.X509Certificate value)
        {
            _X509CertificateCollection.Remove((System.Security.Cryptography.X509Certificates.X509Certificate)value);
        }
        /// <summary>
        /// Delegates to the held collection so the hash agrees with Equals, which also compares
        /// against the held collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            return _X509CertificateCollection.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear()
        {
            _X509CertificateCollection.Clear();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public void RemoveAt(int index)
        {
            _X509CertificateCollection.RemoveAt((int)index);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        {
            return _X509CertificateCollection.ToString();
        }

        /// <summary>
        /// Unwraps obj first, so it can be compared with the raw collection, and the held
        /// collection's own Equals decides the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public override bool Equals(object obj)
        {
            return _X509CertificateCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Same comparison as the object overload, for callers that already hold a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _X509CertificateCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// AsCollectionBase, AsIList, AsICollection and AsIEnumerable each pass the held collection
        /// to ClrUtils.Wrap under a different VallaRel type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Collections.CollectionBase AsCollectionBase()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_X509CertificateCollection);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_X509CertificateCollection);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_X509CertificateCollection);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_X509CertificateCollection);
        }
        /// <summary>
        /// Reports the type of the held System collection, while GetWrappedType reports this
        /// wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Type GetType()
        {
            return (VallaRel.Type)_X509CertificateCollection.GetType();
        }
        /// <summary>
        /// base.GetType() is object.GetType, so this yields VallaRel's X509CertificateCollection
        /// class, not the System type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)(base.GetType());
        }
        [System.Runtime.InteropServices.DispId(24)]
        public object Unwrap()
        {
            return _X509CertificateCollection;
        }
        /// <summary>
        /// Pointer and ClrObject come from ClrUtils, which is given the held System collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_X509CertificateCollection);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_X509CertificateCollection);
        }

    }

    /// <summary>
    /// Wraps a System X509Certificate2Enumerator; the cursor position lives in the held enumerator,
    /// so all wrappers made from one instance move together.
    /// </summary>
    public class X509Certificate2Enumerator : IClrObject
    {
        /// <summary>
        /// Set only by the constructor.
        /// </summary>
        private System.Security.Cryptography.X509Certificates.X509Certificate2Enumerator _X509Certificate2Enumerator;

        /// <summary>
        /// Keeps the caller's enumerator by reference, so advancing through the wrapper also
        /// advances the original.
        /// </summary>
        public X509Certificate2Enumerator(System.Security.Cryptography.X509Certificates.X509Certificate2Enumerator x509Certificate2Enumerator)
        {
            _X509Certificate2Enumerator = x509Certificate2Enumerator;
        }

        public static implicit operator VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Enumerator(System.Security.Cryptography.X509Certificates.X509Certificate2Enumerator x509Certificate2Enumerator)
        {
            if (x509Certificate2Enumerator != null)
                return new VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Enumerator(x509Certificate2Enumerator);
            else
                return null;
        }
        public static implicit operator System.Security.Cryptography.X509Certificates.X509Certificate2Enumerator(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Enumerator x509Certificate2Enumerator)
        {
            if (x509Certificate2Enumerator != null)
                return x509Certificate2Enumerator._X509Certificate2Enumerator;
            else
                return null;
        }

        /// <summary>
        /// Unwraps and casts, so a ClrObject holding another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Enumerator(VallaRel.ClrObject rObject)
        {
            if (rObject != (VallaRel.ClrObject)null)
                return new VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Enumerator((System.Security.Cryptography.X509Certificates.X509Certificate2Enumerator)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Enumerator x509Certificate2Enumerator)
        {
            if (x509Certificate2Enumerator != null)
                return VallaRel.Common.ClrUtils.AsClrObject(x509Certificate2Enumerator._X509Certificate2Enumerator);
            else
                return null;
        }

        /// <summary>
        /// Holds a value only after MoveNext has returned true, per the IEnumerator contract; each
        /// read converts the System certificate to a VallaRel certificate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 Current
        {
            get
            {
                return (VallaRel.Security.Cryptography.X509Certificates.X509Certificate2)_X509Certificate2Enumerator.Current;
            }
        }
        /// <summary>
        /// Returns false once the end is passed; an empty source gives false on the first call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool MoveNext()
        {
            return _X509Certificate2Enumerator.MoveNext();
        }
        /// <summary>
        /// Moves the cursor back before the first element, so MoveNext is needed again before
        /// reading Current.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void Reset()
        {
            _X509Certificate2Enumerator.Reset();
        }
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _X509Certificate2Enumerator.ToString();
        }

        /// <summary>
        /// Both Equals overloads unwrap their argument and let the held enumerator's own Equals
        /// decide the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            return _X509Certificate2Enumerator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _X509Certificate2Enumerator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _X509Certificate2Enumerator.GetHashCode();
        }
        /// <summary>
        /// Passes the held enumerator to ClrUtils.Wrap, so it can be used wherever a VallaRel
        /// IEnumerator is expected.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_X509Certificate2Enumerator);
        }
        /// <summary>
        /// Reports the held enumerator's type, while GetWrappedType reports this wrapper's class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Type GetType()
        {
            return (VallaRel.Type)_X509Certificate2Enumerator.GetType();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)(base.GetType());
        }
        /// <summary>
        /// Returns the held instance itself, so advancing it also advances this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _X509Certificate2Enumerator;
        }
        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_X509Certificate2Enumerator);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_X509Certificate2Enumerator);
        }

    }
}
