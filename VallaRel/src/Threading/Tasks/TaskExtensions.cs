using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Compat = System.Object;
namespace VallaRel.Threading.Tasks
{
    /// <summary>
    /// Provides support for creating and scheduling Task objects.
    /// </summary>
	[global::System.Runtime.InteropServices.ComVisible(true)]
	public class TaskExtensions
	{
		private static ClrObject _Instance = null;
		internal static ClrObject _instance
		{
			get
			{
				// Created lazily on first use with a null pointer, as a handle to the static CLR
				// TaskExtensions type; no lock is taken, so two threads may each build one.
				if (_Instance == null) _Instance = new ClrObject(typeof(System.Threading.Tasks.TaskExtensions), System.IntPtr.Zero);
				return _Instance;
			}
		}
		
        /// <summary>
        /// Creates a proxy Task that represents the asynchronous operation of a Task(super).
        /// </summary>
        /// <param name="task">The task wrapped by a proxy representing the async operation of a task.</param>
        /// <returns>A Task that represents the completion of the inner task.</returns>
        [DispId(0)]
        public VallaRel.Threading.Tasks.Task Unwrap(VallaRel.Threading.Tasks.GenericTask task)
        {
            // The argument must unwrap to a Task of Task; any other generic task makes the cast
            // throw.
            return (VallaRel.Threading.Tasks.Task)System.Threading.Tasks.TaskExtensions.Unwrap((System.Threading.Tasks.Task<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(task));
        }

        /// <summary>
        /// Creates a proxy Task that represents the asynchronous operation of a Task(super) of Task(sub).
        /// </summary>
        /// <param name="TResult">Type must be a sub-class of type task</param>
        /// <param name="task">The task wrapped by a proxy representing the async operation of a task.</param>
        /// <returns>A Task that represents the completion of the inner task.</returns>
        [DispId(1)]
        public VallaRel.Threading.Tasks.GenericTask Unwrap(VallaRel.Type TResult, VallaRel.Threading.Tasks.GenericTask task)
        {
           // The generic overload is picked by reflection, with TResult as the type argument and a
           // Task of the generic parameter as the parameter shape, since COM callers cannot name
           // generic types.
           return _instance.InvokeGenericMethod<VallaRel.Threading.Tasks.GenericTask>("Unwrap", ClrUtils.CreateTypeArray(new System.Type[1]{(System.Type)TResult}), ClrUtils.CreateTypeArray(new System.Type[1]{typeof(System.Threading.Tasks.Task<>)}), new Compat[]{task}); 
        }
	}
}
