/*
 * Wraps a System.Speech LoadGrammarCompletedEventArgs so it can pass through the ClrObject-based
 * wrapper types. The single private field holds the inner event arguments, and every property and
 * method reads from it. Grammar and Exception results are converted to wrapper types, and
 * UserState is offered both raw and as a ClrObject. Implicit operators move between the wrapper,
 * the inner object and ClrObject, mapping null to null, and AsAsyncCompletedEventArgs re-exposes
 * the same inner object under the base-class wrapper.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using System.Speech.Recognition;
using System;

namespace VallaRel.Speech.Recognition
{
	public class LoadGrammarCompletedEventArgs : IClrObject
	{
		/// <summary>
		/// Never reassigned after construction. Members dereference it without null checks, so a
		/// wrapper built around null throws NullReferenceException on first use.
		/// </summary>
		private System.Speech.Recognition.LoadGrammarCompletedEventArgs _LoadGrammarCompletedEventArgs;

		public LoadGrammarCompletedEventArgs(System.Speech.Recognition.LoadGrammarCompletedEventArgs loadGrammarCompletedEventArgs)
		{
			_LoadGrammarCompletedEventArgs = loadGrammarCompletedEventArgs;
		}

		/// <summary>
		/// Recovers the derived event arguments from a base-class wrapper through ClrUtils.UnWrap,
		/// the counterpart of AsAsyncCompletedEventArgs.
		/// </summary>
		public LoadGrammarCompletedEventArgs(AsyncCompletedEventArgs asynccompletedeventargs) : this(ClrUtils.UnWrap<System.Speech.Recognition.LoadGrammarCompletedEventArgs>(asynccompletedeventargs))
		{
		}

		public static implicit operator LoadGrammarCompletedEventArgs(System.Speech.Recognition.LoadGrammarCompletedEventArgs loadGrammarCompletedEventArgs)
		{
			if (loadGrammarCompletedEventArgs != null)
			{
				return new LoadGrammarCompletedEventArgs(loadGrammarCompletedEventArgs);
			}
			return null;
		}

		public static implicit operator System.Speech.Recognition.LoadGrammarCompletedEventArgs(LoadGrammarCompletedEventArgs loadGrammarCompletedEventArgs)
		{
			if (loadGrammarCompletedEventArgs != null)
			{
				return loadGrammarCompletedEventArgs._LoadGrammarCompletedEventArgs;
			}
			return null;
		}

		/// <summary>
		/// The cast after UnwrapObject throws InvalidCastException when the ClrObject holds some
		/// other type. Each conversion allocates a new wrapper around the same inner object.
		/// </summary>
		public static implicit operator LoadGrammarCompletedEventArgs(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new LoadGrammarCompletedEventArgs((System.Speech.Recognition.LoadGrammarCompletedEventArgs)(ClrUtils.UnwrapObject(rObject)));
			}
			return null;
		}

		public static implicit operator ClrObject(LoadGrammarCompletedEventArgs loadGrammarCompletedEventArgs)
		{
			if (loadGrammarCompletedEventArgs != null)
			{
				return ClrUtils.AsClrObject(loadGrammarCompletedEventArgs._LoadGrammarCompletedEventArgs);
			}
			return null;
		}

		[DispId(0)]
		public Grammar Grammar
		{
			get
			{
				return (Grammar)(_LoadGrammarCompletedEventArgs.Grammar);
			}
		}

		[DispId(1)]
		public bool Cancelled
		{
			get
			{
				return _LoadGrammarCompletedEventArgs.Cancelled;
			}
		}

		[DispId(2)]
		public Exception Error
		{
			get
			{
				return (Exception)(_LoadGrammarCompletedEventArgs.Error);
			}
		}

		[DispId(3)]
		public object UserState
		{
			get
			{
				return _LoadGrammarCompletedEventArgs.UserState;
			}
		}

		/// <summary>
		/// Same value as UserState, but passed through ClrUtils.AsClrObject for callers that need a
		/// ClrObject rather than a plain object.
		/// </summary>
		[DispId(4)]
		public ClrObject UserState_
		{
			get
			{
				return ClrUtils.AsClrObject(_LoadGrammarCompletedEventArgs.UserState);
			}
		}

		[DispId(5)]
		public override string ToString()
		{
			return _LoadGrammarCompletedEventArgs.ToString();
		}

		/// <summary>
		/// Unwraps the argument first, so the inner object's Equals compares against whatever lies
		/// underneath it. GetHashCode likewise delegates to the inner object, so the two stay
		/// consistent.
		/// </summary>
		[DispId(6)]
		public override bool Equals(object obj)
		{
			return _LoadGrammarCompletedEventArgs.Equals((System.Object)(ClrUtils.UnwrapObject(obj)));
		}

		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _LoadGrammarCompletedEventArgs.Equals((System.Object)(ClrUtils.UnwrapObject(obj)));
		}

		[DispId(8)]
		public override int GetHashCode()
		{
			return _LoadGrammarCompletedEventArgs.GetHashCode();
		}

		[DispId(9)]
		public AsyncCompletedEventArgs AsAsyncCompletedEventArgs()
		{
			return ClrUtils.Wrap<AsyncCompletedEventArgs>(_LoadGrammarCompletedEventArgs);
		}

		/// <summary>
		/// Hides object.GetType to report the inner System.Speech object's runtime type;
		/// GetWrappedType returns the wrapper class's own type via base.GetType.
		/// </summary>
		[DispId(10)]
		public new Type GetType()
		{
			return (Type)(_LoadGrammarCompletedEventArgs.GetType());
		}

		[DispId(11)]
		public Type GetWrappedType()
		{
			return (Type)(base.GetType());
		}

		[DispId(12)]
		public object Unwrap()
		{
			return _LoadGrammarCompletedEventArgs;
		}

		[DispId(13)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_LoadGrammarCompletedEventArgs);
		}

		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_LoadGrammarCompletedEventArgs);
		}
	}
}
