#region

using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Speech.AudioFormat;

#endregion

namespace VallaRel.Speech.Recognition
{
	public class SpeechRecognizer : IClrObject
	{
		private global::System.Speech.Recognition.SpeechRecognizer _SpeechRecognizer;

		public SpeechRecognizer( global::System.Speech.Recognition.SpeechRecognizer speechRecognizer )
		{
			_SpeechRecognizer = speechRecognizer;
		}

		public SpeechRecognizer()
		{
			_SpeechRecognizer = new global::System.Speech.Recognition.SpeechRecognizer();
		}

		public static implicit operator SpeechRecognizer( global::System.Speech.Recognition.SpeechRecognizer speechRecognizer )
		{
			return speechRecognizer == null ? null : new SpeechRecognizer( speechRecognizer );
		}

		public static implicit operator global::System.Speech.Recognition.SpeechRecognizer( SpeechRecognizer speechRecognizer )
		{
			return speechRecognizer == null ? null : speechRecognizer._SpeechRecognizer;
		}

		public static implicit operator SpeechRecognizer( ClrObject rObject )
		{
			return rObject == (ClrObject)null ? null : new SpeechRecognizer( (global::System.Speech.Recognition.SpeechRecognizer)ClrUtils.UnwrapObject( rObject ) );
		}

		public static implicit operator ClrObject( SpeechRecognizer speechRecognizer )
		{
			return speechRecognizer == null ? null : ClrUtils.AsClrObject( speechRecognizer._SpeechRecognizer );
		}

		[System.Runtime.InteropServices.DispId( 0 )]
		public global::System.Speech.Recognition.RecognizerState State => _SpeechRecognizer.State;

		[System.Runtime.InteropServices.DispId( 1 )]
		public bool Enabled
		{
			get { return _SpeechRecognizer.Enabled; }
			set { _SpeechRecognizer.Enabled = value; }
		}

		[System.Runtime.InteropServices.DispId( 2 )]
		public bool PauseRecognizerOnRecognition
		{
			get { return _SpeechRecognizer.PauseRecognizerOnRecognition; }
			set { _SpeechRecognizer.PauseRecognizerOnRecognition = value; }
		}

		[System.Runtime.InteropServices.DispId( 3 )]
		public GenericReadOnlyCollection Grammars => ClrUtils.Wrap<GenericReadOnlyCollection>( _SpeechRecognizer.Grammars );

		[System.Runtime.InteropServices.DispId( 4 )]
		public RecognizerInfo RecognizerInfo => _SpeechRecognizer.RecognizerInfo;

		[System.Runtime.InteropServices.DispId( 5 )]
		public global::System.Speech.Recognition.AudioState AudioState => _SpeechRecognizer.AudioState;

		[System.Runtime.InteropServices.DispId( 6 )]
		public int AudioLevel => _SpeechRecognizer.AudioLevel;

		[System.Runtime.InteropServices.DispId( 7 )]
		public TimeSpan AudioPosition => _SpeechRecognizer.AudioPosition;

		[System.Runtime.InteropServices.DispId( 8 )]
		public TimeSpan RecognizerAudioPosition => _SpeechRecognizer.RecognizerAudioPosition;

		[System.Runtime.InteropServices.DispId( 9 )]
		public SpeechAudioFormatInfo AudioFormat => _SpeechRecognizer.AudioFormat;

		[System.Runtime.InteropServices.DispId( 10 )]
		public int MaxAlternates
		{
			get { return _SpeechRecognizer.MaxAlternates; }
			set { _SpeechRecognizer.MaxAlternates = value; }
		}

