using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using System;
using System.Runtime.InteropServices;
using Compat = System.Object;
namespace VallaRel.Threading.Tasks
{
    
    
    /// <summary>
    /// This exception class is used to provide the user with a non-error way to exit a Task that has had cancellation requested.
    /// For more information see https://msdn.microsoft.com/en-us/library/system.threading.tasks.taskcanceledexception(v=vs.100).aspx
    /// </summary>
	[global::System.Runtime.InteropServices.Guid("535b6dbd-e896-4ae7-93fd-b57fbe30426b"), global::System.Runtime.InteropServices.ComVisible(true)]
	public class TaskCanceledException : System.Object, VallaRel.IClrObject
	{

        #region Constructors

        // Wrapped Instance of this class
        private System.Threading.Tasks.TaskCanceledException _TaskCanceledException;

        /// <summary>
        /// Constructor that builds a copy of an existing <see cref="TaskCanceledException" /> instance  
        /// </summary>
        /// <overloads>
        /// <para>None</para>
        /// </overloads>
        public TaskCanceledException(System.Threading.Tasks.TaskCanceledException taskCanceledException)
        {
            // The given instance is stored, not copied, so changes to HelpLink or Source through
            // this wrapper show on the original exception.
            this._TaskCanceledException = taskCanceledException;   
        }
        
        public TaskCanceledException() { this._TaskCanceledException = new System.Threading.Tasks.TaskCanceledException(); }
        public TaskCanceledException(System.String message) { this._TaskCanceledException = new System.Threading.Tasks.TaskCanceledException(message); }
        /// <summary>
        /// The wrapper inner exception is cast down to System.Exception, so the CLR exception holds
        /// the underlying object as its inner exception.
        /// </summary>
        public TaskCanceledException(System.String message, VallaRel.Exception innerException) { this._TaskCanceledException = new System.Threading.Tasks.TaskCanceledException(message, (System.Exception)innerException); } 
        public TaskCanceledException(VallaRel.Threading.Tasks.Task task) { this._TaskCanceledException = new System.Threading.Tasks.TaskCanceledException((System.Threading.Tasks.Task)task); }

		/// <summary>
        /// Constructor to wrap existing CLR Object into a Visual PowerFX Friendly Wrapper Class. This constructor is useful if a stsandard System function returns a CLR Object that is not a wrapper type, but can be represented by a wrapper class.
        /// </summary> 
        /// <remarks>This constructor would typically be used if the caller of a method has the alternative of calling a ToClrObject() function on the returned type as in the case of return type <see cref="OperationCanceledException"/>.</remarks>
        /// <overloads>One Contructor available</overloads> 
        public TaskCanceledException(OperationCanceledException operationcanceledexception) : this(ClrUtils.UnWrap<System.Threading.Tasks.TaskCanceledException>(operationcanceledexception)) {}

        #endregion Constructors

        #region Conversions

        /// <summary>
        /// Conversion operator to convert a CLR object into an instance of this class  
        /// </summary>
        public static implicit operator TaskCanceledException(System.Threading.Tasks.TaskCanceledException taskCanceledException)
        {
			// A null CLR exception maps to a null wrapper, so callers receive null rather than a
			// wrapper around nothing.
			if (taskCanceledException == null) return null;
            return new TaskCanceledException(taskCanceledException);
        }

        /// <summary>
        /// Conversion operator to convert an instance of this class into underlying wrapped class  
        /// </summary>
        public static implicit operator System.Threading.Tasks.TaskCanceledException(TaskCanceledException taskCanceledException)
        {
            // A null wrapper converts back to null instead of throwing when its field is read.
            if(taskCanceledException == null) return null;
            return taskCanceledException._TaskCanceledException;
        }
		
		/// <summary>
		/// Conversion operator to convert a COM object into an instance of this class 
		/// </summary>
		public static implicit operator TaskCanceledException(ClrObject rObject)
		{
			if(rObject == null) return null;
			// The unwrapped object must be a TaskCanceledException; any other type makes this cast
			// throw InvalidCastException.
			return new TaskCanceledException((System.Threading.Tasks.TaskCanceledException) ClrUtils.UnwrapObject(rObject));
		}
		
