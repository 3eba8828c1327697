/*
 * Wraps a System.Speech RecognizeCompletedEventArgs so it can be passed around as an IClrObject
 * and reached through numbered dispatch ids. Implicit conversions move between the wrapper, the
 * raw System.Speech object and ClrObject, and each one turns null into null. Every property and
 * the equality members forward to the single wrapped instance, so the wrapper keeps no state of
 * its own. A second constructor accepts the VallaRel AsyncCompletedEventArgs view and unwraps it.
 * AsAsyncCompletedEventArgs goes the other way, so both views share one underlying object.
 */
using System;
using System.Runtime.InteropServices;
using System.Speech.Recognition;

namespace VallaRel.Speech.Recognition
{
 public class RecognizeCompletedEventArgs : IClrObject
 {
   /// <summary>
   /// The only state, and every member reads through it; nothing checks it for null, so a wrapper
   /// built around null throws NullReferenceException on its first member access.
   /// </summary>
   private System.Speech.Recognition.RecognizeCompletedEventArgs _RecognizeCompletedEventArgs;
   
   public RecognizeCompletedEventArgs(System.Speech.Recognition.RecognizeCompletedEventArgs recognizeCompletedEventArgs)
   { _RecognizeCompletedEventArgs = recognizeCompletedEventArgs; }
   
   /// <summary>
   /// Accepts the base-class view that AsAsyncCompletedEventArgs produces, pulls the System.Speech
   /// object back out with ClrUtils.UnWrap and hands it to the first constructor.
   /// </summary>
   public RecognizeCompletedEventArgs(VallaRel.ComponentModel.AsyncCompletedEventArgs asynccompletedeventargs) 
   : this(VallaRel.Common.ClrUtils.UnWrap<System.Speech.Recognition.RecognizeCompletedEventArgs>(asynccompletedeventargs))
   { }

   /// <summary>
   /// Each conversion allocates a new wrapper, so two conversions of the same event args give two
   /// distinct wrapper references around one object.
   /// </summary>
   public static implicit operator RecognizeCompletedEventArgs(System.Speech.Recognition.RecognizeCompletedEventArgs recognizeCompletedEventArgs)
	{
		if (recognizeCompletedEventArgs != null)
		{
			return new RecognizeCompletedEventArgs(recognizeCompletedEventArgs);
		}
		return null;
	}

	public static implicit operator System.Speech.Recognition.RecognizeCompletedEventArgs(RecognizeCompletedEventArgs recognizeCompletedEventArgs)
	{
		if (recognizeCompletedEventArgs != null)
		{
			return recognizeCompletedEventArgs._RecognizeCompletedEventArgs;
		}
		return null;
	}

	/// <summary>
	/// If the unwrapped object is not a RecognizeCompletedEventArgs, the explicit cast throws
	/// InvalidCastException rather than returning null.
	/// </summary>
	public static implicit operator RecognizeCompletedEventArgs(ClrObject rObject)
	{
    if(rObject != null)
			return new RecognizeCompletedEventArgs((System.Speech.Recognition.RecognizeCompletedEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
	  else
	    return null;
	}

	public static implicit operator ClrObject(RecognizeCompletedEventArgs recognizeCompletedEventArgs)
	{
		if (recognizeCompletedEventArgs != null)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(recognizeCompletedEventArgs._RecognizeCompletedEventArgs);
		}
		return null;
	}
   
   /// <summary>
   /// The DispId values number the members for late-bound callers; in this class they run from 0 to
   /// 18 without gaps, and each must stay unique.
   /// </summary>
   [DispId(0)]
   public RecognitionResult Result
   { get { return (RecognitionResult)_RecognizeCompletedEventArgs.Result; } }
   
   [DispId(1)]
   public bool InitialSilenceTimeout
   { get { return _RecognizeCompletedEventArgs.InitialSilenceTimeout; } }
   
   [DispId(2)]
   public bool BabbleTimeout
   { get { return _RecognizeCompletedEventArgs.BabbleTimeout; } }
   
   [DispId(3)]
   public bool InputStreamEnded
   { get { return _RecognizeCompletedEventArgs.InputStreamEnded; } }
   
   [DispId(4)]
   public TimeSpan AudioPosition
   { get { return (TimeSpan)_RecognizeCompletedEventArgs.AudioPosition; } }
   
   [DispId(5)]
   public bool Cancelled
   { get { return _RecognizeCompletedEventArgs.Cancelled; } }
   
   [DispId(6)]
   public Exception Error
   { get { return (Exception)_RecognizeCompletedEventArgs.Error; } }
   
   [DispId(7)]
   public object UserState
   { get { return _RecognizeCompletedEventArgs.UserState; } }

   /// <summary>
   /// UserState returns the raw object supplied with the asynchronous call, while this property
   /// returns the same object wrapped as a ClrObject for callers that handle only ClrObject.
   /// </summary>
   [DispId(8)]
   public ClrObject UserState_
   { get { return VallaRel.Common.ClrUtils.AsClrObject(_RecognizeCompletedEventArgs.UserState); } }
   
   [DispId(9)]
   public override string ToString()
   { return _RecognizeCompletedEventArgs.ToString(); }
   
   /// <summary>
   /// The wrapped object's own Equals decides equality, comparing against whatever
   /// ClrUtils.UnwrapObject yields for obj; GetHashCode forwards as well, so the two stay
   /// consistent.
   /// </summary>
   [DispId(10)]
   public override bool Equals(object obj)
   { return _RecognizeCompletedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
   
   [DispId(11)]
   public bool Equals(ClrObject obj)
   { return _RecognizeCompletedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
   
   [DispId(12)]
   public override int GetHashCode()
   { return _RecognizeCompletedEventArgs.GetHashCode(); }
   
   /// <summary>
   /// In System.Speech, RecognizeCompletedEventArgs derives from AsyncCompletedEventArgs, so this
   /// wraps the same object under its base-class view; the second constructor reverses it.
   /// </summary>
   [DispId(13)]
   public VallaRel.ComponentModel.AsyncCompletedEventArgs AsAsyncCompletedEventArgs() 
   { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.AsyncCompletedEventArgs>(_RecognizeCompletedEventArgs); }

   /// <summary>
   /// Reports the wrapped System.Speech type, whereas GetWrappedType calls object.GetType through
   /// base and so reports this wrapper class's own type.
   /// </summary>
   [DispId(14)]
   public Type GetType()
   { return (Type)_RecognizeCompletedEventArgs.GetType(); }

   [DispId(15)]
   public Type GetWrappedType()
   { return (Type)base.GetType(); }

   /// <summary>
   /// Unwrap, AsPointer and AsClrObject all work from the wrapped object, not from the wrapper.
   /// </summary>
   [DispId(16)]
   public object Unwrap()
   { return _RecognizeCompletedEventArgs; }

   [DispId(17)]
   public IntPtr AsPointer()
   { return VallaRel.Common.ClrUtils.AsPointer(_RecognizeCompletedEventArgs); }

   [DispId(18)]
   public ClrObject AsClrObject()
   { return VallaRel.Common.ClrUtils.AsClrObject(_RecognizeCompletedEventArgs); }
 }
}
