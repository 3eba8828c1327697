/*
 * Exposes a System.Speech recognition engine to an outside host through a class whose members
 * carry DispId numbers. Each instance holds one inner engine, and most properties, methods and
 * event registrations forward to it. ClrUtils converts values between the engine's types and the
 * ClrObject form on the way in and out. Host callbacks are hooked through the shared
 * ClrEventCallbacks.Instance by event name and inner engine, with either a function pointer or a
 * delegate, rather than through .NET event syntax. Implicit conversions let the wrapper and the
 * raw engine stand in for each other, and a separate stateless helper gives instance access to the
 * static list of installed recognizers.
 */
using System;
using System.Runtime.InteropServices;
using System.Speech.Recognition;
using System.Globalization;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.IO;
using VallaRel.ComponentModel;
using VallaRel.Speech.AudioFormat;

namespace VallaRel.Speech.Recognition
{
	/// <summary>
	/// The DispId numbers on the members are the dispatch identifiers a host uses, so renumbering
	/// or reusing one changes which member a caller bound by number reaches. Each overload gets its
	/// own number, and that number is how a host chooses between overloads.
	/// </summary>
	public class SpeechRecognitionEngine : IClrObject
	{
		/// <summary>
		/// The engine that nearly every member forwards to. It is set once in a constructor and
		/// never reassigned, so wrappers created around the same engine share its state, grammars
		/// and input.
		/// </summary>
		System.Speech.Recognition.SpeechRecognitionEngine _SpeechRecognitionEngine;

		/// <summary>
		/// Stores the given engine without a null check, so a null here makes later member calls
		/// throw NullReferenceException. The implicit conversions below return null instead of
		/// calling this constructor with null.
		/// </summary>
		public SpeechRecognitionEngine(System.Speech.Recognition.SpeechRecognitionEngine speechRecognitionEngine)
		{
			_SpeechRecognitionEngine = speechRecognitionEngine;
		}

		/// <summary>
		/// Creates a new engine with the library's default recognizer; no audio input is connected
		/// until one of the SetInputTo methods is called.
		/// </summary>
		public SpeechRecognitionEngine()
		{
			_SpeechRecognitionEngine = new System.Speech.Recognition.SpeechRecognitionEngine();
		}

		/// <summary>
		/// The VallaRel culture is passed straight to the engine constructor, so this relies on a
		/// conversion from that type to the culture type the engine accepts.
		/// </summary>
		public SpeechRecognitionEngine(VallaRel.Globalization.CultureInfo culture)
		{
			_SpeechRecognitionEngine = new System.Speech.Recognition.SpeechRecognitionEngine(culture);
		}

		/// <summary>
		/// Selects a recognizer by its id string; checking the id is left to the engine
		/// constructor.
		/// </summary>
		public SpeechRecognitionEngine(string recognizerId)
		{
			_SpeechRecognitionEngine = new System.Speech.Recognition.SpeechRecognitionEngine(recognizerId);
		}

		/// <summary>
		/// Accepts a RecognizerInfo, such as an item from the InstalledRecognizers list of the
		/// helper class at the end.
		/// </summary>
		public SpeechRecognitionEngine(RecognizerInfo recognizerInfo)
		{
			_SpeechRecognitionEngine = new System.Speech.Recognition.SpeechRecognitionEngine(recognizerInfo);
		}

		/// <summary>
		/// Null stays null; otherwise each conversion builds a fresh wrapper, so converting the
		/// same engine twice gives two distinct wrapper objects around one shared engine.
		/// </summary>
		public static implicit operator SpeechRecognitionEngine(System.Speech.Recognition.SpeechRecognitionEngine speechRecognitionEngine)
		{
			if (speechRecognitionEngine != null)
				return new SpeechRecognitionEngine(speechRecognitionEngine);
			else
				return null;
		}

		/// <summary>
		/// Hands back the inner engine itself, so changes made through the result are seen through
		/// this wrapper too.
		/// </summary>
		public static implicit operator System.Speech.Recognition.SpeechRecognitionEngine(SpeechRecognitionEngine speechRecognitionEngine)
		{
			if (speechRecognitionEngine != null)
				return speechRecognitionEngine._SpeechRecognitionEngine;
			else
				return null;
		}

