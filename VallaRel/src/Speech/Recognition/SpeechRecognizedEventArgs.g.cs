#region

using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

#endregion

namespace VallaRel.Speech.Recognition
{
	public class SpeechRecognizedEventArgs : IClrObject
	{
		private global::System.Speech.Recognition.SpeechRecognizedEventArgs _SpeechRecognizedEventArgs;

		public SpeechRecognizedEventArgs( global::System.Speech.Recognition.SpeechRecognizedEventArgs speechRecognizedEventArgs )
		{
			_SpeechRecognizedEventArgs = speechRecognizedEventArgs;
		}

		public SpeechRecognizedEventArgs( RecognitionEventArgs recognitioneventargs )
			: this( ClrUtils.UnWrap<global::System.Speech.Recognition.SpeechRecognizedEventArgs>( recognitioneventargs ) )
		{
		}

		public static implicit operator SpeechRecognizedEventArgs( global::System.Speech.Recognition.SpeechRecognizedEventArgs speechRecognizedEventArgs )
		{
			return speechRecognizedEventArgs == null ? null : new SpeechRecognizedEventArgs( speechRecognizedEventArgs );
		}

		public static implicit operator global::System.Speech.Recognition.SpeechRecognizedEventArgs( SpeechRecognizedEventArgs speechRecognizedEventArgs )
		{
			return speechRecognizedEventArgs == null ? null : speechRecognizedEventArgs._SpeechRecognizedEventArgs;
		}

		public static implicit operator SpeechRecognizedEventArgs( ClrObject rObject )
		{
			return rObject == (ClrObject)null ? null : new SpeechRecognizedEventArgs( (global::System.Speech.Recognition.SpeechRecognizedEventArgs)ClrUtils.UnwrapObject( rObject ) );
		}

		public static implicit operator ClrObject( SpeechRecognizedEventArgs speechRecognizedEventArgs )
		{
			return speechRecognizedEventArgs == null ? null : ClrUtils.AsClrObject( speechRecognizedEventArgs._SpeechRecognizedEventArgs );
		}

		[System.Runtime.InteropServices.DispId( 0 )]
		public RecognitionResult Result => _SpeechRecognizedEventArgs.Result;

		[System.Runtime.InteropServices.DispId( 1 )]
		public override string ToString()
		{
			return _SpeechRecognizedEventArgs.ToString();
		}

		[System.Runtime.InteropServices.DispId( 2 )]
		public override bool Equals( object obj )
		{
			return _SpeechRecognizedEventArgs.Equals( ClrUtils.UnwrapObject( obj ) );
		}

		[System.Runtime.InteropServices.DispId( 3 )]
		public bool Equals( ClrObject obj )
		{
			return _SpeechRecognizedEventArgs.Equals( ClrUtils.UnwrapObject( obj ) );
		}

		[System.Runtime.InteropServices.DispId( 4 )]
		public override int GetHashCode()
		{
			return _SpeechRecognizedEventArgs.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId( 5 )]
		public RecognitionEventArgs AsRecognitionEventArgs()
		{
			return ClrUtils.Wrap<RecognitionEventArgs>( _SpeechRecognizedEventArgs );
		}

		[System.Runtime.InteropServices.DispId( 6 )]
		public Type GetType()
		{
			return _SpeechRecognizedEventArgs.GetType();
		}

		[System.Runtime.InteropServices.DispId( 7 )]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId( 8 )]
		public object Unwrap()
		{
			return _SpeechRecognizedEventArgs;
		}

		[System.Runtime.InteropServices.DispId( 9 )]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer( _SpeechRecognizedEventArgs );
		}

		[System.Runtime.InteropServices.DispId( 10 )]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( _SpeechRecognizedEventArgs );
		}
	}
}
