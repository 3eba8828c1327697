/*
 * Exposes a framework ReplicationOperationInformation to late-bound COM callers: it reports when a
 * replication operation started, the current operation and the queue of pending operations. Every
 * read forwards to the single framework instance the wrapper holds. That instance is either passed
 * in or created by the parameterless constructor. Implicit conversions move values between the
 * wrapper, the framework type and ClrObject, mapping null to null. The current and pending
 * operations are converted into the library's ReplicationOperation and
 * ReplicationOperationCollection wrappers, and the DispId numbers fix the dispatch identifiers
 * callers bind to.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ReplicationOperationInformation : IClrObject
    {
        /// <summary>
        /// The only state; a constructor sets it, nothing reassigns it, and a null value makes
        /// every property and forwarding method throw NullReferenceException.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ReplicationOperationInformation _ReplicationOperationInformation;

        public ReplicationOperationInformation(System.DirectoryServices.ActiveDirectory.ReplicationOperationInformation replicationOperationInformation)
        {
            _ReplicationOperationInformation = replicationOperationInformation;
        }
		/// <summary>
		/// Lets COM clients create an instance without a framework object in hand, because the
		/// wrapper builds its own.
		/// </summary>
		public ReplicationOperationInformation()
        {
            _ReplicationOperationInformation = new System.DirectoryServices.ActiveDirectory.ReplicationOperationInformation();
        }


		/// <summary>
		/// Yields null instead of wrapping a null framework object.
		/// </summary>
		public static implicit operator ReplicationOperationInformation(System.DirectoryServices.ActiveDirectory.ReplicationOperationInformation replicationOperationInformation)
		{
			if(replicationOperationInformation != null)
			{
				return new ReplicationOperationInformation(replicationOperationInformation);
			}
			return null;
		}
		
		public static implicit operator System.DirectoryServices.ActiveDirectory.ReplicationOperationInformation(ReplicationOperationInformation replicationOperationInformation)
		{
			if(replicationOperationInformation != null)
			{
				// Returns the very framework object the wrapper holds.
				return replicationOperationInformation._ReplicationOperationInformation;
			}
			return null;
		}
		
		public static implicit operator ReplicationOperationInformation(ClrObject rObject)
		{
			if(rObject != null) {
				// UnwrapObject returns object, so this explicit cast throws InvalidCastException
				// when the ClrObject holds some other type.
				return new ReplicationOperationInformation((System.DirectoryServices.ActiveDirectory.ReplicationOperationInformation) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(ReplicationOperationInformation replicationOperationInformation)
		{
			if(replicationOperationInformation != null)
			{
				return ClrUtils.AsClrObject(replicationOperationInformation._ReplicationOperationInformation);
			}
			return null;
		}
        
        [System.Runtime.InteropServices.DispId(0)]
        public System.DateTime OperationStartTime
        {
            get 
	        {
		        // Read straight from the framework object on each access, with nothing cached in
		        // the wrapper.
		        return _ReplicationOperationInformation.OperationStartTime; 
	        }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ReplicationOperation CurrentOperation
        {
            get 
	        {
		        // The framework operation is converted to the library's ReplicationOperation
		        // wrapper on every read.
		        return (ReplicationOperation) _ReplicationOperationInformation.CurrentOperation; 
	        }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ReplicationOperationCollection PendingOperations
        {
            get 
	        {
		        // Converts the framework pending-operation collection to the wrapper collection
		        // type each time the property is read.
		        return (ReplicationOperationCollection) _ReplicationOperationInformation.PendingOperations; 
	        }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _ReplicationOperationInformation.ToString();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so the comparison is made against the underlying
            // framework object.
            return _ReplicationOperationInformation.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ReplicationOperationInformation.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _ReplicationOperationInformation.GetHashCode();
        }

        /// <summary>
        /// Reports the framework type; through an object reference the hidden object.GetType runs
        /// instead and reports the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType()
        {
            return _ReplicationOperationInformation.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            // Calls object.GetType on this instance, giving the wrapper class itself.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            // Returns the held framework reference directly, the same one the conversion to the
            // framework type gives.
            return _ReplicationOperationInformation;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            // Passes the held framework object to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(_ReplicationOperationInformation);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ReplicationOperationInformation);
        }
         
    }
}

/* END NAMESPACE */