		[System.Runtime.InteropServices.DispId( 11 )]
		public void Add_StateChanged( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "StateChanged", _SpeechRecognizer, DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 12 )]
		public void Remove_StateChanged( IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "StateChanged", _SpeechRecognizer, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 13 )]
		public void Add_StateChanged( IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "StateChanged", _SpeechRecognizer, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 14 )]
		public void Remove_StateChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "StateChanged", _SpeechRecognizer, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 15 )]
		public void Add_EmulateRecognizeCompleted( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "EmulateRecognizeCompleted", _SpeechRecognizer, DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 16 )]
		public void Remove_EmulateRecognizeCompleted( IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "EmulateRecognizeCompleted", _SpeechRecognizer, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 17 )]
		public void Add_EmulateRecognizeCompleted( IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "EmulateRecognizeCompleted", _SpeechRecognizer, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 18 )]
		public void Remove_EmulateRecognizeCompleted( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "EmulateRecognizeCompleted", _SpeechRecognizer, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 19 )]
		public void Add_LoadGrammarCompleted( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "LoadGrammarCompleted", _SpeechRecognizer, DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 20 )]
		public void Remove_LoadGrammarCompleted( IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "LoadGrammarCompleted", _SpeechRecognizer, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 21 )]
		public void Add_LoadGrammarCompleted( IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "LoadGrammarCompleted", _SpeechRecognizer, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 22 )]
		public void Remove_LoadGrammarCompleted( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "LoadGrammarCompleted", _SpeechRecognizer, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 23 )]
		public void Add_SpeechDetected( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "SpeechDetected", _SpeechRecognizer, DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 24 )]
		public void Remove_SpeechDetected( IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SpeechDetected", _SpeechRecognizer, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 25 )]
		public void Add_SpeechDetected( IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "SpeechDetected", _SpeechRecognizer, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 26 )]
		public void Remove_SpeechDetected( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SpeechDetected", _SpeechRecognizer, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 27 )]
		public void Add_SpeechRecognized( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "SpeechRecognized", _SpeechRecognizer, DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 28 )]
		public void Remove_SpeechRecognized( IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SpeechRecognized", _SpeechRecognizer, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 29 )]
		public void Add_SpeechRecognized( IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "SpeechRecognized", _SpeechRecognizer, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 30 )]
		public void Remove_SpeechRecognized( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SpeechRecognized", _SpeechRecognizer, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 31 )]
		public void Add_SpeechRecognitionRejected( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "SpeechRecognitionRejected", _SpeechRecognizer, DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 32 )]
		public void Remove_SpeechRecognitionRejected( IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SpeechRecognitionRejected", _SpeechRecognizer, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 33 )]
		public void Add_SpeechRecognitionRejected( IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "SpeechRecognitionRejected", _SpeechRecognizer, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 34 )]
		public void Remove_SpeechRecognitionRejected( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SpeechRecognitionRejected", _SpeechRecognizer, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 35 )]
		public void Add_RecognizerUpdateReached( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "RecognizerUpdateReached", _SpeechRecognizer, DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 36 )]
		public void Remove_RecognizerUpdateReached( IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "RecognizerUpdateReached", _SpeechRecognizer, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 37 )]
		public void Add_RecognizerUpdateReached( IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "RecognizerUpdateReached", _SpeechRecognizer, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 38 )]
		public void Remove_RecognizerUpdateReached( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "RecognizerUpdateReached", _SpeechRecognizer, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 39 )]
		public void Add_SpeechHypothesized( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "SpeechHypothesized", _SpeechRecognizer, DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 40 )]
		public void Remove_SpeechHypothesized( IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SpeechHypothesized", _SpeechRecognizer, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 41 )]
		public void Add_SpeechHypothesized( IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "SpeechHypothesized", _SpeechRecognizer, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 42 )]
		public void Remove_SpeechHypothesized( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SpeechHypothesized", _SpeechRecognizer, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 43 )]
		public void Add_AudioSignalProblemOccurred( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "AudioSignalProblemOccurred", _SpeechRecognizer, DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 44 )]
		public void Remove_AudioSignalProblemOccurred( IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "AudioSignalProblemOccurred", _SpeechRecognizer, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 45 )]
		public void Add_AudioSignalProblemOccurred( IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "AudioSignalProblemOccurred", _SpeechRecognizer, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 46 )]
		public void Remove_AudioSignalProblemOccurred( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "AudioSignalProblemOccurred", _SpeechRecognizer, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 47 )]
		public void Add_AudioLevelUpdated( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "AudioLevelUpdated", _SpeechRecognizer, DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 48 )]
		public void Remove_AudioLevelUpdated( IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "AudioLevelUpdated", _SpeechRecognizer, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 49 )]
		public void Add_AudioLevelUpdated( IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "AudioLevelUpdated", _SpeechRecognizer, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 50 )]
		public void Remove_AudioLevelUpdated( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "AudioLevelUpdated", _SpeechRecognizer, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 51 )]
		public void Add_AudioStateChanged( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "AudioStateChanged", _SpeechRecognizer, DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 52 )]
		public void Remove_AudioStateChanged( IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "AudioStateChanged", _SpeechRecognizer, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId( 53 )]
		public void Add_AudioStateChanged( IntPtr DelphiObject, Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "AudioStateChanged", _SpeechRecognizer, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 54 )]
		public void Remove_AudioStateChanged( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "AudioStateChanged", _SpeechRecognizer, ADelegate );
		}

		[System.Runtime.InteropServices.DispId( 55 )]
		public void Dispose()
		{
			_SpeechRecognizer.Dispose();
		}

		[System.Runtime.InteropServices.DispId( 56 )]
		public void LoadGrammar( Grammar grammar )
		{
			_SpeechRecognizer.LoadGrammar( grammar );
		}

		[System.Runtime.InteropServices.DispId( 57 )]
		public void LoadGrammarAsync( Grammar grammar )
		{
			_SpeechRecognizer.LoadGrammarAsync( grammar );
		}

		[System.Runtime.InteropServices.DispId( 58 )]
		public void UnloadGrammar( Grammar grammar )
		{
			_SpeechRecognizer.UnloadGrammar( grammar );
		}

		[System.Runtime.InteropServices.DispId( 59 )]
		public void UnloadAllGrammars()
		{
			_SpeechRecognizer.UnloadAllGrammars();
		}

		[System.Runtime.InteropServices.DispId( 60 )]
		public RecognitionResult EmulateRecognize( string inputText )
		{
			return _SpeechRecognizer.EmulateRecognize( inputText );
		}

		[System.Runtime.InteropServices.DispId( 61 )]
		public RecognitionResult EmulateRecognize( string inputText, global::System.Globalization.CompareOptions compareOptions )
		{
			return _SpeechRecognizer.EmulateRecognize( inputText, compareOptions );
		}

		[System.Runtime.InteropServices.DispId( 62 )]
		public RecognitionResult EmulateRecognize( RecognizedWordUnitArray wordUnits, global::System.Globalization.CompareOptions compareOptions )
		{
			return _SpeechRecognizer.EmulateRecognize( wordUnits, compareOptions );
		}

		[System.Runtime.InteropServices.DispId( 63 )]
		public void EmulateRecognizeAsync( string inputText )
		{
			_SpeechRecognizer.EmulateRecognizeAsync( inputText );
		}

		[System.Runtime.InteropServices.DispId( 64 )]
		public void EmulateRecognizeAsync( string inputText, global::System.Globalization.CompareOptions compareOptions )
		{
			_SpeechRecognizer.EmulateRecognizeAsync( inputText, compareOptions );
		}

		[System.Runtime.InteropServices.DispId( 65 )]
		public void EmulateRecognizeAsync( RecognizedWordUnitArray wordUnits, global::System.Globalization.CompareOptions compareOptions )
		{
			_SpeechRecognizer.EmulateRecognizeAsync( wordUnits, compareOptions );
		}

		[System.Runtime.InteropServices.DispId( 66 )]
		public void RequestRecognizerUpdate()
		{
			_SpeechRecognizer.RequestRecognizerUpdate();
		}

		[System.Runtime.InteropServices.DispId( 67 )]
		public void RequestRecognizerUpdate( object userToken )
		{
			_SpeechRecognizer.RequestRecognizerUpdate( ClrUtils.UnwrapObject( userToken ) );
		}

		[System.Runtime.InteropServices.DispId( 68 )]
		public void RequestRecognizerUpdate( ClrObject userToken )
		{
			_SpeechRecognizer.RequestRecognizerUpdate( ClrUtils.UnwrapObject( userToken ) );
		}

		[System.Runtime.InteropServices.DispId( 69 )]
		public void RequestRecognizerUpdate( object userToken, TimeSpan audioPositionAheadToRaiseUpdate )
		{
			_SpeechRecognizer.RequestRecognizerUpdate( ClrUtils.UnwrapObject( userToken ), audioPositionAheadToRaiseUpdate );
		}

		[System.Runtime.InteropServices.DispId( 70 )]
		public void RequestRecognizerUpdate( ClrObject userToken, TimeSpan audioPositionAheadToRaiseUpdate )
		{
			_SpeechRecognizer.RequestRecognizerUpdate( ClrUtils.UnwrapObject( userToken ), audioPositionAheadToRaiseUpdate );
		}

		[System.Runtime.InteropServices.DispId( 71 )]
		public override string ToString()
		{
			return _SpeechRecognizer.ToString();
		}

		[System.Runtime.InteropServices.DispId( 72 )]
		public override bool Equals( object obj )
		{
			return _SpeechRecognizer.Equals( ClrUtils.UnwrapObject( obj ) );
		}

		[System.Runtime.InteropServices.DispId( 73 )]
		public bool Equals( ClrObject obj )
		{
			return _SpeechRecognizer.Equals( ClrUtils.UnwrapObject( obj ) );
		}

		[System.Runtime.InteropServices.DispId( 74 )]
		public override int GetHashCode()
		{
			return _SpeechRecognizer.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId( 75 )]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>( _SpeechRecognizer );
		}

		[System.Runtime.InteropServices.DispId( 76 )]
		public Type GetType()
		{
			return _SpeechRecognizer.GetType();
		}

		[System.Runtime.InteropServices.DispId( 77 )]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId( 78 )]
		public object Unwrap()
		{
			return _SpeechRecognizer;
		}

		[System.Runtime.InteropServices.DispId( 79 )]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer( _SpeechRecognizer );
		}

		[System.Runtime.InteropServices.DispId( 80 )]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( _SpeechRecognizer );
		}
	}
}
