using VallaRel.Common;

namespace VallaRel.Collections
{
    /// <summary>
    /// Defines size, enumerators, and synchronization methods for all non-generic collections
    /// </summary>
    public class ICollection : IClrObject
    {
        /// <summary>
        /// Holds a reference to the collection; Count and enumeration reflect later changes made
        /// elsewhere.
        /// </summary>
        private System.Collections.ICollection _ICollection;
        public ICollection(System.Collections.ICollection iCollection)
        {
            _ICollection = iCollection;
        }      
        
        /// <summary>
        /// The cast throws if the wrapped object does not implement System.Collections.ICollection.
        /// </summary>
        public static implicit operator ICollection(ClrObject rObject)
        { 
            if (rObject != null) 
                return new ICollection((System.Collections.ICollection)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(ICollection iCollection)
        {
            if (iCollection != null)
                return ClrUtils.AsClrObject(iCollection._ICollection);
            else
                return null;
        }

        internal System.Collections.ICollection AsObject
        { get { return _ICollection; } }
        
        /// <summary>
        /// Gets the number of elements contained in the ICollection. 
        /// </summary>
        /// <returns>The number of elements contained in the ICollection. </returns>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public int Count
        { get { return _ICollection.Count; } }
        
        /// <summary>
        /// Gets an object that can be used to synchronize access to the ICollection.
        /// </summary>
        /// <returns>An object that can be used to synchronize access to the ICollection.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public object SyncRoot
        { get { return _ICollection.SyncRoot; } }

        /// <summary>
        /// Same sync object as SyncRoot, wrapped as a ClrObject so scripts can pass it on.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public ClrObject SyncRoot_
	    { get { return ClrUtils.AsClrObject(_ICollection.SyncRoot); } }
        
        /// <summary>
        /// Gets a value indicating whether access to the ICollection is synchronized (thread safe).
        /// </summary>
        /// <returns>true if access to the ICollection is synchronized (thread safe); otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool IsSynchronized
        { get { return _ICollection.IsSynchronized; } }

        /// <summary>
        /// Copies the elements of the ICollection to an Array, starting at a particular Array index.
        /// </summary>
        /// <param name="array">The one-dimensional Array that is the destination of the elements copied from ICollection. The Array must have zero-based indexing.</param>
        /// <param name="index">The zero-based index in array at which copying begins.</param>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        
        public void CopyTo(Array array, int index)
        { _ICollection.CopyTo((System.Array)array, index); }

        /// <summary>
        /// Every ICollection is also IEnumerable, so this wrapping always succeeds for a non-null
        /// collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public IEnumerable AsIEnumerable()
        { return ClrUtils.Wrap<IEnumerable>(_ICollection); }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public Type GetType()
        { return (Type)_ICollection.GetType(); }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public object Unwrap()
        {
            return _ICollection;
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_ICollection); }

        /// <summary>
        /// Wraps the underlying collection, not this wrapper, so conversions back produce the same
        /// collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_ICollection); }
    }
}
