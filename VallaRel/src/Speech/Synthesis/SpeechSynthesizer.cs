/*
 * Exposes a System.Speech SpeechSynthesizer to COM dispatch clients by forwarding properties and
 * methods to one wrapped instance, with DispIds running from 0 to 74. Events are offered as Add_
 * and Remove_ methods, not as .NET events. These give an event name, the wrapped synthesizer and a
 * callback to the shared ClrEventCallbacks.Instance, and the callback is either a DelphiObject
 * with a function pointer or a Delegate. Parameters typed as CultureInfo are cast to
 * System.Globalization.CultureInfo before forwarding. Some results are converted by casts or by
 * ClrUtils.Wrap. After Dispose, every member still forwards to the disposed synthesizer.
 */
using System;
namespace VallaRel.Speech.Synthesis
{

   using VallaRel.Common;

   using System.Speech.Synthesis;
   using VallaRel.Speech.AudioFormat;
   using VallaRel.Collections.ObjectModel;
   using VallaRel.IO;
   using VallaRel.Globalization;
   using System.Runtime.Remoting;
   using System.Runtime.InteropServices;

   public class SpeechSynthesizer : IClrObject
   {
      /// <summary>
      /// When the parameterless constructor creates this instance, the wrapper owns it. When a
      /// caller supplies it, others may hold it too, yet Dispose below disposes it all the same.
      /// </summary>
      private System.Speech.Synthesis.SpeechSynthesizer _SpeechSynthesizer;

      public SpeechSynthesizer(System.Speech.Synthesis.SpeechSynthesizer speechSynthesizer)
      {
         _SpeechSynthesizer = speechSynthesizer;
      }

      public SpeechSynthesizer()
      {
         _SpeechSynthesizer = new System.Speech.Synthesis.SpeechSynthesizer();
      }

      #region Auto Generated Conversion Operators

      public static implicit operator SpeechSynthesizer(System.Speech.Synthesis.SpeechSynthesizer speechSynthesizer)
      {
         if((Object) speechSynthesizer != null)
            return new SpeechSynthesizer(speechSynthesizer);
         return null;
      }

      public static implicit operator System.Speech.Synthesis.SpeechSynthesizer(SpeechSynthesizer speechSynthesizer)
      {
         if(speechSynthesizer != null)
            return speechSynthesizer._SpeechSynthesizer;
         return null;
      }

      /// <summary>
      /// ClrUtils.UnwrapObject's result is cast straight to the library type, so a ClrObject
      /// wrapping anything else throws InvalidCastException.
      /// </summary>
      public static implicit operator SpeechSynthesizer(ClrObject rObject)
      {
         if(rObject != null)
            return new SpeechSynthesizer((System.Speech.Synthesis.SpeechSynthesizer)ClrUtils.UnwrapObject(rObject));
         return null;
      }

      public static implicit operator ClrObject(SpeechSynthesizer speechSynthesizer)
      {
         if(speechSynthesizer != null)
            return ClrUtils.AsClrObject(speechSynthesizer._SpeechSynthesizer);
         return null;
      }

      #endregion Auto Generated Conversion Operators


		#region Auto Generated Class Methods and Properties 

		/// <summary>
		/// Returns the library enum (Ready, Speaking or Paused) without conversion.
		/// </summary>
		[DispId(0)]
      public System.Speech.Synthesis.SynthesizerState State
      {
         get
         {
            return _SpeechSynthesizer.State;
         }
      }

      /// <summary>
      /// The library accepts rates from -10 to 10 and throws ArgumentOutOfRangeException outside
      /// that range.
      /// </summary>
      [DispId(1)]
      public Int32 Rate
      {
         get
         {
            return _SpeechSynthesizer.Rate;
         }

         set
         {
            _SpeechSynthesizer.Rate = value;
         }
      }

      /// <summary>
      /// The library accepts volumes from 0 to 100 and throws ArgumentOutOfRangeException outside
      /// that range.
      /// </summary>
      [DispId(2)]
      public Int32 Volume
      {
         get
         {
            return _SpeechSynthesizer.Volume;
         }

         set
         {
            _SpeechSynthesizer.Volume = value;
         }
      }

