/*
 * Makes a framework ReplicationConnectionCollection reachable by late-bound COM callers through a
 * wrapper, and every member forwards to the one instance held in its field. Wrappers come from the
 * constructors or from the implicit conversions, which move values between the wrapper, the
 * framework collection and ClrObject and turn null into null in each direction. The indexer
 * converts elements to the library's ReplicationConnection type. Contains, IndexOf and CopyTo take
 * wrapper arguments that the compiler converts back to framework types before the call. The DispId
 * numbers fix the dispatch identifiers callers bind to, so renumbering them changes the interface
 * those callers see.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ReplicationConnectionCollection : IClrObject
    {
        /// <summary>
        /// This is the only state: it is set only in a constructor and never replaced afterwards,
        /// so a wrapper built around null throws NullReferenceException from any member that calls
        /// into it.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ReplicationConnectionCollection _ReplicationConnectionCollection;

        public ReplicationConnectionCollection(System.DirectoryServices.ActiveDirectory.ReplicationConnectionCollection replicationConnectionCollection)
        {
            _ReplicationConnectionCollection = replicationConnectionCollection;
        }
		/// <summary>
		/// Gets the framework collection out of the library's ReadOnlyCollectionBase wrapper
		/// through ClrUtils.UnWrap, then continues in the main constructor.
		/// </summary>
		public ReplicationConnectionCollection(ReadOnlyCollectionBase readonlycollectionbase) : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ReplicationConnectionCollection>(readonlycollectionbase)) { }


		/// <summary>
		/// Gives null instead of a wrapper around null, so a missing framework collection stays
		/// missing on the wrapper side.
		/// </summary>
		public static implicit operator ReplicationConnectionCollection(System.DirectoryServices.ActiveDirectory.ReplicationConnectionCollection replicationConnectionCollection)
		{
			if(replicationConnectionCollection != null)
			{
				return new ReplicationConnectionCollection(replicationConnectionCollection);
			}
			return null;
		}
		
		/// <summary>
		/// Returns the very instance the wrapper holds, not a copy.
		/// </summary>
		public static implicit operator System.DirectoryServices.ActiveDirectory.ReplicationConnectionCollection(ReplicationConnectionCollection replicationConnectionCollection)
		{
			if(replicationConnectionCollection != null)
			{
				return replicationConnectionCollection._ReplicationConnectionCollection;
			}
			return null;
		}
		
		public static implicit operator ReplicationConnectionCollection(ClrObject rObject)
		{
			if(rObject != null) {
				// UnwrapObject returns object, so this explicit cast throws InvalidCastException
				// when the unwrapped value is of another type.
				return new ReplicationConnectionCollection((System.DirectoryServices.ActiveDirectory.ReplicationConnectionCollection) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(ReplicationConnectionCollection replicationConnectionCollection)
		{
			if(replicationConnectionCollection != null)
			{
				return ClrUtils.AsClrObject(replicationConnectionCollection._ReplicationConnectionCollection);
			}
			return null;
		}
        
        /// <summary>
        /// Dispatch identifier 0 marks the COM default member, which lets late-bound callers index
        /// the wrapper directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public ReplicationConnection this[int index]
        {
            get 
	        {
		        // Valid indexes run from 0 to Count - 1, and the framework element is converted to
		        // the wrapper type on every read.
		        return (ReplicationConnection) _ReplicationConnectionCollection[index]; 
	        }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int Count
        {
            get 
	        {
		        return _ReplicationConnectionCollection.Count; 
	        }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Contains(ReplicationConnection connection)
        {
            // The wrapper argument is converted to the framework ReplicationConnection, so the
            // search runs over the underlying elements.
            return _ReplicationConnectionCollection.Contains(connection);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int IndexOf(ReplicationConnection connection)
        {
            return _ReplicationConnectionCollection.IndexOf(connection);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void CopyTo(ReplicationConnectionArray connections, int index)
        {
            // The array wrapper is converted to the framework element array, and index is the
            // destination position that receives the first element.
            _ReplicationConnectionCollection.CopyTo(connections, index);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public IEnumerator GetEnumerator()
        {
            // Wraps the framework enumerator in the library's IEnumerator type so that COM callers
            // can step through it.
            return ClrUtils.Wrap<IEnumerator>(_ReplicationConnectionCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _ReplicationConnectionCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so the comparison is made against the underlying
            // object and not against the wrapper passed in.
            return _ReplicationConnectionCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ReplicationConnectionCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            // Uses the same object that Equals compares, which keeps hashing consistent with
            // equality.
            return _ReplicationConnectionCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        {
            return ClrUtils.Wrap<ReadOnlyCollectionBase>(_ReplicationConnectionCollection);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_ReplicationConnectionCollection);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_ReplicationConnectionCollection);
        }

        /// <summary>
        /// The new modifier hides object.GetType only for calls made through this class's type;
        /// through an object reference the inherited method runs and reports the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            return _ReplicationConnectionCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType() reports the wrapper class itself, the counterpart of GetType above,
            // which reports the framework type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            // Hands out the held reference itself, the same object the conversion to the framework
            // type returns.
            return _ReplicationConnectionCollection;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ReplicationConnectionCollection);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ReplicationConnectionCollection);
        }
         
    }
}

/* END NAMESPACE */
