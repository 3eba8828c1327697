/*
 * Wraps an existing System.Text.EncoderFallbackBuffer, the per-encoder buffer that supplies
 * substitute characters for chars an encoding cannot represent. No constructor here creates a
 * library buffer, so instances come only from an existing object, either directly or through the
 * implicit conversions, which map null to null. A caller reports the unencodable input with one of
 * the two Fallback overloads. It then pulls characters with GetNextChar until Remaining reaches
 * zero.
 */
using System;
namespace VallaRel.Text
{


	public class EncoderFallbackBuffer : IClrObject
	{
		private System.Text.EncoderFallbackBuffer _EncoderFallbackBuffer;
		public EncoderFallbackBuffer(System.Text.EncoderFallbackBuffer encoderFallbackBuffer)
		{
			_EncoderFallbackBuffer = encoderFallbackBuffer;
		}

		


		public static implicit operator EncoderFallbackBuffer(System.Text.EncoderFallbackBuffer encoderFallbackBuffer)
		{
			if (encoderFallbackBuffer != null)
				return new EncoderFallbackBuffer(encoderFallbackBuffer);
			return null;
		}
		public static implicit	operator System.Text.EncoderFallbackBuffer(EncoderFallbackBuffer encoderFallbackBuffer)
		{
			if (encoderFallbackBuffer != null)
				return encoderFallbackBuffer._EncoderFallbackBuffer;
			return null;
		}

		public static implicit operator EncoderFallbackBuffer(ClrObject rObject)
		{
			// The explicit cast throws InvalidCastException when the ClrObject holds something
			// other than an EncoderFallbackBuffer.
			if (rObject != null)
				return new EncoderFallbackBuffer((System.Text.EncoderFallbackBuffer)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(EncoderFallbackBuffer encoderFallbackBuffer)
		{
			if (encoderFallbackBuffer != null)
				return VallaRel.Common.ClrUtils.AsClrObject(encoderFallbackBuffer._EncoderFallbackBuffer);
			return null;
		}






		[System.Runtime.InteropServices.DispId(0)]
		public int Remaining
		{
			get { return _EncoderFallbackBuffer.Remaining; }
		}



		/// <summary>
		/// Handles a single unencodable char at the given input index; the concrete library buffer
		/// decides whether to throw, substitute or return false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public bool Fallback(Char charUnknown, int index)
		{
			return _EncoderFallbackBuffer.Fallback((char)charUnknown, index);
		}



		[System.Runtime.InteropServices.DispId(2)]
		public bool Fallback(Char charUnknownHigh, Char charUnknownLow, int index)
		{
			return _EncoderFallbackBuffer.Fallback((char)charUnknownHigh, (char)charUnknownLow, index);
		}

		[System.Runtime.InteropServices.DispId(3)]
		public Char GetNextChar()
		{
			// Returns '\0' once no substitute characters remain.
			return (Char)_EncoderFallbackBuffer.GetNextChar();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool MovePrevious()
		{
			return _EncoderFallbackBuffer.MovePrevious();
		}


		[System.Runtime.InteropServices.DispId(5)]
		public void Reset()
		{
			_EncoderFallbackBuffer.Reset();
		}



		[System.Runtime.InteropServices.DispId(6)]
		public override string ToString()
		{
			return _EncoderFallbackBuffer.ToString();
		}



		[System.Runtime.InteropServices.DispId(7)]
		public override bool Equals(object obj)
		{
			// The argument passes through ClrUtils.UnwrapObject first, and the inner buffer is
			// compared with that result.
			return _EncoderFallbackBuffer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}


		[System.Runtime.InteropServices.DispId(8)]
		public  bool Equals(ClrObject obj)
		{
			return _EncoderFallbackBuffer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}


		[System.Runtime.InteropServices.DispId(9)]
		public override int GetHashCode()
		{
			return _EncoderFallbackBuffer.GetHashCode();
		}





		/// <summary>
		/// Reports the inner library buffer's runtime type; GetWrappedType below reports this
		/// wrapper's own type through base.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public new Type GetType()
		{
			return (Type)_EncoderFallbackBuffer.GetType();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public object Unwrap()
		{
			return _EncoderFallbackBuffer;
		}
		[System.Runtime.InteropServices.DispId(13)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_EncoderFallbackBuffer);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_EncoderFallbackBuffer); }
	}




}
