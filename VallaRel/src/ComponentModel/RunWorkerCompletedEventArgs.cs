/*
 * Wraps a framework RunWorkerCompletedEventArgs so that the VallaRel layer and late-bound callers
 * can read the outcome of a background operation. Instances come from an existing framework
 * object, from a result, error and cancel flag, or from an AsyncCompletedEventArgs unwrapped to
 * this framework type. Each property reads through to the stored framework object, and error
 * values are cast between the two Exception types.
 */
using VallaRel.Common;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VallaRel.ComponentModel
{
    /// <summary>
    /// Provides data for the System.ComponentModel.BackgroundWorker.RunWorkerCompleted
    /// event.
    /// </summary>
    public class RunWorkerCompletedEventArgs : IClrObject
    {
        #region Variables

        /// <exclude/>
        private System.ComponentModel.RunWorkerCompletedEventArgs _RunWorkerCompletedEventArgs;

        #endregion Variables

        #region Constructor

        /// <exclude/>
        public RunWorkerCompletedEventArgs(System.ComponentModel.RunWorkerCompletedEventArgs
													runWorkerCompletedEventArgs)
        {
            // The argument is stored without a null check. Every property dereferences this field,
            // so a wrapper around null throws when it is first read.
            _RunWorkerCompletedEventArgs = runWorkerCompletedEventArgs;
        }

        /// <exclude/>
        public RunWorkerCompletedEventArgs(object result, Exception error, bool cancelled)
        {
            // The error is cast to System.Exception and the result is stored as given. The
            // framework object is created once here and never replaced.
            _RunWorkerCompletedEventArgs =
				new System.ComponentModel.RunWorkerCompletedEventArgs(result,
																  (System.Exception) error,
																  cancelled);
        }

        /// <exclude/>
        public RunWorkerCompletedEventArgs(ClrObject result, Exception error, bool cancelled)
        {
            // Same as the object overload, except that the result is unwrapped from its ClrObject
            // first.
            _RunWorkerCompletedEventArgs =
				new System.ComponentModel.RunWorkerCompletedEventArgs(result.UnwrapObject(),
																  (System.Exception) error,
																  cancelled);
        }

        /// <summary>
        /// UnWrap asks for the derived framework event-args type, so the argument must hold a
        /// RunWorkerCompletedEventArgs and not just any async completion args.
        /// </summary>
        public RunWorkerCompletedEventArgs(AsyncCompletedEventArgs asynccompletedeventargs)
            : this(asynccompletedeventargs.UnWrap<System.ComponentModel.RunWorkerCompletedEventArgs>())
        {}

        #endregion Constructor

        #region Operators

        /// <exclude/>
        public static implicit operator RunWorkerCompletedEventArgs(
			System.ComponentModel.RunWorkerCompletedEventArgs runWorkerCompletedEventArgs)
        {
            // Null gives null, and any other value gets a new wrapper on each conversion.
            return runWorkerCompletedEventArgs != null ?
				new RunWorkerCompletedEventArgs(runWorkerCompletedEventArgs) : null;
        }

        /// <exclude/>
        public static implicit operator System.ComponentModel.RunWorkerCompletedEventArgs(
			RunWorkerCompletedEventArgs runWorkerCompletedEventArgs)
        {
            return runWorkerCompletedEventArgs != null ?
				runWorkerCompletedEventArgs._RunWorkerCompletedEventArgs : null;
        }
        #endregion operators

        #region ClrObject operators

        /// <exclude/>
        public static implicit operator RunWorkerCompletedEventArgs(ClrObject rObject)
        {
            // The explicit cast raises InvalidCastException if the ClrObject holds a different
            // type.
            return rObject != null ? new RunWorkerCompletedEventArgs
                (((System.ComponentModel.RunWorkerCompletedEventArgs)ClrUtils.UnwrapObject(rObject))) : null;
        }

        /// <exclude/>
        public static implicit operator ClrObject(RunWorkerCompletedEventArgs runWorkerCompletedEventArgs)
        {
            return runWorkerCompletedEventArgs != null ?
				runWorkerCompletedEventArgs._RunWorkerCompletedEventArgs.AsClrObject() : null;
		}

		#endregion ClrObject operators

		#region Properties

		/// <summary>
		/// Gets a value that represents the result of an asynchronous operation.
		/// </summary>
		[DispId(0)]
		public object Result
		{
			// The framework getter throws instead of returning a value when Error is set or
			// Cancelled is true, so check those two properties before reading Result.
			get { return _RunWorkerCompletedEventArgs.Result; }
		}

		/// <exclude/>
		[DispId(1)]
		public ClrObject Result_
		{
			// Reads the same framework property as Result, so it throws under the same conditions.
			// The value is then wrapped through AsClrObject.
			get { return _RunWorkerCompletedEventArgs.Result.AsClrObject(); }
		}

		/// <summary>
		/// Gets the unique identifier for the asynchronous task.
		/// </summary>
		[DispId(2)]
		public object UserState
		{
			get { return _RunWorkerCompletedEventArgs.UserState; }
		}

		/// <exclude/>
		[DispId(3)]
		public ClrObject UserState_
		{
			get { return _RunWorkerCompletedEventArgs.UserState.AsClrObject(); }
		}

		/// <summary>
		/// Gets a value indicating whether an asynchronous operation has been canceled.
		/// </summary>
		[DispId(4)]
		public bool Cancelled
		{
			get { return _RunWorkerCompletedEventArgs.Cancelled; }
		}

		/// <summary>
		/// Gets a value indicating which error occurred during an asynchronous operation.
		/// </summary>
		[DispId(5)]
		public Exception Error
		{
			// The framework exception is cast to the VallaRel Exception type. A successful run
			// leaves Error null.
			get { return (Exception)_RunWorkerCompletedEventArgs.Error; }
		}

		#endregion Properties

		#region Functions

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		[DispId(6)]
		public override string ToString()
		{
			return _RunWorkerCompletedEventArgs.ToString();
		}

		/// <exclude/>
		[DispId(7)]
		public override bool Equals(object obj)
        {
            // Compares the inner framework object with the unwrapped argument. GetHashCode also
            // uses the inner object, so the two agree.
            return _RunWorkerCompletedEventArgs.Equals(obj.UnwrapObject());
        }

        /// <exclude/>
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _RunWorkerCompletedEventArgs.Equals(obj.UnwrapObject());
        }

        /// <exclude/>
        [DispId(9)]
        public override int GetHashCode()
        {
            return _RunWorkerCompletedEventArgs.GetHashCode();
        }

        /// <summary>
		/// Wraps to an object that derives from System.ComponentModel.AsyncCompletedEventArgs.
		/// </summary>
		[DispId(10)]
		public AsyncCompletedEventArgs AsAsyncCompletedEventArgs()
		{
			// Gives the same framework object typed as its AsyncCompletedEventArgs base.
			return _RunWorkerCompletedEventArgs.Wrap<AsyncCompletedEventArgs>();
		}
		#endregion

		#region IClrObject implementation
		/// <exclude/>
		[DispId(11)]
		public Type GetType()
        {
            return (Type)_RunWorkerCompletedEventArgs.GetType();
        }

        /// <exclude/>
        [DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType, so this returns the wrapper's own runtime type,
            // while GetType above returns the inner object's type.
            return (Type)base.GetType();
        }

        /// <exclude/>
        [DispId(13)]
        public object Unwrap()
        {
            return _RunWorkerCompletedEventArgs;
        }

        /// <exclude/>
        [DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return _RunWorkerCompletedEventArgs.AsPointer();
        }

        /// <exclude/>
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return _RunWorkerCompletedEventArgs.AsClrObject();
        }
        #endregion
    }
}
