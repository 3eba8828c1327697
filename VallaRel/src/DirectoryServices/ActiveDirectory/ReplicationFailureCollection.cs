/*
 * Presents a framework ReplicationFailureCollection to late-bound COM code, forwarding every
 * member to the instance held in one private field. The constructors and implicit conversions are
 * the ways in and out: they connect the wrapper with the framework collection and with ClrObject,
 * and a null input always gives null back. Failures read through the indexer become the library's
 * ReplicationFailure wrappers, while lookup and copy members take wrapper arguments that convert
 * back to framework types. Each DispId is a fixed dispatch identifier, so members must keep their
 * numbers for existing callers to resolve them.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ReplicationFailureCollection : IClrObject
    {
        /// <summary>
        /// Holds the wrapped collection for the object's lifetime; no member reassigns it, and a
        /// null value makes every forwarding member throw NullReferenceException.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ReplicationFailureCollection _ReplicationFailureCollection;

        public ReplicationFailureCollection(System.DirectoryServices.ActiveDirectory.ReplicationFailureCollection replicationFailureCollection)
        {
            _ReplicationFailureCollection = replicationFailureCollection;
        }
		/// <summary>
		/// Recovers the framework collection from the library's ReadOnlyCollectionBase wrapper via
		/// ClrUtils.UnWrap, then delegates to the main constructor.
		/// </summary>
		public ReplicationFailureCollection(ReadOnlyCollectionBase readonlycollectionbase) : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ReplicationFailureCollection>(readonlycollectionbase)) { }


		/// <summary>
		/// Null in, null out: no wrapper is built around a missing collection.
		/// </summary>
		public static implicit operator ReplicationFailureCollection(System.DirectoryServices.ActiveDirectory.ReplicationFailureCollection replicationFailureCollection)
		{
			if(replicationFailureCollection != null)
			{
				return new ReplicationFailureCollection(replicationFailureCollection);
			}
			return null;
		}
		
		/// <summary>
		/// Gives back the exact instance held inside the wrapper.
		/// </summary>
		public static implicit operator System.DirectoryServices.ActiveDirectory.ReplicationFailureCollection(ReplicationFailureCollection replicationFailureCollection)
		{
			if(replicationFailureCollection != null)
			{
				return replicationFailureCollection._ReplicationFailureCollection;
			}
			return null;
		}
		
		public static implicit operator ReplicationFailureCollection(ClrObject rObject)
		{
			if(rObject != null) {
				// Because UnwrapObject returns object, this cast throws InvalidCastException if
				// the ClrObject holds anything but a ReplicationFailureCollection.
				return new ReplicationFailureCollection((System.DirectoryServices.ActiveDirectory.ReplicationFailureCollection) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(ReplicationFailureCollection replicationFailureCollection)
		{
			if(replicationFailureCollection != null)
			{
				return ClrUtils.AsClrObject(replicationFailureCollection._ReplicationFailureCollection);
			}
			return null;
		}
        
        /// <summary>
        /// Dispatch identifier 0 is the default member, which late-bound callers reach by indexing
        /// the wrapper itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public ReplicationFailure this[int index]
        {
            get 
	        {
		        // Indexes from 0 to Count - 1 are valid, and the framework failure is converted to
		        // the wrapper type each time it is read.
		        return (ReplicationFailure) _ReplicationFailureCollection[index]; 
	        }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int Count
        {
            get 
	        {
		        return _ReplicationFailureCollection.Count; 
	        }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Contains(ReplicationFailure failure)
        {
            // The failure wrapper is converted to the framework type, so the test runs against the
            // underlying elements.
            return _ReplicationFailureCollection.Contains(failure);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int IndexOf(ReplicationFailure failure)
        {
            return _ReplicationFailureCollection.IndexOf(failure);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void CopyTo(ReplicationFailureArray failures, int index)
        {
            // failures is converted to the framework failure array, and index is where in it the
            // first copied element goes.
            _ReplicationFailureCollection.CopyTo(failures, index);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public IEnumerator GetEnumerator()
        {
            // Returns the framework enumerator wrapped in the library's IEnumerator type.
            return ClrUtils.Wrap<IEnumerator>(_ReplicationFailureCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _ReplicationFailureCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so passing a wrapper compares its
            // underlying object.
            return _ReplicationFailureCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ReplicationFailureCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped object, matching the object Equals compares.
            return _ReplicationFailureCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        {
            return ClrUtils.Wrap<ReadOnlyCollectionBase>(_ReplicationFailureCollection);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_ReplicationFailureCollection);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_ReplicationFailureCollection);
        }

        /// <summary>
        /// The framework type is what this reports; since new only hides object.GetType, a call
        /// through an object reference reports the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            return _ReplicationFailureCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            // Runs object.GetType on this instance and so reports the wrapper class.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            // Exposes the held framework reference without copying or converting it.
            return _ReplicationFailureCollection;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ReplicationFailureCollection);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ReplicationFailureCollection);
        }
         
    }
}

/* END NAMESPACE */