      [DispId(3)]
      public VoiceInfo Voice
      {
         get
         {
            return (VoiceInfo)_SpeechSynthesizer.Voice;
         }
      }

      /// <summary>
      /// The registration is made against the wrapped synthesizer, not this wrapper, and names the
      /// event by string. Each literal in these methods equals the name of an event on
      /// System.Speech's SpeechSynthesizer. The same four-method pattern repeats for every event
      /// below, with only the string changing.
      /// </summary>
      [DispId(4)]
      public void Add_SpeakStarted(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("SpeakStarted", _SpeechSynthesizer, DelphiObject, FunctionPointer);
      }

      /// <summary>
      /// Removal receives only the event name, the synthesizer and the function pointer, not the
      /// DelphiObject given at registration, so ClrEventCallbacks must find the entry from those
      /// three.
      /// </summary>
      [DispId(5)]
      public void Remove_SpeakStarted(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("SpeakStarted", _SpeechSynthesizer, FunctionPointer);
      }

      /// <summary>
      /// Delegate overload of the same registration, for callers holding a managed delegate instead
      /// of a raw function pointer.
      /// </summary>
      [DispId(6)]
      public void Add_SpeakStarted(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("SpeakStarted", _SpeechSynthesizer, DelphiObject, ADelegate);
      }

      [DispId(7)]
      public void Remove_SpeakStarted(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("SpeakStarted", _SpeechSynthesizer, ADelegate);
      }

      /// <summary>
      /// In the library, SpeakCompleted fires when an asynchronous speak operation finishes,
      /// including one that was cancelled.
      /// </summary>
      [DispId(8)]
      public void Add_SpeakCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("SpeakCompleted", _SpeechSynthesizer, DelphiObject, FunctionPointer);
      }

      [DispId(9)]
      public void Remove_SpeakCompleted(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("SpeakCompleted", _SpeechSynthesizer, FunctionPointer);
      }

      [DispId(10)]
      public void Add_SpeakCompleted(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("SpeakCompleted", _SpeechSynthesizer, DelphiObject, ADelegate);
      }

      [DispId(11)]
      public void Remove_SpeakCompleted(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("SpeakCompleted", _SpeechSynthesizer, ADelegate);
      }

      /// <summary>
      /// In the library, SpeakProgress fires as each word is spoken and carries its character and
      /// audio positions, which the SpeakProgressEventArgs wrapper exposes.
      /// </summary>
      [DispId(12)]
      public void Add_SpeakProgress(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("SpeakProgress", _SpeechSynthesizer, DelphiObject, FunctionPointer);
      }

      [DispId(13)]
      public void Remove_SpeakProgress(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("SpeakProgress", _SpeechSynthesizer, FunctionPointer);
      }

      [DispId(14)]
      public void Add_SpeakProgress(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("SpeakProgress", _SpeechSynthesizer, DelphiObject, ADelegate);
      }

      [DispId(15)]
      public void Remove_SpeakProgress(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("SpeakProgress", _SpeechSynthesizer, ADelegate);
      }

      /// <summary>
      /// BookmarkReached fires when speech reaches a bookmark placed in a prompt, for example one
      /// added through PromptBuilder.
      /// </summary>
      [DispId(16)]
      public void Add_BookmarkReached(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("BookmarkReached", _SpeechSynthesizer, DelphiObject, FunctionPointer);
      }

      [DispId(17)]
      public void Remove_BookmarkReached(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("BookmarkReached", _SpeechSynthesizer, FunctionPointer);
      }

      [DispId(18)]
      public void Add_BookmarkReached(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("BookmarkReached", _SpeechSynthesizer, DelphiObject, ADelegate);
      }

      [DispId(19)]
      public void Remove_BookmarkReached(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("BookmarkReached", _SpeechSynthesizer, ADelegate);
      }

      [DispId(20)]
      public void Add_VoiceChange(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("VoiceChange", _SpeechSynthesizer, DelphiObject, FunctionPointer);
      }

      [DispId(21)]
      public void Remove_VoiceChange(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("VoiceChange", _SpeechSynthesizer, FunctionPointer);
      }