		/// <summary>
		/// Unwraps the ClrObject and casts the result to the engine type; if it holds some other
		/// type the cast throws InvalidCastException.
		/// </summary>
		public static implicit operator SpeechRecognitionEngine(ClrObject rObject)
		{
			if (rObject != null)
				return new SpeechRecognitionEngine((System.Speech.Recognition.SpeechRecognitionEngine)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		/// <summary>
		/// Null stays null; otherwise the inner engine is packaged by ClrUtils.AsClrObject, the
		/// same call the AsClrObject method makes.
		/// </summary>
		public static implicit operator ClrObject(SpeechRecognitionEngine speechRecognitionEngine)
		{
			if (speechRecognitionEngine != null)
				return ClrUtils.AsClrObject(speechRecognitionEngine._SpeechRecognitionEngine);
			else
				return null;
		}

		/// <summary>
		/// The timeout properties pass values to and from the engine unchanged; any range check on
		/// a set is done by the engine, not here.
		/// </summary>
		[DispId(0)]
		public TimeSpan InitialSilenceTimeout
		{
			get
			{
				return _SpeechRecognitionEngine.InitialSilenceTimeout;
			}
			set
			{
				_SpeechRecognitionEngine.InitialSilenceTimeout = value;
			}
		}

		[DispId(1)]
		public TimeSpan BabbleTimeout
		{
			get
			{
				return _SpeechRecognitionEngine.BabbleTimeout;
			}
			set
			{
				_SpeechRecognitionEngine.BabbleTimeout = value;
			}
		}

		[DispId(2)]
		public TimeSpan EndSilenceTimeout
		{
			get
			{
				return _SpeechRecognitionEngine.EndSilenceTimeout;
			}
			set
			{
				_SpeechRecognitionEngine.EndSilenceTimeout = value;
			}
		}

		[DispId(3)]
		public TimeSpan EndSilenceTimeoutAmbiguous
		{
			get
			{
				return _SpeechRecognitionEngine.EndSilenceTimeoutAmbiguous;
			}
			set
			{
				_SpeechRecognitionEngine.EndSilenceTimeoutAmbiguous = value;
			}
		}

		/// <summary>
		/// Converts the engine's grammar collection to the host collection type on every read;
		/// nothing is cached here, so each read wraps the engine's current collection.
		/// </summary>
		[DispId(4)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Grammars
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_SpeechRecognitionEngine.Grammars);
			}
			
		}

		[DispId(5)]
		public RecognizerInfo RecognizerInfo
		{
			get
			{
				return _SpeechRecognitionEngine.RecognizerInfo;
			}
		}

		[DispId(6)]
		public System.Speech.Recognition.AudioState AudioState
		{
			get
			{
				return _SpeechRecognitionEngine.AudioState;
			}
		}

		[DispId(7)]
		public int AudioLevel
		{
			get
			{
				return _SpeechRecognitionEngine.AudioLevel;
			}
		}

		[DispId(8)]
		public TimeSpan RecognizerAudioPosition
		{
			get
			{
				return _SpeechRecognitionEngine.RecognizerAudioPosition;
			}
		}

		[DispId(9)]
		public TimeSpan AudioPosition
		{
			get
			{
				return _SpeechRecognitionEngine.AudioPosition;
			}
		}

		/// <summary>
		/// Returns the engine's format as the VallaRel format type through a conversion. It is
		/// read-only here; SetInputToAudioStream is where a format is supplied.
		/// </summary>
		[DispId(10)]
		public VallaRel.Speech.AudioFormat.SpeechAudioFormatInfo AudioFormat
		{
			get
			{
				return _SpeechRecognitionEngine.AudioFormat;
			}
		}

		/// <summary>
		/// Passes through to the engine, which limits how many alternates a result carries;
		/// checking the value is left to the engine.
		/// </summary>
		[DispId(11)]
		public int MaxAlternates
		{
			get
			{
				return _SpeechRecognitionEngine.MaxAlternates;
			}
			set
			{
				_SpeechRecognitionEngine.MaxAlternates = value;
			}
		}


