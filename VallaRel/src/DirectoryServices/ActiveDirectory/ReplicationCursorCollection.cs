/*
 * Wraps a framework ReplicationCursorCollection so that late-bound COM clients can use it, with
 * each member forwarding to the single instance stored at construction. Implicit conversions link
 * the wrapper, the raw framework collection and ClrObject, and each one maps null to null. The
 * indexer turns framework cursors into the library's ReplicationCursor wrappers. Contains, IndexOf
 * and CopyTo accept wrapper types that are converted back to framework types on the way in. The
 * DispId numbers form the dispatch interface, so changing any of them breaks callers bound to the
 * old numbers.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ReplicationCursorCollection : IClrObject
    {
        /// <summary>
        /// Assigned once by a constructor; with a null value here every member that dereferences it
        /// throws NullReferenceException.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ReplicationCursorCollection _ReplicationCursorCollection;

        public ReplicationCursorCollection(System.DirectoryServices.ActiveDirectory.ReplicationCursorCollection replicationCursorCollection)
        {
            _ReplicationCursorCollection = replicationCursorCollection;
        }
		/// <summary>
		/// Unwraps the library's ReadOnlyCollectionBase wrapper with ClrUtils.UnWrap and passes the
		/// framework collection to the main constructor.
		/// </summary>
		public ReplicationCursorCollection(ReadOnlyCollectionBase readonlycollectionbase) : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ReplicationCursorCollection>(readonlycollectionbase)) { }


		/// <summary>
		/// A null framework collection yields null rather than a wrapper whose members would all
		/// fail.
		/// </summary>
		public static implicit operator ReplicationCursorCollection(System.DirectoryServices.ActiveDirectory.ReplicationCursorCollection replicationCursorCollection)
		{
			if(replicationCursorCollection != null)
			{
				return new ReplicationCursorCollection(replicationCursorCollection);
			}
			return null;
		}
		
		/// <summary>
		/// Returns the stored framework instance unchanged, so both sides share one object.
		/// </summary>
		public static implicit operator System.DirectoryServices.ActiveDirectory.ReplicationCursorCollection(ReplicationCursorCollection replicationCursorCollection)
		{
			if(replicationCursorCollection != null)
			{
				return replicationCursorCollection._ReplicationCursorCollection;
			}
			return null;
		}
		
		public static implicit operator ReplicationCursorCollection(ClrObject rObject)
		{
			if(rObject != null) {
				// The result of UnwrapObject is cast explicitly, so an unwrapped value of any
				// other type raises InvalidCastException.
				return new ReplicationCursorCollection((System.DirectoryServices.ActiveDirectory.ReplicationCursorCollection) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(ReplicationCursorCollection replicationCursorCollection)
		{
			if(replicationCursorCollection != null)
			{
				return ClrUtils.AsClrObject(replicationCursorCollection._ReplicationCursorCollection);
			}
			return null;
		}
        
        /// <summary>
        /// Identifier 0 is the COM default member, so a late-bound index expression on the wrapper
        /// lands here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public ReplicationCursor this[int index]
        {
            get 
	        {
		        // The index must lie in 0 to Count - 1, and each read converts the framework
		        // cursor to the wrapper type.
		        return (ReplicationCursor) _ReplicationCursorCollection[index]; 
	        }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int Count
        {
            get 
	        {
		        return _ReplicationCursorCollection.Count; 
	        }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Contains(ReplicationCursor cursor)
        {
            // The cursor wrapper is converted to the framework cursor type before the lookup runs.
            return _ReplicationCursorCollection.Contains(cursor);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int IndexOf(ReplicationCursor cursor)
        {
            return _ReplicationCursorCollection.IndexOf(cursor);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void CopyTo(ReplicationCursorArray values, int index)
        {
            // values is converted to the framework cursor array, and copying starts at position
            // index in it.
            _ReplicationCursorCollection.CopyTo(values, index);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public IEnumerator GetEnumerator()
        {
            // The raw enumerator is wrapped as the library's IEnumerator before it is returned to
            // the caller.
            return ClrUtils.Wrap<IEnumerator>(_ReplicationCursorCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _ReplicationCursorCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument makes a wrapper and its underlying collection compare the
            // same way.
            return _ReplicationCursorCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ReplicationCursorCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            // Taken from the same underlying object Equals uses, so equal values hash alike.
            return _ReplicationCursorCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        {
            return ClrUtils.Wrap<ReadOnlyCollectionBase>(_ReplicationCursorCollection);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_ReplicationCursorCollection);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_ReplicationCursorCollection);
        }

        /// <summary>
        /// Hides object.GetType with new and reports the framework type, but a call through an
        /// object reference still reaches the inherited method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            return _ReplicationCursorCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            // Reports the wrapper class's own runtime type, because base.GetType() runs on this
            // instance.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            // Returns the stored framework reference directly, with no conversion.
            return _ReplicationCursorCollection;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ReplicationCursorCollection);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ReplicationCursorCollection);
        }
         
    }
}

/* END NAMESPACE */
