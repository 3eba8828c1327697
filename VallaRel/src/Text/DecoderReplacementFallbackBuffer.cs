/*
 * Wraps a System.Text.DecoderReplacementFallbackBuffer, the stateful buffer a decoder uses to emit
 * a replacement string in place of undecodable bytes. A caller runs Fallback first, then drains
 * characters with GetNextChar while Remaining counts down. MovePrevious steps back one character,
 * and Reset discards whatever is left. Each member forwards to one private library buffer, and
 * implicit conversions to and from the library type and ClrObject map null to null.
 */
using System;
namespace VallaRel.Text
{


	public class DecoderReplacementFallbackBuffer : IClrObject
	{
		private System.Text.DecoderReplacementFallbackBuffer _DecoderReplacementFallbackBuffer;
		public DecoderReplacementFallbackBuffer(System.Text.DecoderReplacementFallbackBuffer decoderReplacementFallbackBuffer)
		{
			_DecoderReplacementFallbackBuffer = decoderReplacementFallbackBuffer;
		}


		/// <summary>
		/// The replacement string comes from the given fallback's inner library object, reached
		/// through the wrapper's implicit conversion.
		/// </summary>
		public DecoderReplacementFallbackBuffer(DecoderReplacementFallback fallback)
		{
			_DecoderReplacementFallbackBuffer = new System.Text.DecoderReplacementFallbackBuffer((System.Text.DecoderReplacementFallback) fallback);
		}


		/// <summary>
		/// Chains to the library-object constructor with whatever ClrUtils.UnWrap returns for the
		/// given DecoderFallbackBuffer.
		/// </summary>
		public DecoderReplacementFallbackBuffer(DecoderFallbackBuffer decoderfallbackbuffer) : this((System.Text.DecoderReplacementFallbackBuffer) VallaRel.Common.ClrUtils.UnWrap<System.Text.DecoderReplacementFallbackBuffer>(decoderfallbackbuffer))
		{
		}


		public static implicit operator DecoderReplacementFallbackBuffer(System.Text.DecoderReplacementFallbackBuffer decoderReplacementFallbackBuffer)
		{
			if (decoderReplacementFallbackBuffer != null)
				return new DecoderReplacementFallbackBuffer(decoderReplacementFallbackBuffer);
			return null;
		}
		public static implicit	operator System.Text.DecoderReplacementFallbackBuffer(DecoderReplacementFallbackBuffer decoderReplacementFallbackBuffer)
		{
			if (decoderReplacementFallbackBuffer != null)
				return decoderReplacementFallbackBuffer._DecoderReplacementFallbackBuffer;
			return null;
		}

		public static implicit operator DecoderReplacementFallbackBuffer(ClrObject rObject)
		{
			// The explicit cast throws InvalidCastException when the ClrObject holds something
			// other than a DecoderReplacementFallbackBuffer.
			if (rObject != null)
				return new DecoderReplacementFallbackBuffer((System.Text.DecoderReplacementFallbackBuffer)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DecoderReplacementFallbackBuffer decoderReplacementFallbackBuffer)
		{
			if (decoderReplacementFallbackBuffer != null)
				return VallaRel.Common.ClrUtils.AsClrObject(decoderReplacementFallbackBuffer._DecoderReplacementFallbackBuffer);
			return null;
		}






		[System.Runtime.InteropServices.DispId(0)]
		public int Remaining
		{
			// Counts the replacement characters not yet read: after Fallback with "?" it is 1, and
			// after one GetNextChar it is 0.
			get { return _DecoderReplacementFallbackBuffer.Remaining; }
		}



		[System.Runtime.InteropServices.DispId(1)]
		public bool Fallback(ByteArray bytesUnknown, int index)
		{
			// Returns false when the replacement string is empty and true otherwise, queuing the
			// whole replacement. Calling it again before the previous replacement is drained makes
			// the library throw ArgumentException.
			return _DecoderReplacementFallbackBuffer.Fallback((byte[])bytesUnknown, index);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public Char GetNextChar()
		{
			// Yields the next replacement character, or '\0' once the replacement is used up; with
			// "?" the first call gives '?' and the second gives '\0'.
			return (Char)_DecoderReplacementFallbackBuffer.GetNextChar();
		}


		[System.Runtime.InteropServices.DispId(3)]
		public bool MovePrevious()
		{
			// Returns false when no character has been read yet; otherwise it steps back one
			// position so that character is read again.
			return _DecoderReplacementFallbackBuffer.MovePrevious();
		}


		[System.Runtime.InteropServices.DispId(4)]
		public void Reset()
		{
			// Clears the pending replacement so a new Fallback can start without the repeat-call
			// exception.
			_DecoderReplacementFallbackBuffer.Reset();
		}



		[System.Runtime.InteropServices.DispId(5)]
		public override string ToString()
		{
			return _DecoderReplacementFallbackBuffer.ToString();
		}



		[System.Runtime.InteropServices.DispId(6)]
		public override bool Equals(object obj)
		{
			// The argument passes through ClrUtils.UnwrapObject first, and the inner buffer is
			// compared with that result.
			return _DecoderReplacementFallbackBuffer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}


		[System.Runtime.InteropServices.DispId(7)]
		public  bool Equals(ClrObject obj)
		{
			return _DecoderReplacementFallbackBuffer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}


		[System.Runtime.InteropServices.DispId(8)]
		public override int GetHashCode()
		{
			return _DecoderReplacementFallbackBuffer.GetHashCode();
		}




		[System.Runtime.InteropServices.DispId(9)]
		public DecoderFallbackBuffer AsDecoderFallbackBuffer()
		{
			return VallaRel.Common.ClrUtils.Wrap<DecoderFallbackBuffer>(_DecoderReplacementFallbackBuffer);
		}

		/// <summary>
		/// Reports the inner library buffer's runtime type; GetWrappedType below reports this
		/// wrapper's own type through base.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public new Type GetType()
		{
			return (Type)_DecoderReplacementFallbackBuffer.GetType();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public object Unwrap()
		{
			return _DecoderReplacementFallbackBuffer;
		}
		[System.Runtime.InteropServices.DispId(13)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DecoderReplacementFallbackBuffer);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_DecoderReplacementFallbackBuffer); }
	}




}
