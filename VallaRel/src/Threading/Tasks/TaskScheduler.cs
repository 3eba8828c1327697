using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Threading.Tasks
{
    /// <summary>
    /// A COM-visible wrapper around a runtime TaskScheduler. There is no parameterless constructor,
    /// so instances come only from conversions or from properties that return one, such as the
    /// scheduler pair's.
    /// </summary>
    public class TaskScheduler : IClrObject
    {
        private System.Threading.Tasks.TaskScheduler _TaskScheduler;

        /// <summary>
        /// Does not check for null. A null scheduler leads to a NullReferenceException on the first
        /// member call.
        /// </summary>
        public TaskScheduler(System.Threading.Tasks.TaskScheduler taskScheduler)
        {
            _TaskScheduler = taskScheduler;
        }

        public static implicit operator TaskScheduler(System.Threading.Tasks.TaskScheduler taskScheduler)
        {
            if (taskScheduler != null)
                return new TaskScheduler(taskScheduler);
            else
                return null;
        }
        public static implicit operator System.Threading.Tasks.TaskScheduler(TaskScheduler taskScheduler)
        {
            if (taskScheduler != null)
                return taskScheduler._TaskScheduler;
            else
                return null;
        }
        public static implicit operator TaskScheduler(ClrObject rObject)
        {
            // A ClrObject that holds something other than a runtime TaskScheduler makes this cast
            // throw InvalidCastException.
            if (!(rObject == null))
                return new TaskScheduler((System.Threading.Tasks.TaskScheduler)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(TaskScheduler taskScheduler)
        {
            if (taskScheduler != null)
                return ClrUtils.AsClrObject(taskScheduler._TaskScheduler);
            else
                return null;
        }

        /// <summary>
        /// Indicates the maximum concurrency level this TaskScheduler supports.
        /// </summary>
        /// <returns>Int32.</returns>
        [DispId(0)]
        public Int32 MaximumConcurrencyLevel => _TaskScheduler.MaximumConcurrencyLevel;

        /// <summary>
        /// Gets the unique ID for this instance.
        /// </summary>
        /// <returns>System.Int32; A int32 containing the unique ID for this instance.</returns>
        [DispId(1)]
        public Int32 Id => _TaskScheduler.Id;

        /// <summary>
        /// Returns a string that represents the current instance.
        /// </summary>
        /// <returns>A string that represents the current instance.</returns>
        [DispId(2)]
        public override String ToString()
        {
            return _TaskScheduler.ToString();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [DispId(3)]
        public override Boolean Equals(Object obj)
        {
            // Unwrapping the argument lets two wrappers around one scheduler compare equal.
            // Without it, the wrapped scheduler would be compared against a wrapper and the result
            // would always be false.
            return _TaskScheduler.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [DispId(4)]
        public Boolean Equals(ClrObject obj)
        {
            return _TaskScheduler.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>An int32 containing the hash code for this instance.</returns>
        [DispId(5)]
        public override Int32 GetHashCode()
        {
            return _TaskScheduler.GetHashCode();
        }

        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary>
        /// <returns>An object that represents the exact runtime type of the current instance.</returns>
        [DispId(6)]
        public new Type GetType()
        {
            // Hides Object.GetType so that scripts see the wrapped scheduler's type. Use
            // GetWrappedType to get this wrapper's type.
            return _TaskScheduler.GetType();
        }

        /// <summary>
        /// Gets the type of the wrapper instance
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the underlying wrapped instance
        /// </summary>
        [DispId(8)]
        public Object Unwrap()
        {
            return _TaskScheduler;
        }

        /// <summary>
        /// Gets the underlying wapped instance as an IntPtr
        /// </summary>
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TaskScheduler);
        }

        /// <summary>
        /// Casts the instance as a ClrObject
        /// </summary>
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TaskScheduler);
        }
    }
}
