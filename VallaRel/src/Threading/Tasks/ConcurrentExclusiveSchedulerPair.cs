using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Threading.Tasks
{
    /// <summary>
    /// A COM-visible wrapper that holds one runtime scheduler pair and forwards every call to it.
    /// Equality, hashing, the string form and GetType all describe the wrapped pair, not this
    /// wrapper.
    /// </summary>
    public class ConcurrentExclusiveSchedulerPair : IClrObject
    {
        private System.Threading.Tasks.ConcurrentExclusiveSchedulerPair _ConcurrentExclusiveSchedulerPair;

        /// <summary>
        /// Stores the given pair as it is and does not check for null. A null argument only shows
        /// up later, as a NullReferenceException on the first member call.
        /// </summary>
        public ConcurrentExclusiveSchedulerPair(System.Threading.Tasks.ConcurrentExclusiveSchedulerPair concurrentExclusiveSchedulerPair)
        {
            _ConcurrentExclusiveSchedulerPair = concurrentExclusiveSchedulerPair;
        }
        public ConcurrentExclusiveSchedulerPair()
        {
            _ConcurrentExclusiveSchedulerPair = new System.Threading.Tasks.ConcurrentExclusiveSchedulerPair();
        }
        /// <summary>
        /// Passes the wrapper straight on, relying on the implicit conversion from TaskScheduler to
        /// the runtime scheduler. A null scheduler therefore reaches the runtime, which throws.
        /// </summary>
        public ConcurrentExclusiveSchedulerPair(TaskScheduler taskScheduler)
        {
            _ConcurrentExclusiveSchedulerPair = new System.Threading.Tasks.ConcurrentExclusiveSchedulerPair(taskScheduler);
        }
        public ConcurrentExclusiveSchedulerPair(TaskScheduler taskScheduler, Int32 maxConcurrencyLevel)
        {
            // The runtime treats -1 as unlimited concurrency and throws for 0 or for any value
            // below -1.
            _ConcurrentExclusiveSchedulerPair = new System.Threading.Tasks.ConcurrentExclusiveSchedulerPair(taskScheduler, maxConcurrencyLevel);
        }
        public ConcurrentExclusiveSchedulerPair(TaskScheduler taskScheduler, Int32 maxConcurrencyLevel, Int32 maxItemsPerTask)
        {
            // maxItemsPerTask follows the same rule: -1 means unlimited, and 0 or anything below
            // -1 throws.
            _ConcurrentExclusiveSchedulerPair = new System.Threading.Tasks.ConcurrentExclusiveSchedulerPair(taskScheduler, maxConcurrencyLevel, maxItemsPerTask);
        }

        /// <summary>
        /// Maps null to null, so runtime code that hands back a missing pair gives the script null
        /// rather than a wrapper around nothing.
        /// </summary>
        public static implicit operator ConcurrentExclusiveSchedulerPair(
            System.Threading.Tasks.ConcurrentExclusiveSchedulerPair concurrentExclusiveSchedulerPair)
        {
            if (concurrentExclusiveSchedulerPair != null)
                return new ConcurrentExclusiveSchedulerPair(concurrentExclusiveSchedulerPair);
            else
                return null;
        }
        public static implicit operator System.Threading.Tasks.ConcurrentExclusiveSchedulerPair(
            ConcurrentExclusiveSchedulerPair concurrentExclusiveSchedulerPair)
        {
            if (concurrentExclusiveSchedulerPair != null)
                return concurrentExclusiveSchedulerPair._ConcurrentExclusiveSchedulerPair;
            else
                return null;
        }
        /// <summary>
        /// Uses the == operator in a negated form, so any equality operator that ClrObject defines
        /// decides what counts as null. The cast throws InvalidCastException when the unwrapped
        /// object is not a ConcurrentExclusiveSchedulerPair.
        /// </summary>
        public static implicit operator ConcurrentExclusiveSchedulerPair(ClrObject rObject)
        {
            if (!(rObject == null))
                return new ConcurrentExclusiveSchedulerPair((System.Threading.Tasks.ConcurrentExclusiveSchedulerPair)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(ConcurrentExclusiveSchedulerPair concurrentExclusiveSchedulerPair)
        {
            if (concurrentExclusiveSchedulerPair != null)
                return ClrUtils.AsClrObject(concurrentExclusiveSchedulerPair._ConcurrentExclusiveSchedulerPair);
            else
                return null;
        }

        /// <summary>
        /// Gets a Task that will complete when the scheduler has completed processing.
        /// </summary>
        /// <returns>Task.</returns>
        [DispId(0)]
        public Task Completion => _ConcurrentExclusiveSchedulerPair.Completion;

        /// <summary>
        /// The TaskScheduler that enforces the ConcurrentExclusiveSchedulerPair degree of concurrency.
        /// </summary>
        /// <returns>TaskScheduler.</returns>
        [DispId(1)]
        public TaskScheduler ConcurrentScheduler => _ConcurrentExclusiveSchedulerPair.ConcurrentScheduler;

        /// <summary>
        /// The TaskScheduler that enforces ConcurrentExclusiveSchedulerPair exclusivity.
        /// </summary>
        /// <returns>TaskScheduler.</returns>
        [DispId(2)]
        public TaskScheduler ExclusiveScheduler => _ConcurrentExclusiveSchedulerPair.ExclusiveScheduler;

        /// <summary>
        /// Informs the scheduler pair that it should not accept any more tasks.
        /// </summary>
        [DispId(3)]
        public void Complete()
        {
            // Once Complete is called, tasks that are already queued still run, and Completion
            // finishes only after they drain.
            _ConcurrentExclusiveSchedulerPair.Complete();
        }

        /// <summary>
        /// Returns a string that represents the current instance.
        /// </summary>
        /// <returns>A string that represents the current instance</returns>
        [DispId(4)]
        public override String ToString()
        {
            return _ConcurrentExclusiveSchedulerPair.ToString();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [DispId(5)]
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped first, so comparing two wrappers around the same pair
            // returns true. The comparison itself is reference equality on the pair.
            return _ConcurrentExclusiveSchedulerPair.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [DispId(6)]
        public Boolean Equals(ClrObject obj)
        {
            return _ConcurrentExclusiveSchedulerPair.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>An int32 containing the hash code for this instance.</returns>
        [DispId(7)]
        public override Int32 GetHashCode()
        {
            return _ConcurrentExclusiveSchedulerPair.GetHashCode();
        }

        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary>
        /// <returns>An object that represents the exact runtime type of the current instance.</returns>
        [DispId(8)]
        public new Type GetType()
        {
            // The new modifier hides Object.GetType, so this returns the wrapped runtime type.
            // GetWrappedType returns the wrapper's own type.
            return _ConcurrentExclusiveSchedulerPair.GetType();
        }

        /// <summary>
        /// Gets the type of the wrapper instance
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the underlying wrapped instance
        /// </summary>
        [DispId(10)]
        public Object Unwrap()
        {
            return _ConcurrentExclusiveSchedulerPair;
        }

        /// <summary>
        /// Gets the underlying wapped instance as an IntPtr
        /// </summary>
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ConcurrentExclusiveSchedulerPair);
        }

        /// <summary>
        /// Casts the instance as a ClrObject
        /// </summary>
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ConcurrentExclusiveSchedulerPair);
        }
    }
}