      [DispId(22)]
      public void Add_VoiceChange(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("VoiceChange", _SpeechSynthesizer, DelphiObject, ADelegate);
      }

      [DispId(23)]
      public void Remove_VoiceChange(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("VoiceChange", _SpeechSynthesizer, ADelegate);
      }

      /// <summary>
      /// PhonemeReached and VisemeReached, below, report finer-grained units than SpeakProgress and
      /// fire more often during speech.
      /// </summary>
      [DispId(24)]
      public void Add_PhonemeReached(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("PhonemeReached", _SpeechSynthesizer, DelphiObject, FunctionPointer);
      }

      [DispId(25)]
      public void Remove_PhonemeReached(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PhonemeReached", _SpeechSynthesizer, FunctionPointer);
      }

      [DispId(26)]
      public void Add_PhonemeReached(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("PhonemeReached", _SpeechSynthesizer, DelphiObject, ADelegate);
      }

      [DispId(27)]
      public void Remove_PhonemeReached(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PhonemeReached", _SpeechSynthesizer, ADelegate);
      }

      [DispId(28)]
      public void Add_VisemeReached(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("VisemeReached", _SpeechSynthesizer, DelphiObject, FunctionPointer);
      }

      [DispId(29)]
      public void Remove_VisemeReached(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisemeReached", _SpeechSynthesizer, FunctionPointer);
      }

      [DispId(30)]
      public void Add_VisemeReached(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("VisemeReached", _SpeechSynthesizer, DelphiObject, ADelegate);
      }

      [DispId(31)]
      public void Remove_VisemeReached(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisemeReached", _SpeechSynthesizer, ADelegate);
      }

