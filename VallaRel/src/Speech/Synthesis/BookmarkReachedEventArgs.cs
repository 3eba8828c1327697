using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Speech.Synthesis
{
	/// <summary>
	/// Provides data for a BookmarkReached event.
	/// </summary>
	[Guid("6fb73cbc-3923-4425-a4b7-5f87e35c6a96")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class BookmarkReachedEventArgs : IClrObject
	{
		#region Private Variables

		/// <summary>
		/// Bookmark Reached Event Args object that is being wrapped.
		/// </summary>
		private System.Speech.Synthesis.BookmarkReachedEventArgs _BookmarkReachedEventArgs;

		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="BookmarkReachedEventArgs"/> class.
		/// </summary>
		/// <param name="bookmarkReachedEventArgs">The bookmark reached event args being wrapped.</param>
		public BookmarkReachedEventArgs(System.Speech.Synthesis.BookmarkReachedEventArgs bookmarkReachedEventArgs)
		{
			// Stored without a null check; a null here makes every property and method below
			// throw, while the implicit operators return null for a null source.
			_BookmarkReachedEventArgs = bookmarkReachedEventArgs;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="BookmarkReachedEventArgs" /> class.
		/// </summary>
		/// <param name="prompteventargs">The prompteventargs.</param>
		public BookmarkReachedEventArgs(PromptEventArgs prompteventargs) : this(prompteventargs.UnWrap<System.Speech.Synthesis.BookmarkReachedEventArgs>())
		{
		}

		#endregion
		#region Implicit operators

		/// <summary>
		/// Performs an implicit conversion from <see cref="System.Speech.Synthesis.BookmarkReachedEventArgs"/> to <see cref="BookmarkReachedEventArgs"/>.
		/// </summary>
		/// <param name="bookmarkReachedEventArgs">The bookmark reached event args.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator BookmarkReachedEventArgs(System.Speech.Synthesis.BookmarkReachedEventArgs bookmarkReachedEventArgs)
		{
			// A new wrapper is made on every conversion, so identity comparison between wrappers
			// fails; Equals compares the wrapped event data.
			return bookmarkReachedEventArgs != null ? new BookmarkReachedEventArgs(bookmarkReachedEventArgs) : null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="BookmarkReachedEventArgs"/> to <see cref="System.Speech.Synthesis.BookmarkReachedEventArgs"/>.
		/// </summary>
		/// <param name="bookmarkReachedEventArgs">The bookmark reached event args.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator System.Speech.Synthesis.BookmarkReachedEventArgs(BookmarkReachedEventArgs bookmarkReachedEventArgs)
		{
			// Returns the stored .NET event data itself.
			return bookmarkReachedEventArgs != null ? bookmarkReachedEventArgs._BookmarkReachedEventArgs : null;
		}
		/// <summary>
		/// Performs an implicit conversion from ClrObject to BookmarkReachedEventArgs.
		/// </summary>
		/// <param name="rObject">The ClrObject.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator BookmarkReachedEventArgs(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the handle holds some other object,
			// including a plain PromptEventArgs that is not a bookmark event.
			return rObject != null ? new BookmarkReachedEventArgs((System.Speech.Synthesis.BookmarkReachedEventArgs) rObject.UnwrapObject()) : null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="BookmarkReachedEventArgs"/> to <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="bookmarkReachedEventArgs">The bookmark reached event args.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator ClrObject(BookmarkReachedEventArgs bookmarkReachedEventArgs)
		{
			// The handle is built from the inner event data, not from this wrapper.
			return bookmarkReachedEventArgs != null ? bookmarkReachedEventArgs._BookmarkReachedEventArgs.AsClrObject() : null;
		}

		#endregion
		#region Properties

		/// <summary>
		/// Gets a bookmark set in a prompt with the Bookmark element.
		/// </summary>
		[DispId(0)]
		public string Bookmark
		{
			get { return _BookmarkReachedEventArgs.Bookmark; }
		}
		/// <summary>
		/// Gets the audio position when a bookmark is generated.
		/// </summary>
		[DispId(1)]
		public TimeSpan AudioPosition
		{
			get { return _BookmarkReachedEventArgs.AudioPosition; }
		}

		/// <summary>
		/// Gets the prompt associated with the event.
		/// </summary>
		[DispId(2)]
		public Prompt Prompt
		{
			// The .NET prompt is converted to the wrapper by the implicit operator, giving null
			// when the event has no prompt and a new wrapper otherwise.
			get { return _BookmarkReachedEventArgs.Prompt; }
		}

		/// <summary>
		/// Gets a value that indicates whether the task has been canceled.
		/// </summary>
		[DispId(3)]
		public bool Cancelled
		{
			get { return _BookmarkReachedEventArgs.Cancelled; }
		}

		/// <summary>
		/// Gets any error that occurred during the asynchronous operation.
		/// </summary>
		[DispId(4)]
		public Exception Error
		{
			get { return _BookmarkReachedEventArgs.Error; }
		}

		/// <summary>
		/// Gets the unique identifier for the underlying asynchronous task.
		/// </summary>
		[DispId(5)]
		public object UserState
		{
			// Returns the raw state object; UserState_ returns the same value as a handle for
			// callers that cannot take a plain object.
			get { return _BookmarkReachedEventArgs.UserState; }
		}

		/// <summary>
		/// Gets the unique identifier for the underlying asynchronous task.
		/// </summary>
		/// <value>
		/// The unique identifier for the underlying asynchronous task, as a ClrObject.
		/// </value>
		[DispId(6)]
		public ClrObject UserState_
		{
			// Calls AsClrObject on UserState, which is null when the operation was started without
			// a state object.
			get { return _BookmarkReachedEventArgs.UserState.AsClrObject(); }
		}

		#endregion
		#region Methods


		/// <summary>
		/// Returns the <see cref="String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> that represents this instance.
		/// </returns>
		[DispId(7)]
		public override string ToString()
		{
			return _BookmarkReachedEventArgs.ToString();
		}

		/// <summary>
		/// Determines whether this instance and another specified object have the same value.
		/// </summary>
		/// <param name="obj">The other object to compare to this instance.</param>
		/// <returns>
		/// true if the value of this instance is the same as the value of the obj parameter; otherwise, false.
		/// </returns>
		[DispId(8)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper and its own inner event data compare
			// equal. A null argument is passed to UnwrapObject unchecked.
			return _BookmarkReachedEventArgs.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Determines whether this instance and another specified object have the same value.
		/// </summary>
		/// <param name="obj">The other object to compare to this instance.</param>
		/// <returns>
		/// true if the value of this instance is the same as the value of the obj parameter; otherwise, false.
		/// </returns>
		[DispId(9)]
		public bool Equals(ClrObject obj)
		{
			// Same comparison as the object overload, under its own dispatch id for callers
			// holding a handle.
			return _BookmarkReachedEventArgs.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>
		/// A 32-bit signed integer that is the hash code for this instance.
		/// </returns>
		[DispId(10)]
		public override int GetHashCode()
		{
			// Taken from the wrapped event data so that it agrees with Equals.
			return _BookmarkReachedEventArgs.GetHashCode();
		}

		/// <summary>
		/// Gets the current BookmarkReachedEventArgs .NET object as a PromptEventArgs object.
		/// </summary>
		/// <returns>The current inner .NET object contained by this wrapper.</returns>
		[DispId(11)]
		public PromptEventArgs AsPromptEventArgs()
		{
			// Re-wraps the same inner object under the base event-args wrapper; no copy is made,
			// so both wrappers show the same data.
			return _BookmarkReachedEventArgs.Wrap<PromptEventArgs>();
		}
		/// <summary>
		/// Returns the Type of the wrapped .NET object.
		/// </summary>
		/// <returns>The Type of the wrapped .NET object</returns>
		[DispId(12)]
		public new Type GetType()
		{
			// Hides object.GetType so COM callers get the wrapped .NET type.
			return _BookmarkReachedEventArgs.GetType();
		}

		/// <summary>
		/// Returns the Type of the underlying .NET wrapper class for this class.
		/// </summary>
		[DispId(13)]
		public Type GetWrappedType()
		{
			// base.GetType skips the hiding member and reports this wrapper class.
			return base.GetType();
		}

		/// <summary>
		/// Gets the underlying .NET object that is being wrapped.
		/// </summary>
		[DispId(14)]
		public object Unwrap()
		{
			return _BookmarkReachedEventArgs;
		}

		/// <summary>
		/// Converts the object to a pointer.
		/// </summary>
		[DispId(15)]
		public IntPtr AsPointer()
		{
			return _BookmarkReachedEventArgs.AsPointer();
		}

		/// <summary>
		/// Converts the .NET object to a ClrObject.
		/// </summary>
		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return _BookmarkReachedEventArgs.AsClrObject();
		}

		#endregion
	}
}
