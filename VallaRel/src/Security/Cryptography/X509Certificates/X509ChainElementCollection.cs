/*
 * Wraps a framework X509 chain element collection as an IClrObject, forwarding its indexer, count,
 * synchronization members, enumeration and copying to one private field. Results come back as
 * library wrapper types, either through the element wrapper's conversion or through conversions
 * supplied by the enumerator and array wrapper types. Implicit operators convert between the
 * wrapper, the framework collection and ClrObject, mapping null to null. AsICollection and
 * AsIEnumerable expose the same collection through the library's interface wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography.X509Certificates
{
    public class X509ChainElementCollection : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and read without null checks by every member. The conversion
        /// operators return null rather than wrapping null, so wrappers they build always have this
        /// set.
        /// </summary>
        private System.Security.Cryptography.X509Certificates.X509ChainElementCollection _X509ChainElementCollection;
        
        public X509ChainElementCollection(System.Security.Cryptography.X509Certificates.X509ChainElementCollection x509ChainElementCollection)
        {
            _X509ChainElementCollection = x509ChainElementCollection;
        }
        
        public static implicit operator X509ChainElementCollection(System.Security.Cryptography.X509Certificates.X509ChainElementCollection x509ChainElementCollection)
        {
            if (x509ChainElementCollection != null)
                return new X509ChainElementCollection(x509ChainElementCollection);
            return null;
        }
        
        public static implicit operator System.Security.Cryptography.X509Certificates.X509ChainElementCollection(X509ChainElementCollection x509ChainElementCollection)
        {
            if (x509ChainElementCollection != null)
                return x509ChainElementCollection._X509ChainElementCollection;
            return null;
        }
        
        public static implicit operator X509ChainElementCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new X509ChainElementCollection((System.Security.Cryptography.X509Certificates.X509ChainElementCollection)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        public static implicit operator ClrObject(X509ChainElementCollection x509ChainElementCollection)
        {
            if (x509ChainElementCollection != null)
                return ClrUtils.AsClrObject(x509ChainElementCollection._X509ChainElementCollection);
            return null;
        }
        
        /// <summary>
        /// The explicit cast invokes the element wrapper's implicit operator. A null slot therefore
        /// yields null, and any other element is wrapped in a new object on each access: two reads
        /// of the same index give distinct wrappers whose Equals still compares the same framework
        /// element. Index bounds are enforced by the framework collection.
        /// </summary>
        [DispId(0)]
        public X509ChainElement this[int index]
        {
            get
            {
                return (X509ChainElement)_X509ChainElementCollection[index];
            }
        }
        
        [DispId(1)]
        public int Count
        {
            get
            {
                return _X509ChainElementCollection.Count;
            }
        }
        
        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _X509ChainElementCollection.IsSynchronized;
            }
        }
        
        [DispId(3)]
        public object SyncRoot
        {
            get
            {
                return _X509ChainElementCollection.SyncRoot;
            }
        }
        
        /// <summary>
        /// Returns the same lock object as SyncRoot, packaged as a ClrObject for callers that only
        /// handle that type.
        /// </summary>
        [DispId(4)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_X509ChainElementCollection.SyncRoot);
            }
        }
        
        /// <summary>
        /// The cast depends on X509ChainElementEnumerator providing a conversion from the framework
        /// enumerator.
        /// </summary>
        [DispId(5)]
        public X509ChainElementEnumerator GetEnumerator()
        {
            return (X509ChainElementEnumerator)_X509ChainElementCollection.GetEnumerator();
        }
        
        /// <summary>
        /// The array wrapper must convert implicitly to the framework element array for this call
        /// to compile. index is the starting slot in the destination, and the framework CopyTo
        /// checks it.
        /// </summary>
        [DispId(6)]
        public void CopyTo(X509ChainElementArray array, int index)
        {
            _X509ChainElementCollection.CopyTo(array, index);
        }
        
        [DispId(7)]
        public override string ToString()
        {
            return _X509ChainElementCollection.ToString();
        }
        
        [DispId(8)]
        public override bool Equals(object obj)
        {
            return _X509ChainElementCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _X509ChainElementCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(10)]
        public override int GetHashCode()
        {
            return _X509ChainElementCollection.GetHashCode();
        }
        
        /// <summary>
        /// ICollection and IEnumerable resolve to the VallaRel.Collections interfaces here, because
        /// System.Collections is not imported. ClrUtils.Wrap presents the same underlying
        /// collection through them.
        /// </summary>
        [DispId(11)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_X509ChainElementCollection);
        }
        
        [DispId(12)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_X509ChainElementCollection);
        }
        
        [DispId(13)]
        public new Type GetType()
        {
            return _X509ChainElementCollection.GetType();
        }
        
        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(15)]
        public object Unwrap()
        {
            return _X509ChainElementCollection;
        }
        
        /// <summary>
        /// IntPtr resolves to VallaRel.IntPtr because the enclosing VallaRel namespace is searched
        /// before the file's using directives. This matches the type named explicitly in the
        /// element wrapper.
        /// </summary>
        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_X509ChainElementCollection);
        }
        
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_X509ChainElementCollection);
        }
    }
}