		/// <summary>
		/// Each event has four members: an add and remove taking a raw function pointer, and an add
		/// and remove taking a delegate. The event is named by a string that must match the
		/// engine's event name. The DelphiObject handle is only given on add, so removal identifies
		/// the entry by pointer or delegate alone.
		/// </summary>
		[DispId(12)]
		public void Add_RecognizeCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("RecognizeCompleted", _SpeechRecognitionEngine, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removes by function pointer only, so pass the same pointer that was given to the
		/// matching add.
		/// </summary>
		[DispId(13)]
		public void Remove_RecognizeCompleted(IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("RecognizeCompleted", _SpeechRecognitionEngine, FunctionPointer);
		}

		/// <summary>
		/// Same registration as the pointer form, with the callback supplied as a delegate.
		/// </summary>
		[DispId(14)]
		public void Add_RecognizeCompleted(IntPtr DelphiObject, Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("RecognizeCompleted", _SpeechRecognitionEngine, DelphiObject, ADelegate);
		}

		[DispId(15)]
		public void Remove_RecognizeCompleted(Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("RecognizeCompleted", _SpeechRecognitionEngine, ADelegate);
		}

		/// <summary>
		/// Emulated recognitions report completion through this separate event rather than
		/// RecognizeCompleted.
		/// </summary>
		[DispId(16)]
		public void Add_EmulateRecognizeCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("EmulateRecognizeCompleted", _SpeechRecognitionEngine, DelphiObject, FunctionPointer);
		}

		[DispId(17)]
		public void Remove_EmulateRecognizeCompleted(IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("EmulateRecognizeCompleted", _SpeechRecognitionEngine, FunctionPointer);
		}

		[DispId(18)]
		public void Add_EmulateRecognizeCompleted(IntPtr DelphiObject, Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("EmulateRecognizeCompleted", _SpeechRecognitionEngine, DelphiObject, ADelegate);
		}

		[DispId(19)]
		public void Remove_EmulateRecognizeCompleted(Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("EmulateRecognizeCompleted", _SpeechRecognitionEngine, ADelegate);
		}

		/// <summary>
		/// Raised when a LoadGrammarAsync call finishes; the synchronous LoadGrammar does not need
		/// it.
		/// </summary>
		[DispId(20)]
		public void Add_LoadGrammarCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("LoadGrammarCompleted", _SpeechRecognitionEngine, DelphiObject, FunctionPointer);
		}

		[DispId(21)]
		public void Remove_LoadGrammarCompleted(IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("LoadGrammarCompleted", _SpeechRecognitionEngine, FunctionPointer);
		}

		[DispId(22)]
		public void Add_LoadGrammarCompleted(IntPtr DelphiObject, Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("LoadGrammarCompleted", _SpeechRecognitionEngine, DelphiObject, ADelegate);
		}

		[DispId(23)]
		public void Remove_LoadGrammarCompleted(Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("LoadGrammarCompleted", _SpeechRecognitionEngine, ADelegate);
		}

		[DispId(24)]
		public void Add_SpeechDetected(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("SpeechDetected", _SpeechRecognitionEngine, DelphiObject, FunctionPointer);
		}

		[DispId(25)]
		public void Remove_SpeechDetected(IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("SpeechDetected", _SpeechRecognitionEngine, FunctionPointer);
		}

		[DispId(26)]
		public void Add_SpeechDetected(IntPtr DelphiObject, Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("SpeechDetected", _SpeechRecognitionEngine, DelphiObject, ADelegate);
		}

		[DispId(27)]
		public void Remove_SpeechDetected(Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("SpeechDetected", _SpeechRecognitionEngine, ADelegate);
		}

		[DispId(28)]
		public void Add_SpeechRecognized(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("SpeechRecognized", _SpeechRecognitionEngine, DelphiObject, FunctionPointer);
		}

		[DispId(29)]
		public void Remove_SpeechRecognized(IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("SpeechRecognized", _SpeechRecognitionEngine, FunctionPointer);
		}

		[DispId(30)]
		public void Add_SpeechRecognized(IntPtr DelphiObject, Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("SpeechRecognized", _SpeechRecognitionEngine, DelphiObject, ADelegate);
		}

		[DispId(31)]
		public void Remove_SpeechRecognized(Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("SpeechRecognized", _SpeechRecognitionEngine, ADelegate);
		}

