/*
 * Wraps a System.Text.DecoderExceptionFallback so its members can be reached through COM dispatch
 * identifiers. A single private field holds the library object, and every property and method
 * forwards to it. Implicit conversions move between the wrapper, the library type and ClrObject,
 * and each one maps null to null instead of throwing. Converting into the wrapper allocates a new
 * instance every time, so equality and hashing are delegated to the inner object rather than to
 * wrapper identity.
 */
using System;
namespace VallaRel.Text
{


	public class DecoderExceptionFallback : IClrObject
	{
		/// <summary>
		/// Set only by the constructors; every member reads through it, so a wrapper built from a
		/// null library object throws NullReferenceException on first member access.
		/// </summary>
		private System.Text.DecoderExceptionFallback _DecoderExceptionFallback;
		public DecoderExceptionFallback(System.Text.DecoderExceptionFallback decoderExceptionFallback)
		{
			_DecoderExceptionFallback = decoderExceptionFallback;
		}
		public DecoderExceptionFallback()
		{
			this._DecoderExceptionFallback = new System.Text.DecoderExceptionFallback();
		}

		
		/// <summary>
		/// Chains to the library-object constructor with whatever ClrUtils.UnWrap returns for the
		/// given DecoderFallback.
		/// </summary>
		public DecoderExceptionFallback(DecoderFallback decoderfallback) : this((System.Text.DecoderExceptionFallback) VallaRel.Common.ClrUtils.UnWrap<System.Text.DecoderExceptionFallback>(decoderfallback))
		{
		}


		public static implicit operator DecoderExceptionFallback(System.Text.DecoderExceptionFallback decoderExceptionFallback)
		{
			if (decoderExceptionFallback != null)
				return new DecoderExceptionFallback(decoderExceptionFallback);
			return null;
		}
		public static implicit	operator System.Text.DecoderExceptionFallback(DecoderExceptionFallback decoderExceptionFallback)
		{
			if (decoderExceptionFallback != null)
				return decoderExceptionFallback._DecoderExceptionFallback;
			return null;
		}

		public static implicit operator DecoderExceptionFallback(ClrObject rObject)
		{
			if (rObject != null)
				return new DecoderExceptionFallback((System.Text.DecoderExceptionFallback)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DecoderExceptionFallback decoderExceptionFallback)
		{
			if (decoderExceptionFallback != null)
				return VallaRel.Common.ClrUtils.AsClrObject(decoderExceptionFallback._DecoderExceptionFallback);
			return null;
		}






		[System.Runtime.InteropServices.DispId(0)]
		public int MaxCharCount
		{
			// The library's exception fallback never produces replacement characters, so this
			// reads 0.
			get { return _DecoderExceptionFallback.MaxCharCount; }
		}



		[System.Runtime.InteropServices.DispId(1)]
		public DecoderFallbackBuffer CreateFallbackBuffer()
		{
			// The library returns a DecoderExceptionFallbackBuffer, and the cast turns it into the
			// wrapper DecoderFallbackBuffer type through a user-defined conversion.
			return (DecoderFallbackBuffer) _DecoderExceptionFallback.CreateFallbackBuffer();
		}


		[System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object value)
		{
			// Compares the inner object with what ClrUtils.UnwrapObject returns for the argument,
			// not with the argument itself.
			return _DecoderExceptionFallback.Equals(VallaRel.Common.ClrUtils.UnwrapObject(value));
		}


		[System.Runtime.InteropServices.DispId(3)]
		public  bool Equals(ClrObject value)
		{
			return _DecoderExceptionFallback.Equals(VallaRel.Common.ClrUtils.UnwrapObject(value));
		}


		[System.Runtime.InteropServices.DispId(4)]
		public override int GetHashCode()
		{
			return _DecoderExceptionFallback.GetHashCode();
		}


		[System.Runtime.InteropServices.DispId(5)]
		public override string ToString()
		{
			return _DecoderExceptionFallback.ToString();
		}

		[System.Runtime.InteropServices.DispId(6)]
		public DecoderFallback AsDecoderFallback()
		{
			return VallaRel.Common.ClrUtils.Wrap<DecoderFallback>(_DecoderExceptionFallback);
		}

		/// <summary>
		/// Reports the inner library object's runtime type; GetWrappedType below reports this
		/// wrapper's own type through base.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public new Type GetType()
		{
			return (Type)_DecoderExceptionFallback.GetType();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(9)]
		public object Unwrap()
		{
			return _DecoderExceptionFallback;
		}
		[System.Runtime.InteropServices.DispId(10)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DecoderExceptionFallback);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_DecoderExceptionFallback); }
	}




}
