/*
 * Wraps a System.Speech RecognizedWordUnit, one recognized word with its text, confidence and
 * pronunciation details, as an IClrObject with numbered dispatch ids. It can wrap an existing word
 * unit or build a new one from its parts. Implicit conversions link the wrapper, the raw object
 * and ClrObject and pass null through. Every member forwards to the wrapped instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Speech.Recognition;


namespace VallaRel.Speech.Recognition
{
 public class RecognizedWordUnit : IClrObject
 {
   /// <summary>
   /// Set once by one of the constructors; no member replaces it afterwards.
   /// </summary>
   private System.Speech.Recognition.RecognizedWordUnit _RecognizedWordUnit;
   
   public RecognizedWordUnit(System.Speech.Recognition.RecognizedWordUnit recognizedWordUnit)
   { _RecognizedWordUnit = recognizedWordUnit; }
   
   /// <summary>
   /// Builds a fresh System.Speech word unit and passes all seven arguments on unchanged and in the
   /// same order, so the only argument checks are the ones System.Speech applies.
   /// </summary>
   public RecognizedWordUnit(string text, float confidence, string pronunciation, string lexicalForm, System.Speech.Recognition.DisplayAttributes displayAttributes, 
            TimeSpan audioPosition, TimeSpan audioDuration)
   { _RecognizedWordUnit = new System.Speech.Recognition.RecognizedWordUnit(text, confidence, pronunciation, lexicalForm, displayAttributes, 
            (System.TimeSpan)audioPosition, (System.TimeSpan)audioDuration); }

   /// <summary>
   /// A null source yields null rather than a wrapper around null; any other value gets a new
   /// wrapper for each conversion.
   /// </summary>
   public static implicit operator RecognizedWordUnit(System.Speech.Recognition.RecognizedWordUnit recognizedWordUnit)
	{
		if (recognizedWordUnit != null)
		{
			return new RecognizedWordUnit(recognizedWordUnit);
		}
		return null;
	}

	public static implicit operator System.Speech.Recognition.RecognizedWordUnit(RecognizedWordUnit recognizedWordUnit)
	{
		if (recognizedWordUnit != null)
		{
			return recognizedWordUnit._RecognizedWordUnit;
		}
		return null;
	}

	/// <summary>
	/// If the unwrapped object is not a RecognizedWordUnit, the explicit cast throws
	/// InvalidCastException instead of returning null.
	/// </summary>
	public static implicit operator RecognizedWordUnit(ClrObject rObject)
	{
    if(rObject != null)
			return new RecognizedWordUnit((System.Speech.Recognition.RecognizedWordUnit)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
	  else
	    return null;
	}

	public static implicit operator ClrObject(RecognizedWordUnit recognizedWordUnit)
	{
		if (recognizedWordUnit != null)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(recognizedWordUnit._RecognizedWordUnit);
		}
		return null;
	}
   
   /// <summary>
   /// Text, Pronunciation and LexicalForm are returned exactly as the System.Speech word unit holds
   /// them, with no conversion.
   /// </summary>
   [DispId(0)]
   public string Text
   { get { return _RecognizedWordUnit.Text; } }
   
   /// <summary>
   /// Comes straight from the word unit; this wrapper applies no scaling or range check.
   /// </summary>
   [DispId(1)]
   public float Confidence
   { get { return _RecognizedWordUnit.Confidence; } }
   
   [DispId(2)]
   public string Pronunciation
   { get { return _RecognizedWordUnit.Pronunciation; } }
   
   [DispId(3)]
   public string LexicalForm
   { get { return _RecognizedWordUnit.LexicalForm; } }
   
   /// <summary>
   /// Returned as the System.Speech enum itself, not as a VallaRel wrapper.
   /// </summary>
   [DispId(4)]
   public System.Speech.Recognition.DisplayAttributes DisplayAttributes
   { get { return _RecognizedWordUnit.DisplayAttributes; } }
   
   [DispId(5)]
   public override string ToString()
   { return _RecognizedWordUnit.ToString(); }
   
   /// <summary>
   /// Equality is delegated to the wrapped word unit, which is compared with whatever
   /// ClrUtils.UnwrapObject returns for obj.
   /// </summary>
   [DispId(6)]
   public override bool Equals(object obj)
   { return _RecognizedWordUnit.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
   
   [DispId(7)]
   public bool Equals(ClrObject obj)
   { return _RecognizedWordUnit.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
   
   [DispId(8)]
   public override int GetHashCode()
   { return _RecognizedWordUnit.GetHashCode(); }
   
   /// <summary>
   /// Reports the wrapped System.Speech type, while GetWrappedType reports this wrapper class's own
   /// type through object.GetType.
   /// </summary>
   [DispId(9)]
   public Type GetType()
   { return (Type)_RecognizedWordUnit.GetType(); }

   [DispId(10)]
   public Type GetWrappedType()
   { return (Type)base.GetType(); }

   [DispId(11)]
   public object Unwrap()
   { return _RecognizedWordUnit; }

   [DispId(12)]
   public IntPtr AsPointer()
   { return VallaRel.Common.ClrUtils.AsPointer(_RecognizedWordUnit); }

   /// <summary>
   /// For a non-null wrapper this gives the same result as the implicit ClrObject conversion,
   /// because both call ClrUtils.AsClrObject on the wrapped object.
   /// </summary>
   [DispId(13)]
   public ClrObject AsClrObject()
   { return VallaRel.Common.ClrUtils.AsClrObject(_RecognizedWordUnit); }
   
 }
}