		[DispId(32)]
		public void Add_SpeechRecognitionRejected(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("SpeechRecognitionRejected", _SpeechRecognitionEngine, DelphiObject, FunctionPointer);
		}

		[DispId(33)]
		public void Remove_SpeechRecognitionRejected(IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("SpeechRecognitionRejected", _SpeechRecognitionEngine, FunctionPointer);
		}

		[DispId(34)]
		public void Add_SpeechRecognitionRejected(IntPtr DelphiObject, Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("SpeechRecognitionRejected", _SpeechRecognitionEngine, DelphiObject, ADelegate);
		}

		[DispId(35)]
		public void Remove_SpeechRecognitionRejected(Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("SpeechRecognitionRejected", _SpeechRecognitionEngine, ADelegate);
		}

		/// <summary>
		/// Raised when the engine reaches a point requested through RequestRecognizerUpdate; the
		/// userToken passed there is how a handler tells requests apart.
		/// </summary>
		[DispId(36)]
		public void Add_RecognizerUpdateReached(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("RecognizerUpdateReached", _SpeechRecognitionEngine, DelphiObject, FunctionPointer);
		}

		[DispId(37)]
		public void Remove_RecognizerUpdateReached(IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("RecognizerUpdateReached", _SpeechRecognitionEngine, FunctionPointer);
		}

		[DispId(38)]
		public void Add_RecognizerUpdateReached(IntPtr DelphiObject, Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("RecognizerUpdateReached", _SpeechRecognitionEngine, DelphiObject, ADelegate);
		}

		[DispId(39)]
		public void Remove_RecognizerUpdateReached(Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("RecognizerUpdateReached", _SpeechRecognitionEngine, ADelegate);
		}

		[DispId(40)]
		public void Add_SpeechHypothesized(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("SpeechHypothesized", _SpeechRecognitionEngine, DelphiObject, FunctionPointer);
		}

		[DispId(41)]
		public void Remove_SpeechHypothesized(IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("SpeechHypothesized", _SpeechRecognitionEngine, FunctionPointer);
		}

		[DispId(42)]
		public void Add_SpeechHypothesized(IntPtr DelphiObject, Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("SpeechHypothesized", _SpeechRecognitionEngine, DelphiObject, ADelegate);
		}

		[DispId(43)]
		public void Remove_SpeechHypothesized(Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("SpeechHypothesized", _SpeechRecognitionEngine, ADelegate);
		}

		[DispId(44)]
		public void Add_AudioSignalProblemOccurred(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("AudioSignalProblemOccurred", _SpeechRecognitionEngine, DelphiObject, FunctionPointer);
		}

		[DispId(45)]
		public void Remove_AudioSignalProblemOccurred(IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("AudioSignalProblemOccurred", _SpeechRecognitionEngine, FunctionPointer);
		}

		[DispId(46)]
		public void Add_AudioSignalProblemOccurred(IntPtr DelphiObject, Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("AudioSignalProblemOccurred", _SpeechRecognitionEngine, DelphiObject, ADelegate);
		}

		[DispId(47)]
		public void Remove_AudioSignalProblemOccurred(Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("AudioSignalProblemOccurred", _SpeechRecognitionEngine, ADelegate);
		}

