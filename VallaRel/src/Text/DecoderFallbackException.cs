/*
 * Wraps a System.Text.DecoderFallbackException, the error raised by the exception decoder
 * fallback, so COM dispatch callers can read its undecodable bytes, its index and the standard
 * exception details. Constructors either adopt an existing library exception or build a new one
 * from a message, an inner exception or byte data. Most properties are read-only passthroughs, but
 * HelpLink and Source write through to the inner exception, so anyone holding the library object
 * sees the changes. Implicit conversions to the library type and ClrObject map null to null. The
 * As* methods hand the same inner exception to ClrUtils.Wrap under other interface types.
 */
using System;
namespace VallaRel.Text
{


	public class DecoderFallbackException : IClrObject
	{
		private System.Text.DecoderFallbackException _DecoderFallbackException;
		/// <summary>
		/// Adopts an existing library exception as is; all later reads and writes go to that same
		/// object.
		/// </summary>
		public DecoderFallbackException(System.Text.DecoderFallbackException decoderFallbackException)
		{
			_DecoderFallbackException = decoderFallbackException;
		}
		public DecoderFallbackException()
		{
			this._DecoderFallbackException = new System.Text.DecoderFallbackException();
		}

		public DecoderFallbackException(string message)
		{
			_DecoderFallbackException = new System.Text.DecoderFallbackException((string)message);
		}


		public DecoderFallbackException(string message, Exception innerException)
		{
			// innerException is cast to System.Exception before the library call, and that result
			// is what InnerException later returns.
			_DecoderFallbackException = new System.Text.DecoderFallbackException((string)message, (System.Exception)innerException);
		}


		public DecoderFallbackException(string message, ByteArray bytesUnknown, int index)
		{
			// The ByteArray is converted to byte[] for the library, and BytesUnknown casts it back
			// on read. For example, message "bad", bytes {0x80} and index 2 give Index 2 and a
			// one-byte BytesUnknown.
			_DecoderFallbackException = new System.Text.DecoderFallbackException((string)message, (byte[])bytesUnknown, (int)index);
		}


		/// <summary>
		/// Chains to the library-object constructor with whatever ClrUtils.UnWrap returns for the
		/// given ArgumentException.
		/// </summary>
		public DecoderFallbackException(ArgumentException argumentexception) : this((System.Text.DecoderFallbackException) VallaRel.Common.ClrUtils.UnWrap<System.Text.DecoderFallbackException>(argumentexception))
		{
		}


		public static implicit operator DecoderFallbackException(System.Text.DecoderFallbackException decoderFallbackException)
		{
			if (decoderFallbackException != null)
				return new DecoderFallbackException(decoderFallbackException);
			return null;
		}
		public static implicit	operator System.Text.DecoderFallbackException(DecoderFallbackException decoderFallbackException)
		{
			if (decoderFallbackException != null)
				return decoderFallbackException._DecoderFallbackException;
			return null;
		}

		public static implicit operator DecoderFallbackException(ClrObject rObject)
		{
			// The explicit cast throws InvalidCastException when the ClrObject holds something
			// other than a DecoderFallbackException.
			if (rObject != null)
				return new DecoderFallbackException((System.Text.DecoderFallbackException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DecoderFallbackException decoderFallbackException)
		{
			if (decoderFallbackException != null)
				return VallaRel.Common.ClrUtils.AsClrObject(decoderFallbackException._DecoderFallbackException);
			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public ByteArray BytesUnknown
		{
			// The library byte[] is cast to ByteArray on each read.
			get { return (ByteArray)_DecoderFallbackException.BytesUnknown; }
		}


		[System.Runtime.InteropServices.DispId(1)]
		public int Index
		{
			// Returns whatever index the library exception was created with.
			get { return _DecoderFallbackException.Index; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public string Message
		{
			get { return _DecoderFallbackException.Message; }
		}


		[System.Runtime.InteropServices.DispId(3)]
		public string ParamName
		{
			// Inherited from ArgumentException; none of the constructors here pass a parameter
			// name.
			get { return _DecoderFallbackException.ParamName; }
		}


		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Collections.IDictionary Data
		{
			// The library dictionary is passed through ClrUtils.Wrap on every read, so entries
			// added through it land in the inner exception's Data.
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_DecoderFallbackException.Data); }
		}



		[System.Runtime.InteropServices.DispId(5)]
		public Exception InnerException
		{
			// The library InnerException is cast to the wrapper Exception type on each read.
			get { return (Exception)_DecoderFallbackException.InnerException; }
		}



		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get { return (VallaRel.Reflection.MethodBase)_DecoderFallbackException.TargetSite; }
		}


		[System.Runtime.InteropServices.DispId(7)]
		public string StackTrace
		{
			// Null until the inner exception has actually been thrown, because the runtime fills
			// it in during unwinding.
			get { return _DecoderFallbackException.StackTrace; }
		}


		[System.Runtime.InteropServices.DispId(8)]
		public string HelpLink
		{
			get { return _DecoderFallbackException.HelpLink; }
			// Writes straight to the inner exception, so the new value also shows in its ToString
			// output.
			set { _DecoderFallbackException.HelpLink = value; }
		}

		[System.Runtime.InteropServices.DispId(9)]
		public string Source
		{
			get { return _DecoderFallbackException.Source; }
			set { _DecoderFallbackException.Source = value; }
		}


		[System.Runtime.InteropServices.DispId(10)]
		public int HResult
		{
			get { return _DecoderFallbackException.HResult; }
		}



		[System.Runtime.InteropServices.DispId(11)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// The wrapper SerializationInfo and StreamingContext are cast to the
			// System.Runtime.Serialization types before the library fills info.
			_DecoderFallbackException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}


		[System.Runtime.InteropServices.DispId(12)]
		public Exception GetBaseException()
		{
			// The library follows the InnerException chain to its innermost exception; the result
			// is cast to the wrapper Exception type.
			return (Exception)_DecoderFallbackException.GetBaseException();
		}


		[System.Runtime.InteropServices.DispId(13)]
		public override string ToString()
		{
			return _DecoderFallbackException.ToString();
		}



		[System.Runtime.InteropServices.DispId(14)]
		public override bool Equals(object obj)
		{
			return _DecoderFallbackException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}


		[System.Runtime.InteropServices.DispId(15)]
		public  bool Equals(ClrObject obj)
		{
			return _DecoderFallbackException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}


		[System.Runtime.InteropServices.DispId(16)]
		public override int GetHashCode()
		{
			return _DecoderFallbackException.GetHashCode();
		}




		/// <summary>
		/// This and the two As* methods below wrap the same inner exception under a different type;
		/// they do not copy it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public ArgumentException AsArgumentException()
		{
			return VallaRel.Common.ClrUtils.Wrap<ArgumentException>(_DecoderFallbackException);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_DecoderFallbackException);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_DecoderFallbackException);
		}

		/// <summary>
		/// Reports the inner exception's runtime type; GetWrappedType below reports this wrapper's
		/// own type through base.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public new Type GetType()
		{
			return (Type)_DecoderFallbackException.GetType();
		}

		[System.Runtime.InteropServices.DispId(21)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(22)]
		public object Unwrap()
		{
			return _DecoderFallbackException;
		}
		[System.Runtime.InteropServices.DispId(23)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DecoderFallbackException);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_DecoderFallbackException); }
	}




}