      [DispId(32)]
      public void Add_StateChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("StateChanged", _SpeechSynthesizer, DelphiObject, FunctionPointer);
      }

      [DispId(33)]
      public void Remove_StateChanged(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StateChanged", _SpeechSynthesizer, FunctionPointer);
      }

      [DispId(34)]
      public void Add_StateChanged(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("StateChanged", _SpeechSynthesizer, DelphiObject, ADelegate);
      }

      [DispId(35)]
      public void Remove_StateChanged(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StateChanged", _SpeechSynthesizer, ADelegate);
      }

      /// <summary>
      /// Disposes the wrapped synthesizer even when a caller supplied it, and the field keeps
      /// pointing at the disposed instance afterwards.
      /// </summary>
      [DispId(36)]
      public void Dispose()
      {
         _SpeechSynthesizer.Dispose();
      }

      /// <summary>
      /// The library throws ArgumentException when no installed, enabled voice has this name.
      /// </summary>
      [DispId(37)]
      public void SelectVoice(String name)
      {
         _SpeechSynthesizer.SelectVoice(name);
      }

      /// <summary>
      /// Each overload adds one more hint, and the library picks the installed voice that best
      /// matches them.
      /// </summary>
      [DispId(38)]
      public void SelectVoiceByHints(System.Speech.Synthesis.VoiceGender gender)
      {
         _SpeechSynthesizer.SelectVoiceByHints(gender);
      }

      [DispId(39)]
      public void SelectVoiceByHints(System.Speech.Synthesis.VoiceGender gender, System.Speech.Synthesis.VoiceAge age)
      {
         _SpeechSynthesizer.SelectVoiceByHints(gender, age);
      }

      /// <summary>
      /// voiceAlternate chooses among several installed voices that match the same gender and age.
      /// </summary>
      [DispId(40)]
      public void SelectVoiceByHints(System.Speech.Synthesis.VoiceGender gender, System.Speech.Synthesis.VoiceAge age, Int32 voiceAlternate)
      {
         _SpeechSynthesizer.SelectVoiceByHints(gender, age, voiceAlternate);
      }

      /// <summary>
      /// The culture is cast from the CultureInfo type in scope to the
      /// System.Globalization.CultureInfo the library expects.
      /// </summary>
      [DispId(41)]
      public void SelectVoiceByHints(System.Speech.Synthesis.VoiceGender gender, System.Speech.Synthesis.VoiceAge age, Int32 voiceAlternate, CultureInfo culture)
      {
         _SpeechSynthesizer.SelectVoiceByHints(gender, age, voiceAlternate, (System.Globalization.CultureInfo)culture);
      }

      /// <summary>
      /// Queues the text and returns immediately. The returned Prompt identifies this request to
      /// SpeakAsyncCancel, and completion is reported through SpeakCompleted.
      /// </summary>
      [DispId(42)]
      public Prompt SpeakAsync(String textToSpeak)
      {
         return (Prompt)_SpeechSynthesizer.SpeakAsync(textToSpeak);
      }

      /// <summary>
      /// Returns nothing because the caller already holds the prompt it would cancel.
      /// </summary>
      [DispId(43)]
      public void SpeakAsync(Prompt prompt)
      {
         _SpeechSynthesizer.SpeakAsync(prompt);
      }

      /// <summary>
      /// The string is parsed as SSML markup rather than read out literally.
      /// </summary>
      [DispId(44)]
      public Prompt SpeakSsmlAsync(String textToSpeak)
      {
         return (Prompt)_SpeechSynthesizer.SpeakSsmlAsync(textToSpeak);
      }

      [DispId(45)]
      public Prompt SpeakAsync(PromptBuilder promptBuilder)
      {
         return (Prompt)_SpeechSynthesizer.SpeakAsync(promptBuilder);
      }

      /// <summary>
      /// The Speak overloads are synchronous: each blocks the calling thread until the library
      /// finishes speaking.
      /// </summary>
      [DispId(46)]
      public void Speak(String textToSpeak)
      {
         _SpeechSynthesizer.Speak(textToSpeak);
      }
      
      [DispId(47)]
      public void Speak(Prompt prompt )
      {
         _SpeechSynthesizer.Speak(prompt);
      }
      
      [DispId(48)]
      public void Speak(PromptBuilder promptBuilder )
      {
         _SpeechSynthesizer.Speak(promptBuilder);
      }
      
      [DispId(49)]
      public void SpeakSsml(String textToSpeak )
      {
         _SpeechSynthesizer.SpeakSsml(textToSpeak);
      }

      /// <summary>
      /// Pause and Resume act on the synthesizer as a whole, not on a single prompt.
      /// </summary>
      [DispId(50)]
      public void Pause()
      {
         _SpeechSynthesizer.Pause();
      }

      [DispId(51)]
      public void Resume()
      {
         _SpeechSynthesizer.Resume();
      }

      /// <summary>
      /// Cancels only the given queued or playing prompt. SpeakAsyncCancelAll below cancels every
      /// asynchronous prompt.
      /// </summary>
      [DispId(52)]
      public void SpeakAsyncCancel(Prompt prompt)
      {
         _SpeechSynthesizer.SpeakAsyncCancel(prompt);
      }

      [DispId(53)]
      public void SpeakAsyncCancelAll()
      {
         _SpeechSynthesizer.SpeakAsyncCancelAll();
      }

      /// <summary>
      /// The output target applies to speech produced after this call, until another SetOutputTo
      /// method replaces it.
      /// </summary>
      [DispId(54)]
      public void SetOutputToWaveFile(String path)
      {
         _SpeechSynthesizer.SetOutputToWaveFile(path);
      }

      [DispId(55)]
      public void SetOutputToWaveFile(String path,SpeechAudioFormatInfo formatInfo)
      {
         _SpeechSynthesizer.SetOutputToWaveFile(path, formatInfo);
      }

      /// <summary>
      /// Writes wave-format audio to the stream, whereas SetOutputToAudioStream writes raw audio in
      /// the format the caller supplies.
      /// </summary>
      [DispId(56)]
      public void SetOutputToWaveStream( Stream audioDestination)
      {
         _SpeechSynthesizer.SetOutputToWaveStream(audioDestination);
      }

      [DispId(57)]
      public void SetOutputToAudioStream( Stream audioDestination, SpeechAudioFormatInfo formatInfo)
      {
         _SpeechSynthesizer.SetOutputToAudioStream(audioDestination, formatInfo);
      }

      [DispId(58)]
      public void SetOutputToDefaultAudioDevice()
      {
         _SpeechSynthesizer.SetOutputToDefaultAudioDevice();
      }

      /// <summary>
      /// Audio is discarded rather than played or written.
      /// </summary>
      [DispId(59)]
      public void SetOutputToNull()
      {
         _SpeechSynthesizer.SetOutputToNull();
      }

      /// <summary>
      /// The library prompt is cast to the Prompt type in scope.
      /// </summary>
      [DispId(60)]
      public Prompt GetCurrentlySpokenPrompt()
      {
         return (Prompt)_SpeechSynthesizer.GetCurrentlySpokenPrompt();
      }

      /// <summary>
      /// The library's read-only collection of InstalledVoice is wrapped by ClrUtils.Wrap as a
      /// GenericReadOnlyCollection.
      /// </summary>
      [DispId(61)]
      public GenericReadOnlyCollection GetInstalledVoices()
      {
         return ClrUtils.Wrap<GenericReadOnlyCollection>(_SpeechSynthesizer.GetInstalledVoices());
      }

      /// <summary>
      /// Limits the list to voices for the given culture, after casting it to
      /// System.Globalization.CultureInfo.
      /// </summary>
      [DispId(62)]
      public GenericReadOnlyCollection GetInstalledVoices(CultureInfo culture)
      {
         return ClrUtils.Wrap<GenericReadOnlyCollection>(_SpeechSynthesizer.GetInstalledVoices((System.Globalization.CultureInfo)culture));
      }

      /// <summary>
      /// Loads a pronunciation lexicon from the Uri, with mediaType naming its format.
      /// RemoveLexicon takes the same Uri to drop it.
      /// </summary>
      [DispId(63)]
      public void AddLexicon(Uri uri, String mediaType)
      {
         _SpeechSynthesizer.AddLexicon(uri, mediaType);
      }

      [DispId(64)]
      public void RemoveLexicon(Uri uri)
      {
         _SpeechSynthesizer.RemoveLexicon(uri);
      }

		[DispId(65)]
      public override String ToString()
      {
         return _SpeechSynthesizer.ToString();
      }

      /// <summary>
      /// Both Equals overloads pass the argument through ClrUtils.UnwrapObject and then use the
      /// synthesizer's own Equals.
      /// </summary>
      [DispId(66)]
      public override Boolean Equals(Object obj)
      {
         return _SpeechSynthesizer.Equals(ClrUtils.UnwrapObject(obj));
      }
      
      [DispId(67)]
      public Boolean Equals(ClrObject obj)
      {
         return _SpeechSynthesizer.Equals(ClrUtils.UnwrapObject(obj));
      }

      /// <summary>
      /// Forwarding keeps hash codes consistent with the forwarding Equals.
      /// </summary>
      [DispId(68)]
      public override Int32 GetHashCode()
      {
         return _SpeechSynthesizer.GetHashCode();
      }

      /// <summary>
      /// Wraps the same synthesizer with ClrUtils.Wrap typed as IDisposable, so disposing through
      /// that wrapper affects this one too.
      /// </summary>
      [DispId(69)]
      public IDisposable AsIDisposable()
      {
         return ClrUtils.Wrap<IDisposable>(_SpeechSynthesizer);
      }

      /// <summary>
      /// Reports the wrapped synthesizer's type, while GetWrappedType reports this wrapper's class
      /// via base.GetType().
      /// </summary>
      [DispId(70)]
      public Type GetType()
      {
         return _SpeechSynthesizer.GetType();
      }

      [DispId(71)]
      public Type GetWrappedType()
      {
         return base.GetType();
      }

      /// <summary>
      /// Returns the live synthesizer, not a copy. Calls made on it, including Dispose, act on the
      /// same instance this wrapper forwards to.
      /// </summary>
      [DispId(72)]
      public Object Unwrap()
      {
         return _SpeechSynthesizer; 
      }

      [DispId(73)]
      public IntPtr AsPointer()
      {
         return ClrUtils.AsPointer(_SpeechSynthesizer);
      }

      [DispId(74)]
      public ClrObject AsClrObject()
      {
         return ClrUtils.AsClrObject(_SpeechSynthesizer);
      }

		#endregion
   }
}
