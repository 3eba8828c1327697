/*
 * Wraps a System.Text.DecoderReplacementFallback, the decoder fallback that substitutes a fixed
 * string for undecodable bytes, behind COM dispatch identifiers. The replacement string is fixed
 * when the inner library object is built and is read back through DefaultString and MaxCharCount.
 * Implicit conversions to and from the library type and ClrObject map null to null. Equals and
 * GetHashCode delegate to the inner object, which compares replacement strings.
 */
using System;
namespace VallaRel.Text
{


	public class DecoderReplacementFallback : IClrObject
	{
		private System.Text.DecoderReplacementFallback _DecoderReplacementFallback;
		public DecoderReplacementFallback(System.Text.DecoderReplacementFallback decoderReplacementFallback)
		{
			_DecoderReplacementFallback = decoderReplacementFallback;
		}
		public DecoderReplacementFallback()
		{
			// The library's default replacement string is "?", so DefaultString reads "?" and
			// MaxCharCount reads 1.
			this._DecoderReplacementFallback = new System.Text.DecoderReplacementFallback();
		}

		public DecoderReplacementFallback(string replacement)
		{
			// The library rejects a null replacement with ArgumentNullException and a string with
			// unpaired surrogates with ArgumentException.
			_DecoderReplacementFallback = new System.Text.DecoderReplacementFallback((string)replacement);
		}

		
		/// <summary>
		/// Chains to the library-object constructor with whatever ClrUtils.UnWrap returns for the
		/// given DecoderFallback.
		/// </summary>
		public DecoderReplacementFallback(DecoderFallback decoderfallback) : this((System.Text.DecoderReplacementFallback) VallaRel.Common.ClrUtils.UnWrap<System.Text.DecoderReplacementFallback>(decoderfallback))
		{
		}


		public static implicit operator DecoderReplacementFallback(System.Text.DecoderReplacementFallback decoderReplacementFallback)
		{
			if (decoderReplacementFallback != null)
				return new DecoderReplacementFallback(decoderReplacementFallback);
			return null;
		}
		public static implicit	operator System.Text.DecoderReplacementFallback(DecoderReplacementFallback decoderReplacementFallback)
		{
			if (decoderReplacementFallback != null)
				return decoderReplacementFallback._DecoderReplacementFallback;
			return null;
		}

		public static implicit operator DecoderReplacementFallback(ClrObject rObject)
		{
			// The explicit cast throws InvalidCastException when the ClrObject holds something
			// other than a DecoderReplacementFallback.
			if (rObject != null)
				return new DecoderReplacementFallback((System.Text.DecoderReplacementFallback)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DecoderReplacementFallback decoderReplacementFallback)
		{
			if (decoderReplacementFallback != null)
				return VallaRel.Common.ClrUtils.AsClrObject(decoderReplacementFallback._DecoderReplacementFallback);
			return null;
		}






		[System.Runtime.InteropServices.DispId(0)]
		public string DefaultString
		{
			get { return _DecoderReplacementFallback.DefaultString; }
		}


		[System.Runtime.InteropServices.DispId(1)]
		public int MaxCharCount
		{
			// Equals the length of the replacement string: "?" gives 1 and "[bad]" gives 5.
			get { return _DecoderReplacementFallback.MaxCharCount; }
		}



		[System.Runtime.InteropServices.DispId(2)]
		public DecoderFallbackBuffer CreateFallbackBuffer()
		{
			// Each call gets a new library DecoderReplacementFallbackBuffer, which a user-defined
			// cast turns into the DecoderFallbackBuffer wrapper type.
			return (DecoderFallbackBuffer) _DecoderReplacementFallback.CreateFallbackBuffer();
		}


		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(object value)
		{
			// Wrappers built separately over fallbacks with equal strings compare equal, because
			// the library compares replacement strings after ClrUtils.UnwrapObject processes the
			// argument.
			return _DecoderReplacementFallback.Equals(VallaRel.Common.ClrUtils.UnwrapObject(value));
		}


		[System.Runtime.InteropServices.DispId(4)]
		public  bool Equals(ClrObject value)
		{
			return _DecoderReplacementFallback.Equals(VallaRel.Common.ClrUtils.UnwrapObject(value));
		}


		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode()
		{
			return _DecoderReplacementFallback.GetHashCode();
		}


		[System.Runtime.InteropServices.DispId(6)]
		public override string ToString()
		{
			return _DecoderReplacementFallback.ToString();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public DecoderFallback AsDecoderFallback()
		{
			return VallaRel.Common.ClrUtils.Wrap<DecoderFallback>(_DecoderReplacementFallback);
		}

		/// <summary>
		/// Reports the inner library object's runtime type; GetWrappedType below reports this
		/// wrapper's own type through base.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public new Type GetType()
		{
			return (Type)_DecoderReplacementFallback.GetType();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(10)]
		public object Unwrap()
		{
			return _DecoderReplacementFallback;
		}
		[System.Runtime.InteropServices.DispId(11)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DecoderReplacementFallback);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_DecoderReplacementFallback); }
	}




}
