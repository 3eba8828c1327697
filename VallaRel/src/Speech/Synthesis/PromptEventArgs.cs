using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;

namespace VallaRel.Speech.Synthesis
{
	/// <summary>
	/// Defines common data for events that result from completed asynchronous operations.
	/// </summary>
	[Guid("07971e9c-5d8b-4efa-848b-4f7ead4543b7")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class PromptEventArgs : IClrObject
	{
		#region Private Variables

		/// <summary>
		/// Prompt Event Args object that is being wrapped.
		/// </summary>
		private System.Speech.Synthesis.PromptEventArgs _PromptEventArgs;

		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PromptEventArgs"/> class.
		/// </summary>
		/// <param name="promptEventArgs">The prompt event args being wrapped.</param>
		public PromptEventArgs(System.Speech.Synthesis.PromptEventArgs promptEventArgs)
		{
			// Stored as given, with no null check; a null here makes every member below throw,
			// while the conversion operators turn a null source into null.
			_PromptEventArgs = promptEventArgs;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="PromptEventArgs" /> class.
		/// </summary>
		/// <param name="asynccompletedeventargs">The asynccompletedeventargs.</param>
		public PromptEventArgs(AsyncCompletedEventArgs asynccompletedeventargs) : this(asynccompletedeventargs.UnWrap<System.Speech.Synthesis.PromptEventArgs>())
		{
		}

		#endregion
		#region Implicit operators

		/// <summary>
		/// Performs an implicit conversion from <see cref="System.Speech.Synthesis.PromptEventArgs"/> to <see cref="PromptEventArgs"/>.
		/// </summary>
		/// <param name="promptEventArgs">The prompt event args.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator PromptEventArgs(System.Speech.Synthesis.PromptEventArgs promptEventArgs)
		{
			// Creates a new wrapper on every call; compare wrappers with Equals rather than by
			// reference.
			return promptEventArgs != null ? new PromptEventArgs(promptEventArgs) : null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="PromptEventArgs"/> to <see cref="System.Speech.Synthesis.PromptEventArgs"/>.
		/// </summary>
		/// <param name="promptEventArgs">The prompt event args.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator System.Speech.Synthesis.PromptEventArgs(PromptEventArgs promptEventArgs)
		{
			// Returns the stored inner event data, not a copy.
			return promptEventArgs != null ? promptEventArgs._PromptEventArgs : null;
		}
		/// <summary>
		/// Performs an implicit conversion from ClrObject to PromptEventArgs.
		/// </summary>
		/// <param name="rObject">The ClrObject.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator PromptEventArgs(ClrObject rObject)
		{
			// The cast accepts derived event types such as bookmark data and throws
			// InvalidCastException for unrelated objects.
			return rObject != null ? new PromptEventArgs((System.Speech.Synthesis.PromptEventArgs) rObject.UnwrapObject()) : null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="PromptEventArgs"/> to <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="promptEventArgs">The prompt event args.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator ClrObject(PromptEventArgs promptEventArgs)
		{
			// Builds the handle from the inner event data, so converting it back gives a new
			// wrapper around the same object.
			return promptEventArgs != null ? promptEventArgs._PromptEventArgs.AsClrObject() : null;
		}

		#endregion
		#region Properties

		/// <summary>
		/// Gets the prompt associated with the event.
		/// </summary>
		[DispId(0)]
		public Prompt Prompt
		{
			// Converted by the Prompt implicit operator, so this is null when the event has no
			// prompt and a new wrapper otherwise.
			get { return _PromptEventArgs.Prompt; }
		}

		/// <summary>
		/// Gets a value that indicates whether the task has been canceled.
		/// </summary>
		[DispId(1)]
		public bool Cancelled
		{
			get { return _PromptEventArgs.Cancelled; }
		}

		/// <summary>
		/// Gets any error that occurred during the asynchronous operation.
		/// </summary>
		[DispId(2)]
		public Exception Error
		{
			get { return _PromptEventArgs.Error; }
		}

		/// <summary>
		/// Gets the unique identifier for the underlying asynchronous task.
		/// </summary>
		[DispId(3)]
		public object UserState
		{
			// Gives the raw state object; UserState_ gives the same value as a handle.
			get { return _PromptEventArgs.UserState; }
		}

		/// <summary>
		/// Gets the unique identifier for the underlying asynchronous task.
		/// </summary>
		/// <value>
		/// The unique identifier for the underlying asynchronous task, as a ClrObject.
		/// </value>
		[DispId(4)]
		public ClrObject UserState_
		{
			// Calls AsClrObject on UserState, which is null when no state object was supplied.
			get { return _PromptEventArgs.UserState.AsClrObject(); }
		}

		#endregion
		#region Methods


		/// <summary>
		/// Returns the <see cref="String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> that represents this instance.
		/// </returns>
		[DispId(5)]
		public override string ToString()
		{
			return _PromptEventArgs.ToString();
		}

		/// <summary>
		/// Determines whether this instance and another specified object have the same value.
		/// </summary>
		/// <param name="obj">The other object to compare to this instance.</param>
		/// <returns>
		/// true if the value of this instance is the same as the value of the obj parameter; otherwise, false.
		/// </returns>
		[DispId(6)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument so a wrapper equals the bare object it holds. A null argument
			// reaches UnwrapObject unchecked.
			return _PromptEventArgs.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Determines whether this instance and another specified object have the same value.
		/// </summary>
		/// <param name="obj">The other object to compare to this instance.</param>
		/// <returns>
		/// true if the value of this instance is the same as the value of the obj parameter; otherwise, false.
		/// </returns>
		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			// Same comparison as the object overload, on a separate dispatch id.
			return _PromptEventArgs.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>
		/// A 32-bit signed integer that is the hash code for this instance.
		/// </returns>
		[DispId(8)]
		public override int GetHashCode()
		{
			// Follows the wrapped object so that it stays consistent with Equals.
			return _PromptEventArgs.GetHashCode();
		}

		/// <summary>
		/// Gets the current PromptEventArgs .NET object as a AsyncCompletedEventArgs object.
		/// </summary>
		/// <returns>The current inner .NET object contained by this wrapper.</returns>
		[DispId(9)]
		public AsyncCompletedEventArgs AsAsyncCompletedEventArgs()
		{
			// Re-wraps the same inner object as its base type; both wrappers share one underlying
			// object.
			return _PromptEventArgs.Wrap<AsyncCompletedEventArgs>();
		}
		/// <summary>
		/// Returns the Type of the wrapped .NET object.
		/// </summary>
		/// <returns>The Type of the wrapped .NET object</returns>
		[DispId(10)]
		public new Type GetType()
		{
			// Hides object.GetType; for derived event data this reports the derived .NET type, not
			// PromptEventArgs.
			return _PromptEventArgs.GetType();
		}

		/// <summary>
		/// Returns the Type of the underlying .NET wrapper class for this class.
		/// </summary>
		[DispId(11)]
		public Type GetWrappedType()
		{
			// base.GetType reports this wrapper class rather than the wrapped type.
			return base.GetType();
		}

		/// <summary>
		/// Gets the underlying .NET object that is being wrapped.
		/// </summary>
		[DispId(12)]
		public object Unwrap()
		{
			return _PromptEventArgs;
		}

		/// <summary>
		/// Converts the object to a pointer.
		/// </summary>
		[DispId(13)]
		public IntPtr AsPointer()
		{
			return _PromptEventArgs.AsPointer();
		}

		/// <summary>
		/// Converts the .NET object to a ClrObject.
		/// </summary>
		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return _PromptEventArgs.AsClrObject();
		}

		#endregion
	}
}