		[DispId(48)]
		public void Add_AudioLevelUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("AudioLevelUpdated", _SpeechRecognitionEngine, DelphiObject, FunctionPointer);
		}

		[DispId(49)]
		public void Remove_AudioLevelUpdated(IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("AudioLevelUpdated", _SpeechRecognitionEngine, FunctionPointer);
		}

		[DispId(50)]
		public void Add_AudioLevelUpdated(IntPtr DelphiObject, Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("AudioLevelUpdated", _SpeechRecognitionEngine, DelphiObject, ADelegate);
		}

		[DispId(51)]
		public void Remove_AudioLevelUpdated(Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("AudioLevelUpdated", _SpeechRecognitionEngine, ADelegate);
		}

		[DispId(52)]
		public void Add_AudioStateChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("AudioStateChanged", _SpeechRecognitionEngine, DelphiObject, FunctionPointer);
		}

		[DispId(53)]
		public void Remove_AudioStateChanged(IntPtr FunctionPointer)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("AudioStateChanged", _SpeechRecognitionEngine, FunctionPointer);
		}

		[DispId(54)]
		public void Add_AudioStateChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).RegisterEventCallBack("AudioStateChanged", _SpeechRecognitionEngine, DelphiObject, ADelegate);
		}

		[DispId(55)]
		public void Remove_AudioStateChanged(Delegate ADelegate)
		{
			(ClrEventCallbacks.Instance).UnRegisterEventCallBack("AudioStateChanged", _SpeechRecognitionEngine, ADelegate);
		}

		/// <summary>
		/// Disposes the shared inner engine. The wrapper keeps its reference, so later calls
		/// through this or any other wrapper of the same engine reach a disposed object.
		/// </summary>
		[DispId(56)]
		public void Dispose()
		{
			_SpeechRecognitionEngine.Dispose();
		}

		/// <summary>
		/// Each SetInputTo call replaces the engine's previous input; recognition reads from
		/// whichever input was set last.
		/// </summary>
		[DispId(57)]
		public void SetInputToWaveFile(string path)
		{
			_SpeechRecognitionEngine.SetInputToWaveFile(path);
		}

		/// <summary>
		/// The VallaRel stream is passed where the engine expects a stream, relying on a conversion
		/// between them. A wave stream carries its own format header, unlike the raw stream given
		/// to SetInputToAudioStream with an explicit format.
		/// </summary>
		[DispId(58)]
		public void SetInputToWaveStream(VallaRel.IO.Stream audioSource)
		{
			_SpeechRecognitionEngine.SetInputToWaveStream(audioSource);
		}

		[DispId(59)]
		public void SetInputToAudioStream(VallaRel.IO.Stream audioSource, VallaRel.Speech.AudioFormat.SpeechAudioFormatInfo audioFormat)
		{
			_SpeechRecognitionEngine.SetInputToAudioStream(audioSource, audioFormat);
		}

		/// <summary>
		/// Detaches the engine from any audio input, for example before closing a stream it was
		/// reading.
		/// </summary>
		[DispId(60)]
		public void SetInputToNull()
		{
			_SpeechRecognitionEngine.SetInputToNull();
		}

		[DispId(61)]
		public void SetInputToDefaultAudioDevice()
		{
			_SpeechRecognitionEngine.SetInputToDefaultAudioDevice();
		}

		/// <summary>
		/// Blocks until one recognition finishes, using the engine's InitialSilenceTimeout; the
		/// overload below uses its own timeout for that call only.
		/// </summary>
		[DispId(62)]
		public RecognitionResult Recognize()
		{
			return _SpeechRecognitionEngine.Recognize();
		}

		[DispId(63)]
		public RecognitionResult Recognize(TimeSpan initialSilenceTimeout)
		{
			return _SpeechRecognitionEngine.Recognize(initialSilenceTimeout);
		}

		/// <summary>
		/// Starts recognition without blocking. Results arrive only through the SpeechRecognized
		/// and RecognizeCompleted events, so register those before calling.
		/// </summary>
		[DispId(64)]
		public void RecognizeAsync()
		{
			_SpeechRecognitionEngine.RecognizeAsync();
		}

		/// <summary>
		/// RecognizeMode picks a single recognition or continuous recognition until stopped or
		/// cancelled.
		/// </summary>
		[DispId(65)]
		public void RecognizeAsync(System.Speech.Recognition.RecognizeMode mode)
		{
			_SpeechRecognitionEngine.RecognizeAsync(mode);
		}

		/// <summary>
		/// Ends the running asynchronous recognition at once, dropping the operation in progress.
		/// </summary>
		[DispId(66)]
		public void RecognizeAsyncCancel()
		{
			_SpeechRecognitionEngine.RecognizeAsyncCancel();
		}

		/// <summary>
		/// Lets the operation in progress finish before stopping, unlike RecognizeAsyncCancel.
		/// </summary>
		[DispId(67)]
		public void RecognizeAsyncStop()
		{
			_SpeechRecognitionEngine.RecognizeAsyncStop();
		}

		/// <summary>
		/// Returns the raw setting value as object.
		/// </summary>
		[DispId(68)]
		public object QueryRecognizerSetting(string settingName)
		{
			return _SpeechRecognitionEngine.QueryRecognizerSetting(settingName);
		}

		/// <summary>
		/// Makes the same query as QueryRecognizerSetting but packages the result as a ClrObject.
		/// The trailing underscore is needed because two overloads with the same parameters cannot
		/// differ by return type alone.
		/// </summary>
		[DispId(69)]
		public ClrObject QueryRecognizerSetting_(string settingName)
		{
			return ClrUtils.AsClrObject(_SpeechRecognitionEngine.QueryRecognizerSetting(settingName));
		}

		/// <summary>
		/// The string and integer overloads cover the two value kinds; the engine decides whether
		/// the name exists and the value is accepted.
		/// </summary>
		[DispId(70)]
		public void UpdateRecognizerSetting(string settingName, string updatedValue)
		{
			_SpeechRecognitionEngine.UpdateRecognizerSetting(settingName, updatedValue);
		}

		[DispId(71)]
		public void UpdateRecognizerSetting(string settingName, int updatedValue)
		{
			_SpeechRecognitionEngine.UpdateRecognizerSetting(settingName, updatedValue);
		}

		/// <summary>
		/// Blocks until the grammar is loaded; LoadGrammarAsync returns at once and reports through
		/// LoadGrammarCompleted.
		/// </summary>
		[DispId(72)]
		public void LoadGrammar(Grammar grammar)
		{
			_SpeechRecognitionEngine.LoadGrammar(grammar);
		}

		[DispId(73)]
		public void LoadGrammarAsync(Grammar grammar)
		{
			_SpeechRecognitionEngine.LoadGrammarAsync(grammar);
		}

		[DispId(74)]
		public void UnloadGrammar(Grammar grammar)
		{
			_SpeechRecognitionEngine.UnloadGrammar(grammar);
		}

		[DispId(75)]
		public void UnloadAllGrammars()
		{
			_SpeechRecognitionEngine.UnloadAllGrammars();
		}

		/// <summary>
		/// Runs text instead of audio against the loaded grammars and returns the result
		/// synchronously, so grammars can be exercised without any audio input.
		/// </summary>
		[DispId(76)]
		public RecognitionResult EmulateRecognize(string inputText)
		{
			return _SpeechRecognitionEngine.EmulateRecognize(inputText);
		}

		[DispId(77)]
		public RecognitionResult EmulateRecognize(string inputText, System.Globalization.CompareOptions compareOptions)
		{
			return _SpeechRecognitionEngine.EmulateRecognize(inputText, compareOptions);
		}

		/// <summary>
		/// Word units are given as RecognizedWordUnitArray, relying on a conversion to the type the
		/// engine overload accepts.
		/// </summary>
		[DispId(78)]
		public RecognitionResult EmulateRecognize(RecognizedWordUnitArray wordUnits, System.Globalization.CompareOptions compareOptions)
		{
			return _SpeechRecognitionEngine.EmulateRecognize(wordUnits, compareOptions);
		}

		/// <summary>
		/// The async forms return nothing; outcomes arrive through the recognition events and
		/// EmulateRecognizeCompleted.
		/// </summary>
		[DispId(79)]
		public void EmulateRecognizeAsync(string inputText)
		{
			_SpeechRecognitionEngine.EmulateRecognizeAsync(inputText);
		}

		[DispId(80)]
		public void EmulateRecognizeAsync(string inputText, System.Globalization.CompareOptions compareOptions)
		{
			_SpeechRecognitionEngine.EmulateRecognizeAsync(inputText, compareOptions);
		}

		[DispId(81)]
		public void EmulateRecognizeAsync(RecognizedWordUnitArray wordUnits, System.Globalization.CompareOptions compareOptions)
		{
			_SpeechRecognitionEngine.EmulateRecognizeAsync(wordUnits, compareOptions);
		}

		/// <summary>
		/// Asks the engine to pause at a point where changes can be made and raise
		/// RecognizerUpdateReached, where grammars can be changed while recognition runs.
		/// </summary>
		[DispId(82)]
		public void RequestRecognizerUpdate()
		{
			_SpeechRecognitionEngine.RequestRecognizerUpdate();
		}

		/// <summary>
		/// Both the object and ClrObject forms pass the token through ClrUtils.UnwrapObject, so the
		/// engine stores the unwrapped value, and a RecognizerUpdateReached handler receives that
		/// value.
		/// </summary>
		[DispId(83)]
		public void RequestRecognizerUpdate(object userToken)
		{
			_SpeechRecognitionEngine.RequestRecognizerUpdate(ClrUtils.UnwrapObject(userToken));
		}

		[DispId(84)]
		public void RequestRecognizerUpdate(ClrObject userToken)
		{
			_SpeechRecognitionEngine.RequestRecognizerUpdate(ClrUtils.UnwrapObject(userToken));
		}

		/// <summary>
		/// The TimeSpan says how far ahead in the audio the update should be raised.
		/// </summary>
		[DispId(85)]
		public void RequestRecognizerUpdate(object userToken, TimeSpan audioPositionAheadToRaiseUpdate)
		{
			_SpeechRecognitionEngine.RequestRecognizerUpdate (ClrUtils.UnwrapObject(userToken), audioPositionAheadToRaiseUpdate);
		}

		[DispId(86)]
		public void RequestRecognizerUpdate(ClrObject userToken, TimeSpan audioPositionAheadToRaiseUpdate)
		{
			_SpeechRecognitionEngine.RequestRecognizerUpdate (ClrUtils.UnwrapObject(userToken), audioPositionAheadToRaiseUpdate);
		}

		/// <summary>
		/// ToString, Equals and GetHashCode all defer to the inner engine, so the wrapper prints,
		/// compares and hashes as that engine does.
		/// </summary>
		[DispId(87)]
		public override string ToString()
		{
			return _SpeechRecognitionEngine.ToString();
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject first, so the engine compares itself
		/// with the unwrapped value rather than with a wrapper.
		/// </summary>
		[DispId(88)]
		public override bool Equals(object obj)
		{
			return _SpeechRecognitionEngine.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(89)]
		public bool Equals(ClrObject obj)
		{
			return _SpeechRecognitionEngine.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Stays consistent with Equals by hashing the same inner engine that Equals compares.
		/// </summary>
		[DispId(90)]
		public override int GetHashCode()
		{
			return _SpeechRecognitionEngine.GetHashCode();
		}

		/// <summary>
		/// Exposes the inner engine through its IDisposable interface via ClrUtils.Wrap; disposing
		/// through it disposes the shared engine.
		/// </summary>
		[DispId(91)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_SpeechRecognitionEngine);
		}

		/// <summary>
		/// object.GetType cannot be overridden, so this method hides it. It returns the inner
		/// engine's runtime type only when called through this class's static type; a call through
		/// an object reference still returns the wrapper's type.
		/// </summary>
		[DispId(92)]
		public Type GetType()
		{
			return _SpeechRecognitionEngine.GetType();
		}

		/// <summary>
		/// base.GetType() is object's own GetType, so this returns the runtime type of the wrapper
		/// instance itself.
		/// </summary>
		[DispId(93)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the inner engine itself; anything done to it is seen through this wrapper.
		/// </summary>
		[DispId(94)]
		public object Unwrap()
		{
			return _SpeechRecognitionEngine;
		}

		/// <summary>
		/// The pointer comes from ClrUtils.AsPointer applied to the inner engine, not to the
		/// wrapper.
		/// </summary>
		[DispId(95)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SpeechRecognitionEngine);
		}

		[DispId(96)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SpeechRecognitionEngine);
		}

	}

	/// <summary>
	/// Holds no state; its instance method reaches the engine's static InstalledRecognizers, so a
	/// host can get that list through an instance.
	/// </summary>
	public class SpeechRecognitionEngineHelper
	{
		/// <summary>
		/// Each call queries the recognizers installed at that moment and wraps the result into the
		/// host collection type. Its items are RecognizerInfo values, which the RecognizerInfo
		/// constructor above accepts.
		/// </summary>
		[DispId(0)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection InstalledRecognizers()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Speech.Recognition.SpeechRecognitionEngine.InstalledRecognizers());
		}

	}

}
