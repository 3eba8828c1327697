#region

using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

#endregion

namespace VallaRel.Speech.Recognition
{
	public class SpeechRecognitionRejectedEventArgs : IClrObject
	{
		private global::System.Speech.Recognition.SpeechRecognitionRejectedEventArgs _SpeechRecognitionRejectedEventArgs;

		public SpeechRecognitionRejectedEventArgs( global::System.Speech.Recognition.SpeechRecognitionRejectedEventArgs speechRecognitionRejectedEventArgs )
		{
			_SpeechRecognitionRejectedEventArgs = speechRecognitionRejectedEventArgs;
		}

		public SpeechRecognitionRejectedEventArgs( RecognitionEventArgs recognitioneventargs )
			: this( ClrUtils.UnWrap<global::System.Speech.Recognition.SpeechRecognitionRejectedEventArgs>( recognitioneventargs ) )
		{
		}

		public static implicit operator SpeechRecognitionRejectedEventArgs( global::System.Speech.Recognition.SpeechRecognitionRejectedEventArgs speechRecognitionRejectedEventArgs )
		{
			return speechRecognitionRejectedEventArgs == null ? null : new SpeechRecognitionRejectedEventArgs( speechRecognitionRejectedEventArgs );
		}

		public static implicit operator global::System.Speech.Recognition.SpeechRecognitionRejectedEventArgs( SpeechRecognitionRejectedEventArgs speechRecognitionRejectedEventArgs )
		{
			return speechRecognitionRejectedEventArgs == null ? null : speechRecognitionRejectedEventArgs._SpeechRecognitionRejectedEventArgs;
		}

		public static implicit operator SpeechRecognitionRejectedEventArgs( ClrObject rObject )
		{
			return rObject == (ClrObject)null ? null : new SpeechRecognitionRejectedEventArgs( (global::System.Speech.Recognition.SpeechRecognitionRejectedEventArgs)ClrUtils.UnwrapObject( rObject ) );
		}

		public static implicit operator ClrObject( SpeechRecognitionRejectedEventArgs speechRecognitionRejectedEventArgs )
		{
			return speechRecognitionRejectedEventArgs == null ? null : ClrUtils.AsClrObject( speechRecognitionRejectedEventArgs._SpeechRecognitionRejectedEventArgs );
		}

		[System.Runtime.InteropServices.DispId( 0 )]
		public RecognitionResult Result => _SpeechRecognitionRejectedEventArgs.Result;

		[System.Runtime.InteropServices.DispId( 1 )]
		public override string ToString()
		{
			return _SpeechRecognitionRejectedEventArgs.ToString();
		}

		[System.Runtime.InteropServices.DispId( 2 )]
		public override bool Equals( object obj )
		{
			return _SpeechRecognitionRejectedEventArgs.Equals( ClrUtils.UnwrapObject( obj ) );
		}

		[System.Runtime.InteropServices.DispId( 3 )]
		public bool Equals( ClrObject obj )
		{
			return _SpeechRecognitionRejectedEventArgs.Equals( ClrUtils.UnwrapObject( obj ) );
		}

		[System.Runtime.InteropServices.DispId( 4 )]
		public override int GetHashCode()
		{
			return _SpeechRecognitionRejectedEventArgs.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId( 5 )]
		public RecognitionEventArgs AsRecognitionEventArgs()
		{
			return ClrUtils.Wrap<RecognitionEventArgs>( _SpeechRecognitionRejectedEventArgs );
		}

		[System.Runtime.InteropServices.DispId( 6 )]
		public Type GetType()
		{
			return _SpeechRecognitionRejectedEventArgs.GetType();
		}

		[System.Runtime.InteropServices.DispId( 7 )]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId( 8 )]
		public object Unwrap()
		{
			return _SpeechRecognitionRejectedEventArgs;
		}

		[System.Runtime.InteropServices.DispId( 9 )]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer( _SpeechRecognitionRejectedEventArgs );
		}

		[System.Runtime.InteropServices.DispId( 10 )]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( _SpeechRecognitionRejectedEventArgs );
		}
	}
}
