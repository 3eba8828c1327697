/*
 * Wraps a System.Text.DecoderExceptionFallbackBuffer so its members can be reached through COM
 * dispatch identifiers, with one private field holding the library buffer that every member
 * forwards to. The library buffer never substitutes text: Fallback throws a
 * DecoderFallbackException carrying the bad bytes and their index. Because of that, Remaining,
 * GetNextChar and MovePrevious always report an empty buffer. Implicit conversions to and from the
 * library type and ClrObject map null to null, and converting in creates a fresh wrapper each
 * time.
 */
using System;
namespace VallaRel.Text
{


	public class DecoderExceptionFallbackBuffer : IClrObject
	{
		private System.Text.DecoderExceptionFallbackBuffer _DecoderExceptionFallbackBuffer;
		public DecoderExceptionFallbackBuffer(System.Text.DecoderExceptionFallbackBuffer decoderExceptionFallbackBuffer)
		{
			_DecoderExceptionFallbackBuffer = decoderExceptionFallbackBuffer;
		}
		public DecoderExceptionFallbackBuffer()
		{
			this._DecoderExceptionFallbackBuffer = new System.Text.DecoderExceptionFallbackBuffer();
		}

		
		/// <summary>
		/// Chains to the library-object constructor with whatever ClrUtils.UnWrap returns for the
		/// given DecoderFallbackBuffer.
		/// </summary>
		public DecoderExceptionFallbackBuffer(DecoderFallbackBuffer decoderfallbackbuffer) : this((System.Text.DecoderExceptionFallbackBuffer) VallaRel.Common.ClrUtils.UnWrap<System.Text.DecoderExceptionFallbackBuffer>(decoderfallbackbuffer))
		{
		}


		public static implicit operator DecoderExceptionFallbackBuffer(System.Text.DecoderExceptionFallbackBuffer decoderExceptionFallbackBuffer)
		{
			if (decoderExceptionFallbackBuffer != null)
				return new DecoderExceptionFallbackBuffer(decoderExceptionFallbackBuffer);
			return null;
		}
		public static implicit	operator System.Text.DecoderExceptionFallbackBuffer(DecoderExceptionFallbackBuffer decoderExceptionFallbackBuffer)
		{
			if (decoderExceptionFallbackBuffer != null)
				return decoderExceptionFallbackBuffer._DecoderExceptionFallbackBuffer;
			return null;
		}

		public static implicit operator DecoderExceptionFallbackBuffer(ClrObject rObject)
		{
			if (rObject != null)
				return new DecoderExceptionFallbackBuffer((System.Text.DecoderExceptionFallbackBuffer)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DecoderExceptionFallbackBuffer decoderExceptionFallbackBuffer)
		{
			if (decoderExceptionFallbackBuffer != null)
				return VallaRel.Common.ClrUtils.AsClrObject(decoderExceptionFallbackBuffer._DecoderExceptionFallbackBuffer);
			return null;
		}






		[System.Runtime.InteropServices.DispId(0)]
		public int Remaining
		{
			// Always 0 for this buffer, since a failed decode throws instead of queuing
			// characters.
			get { return _DecoderExceptionFallbackBuffer.Remaining; }
		}



		[System.Runtime.InteropServices.DispId(1)]
		public bool Fallback(ByteArray bytesUnknown, int index)
		{
			// The ByteArray is converted to byte[] by its conversion operator before the call. For
			// example, bytes {0xFF} at index 3 raise an exception whose BytesUnknown holds that
			// byte and whose Index is 3, so this method never returns normally.
			return _DecoderExceptionFallbackBuffer.Fallback((byte[])bytesUnknown, index);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public Char GetNextChar()
		{
			// Returns '\0' because the exception buffer never holds characters.
			return (Char)_DecoderExceptionFallbackBuffer.GetNextChar();
		}


		[System.Runtime.InteropServices.DispId(3)]
		public bool MovePrevious()
		{
			// Returns false because there is never a character to step back over.
			return (bool)_DecoderExceptionFallbackBuffer.MovePrevious();
		}


		[System.Runtime.InteropServices.DispId(4)]
		public void Reset()
		{
			_DecoderExceptionFallbackBuffer.Reset();
		}



		[System.Runtime.InteropServices.DispId(5)]
		public override string ToString()
		{
			return _DecoderExceptionFallbackBuffer.ToString();
		}



		[System.Runtime.InteropServices.DispId(6)]
		public override bool Equals(object obj)
		{
			// The argument passes through ClrUtils.UnwrapObject first, and the inner buffer is
			// compared with that result.
			return _DecoderExceptionFallbackBuffer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}


		[System.Runtime.InteropServices.DispId(7)]
		public  bool Equals(ClrObject obj)
		{
			return _DecoderExceptionFallbackBuffer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}


		[System.Runtime.InteropServices.DispId(8)]
		public override int GetHashCode()
		{
			return _DecoderExceptionFallbackBuffer.GetHashCode();
		}




		[System.Runtime.InteropServices.DispId(9)]
		public DecoderFallbackBuffer AsDecoderFallbackBuffer()
		{
			return VallaRel.Common.ClrUtils.Wrap<DecoderFallbackBuffer>(_DecoderExceptionFallbackBuffer);
		}

		/// <summary>
		/// Reports the inner library buffer's runtime type; GetWrappedType below reports this
		/// wrapper's own type through base.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public new Type GetType()
		{
			return (Type)_DecoderExceptionFallbackBuffer.GetType();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public object Unwrap()
		{
			return _DecoderExceptionFallbackBuffer;
		}
		[System.Runtime.InteropServices.DispId(13)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DecoderExceptionFallbackBuffer);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_DecoderExceptionFallbackBuffer); }
	}




}