		/// <summary>
		/// Conversion operator to convert an instance of this class into underlying COM object
		/// </summary>
		public static implicit operator ClrObject(TaskCanceledException taskCanceledException)
		{
			// Null stays null, so a missing exception never reaches COM as an empty ClrObject.
			if(taskCanceledException == null) return null;
			return ClrUtils.AsClrObject(taskCanceledException._TaskCanceledException);
		}
        #endregion

		
        #region Properties

        /// <summary>
        /// Dispatch IDs are fixed here; scripting clients that bind by ID depend on them staying
        /// the same.
        /// </summary>
        [DispId(0)]
        public VallaRel.Threading.Tasks.Task Task
        {
            get { return (VallaRel.Threading.Tasks.Task) this._TaskCanceledException.Task; }
        }

        [DispId(1)]
        public VallaRel.Threading.CancellationToken CancellationToken
        {
            get { return (VallaRel.Threading.CancellationToken) this._TaskCanceledException.CancellationToken; }
        }

        [DispId(2)]
        public System.String Message
        {
            get { return this._TaskCanceledException.Message; }
        }

        [DispId(3)]
        public VallaRel.Collections.IDictionary Data
        {
            get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._TaskCanceledException.Data); }
        }

        [DispId(4)]
        public VallaRel.Exception InnerException
        {
            get { return (VallaRel.Exception) this._TaskCanceledException.InnerException; }
        }

        [DispId(5)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get { return (VallaRel.Reflection.MethodBase) this._TaskCanceledException.TargetSite; }
        }

        [DispId(6)]
        public System.String StackTrace
        {
            get { return this._TaskCanceledException.StackTrace; }
        }

        [DispId(7)]
        public System.String HelpLink
        {
            get { return this._TaskCanceledException.HelpLink; }
            // Writes go straight to the wrapped exception, so every wrapper sharing that instance
            // sees the new value.
            set { this._TaskCanceledException.HelpLink = value; }
        }

        [DispId(8)]
        public System.String Source
        {
            get { return this._TaskCanceledException.Source; }
            set { this._TaskCanceledException.Source = value; }
        }

        [DispId(9)]
        public System.Int32 HResult
        {
            get { return this._TaskCanceledException.HResult; }
        }

        #endregion Properties

        #region Methods

        [DispId(10)]
        public VallaRel.Exception GetBaseException()
        {
            return (VallaRel.Exception) this._TaskCanceledException.GetBaseException();
        }

        [DispId(11)]
        public override System.String ToString()
        {
            return this._TaskCanceledException.ToString();
        }

        [DispId(12)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            this._TaskCanceledException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(13)]
        public override System.Boolean Equals(System.Object obj)
        {
            // The argument is unwrapped first so a wrapper passed from COM compares against the
            // underlying exception and not against the wrapper object.
            return this._TaskCanceledException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(14)]
        public System.Boolean Equals(VallaRel.ClrObject obj)
        {
            // Same comparison as the object overload, with a separate dispatch ID for callers that
            // hold a ClrObject.
            return this._TaskCanceledException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override System.Int32 GetHashCode()
        {
            // Hash code comes from the wrapped exception, matching Equals, so equal wrappers hash
            // alike.
            return this._TaskCanceledException.GetHashCode();
        }

        [DispId(16)]
        public OperationCanceledException AsOperationCanceledException()
        {
            // The same underlying instance is exposed under its base exception type, letting COM
            // clients reach members declared there.
            return ClrUtils.Wrap<OperationCanceledException>(this._TaskCanceledException);
        }

        [DispId(17)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._TaskCanceledException);
        }

        [DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._TaskCanceledException);
        }

        #endregion Methods

        #region PFX Support Methods

        /// <summary>
        /// This hides object.GetType and reports the wrapped CLR exception type, not this wrapper
        /// class.
        /// </summary>
        [DispId(19)]
		public VallaRel.Type GetType()
		{
			return (VallaRel.Type)this._TaskCanceledException.GetType();
		}
		
		/// <summary>
		/// base.GetType gives the wrapper class, the counterpart of GetType above.
		/// </summary>
		[DispId(20)]
		public VallaRel.Type GetWrappedType()
		{			
			return (VallaRel.Type)base.GetType();
		}

		[DispId(21)]
		public object Unwrap()
		{
			return this._TaskCanceledException;
		}
		
		[DispId(22)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._TaskCanceledException);
		}

		[DispId(23)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._TaskCanceledException);
		}
        #endregion
	}
}
