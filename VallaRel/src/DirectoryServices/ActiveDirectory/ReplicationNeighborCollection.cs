/*
 * Gives late-bound COM callers access to a framework ReplicationNeighborCollection, and each
 * member passes straight through to the instance stored in its field. Values move between the
 * wrapper, the framework collection and ClrObject through implicit conversions, and a null source
 * always produces null. The indexer hands out the library's ReplicationNeighbor wrappers.
 * Contains, IndexOf and CopyTo take wrapper arguments that are converted to framework types before
 * they are forwarded. The DispId numbers are the identifiers late-bound clients dispatch on, so
 * they must stay stable across changes.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ReplicationNeighborCollection : IClrObject
    {
        /// <summary>
        /// Set only in a constructor and never reassigned; if it is null, every member that calls
        /// into it throws NullReferenceException.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ReplicationNeighborCollection _ReplicationNeighborCollection;

        public ReplicationNeighborCollection(System.DirectoryServices.ActiveDirectory.ReplicationNeighborCollection replicationNeighborCollection)
        {
            _ReplicationNeighborCollection = replicationNeighborCollection;
        }
		/// <summary>
		/// Extracts the framework collection from the library's ReadOnlyCollectionBase wrapper with
		/// ClrUtils.UnWrap before running the main constructor.
		/// </summary>
		public ReplicationNeighborCollection(ReadOnlyCollectionBase readonlycollectionbase) : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ReplicationNeighborCollection>(readonlycollectionbase)) { }


		/// <summary>
		/// Returns null for a null source, so no wrapper ever holds a missing collection through
		/// this path.
		/// </summary>
		public static implicit operator ReplicationNeighborCollection(System.DirectoryServices.ActiveDirectory.ReplicationNeighborCollection replicationNeighborCollection)
		{
			if(replicationNeighborCollection != null)
			{
				return new ReplicationNeighborCollection(replicationNeighborCollection);
			}
			return null;
		}
		
		/// <summary>
		/// Gives callers the wrapped framework instance itself.
		/// </summary>
		public static implicit operator System.DirectoryServices.ActiveDirectory.ReplicationNeighborCollection(ReplicationNeighborCollection replicationNeighborCollection)
		{
			if(replicationNeighborCollection != null)
			{
				return replicationNeighborCollection._ReplicationNeighborCollection;
			}
			return null;
		}
		
		public static implicit operator ReplicationNeighborCollection(ClrObject rObject)
		{
			if(rObject != null) {
				// The object from UnwrapObject is cast explicitly, so any type other than
				// ReplicationNeighborCollection causes InvalidCastException.
				return new ReplicationNeighborCollection((System.DirectoryServices.ActiveDirectory.ReplicationNeighborCollection) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(ReplicationNeighborCollection replicationNeighborCollection)
		{
			if(replicationNeighborCollection != null)
			{
				return ClrUtils.AsClrObject(replicationNeighborCollection._ReplicationNeighborCollection);
			}
			return null;
		}
        
        /// <summary>
        /// Identifier 0 makes this the COM default member, reached when a late-bound caller indexes
        /// the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public ReplicationNeighbor this[int index]
        {
            get 
	        {
		        // Accepts indexes from 0 to Count - 1, and each framework neighbor is converted to
		        // the wrapper type as it is read.
		        return (ReplicationNeighbor) _ReplicationNeighborCollection[index]; 
	        }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int Count
        {
            get 
	        {
		        return _ReplicationNeighborCollection.Count; 
	        }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Contains(ReplicationNeighbor neighbor)
        {
            // neighbor is converted to the framework neighbor type, and the search runs over the
            // underlying elements.
            return _ReplicationNeighborCollection.Contains(neighbor);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int IndexOf(ReplicationNeighbor neighbor)
        {
            return _ReplicationNeighborCollection.IndexOf(neighbor);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void CopyTo(ReplicationNeighborArray neighbors, int index)
        {
            // neighbors is converted to the framework neighbor array, and elements are written
            // starting at position index.
            _ReplicationNeighborCollection.CopyTo(neighbors, index);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public IEnumerator GetEnumerator()
        {
            // Wraps the framework enumerator as the library's IEnumerator for callers.
            return ClrUtils.Wrap<IEnumerator>(_ReplicationNeighborCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _ReplicationNeighborCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            // Comparison uses the unwrapped argument, so a wrapper compares by its underlying
            // object.
            return _ReplicationNeighborCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ReplicationNeighborCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            // Comes from the same underlying object Equals uses, so hashing agrees with equality.
            return _ReplicationNeighborCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        {
            return ClrUtils.Wrap<ReadOnlyCollectionBase>(_ReplicationNeighborCollection);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_ReplicationNeighborCollection);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_ReplicationNeighborCollection);
        }

        /// <summary>
        /// Reports the framework type; new hides object.GetType only when the call is made through
        /// this class's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            return _ReplicationNeighborCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType() is evaluated on this instance and yields the wrapper class.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            // Returns the stored framework reference as is.
            return _ReplicationNeighborCollection;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ReplicationNeighborCollection);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ReplicationNeighborCollection);
        }
         
    }
}

/* END NAMESPACE */
