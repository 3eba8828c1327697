/*
 * Exposes the library's shared replacement and exception decoder fallbacks as instance properties,
 * with each read casting the static System.Text value into the DecoderFallback wrapper type.
 */
namespace VallaRel.Text
{
	public class DecoderFallbackHelper 
	{

		[System.Runtime.InteropServices.DispId(0)]
		public DecoderFallback ReplacementFallback
		{
			get { return (DecoderFallback)System.Text.DecoderFallback.ReplacementFallback; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public DecoderFallback ExceptionFallback
		{
			get { return (DecoderFallback)System.Text.DecoderFallback.ExceptionFallback; }
		}
		public DecoderFallbackHelper()
		{
		}

	}




}
