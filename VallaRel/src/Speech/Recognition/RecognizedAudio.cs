/*
 * Wraps a System.Speech RecognizedAudio, the captured audio behind a recognition, as an IClrObject
 * with numbered dispatch ids. Implicit conversions link the wrapper, the raw object and ClrObject,
 * with null mapped to null. Every member forwards to the one wrapped instance. The audio can be
 * written out to a stream the caller supplies, or cut into a sub-range that comes back as a new
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Speech.Recognition;


namespace VallaRel.Speech.Recognition
{
 public class RecognizedAudio : IClrObject
 {
   /// <summary>
   /// The single wrapped object; all members read from it or pass work to it.
   /// </summary>
   private System.Speech.Recognition.RecognizedAudio _RecognizedAudio;
   
   public RecognizedAudio(System.Speech.Recognition.RecognizedAudio recognizedAudio)
   { _RecognizedAudio = recognizedAudio; }


   public static implicit operator RecognizedAudio(System.Speech.Recognition.RecognizedAudio recognizedAudio)
	{
		if (recognizedAudio != null)
		{
			return new RecognizedAudio(recognizedAudio);
		}
		return null;
	}

	public static implicit operator System.Speech.Recognition.RecognizedAudio(RecognizedAudio recognizedAudio)
	{
		if (recognizedAudio != null)
		{
			return recognizedAudio._RecognizedAudio;
		}
		return null;
	}

	/// <summary>
	/// If the unwrapped object is not a RecognizedAudio, the explicit cast throws
	/// InvalidCastException instead of yielding null.
	/// </summary>
	public static implicit operator RecognizedAudio(ClrObject rObject)
	{
    if(rObject != null)
			return new RecognizedAudio((System.Speech.Recognition.RecognizedAudio)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
	  else
	    return null;
	}

	public static implicit operator ClrObject(RecognizedAudio recognizedAudio)
	{
		if (recognizedAudio != null)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(recognizedAudio._RecognizedAudio);
		}
		return null;
	}

   /// <summary>
   /// This cast converts the System.Speech format object to the VallaRel SpeechAudioFormatInfo
   /// type.
   /// </summary>
   [DispId(0)]
   public VallaRel.Speech.AudioFormat.SpeechAudioFormatInfo Format
   { get { return (VallaRel.Speech.AudioFormat.SpeechAudioFormatInfo)_RecognizedAudio.Format; } }
   
   [DispId(1)]
   public System.DateTime StartTime
   { get { return _RecognizedAudio.StartTime; } }
   
   [DispId(2)]
   public TimeSpan AudioPosition
   { get { return (TimeSpan)_RecognizedAudio.AudioPosition; } }
   
   [DispId(3)]
   public TimeSpan Duration
   { get { return (TimeSpan)_RecognizedAudio.Duration; } }
   
   /// <summary>
   /// The VallaRel stream is cast to System.IO.Stream before the call; System.Speech writes
   /// WAVE-format output here, whereas WriteToAudioStream writes the audio data without the WAVE
   /// header.
   /// </summary>
   [DispId(4)]
   public void WriteToWaveStream(VallaRel.IO.Stream outputStream)
   { _RecognizedAudio.WriteToWaveStream((System.IO.Stream)outputStream); }
   
   [DispId(5)]
   public void WriteToAudioStream(VallaRel.IO.Stream outputStream)
   { _RecognizedAudio.WriteToAudioStream((System.IO.Stream)outputStream); }
   
   /// <summary>
   /// The sub-range that System.Speech returns goes through the implicit conversion above, so it
   /// arrives as a new wrapper, or as null if the result is null.
   /// </summary>
   [DispId(6)]
   public RecognizedAudio GetRange(TimeSpan audioPosition, TimeSpan duration)
   { return (RecognizedAudio)_RecognizedAudio.GetRange((System.TimeSpan)audioPosition, (System.TimeSpan)duration); }
   
   [DispId(7)]
   public override string ToString()
   { return _RecognizedAudio.ToString(); }
   
   [DispId(8)]
   public override bool Equals(object obj)
   { return _RecognizedAudio.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
   
   [DispId(9)]
   public bool Equals(ClrObject obj)
   { return _RecognizedAudio.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
   
   [DispId(10)]
   public override int GetHashCode()
   { return _RecognizedAudio.GetHashCode(); }
   
   /// <summary>
   /// Reports the wrapped System.Speech type; GetWrappedType instead calls object.GetType through
   /// base and reports this wrapper's own type.
   /// </summary>
   [DispId(11)]
   public Type GetType()
   { return (Type)_RecognizedAudio.GetType(); }

   [DispId(12)]
   public Type GetWrappedType()
   { return (Type)base.GetType(); }

   /// <summary>
   /// Returns the wrapped instance itself, not a copy, so the caller and this wrapper share one
   /// object.
   /// </summary>
   [DispId(13)]
   public object Unwrap()
   { return _RecognizedAudio; }

   [DispId(14)]
   public IntPtr AsPointer()
   { return VallaRel.Common.ClrUtils.AsPointer(_RecognizedAudio); }

   [DispId(15)]
   public ClrObject AsClrObject()
   { return VallaRel.Common.ClrUtils.AsClrObject(_RecognizedAudio); }
   
 }
}
