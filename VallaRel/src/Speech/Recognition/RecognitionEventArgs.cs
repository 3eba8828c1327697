/*
 * Wraps a System.Speech RecognitionEventArgs, keeping the inner arguments in one private field
 * that every member reads. Result is converted to the wrapper RecognitionResult. Implicit
 * operators translate among the wrapper, the inner object and ClrObject, with null mapped to null.
 * AsEventArgs and the EventArgs constructor move between this wrapper and the base EventArgs
 * wrapper over the same inner object.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Speech.Recognition;
using System;

namespace VallaRel.Speech.Recognition
{
	public class RecognitionEventArgs : IClrObject
	{
		/// <summary>
		/// Set once by a constructor. No member checks it for null before dereferencing.
		/// </summary>
		private System.Speech.Recognition.RecognitionEventArgs _RecognitionEventArgs;

		public RecognitionEventArgs(System.Speech.Recognition.RecognitionEventArgs recognitionEventArgs)
		{
			_RecognitionEventArgs = recognitionEventArgs;
		}

		/// <summary>
		/// ClrUtils.UnWrap extracts the derived event arguments from the base EventArgs wrapper,
		/// the counterpart of AsEventArgs.
		/// </summary>
		public RecognitionEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Speech.Recognition.RecognitionEventArgs>(eventargs))
		{
		}

		public static implicit operator RecognitionEventArgs(System.Speech.Recognition.RecognitionEventArgs recognitionEventArgs)
		{
			if (recognitionEventArgs != null)
			{
				return new RecognitionEventArgs(recognitionEventArgs);
			}
			return null;
		}

		public static implicit operator System.Speech.Recognition.RecognitionEventArgs(RecognitionEventArgs recognitionEventArgs)
		{
			if (recognitionEventArgs != null)
			{
				return recognitionEventArgs._RecognitionEventArgs;
			}
			return null;
		}

		/// <summary>
		/// A ClrObject whose inner value is not a RecognitionEventArgs makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public static implicit operator RecognitionEventArgs(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new RecognitionEventArgs((System.Speech.Recognition.RecognitionEventArgs)(ClrUtils.UnwrapObject(rObject)));
			}
			return null;
		}

		public static implicit operator ClrObject(RecognitionEventArgs recognitionEventArgs)
		{
			if (recognitionEventArgs != null)
			{
				return ClrUtils.AsClrObject(recognitionEventArgs._RecognitionEventArgs);
			}
			return null;
		}

		[DispId(0)]
		public RecognitionResult Result
		{
			get
			{
				return (RecognitionResult)(_RecognitionEventArgs.Result);
			}
		}

		[DispId(1)]
		public override string ToString()
		{
			return _RecognitionEventArgs.ToString();
		}

		[DispId(2)]
		public override bool Equals(object obj)
		{
			return _RecognitionEventArgs.Equals((System.Object)(ClrUtils.UnwrapObject(obj)));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _RecognitionEventArgs.Equals((System.Object)(ClrUtils.UnwrapObject(obj)));
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return _RecognitionEventArgs.GetHashCode();
		}

		[DispId(5)]
		public EventArgs AsEventArgs()
		{
			return ClrUtils.Wrap<EventArgs>(_RecognitionEventArgs);
		}

		/// <summary>
		/// The new modifier hides object.GetType, so through this class the wrapper reports the
		/// inner object's type; GetWrappedType gives the wrapper's own type.
		/// </summary>
		[DispId(6)]
		public new Type GetType()
		{
			return (Type)(_RecognitionEventArgs.GetType());
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return (Type)(base.GetType());
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _RecognitionEventArgs;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_RecognitionEventArgs);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_RecognitionEventArgs);
		}
	}
}
