/*
 * Wraps a System.Speech TtsEngineSsml engine so it can be passed around and called as a
 * ClrObject-compatible wrapper with fixed DispIds. Every engine method forwards to the held engine
 * after turning wrapper arguments back into System.Speech types. Sites go through ClrUtils.UnWrap,
 * and a TextFragmentArray becomes TextFragment[] through its implicit operator. Implicit operators
 * convert between the engine, this wrapper and ClrObject, and each one maps null to null.
 */
using VallaRel;
using VallaRel.Common;
using System.Speech.Synthesis.TtsEngine;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Speech.Synthesis.TtsEngine
{
	public class TtsEngineSsml : IClrObject
	{
		private System.Speech.Synthesis.TtsEngine.TtsEngineSsml _TtsEngineSsml;

		/// <summary>
		/// Stores the engine without a null check; the implicit operators filter out null, but a
		/// wrapper built here with null throws NullReferenceException on any forwarded call.
		/// </summary>
		public TtsEngineSsml(System.Speech.Synthesis.TtsEngine.TtsEngineSsml ttsEngineSsml)
		{
			_TtsEngineSsml = ttsEngineSsml;
		}
		
		public static implicit operator TtsEngineSsml(System.Speech.Synthesis.TtsEngine.TtsEngineSsml ttsEngineSsml)
		{
			if (ttsEngineSsml != null) {
				return new TtsEngineSsml(ttsEngineSsml);
			} else {
				return null;
			}
		}
		
		public static implicit operator System.Speech.Synthesis.TtsEngine.TtsEngineSsml(TtsEngineSsml ttsEngineSsml)
		{
			if (ttsEngineSsml != null) {
				return ttsEngineSsml._TtsEngineSsml;
			} else {
				return null;
			}
		}
		
		/// <summary>
		/// Unwraps the ClrObject and casts it to the engine type, throwing InvalidCastException
		/// when it holds something else.
		/// </summary>
		public static implicit operator TtsEngineSsml(ClrObject rObject)
		{
			if (rObject != (ClrObject) null) {
				return new TtsEngineSsml((System.Speech.Synthesis.TtsEngine.TtsEngineSsml) ClrUtils.UnwrapObject(rObject));
			} else {
				return null;
			}
		}
		
		/// <summary>
		/// Wraps the engine, not this wrapper, so converting back with the operator above yields a
		/// new wrapper around the same engine.
		/// </summary>
		public static implicit operator ClrObject(TtsEngineSsml ttsEngineSsml)
		{
			if (ttsEngineSsml != null) {
				return ClrUtils.AsClrObject(ttsEngineSsml._TtsEngineSsml);
			} else {
				return null;
			}
		}

        /// <summary>
        /// Asks the engine which wave format it will produce for the requested output and the
        /// caller's target format, and returns the answer as an unmanaged pointer.
        /// </summary>
        [DispId(0)]
        public IntPtr GetOutputFormat(System.Speech.Synthesis.TtsEngine.SpeakOutputFormat speakOutputFormat, IntPtr targetWaveFormat)
        {
            return (IntPtr) _TtsEngineSsml.GetOutputFormat(speakOutputFormat, targetWaveFormat);
        }

        ///<summary>Wrapper Method.</summary>
        [DispId(1)]
        public void AddLexicon(Uri uri, String mediaType, ITtsEngineSite site)
        {
            _TtsEngineSsml.AddLexicon(uri, mediaType, ClrUtils.UnWrap<System.Speech.Synthesis.TtsEngine.ITtsEngineSite>(site));
        }
        /// <summary>Wrapper Method.</summary>
        [DispId(2)]
        public void RemoveLexicon(Uri uri, ITtsEngineSite site)
        {
            _TtsEngineSsml.RemoveLexicon(uri, ClrUtils.UnWrap<System.Speech.Synthesis.TtsEngine.ITtsEngineSite>(site));
        }

        ///<summary>Wrapper Method.</summary>
        [DispId(3)]
        public void Speak(TextFragmentArray fragment, IntPtr waveHeader, ITtsEngineSite site)
        {
            // TextFragmentArray's implicit operator converts fragment to its underlying array, so
            // the engine works on the same fragments the wrapper holds; a null wrapper arrives as
            // null.
            _TtsEngineSsml.Speak(fragment, waveHeader, ClrUtils.UnWrap<System.Speech.Synthesis.TtsEngine.ITtsEngineSite>(site));
        }
        /// <summary>Wrapper Method.</summary>
        [DispId(4)]
        public override String ToString()
        {
            return _TtsEngineSsml.ToString();
        }
        /// <summary>Wrapper Method.</summary>
        [DispId(5)]
        public override Boolean Equals(Object obj)
        {
            // Equality and hash code both come from the engine, with the argument unwrapped first,
            // so wrapper identity plays no part.
            return _TtsEngineSsml.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>Wrapper Method.</summary>
        [DispId(6)]
        public Boolean Equals(ClrObject obj)
        {
            return _TtsEngineSsml.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>Wrapper Method.</summary>
        [DispId(7)]
        public override Int32 GetHashCode()
        {
            return _TtsEngineSsml.GetHashCode();
        }

        [DispId(8)]
        public Type GetType()
        {
            // Returns the engine's type; GetWrappedType returns this wrapper's type through
            // object.GetType.
            return _TtsEngineSsml.GetType();
        }

        ///<summary>Wrapper Method.</summary>
        [DispId(9)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        ///<summary>Wrapper Method.</summary>
        [DispId(10)]
        public Object Unwrap()
        {
            return _TtsEngineSsml;
        }
        
        ///<summary>Wrapper Method.</summary>
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TtsEngineSsml);
        }
        
        ///<summary>Wrapper Method.</summary>
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TtsEngineSsml);
        }
	}
}
