/*
 * Wraps a System.Speech SpeakProgressEventArgs so that COM dispatch clients can read its fields by
 * DispId. A wrapper is built from the library object, from a PromptEventArgs, or by implicit
 * conversion from a ClrObject. Every property and method forwards to the one wrapped instance held
 * in the private field. The implicit operators convert between the wrapper, the library object and
 * ClrObject, and each maps null to null. Callers can therefore pass any of the three forms where
 * another is expected.
 */
using System;
namespace VallaRel.Speech.Synthesis
{

   using VallaRel.Common;

   using System.Speech.Synthesis;
   using System.Runtime.InteropServices;

   public class SpeakProgressEventArgs : IClrObject
   {
      /// <summary>
      /// This is the only state the wrapper has. Every member dereferences it directly, so it must
      /// be non-null for any member to work.
      /// </summary>
      private System.Speech.Synthesis.SpeakProgressEventArgs _SpeakProgressEventArgs;

      public SpeakProgressEventArgs(System.Speech.Synthesis.SpeakProgressEventArgs speakProgressEventArgs)
      {
         _SpeakProgressEventArgs = speakProgressEventArgs;
      }

      /// <summary>
      /// Runs the argument through ClrUtils.UnWrap, typed as the library SpeakProgressEventArgs,
      /// and hands the result to the constructor above.
      /// </summary>
      public SpeakProgressEventArgs(PromptEventArgs prompteventargs) :
         this(ClrUtils.UnWrap<System.Speech.Synthesis.SpeakProgressEventArgs>(prompteventargs))
      {
      }

      #region Auto Generated Conversion Operators

      /// <summary>
      /// The cast to Object makes the null test a plain reference comparison. A null input yields
      /// null rather than a wrapper around null.
      /// </summary>
      public static implicit operator SpeakProgressEventArgs(System.Speech.Synthesis.SpeakProgressEventArgs speakProgressEventArgs)
      {
         if((Object) speakProgressEventArgs != null)
            return new SpeakProgressEventArgs(speakProgressEventArgs);
         return null;
      }

      public static implicit operator System.Speech.Synthesis.SpeakProgressEventArgs(SpeakProgressEventArgs speakProgressEventArgs)
      {
         if(speakProgressEventArgs != null)
            return speakProgressEventArgs._SpeakProgressEventArgs;
         return null;
      }

      /// <summary>
      /// The result of ClrUtils.UnwrapObject is cast directly, so a ClrObject holding any other
      /// type raises InvalidCastException here.
      /// </summary>
      public static implicit operator SpeakProgressEventArgs(ClrObject rObject)
      {
         if(rObject != null)
            return new SpeakProgressEventArgs((System.Speech.Synthesis.SpeakProgressEventArgs)ClrUtils.UnwrapObject(rObject));
         return null;
      }

      public static implicit operator ClrObject(SpeakProgressEventArgs speakProgressEventArgs)
      {
         if(speakProgressEventArgs != null)
            return ClrUtils.AsClrObject(speakProgressEventArgs._SpeakProgressEventArgs);
         return null;
      }

      #endregion Auto Generated Conversion Operators


		#region Auto Generated Class Methods and Properties

		/// <summary>
		/// DispIds in this class run from 0 to 18 and are the identifiers COM dispatch clients bind
		/// to. Renumbering members or inserting new ones changes what existing clients call.
		/// </summary>
		[DispId(0)]
      public TimeSpan AudioPosition
      {
         get
         {
            return (TimeSpan)_SpeakProgressEventArgs.AudioPosition;
         }
      }

      [DispId(1)]
      public Int32 CharacterPosition
      {
         get
         {
            return _SpeakProgressEventArgs.CharacterPosition;
         }
      }

      [DispId(2)]
      public Int32 CharacterCount
      {
         get
         {
            return _SpeakProgressEventArgs.CharacterCount;
         }
      }

      [DispId(3)]
      public String Text
      {
         get
         {
            return _SpeakProgressEventArgs.Text;
         }
      }

      [DispId(4)]
      public Prompt Prompt
      {
         get
         {
            return (Prompt)_SpeakProgressEventArgs.Prompt;
         }
      }

      [DispId(5)]
      public Boolean Cancelled
      {
         get
         {
            return _SpeakProgressEventArgs.Cancelled;
         }
      }

      [DispId(6)]
      public Exception Error
      {
         get
         {
            return (Exception)_SpeakProgressEventArgs.Error;
         }
      }

      [DispId(7)]
      public Object UserState
      {
         get
         {
            return _SpeakProgressEventArgs.UserState;
         }
      }

      /// <summary>
      /// Returns the same value as UserState, but passed through ClrUtils.AsClrObject for callers
      /// that take a ClrObject rather than a raw object.
      /// </summary>
      [DispId(8)]
      public ClrObject UserState_
      {
         get
         {
            return ClrUtils.AsClrObject(_SpeakProgressEventArgs.UserState);
         }
      }

      [DispId(9)]
      public override String ToString()
      {
         return _SpeakProgressEventArgs.ToString();
      }

      /// <summary>
      /// The argument goes through ClrUtils.UnwrapObject before the wrapped instance's Equals runs,
      /// so the comparison is made on the unwrapped form.
      /// </summary>
      [DispId(10)]
      public override Boolean Equals(Object obj)
      {
         return _SpeakProgressEventArgs.Equals(ClrUtils.UnwrapObject(obj));
      }
      
      [DispId(11)]
      public Boolean Equals(ClrObject obj)
      {
         return _SpeakProgressEventArgs.Equals(ClrUtils.UnwrapObject(obj));
      }

      /// <summary>
      /// Forwards to the wrapped instance, keeping hashing in line with the forwarding Equals.
      /// </summary>
      [DispId(12)]
      public override Int32 GetHashCode()
      {
         return _SpeakProgressEventArgs.GetHashCode();
      }

      /// <summary>
      /// Wraps the same underlying object with ClrUtils.Wrap as a PromptEventArgs, which is the
      /// library base class of SpeakProgressEventArgs.
      /// </summary>
      [DispId(13)]
      public PromptEventArgs AsPromptEventArgs()
      {
         return ClrUtils.Wrap<PromptEventArgs>(_SpeakProgressEventArgs);
      }

      /// <summary>
      /// Reports the type of the wrapped library object. GetWrappedType, by contrast, uses
      /// base.GetType() and so reports this wrapper class.
      /// </summary>
      [DispId(14)]
      public Type GetType()
      {
         return _SpeakProgressEventArgs.GetType();
      }

      [DispId(15)]
      public Type GetWrappedType()
      {
         return base.GetType();
      }

      /// <summary>
      /// Returns the held reference itself, not a copy.
      /// </summary>
      [DispId(16)]
      public Object Unwrap()
      {
         return _SpeakProgressEventArgs; 
      }

      [DispId(17)]
      public IntPtr AsPointer()
      {
         return ClrUtils.AsPointer(_SpeakProgressEventArgs);
      }

      [DispId(18)]
      public ClrObject AsClrObject()
      {
         return ClrUtils.AsClrObject(_SpeakProgressEventArgs);
      }

		#endregion
   }
}
