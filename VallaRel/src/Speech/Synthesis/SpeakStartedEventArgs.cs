/*
 * Wraps a System.Speech SpeakStartedEventArgs for COM dispatch clients, following the same pattern
 * as the progress wrapper. One private field holds the library object, and every member forwards
 * to it. Implicit operators turn the wrapper, the library object and a ClrObject into one another,
 * passing null through unchanged. The second constructor accepts a PromptEventArgs and unwraps it
 * to the started-event type.
 */
using System;
namespace VallaRel.Speech.Synthesis
{

   using VallaRel.Common;

   using System.Speech.Synthesis;
   using System.Runtime.InteropServices;

   public class SpeakStartedEventArgs : IClrObject
   {
      /// <summary>
      /// This is the sole state. Members use it without a null check, so a wrapper only works
      /// around a non-null instance.
      /// </summary>
      private System.Speech.Synthesis.SpeakStartedEventArgs _SpeakStartedEventArgs;

      public SpeakStartedEventArgs(System.Speech.Synthesis.SpeakStartedEventArgs speakStartedEventArgs)
      {
         _SpeakStartedEventArgs = speakStartedEventArgs;
      }

      /// <summary>
      /// ClrUtils.UnWrap, typed as the library SpeakStartedEventArgs, extracts the object, which is
      /// then stored by the first constructor.
      /// </summary>
      public SpeakStartedEventArgs(PromptEventArgs prompteventargs) :
         this(ClrUtils.UnWrap<System.Speech.Synthesis.SpeakStartedEventArgs>(prompteventargs))
      {
      }

      #region Auto Generated Conversion Operators

      /// <summary>
      /// The comparison goes through Object so that it is a reference test. Null input gives null,
      /// never an empty wrapper.
      /// </summary>
      public static implicit operator SpeakStartedEventArgs(System.Speech.Synthesis.SpeakStartedEventArgs speakStartedEventArgs)
      {
         if((Object) speakStartedEventArgs != null)
            return new SpeakStartedEventArgs(speakStartedEventArgs);
         return null;
      }

      public static implicit operator System.Speech.Synthesis.SpeakStartedEventArgs(SpeakStartedEventArgs speakStartedEventArgs)
      {
         if(speakStartedEventArgs != null)
            return speakStartedEventArgs._SpeakStartedEventArgs;
         return null;
      }

      /// <summary>
      /// A direct cast of ClrUtils.UnwrapObject's result, so a ClrObject holding a different type
      /// throws InvalidCastException.
      /// </summary>
      public static implicit operator SpeakStartedEventArgs(ClrObject rObject)
      {
         if(rObject != null)
            return new SpeakStartedEventArgs((System.Speech.Synthesis.SpeakStartedEventArgs)ClrUtils.UnwrapObject(rObject));
         return null;
      }

      public static implicit operator ClrObject(SpeakStartedEventArgs speakStartedEventArgs)
      {
         if(speakStartedEventArgs != null)
            return ClrUtils.AsClrObject(speakStartedEventArgs._SpeakStartedEventArgs);
         return null;
      }

      #endregion Auto Generated Conversion Operators


		#region Auto Generated Class Methods and Properties

		/// <summary>
		/// DispIds here run from 0 to 14 and form the dispatch contract with COM clients. Changing
		/// or shifting them alters which member a client reaches.
		/// </summary>
		[DispId(0)]
      public Prompt Prompt
      {
         get
         {
            return (Prompt)_SpeakStartedEventArgs.Prompt;
         }
      }

      [DispId(1)]
      public Boolean Cancelled
      {
         get
         {
            return _SpeakStartedEventArgs.Cancelled;
         }
      }

      [DispId(2)]
      public Exception Error
      {
         get
         {
            return (Exception)_SpeakStartedEventArgs.Error;
         }
      }

      [DispId(3)]
      public Object UserState
      {
         get
         {
            return _SpeakStartedEventArgs.UserState;
         }
      }

      /// <summary>
      /// Gives the same UserState value, converted with ClrUtils.AsClrObject for callers working in
      /// ClrObject terms.
      /// </summary>
      [DispId(4)]
      public ClrObject UserState_
      {
         get
         {
            return ClrUtils.AsClrObject(_SpeakStartedEventArgs.UserState);
         }
      }

      [DispId(5)]
      public override String ToString()
      {
         return _SpeakStartedEventArgs.ToString();
      }

      /// <summary>
      /// Both Equals overloads unwrap the argument with ClrUtils.UnwrapObject first, then defer to
      /// the library object's Equals.
      /// </summary>
      [DispId(6)]
      public override Boolean Equals(Object obj)
      {
         return _SpeakStartedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
      }
      
      [DispId(7)]
      public Boolean Equals(ClrObject obj)
      {
         return _SpeakStartedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
      }

      [DispId(8)]
      public override Int32 GetHashCode()
      {
         return _SpeakStartedEventArgs.GetHashCode();
      }

      /// <summary>
      /// Returns the underlying object wrapped as PromptEventArgs, the library base class of
      /// SpeakStartedEventArgs.
      /// </summary>
      [DispId(9)]
      public PromptEventArgs AsPromptEventArgs()
      {
         return ClrUtils.Wrap<PromptEventArgs>(_SpeakStartedEventArgs);
      }

      /// <summary>
      /// Returns the library object's type, whereas GetWrappedType returns this wrapper's own type
      /// through base.GetType().
      /// </summary>
      [DispId(10)]
      public Type GetType()
      {
         return _SpeakStartedEventArgs.GetType();
      }

      [DispId(11)]
      public Type GetWrappedType()
      {
         return base.GetType();
      }

      /// <summary>
      /// Hands out the wrapped instance itself.
      /// </summary>
      [DispId(12)]
      public Object Unwrap()
      {
         return _SpeakStartedEventArgs; 
      }

      [DispId(13)]
      public IntPtr AsPointer()
      {
         return ClrUtils.AsPointer(_SpeakStartedEventArgs);
      }

      [DispId(14)]
      public ClrObject AsClrObject()
      {
         return ClrUtils.AsClrObject(_SpeakStartedEventArgs);
      }

		#endregion
   }
}
