/*
 * Gives a read-only, COM-visible view of the arguments System.Speech passes when an asynchronous
 * emulated recognition finishes. Each property reads straight from the single inner event-args
 * object on every call, so nothing is cached. Result goes through RecognitionResult's implicit
 * conversion, which turns null into null and otherwise builds a new wrapper on each read.
 * Conversions to and from the raw object and ClrObject follow the same null-to-null pattern as the
 * other wrappers in this namespace.
 */
using VallaRel;
using VallaRel.Common;
using VallaRel.Xml.XPath;
using VallaRel.Collections.ObjectModel;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Serialization;
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VallaRel.Speech.Recognition
{
	public class EmulateRecognizeCompletedEventArgs : IClrObject
	{
		#region Content
		/// <summary>
		/// The only state, assigned in a constructor and never replaced. No member has a setter.
		/// </summary>
		private System.Speech.Recognition.EmulateRecognizeCompletedEventArgs _EmulateRecognizeCompletedEventArgs;
		#endregion

		#region Constructors
        public EmulateRecognizeCompletedEventArgs(System.Speech.Recognition.EmulateRecognizeCompletedEventArgs emulateRecognizeCompletedEventArgs)
		{
			_EmulateRecognizeCompletedEventArgs = emulateRecognizeCompletedEventArgs;
		}

        /// <summary>
        /// Gets the inner object out of an AsyncCompletedEventArgs wrapper through ClrUtils.UnWrap,
        /// typed to this event-args class. It is the reverse of AsAsyncCompletedEventArgs.
        /// </summary>
        public EmulateRecognizeCompletedEventArgs(VallaRel.ComponentModel.AsyncCompletedEventArgs asynccompletedeventargs)
			: this (ClrUtils.UnWrap<System.Speech.Recognition.EmulateRecognizeCompletedEventArgs> (asynccompletedeventargs))
		{
		}
		#endregion

		#region Implicit Operators
		public static implicit operator EmulateRecognizeCompletedEventArgs(System.Speech.Recognition.EmulateRecognizeCompletedEventArgs emulateRecognizeCompletedEventArgs)
		{
			return emulateRecognizeCompletedEventArgs != null ? new EmulateRecognizeCompletedEventArgs(emulateRecognizeCompletedEventArgs) : null;
		}

		public static implicit operator System.Speech.Recognition.EmulateRecognizeCompletedEventArgs(EmulateRecognizeCompletedEventArgs emulateRecognizeCompletedEventArgs)
		{
			return emulateRecognizeCompletedEventArgs != null ? emulateRecognizeCompletedEventArgs._EmulateRecognizeCompletedEventArgs : null;
		}

		/// <summary>
		/// Null yields null. Any other ClrObject is unwrapped and cast, so one holding a different
		/// object type fails at the cast with InvalidCastException.
		/// </summary>
		public static implicit operator EmulateRecognizeCompletedEventArgs(ClrObject rObject)
		{
			if (rObject != null)
				return new EmulateRecognizeCompletedEventArgs((System.Speech.Recognition.EmulateRecognizeCompletedEventArgs)ClrUtils.UnwrapObject(rObject));
            return null;
		}

		public static implicit operator ClrObject(EmulateRecognizeCompletedEventArgs emulateRecognizeCompletedEventArgs)
		{
			if (emulateRecognizeCompletedEventArgs != null)
				return ClrUtils.AsClrObject(emulateRecognizeCompletedEventArgs._EmulateRecognizeCompletedEventArgs);
            return null;
		}
		#endregion

		#region Properties

		[DispId (0)]
        public RecognitionResult Result
		{
			// For example, reading Result twice gives two distinct RecognitionResult wrappers over
			// one inner result. Compare them with Equals, not by reference.
			get { return (RecognitionResult) _EmulateRecognizeCompletedEventArgs.Result; }
		}

		[DispId (1)]
		public bool Cancelled
		{
			get { return _EmulateRecognizeCompletedEventArgs.Cancelled; }
		}

		[DispId (2)]
		public Exception Error
		{
			get { return (Exception) _EmulateRecognizeCompletedEventArgs.Error; }
		}

		[DispId (3)]
		public object UserState
		{
			// Returns the raw object the caller supplied. UserState_ below passes the same object
			// through ClrUtils.AsClrObject for callers that work with ClrObject handles.
			get { return _EmulateRecognizeCompletedEventArgs.UserState; }
		}

		[DispId (4)]
		public ClrObject UserState_
		{
			get { return ClrUtils.AsClrObject (_EmulateRecognizeCompletedEventArgs.UserState); }
		}
		#endregion

		#region Methods
		
		[DispId (5)]
		public override string ToString ()
		{
			return _EmulateRecognizeCompletedEventArgs.ToString ();
		}

		[DispId (6)]
		public override bool Equals (object obj)
		{
			// The argument is unwrapped before comparing, so the comparison is made against inner
			// objects. GetHashCode also forwards, which keeps it consistent with Equals.
			return _EmulateRecognizeCompletedEventArgs.Equals (ClrUtils.UnwrapObject (obj));
		}

		[DispId (7)]
		public bool Equals (ClrObject obj)
		{
			return _EmulateRecognizeCompletedEventArgs.Equals (ClrUtils.UnwrapObject (obj));
		}

		[DispId (8)]
		public override int GetHashCode ()
		{
			return _EmulateRecognizeCompletedEventArgs.GetHashCode ();
		}

		[DispId (9)]
		public VallaRel.ComponentModel.AsyncCompletedEventArgs AsAsyncCompletedEventArgs ()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.AsyncCompletedEventArgs> (_EmulateRecognizeCompletedEventArgs);
		}

		[DispId (10)]
		public Type GetType ()
		{
			return (Type) _EmulateRecognizeCompletedEventArgs.GetType ();
		}
		
		[DispId (11)]
		public Type GetWrappedType ()
		{
			return (Type) base.GetType ();
		}
		
		[DispId (12)]
		public object Unwrap ()
		{
			return _EmulateRecognizeCompletedEventArgs;
		}
		
		[DispId (13)]
		public VallaRel.IntPtr AsPointer ()
		{
			return ClrUtils.AsPointer (_EmulateRecognizeCompletedEventArgs);
		}
		
		[DispId (14)]
		public ClrObject AsClrObject ()
		{
			return ClrUtils.AsClrObject (_EmulateRecognizeCompletedEventArgs);
		}   
		#endregion
	}
}
