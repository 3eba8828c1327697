/*
 * Wraps one System.Speech recognition result for COM clients and ClrObject handles, exposing its
 * text, confidence, audio, semantics and word collections read-only. Each property reads the inner
 * result afresh. Collection properties pass through ClrUtils.Wrap into GenericReadOnlyCollection
 * or GenericCollection, and Grammar goes through the Grammar wrapper's implicit conversion. The As
 * methods hand the same inner object to ClrUtils.Wrap as the base phrase type or as ISerializable.
 */
using VallaRel;
using VallaRel.Common;
using VallaRel.Xml.XPath;
using VallaRel.Collections.ObjectModel;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Serialization;
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VallaRel.Speech.Recognition
{
	public class RecognitionResult : IClrObject
	{
		#region Content
		private System.Speech.Recognition.RecognitionResult _RecognitionResult;
		#endregion

		#region Constructors
		public RecognitionResult (System.Speech.Recognition.RecognitionResult recognitionResult)
		{
			_RecognitionResult = recognitionResult;
		}

		/// <summary>
		/// RecognitionResult derives from RecognizedPhrase in System.Speech. This constructor gets
		/// the inner object out of a phrase wrapper through ClrUtils.UnWrap, typed to the result
		/// class.
		/// </summary>
		public RecognitionResult (RecognizedPhrase recognizedphrase)
			: this (ClrUtils.UnWrap<System.Speech.Recognition.RecognitionResult> (recognizedphrase))
		{
		}
		#endregion

		#region Implicit Operators
		public static implicit operator RecognitionResult(System.Speech.Recognition.RecognitionResult recognitionResult)
		{
			return recognitionResult != null ? new RecognitionResult(recognitionResult) : null;
		}

		public static implicit operator System.Speech.Recognition.RecognitionResult(RecognitionResult recognitionResult)
		{
			return recognitionResult != null ? recognitionResult._RecognitionResult : null;
		}

		public static implicit operator RecognitionResult(ClrObject rObject)
		{
			if (rObject != null)
				return new RecognitionResult((System.Speech.Recognition.RecognitionResult)ClrUtils.UnwrapObject(rObject));
            return null;
		}

		public static implicit operator ClrObject(RecognitionResult recognitionResult)
		{
			if (recognitionResult != null)
				return ClrUtils.AsClrObject(recognitionResult._RecognitionResult);
            return null;
		}
		#endregion

		#region Properties

		[DispId (0)]
        public RecognizedAudio Audio
		{
			get { return (RecognizedAudio) _RecognitionResult.Audio; }
		}

		/// <summary>
		/// Alternates, Words and Homophones are all wrapped as GenericReadOnlyCollection.
		/// ReplacementWordUnits is wrapped as GenericCollection instead.
		/// </summary>
		[DispId (1)]
		public GenericReadOnlyCollection Alternates
		{
			get { return ClrUtils.Wrap<GenericReadOnlyCollection> (_RecognitionResult.Alternates); }
		}

		[DispId (2)]
		public string Text
		{
			get { return _RecognitionResult.Text; }
		}

		[DispId (3)]
		public float Confidence
		{
			get { return _RecognitionResult.Confidence; }
		}

		[DispId (4)]
		public GenericReadOnlyCollection Words
		{
			get { return ClrUtils.Wrap<GenericReadOnlyCollection> (_RecognitionResult.Words); }
		}

		[DispId (5)]
		public SemanticValue Semantics
		{
			get { return (SemanticValue) _RecognitionResult.Semantics; }
		}

		[DispId (6)]
		public GenericReadOnlyCollection Homophones
		{
			get { return ClrUtils.Wrap<GenericReadOnlyCollection> (_RecognitionResult.Homophones); }
		}

		[DispId (7)]
		public Grammar Grammar
		{
			// Goes through Grammar's implicit conversion, so a null grammar gives null. Otherwise
			// each read yields a new Grammar wrapper over the grammar that produced this result.
			get { return (Grammar) _RecognitionResult.Grammar; }
		}

		[DispId (8)]
		public GenericCollection ReplacementWordUnits
		{
			get { return ClrUtils.Wrap<GenericCollection> (_RecognitionResult.ReplacementWordUnits); }
		}

		[DispId (9)]
		public int HomophoneGroupId
		{
			get { return _RecognitionResult.HomophoneGroupId; }
		}
		#endregion

		#region Methods

		/// <summary>
		/// Both word wrappers are cast to System.Speech word units before the call. System.Speech
		/// returns the audio section from firstWord through lastWord.
		/// </summary>
		[DispId (10)]
		public RecognizedAudio GetAudioForWordRange(RecognizedWordUnit firstWord, RecognizedWordUnit lastWord)
		{
			return (RecognizedAudio) _RecognitionResult.GetAudioForWordRange((System.Speech.Recognition.RecognizedWordUnit)firstWord, (System.Speech.Recognition.RecognizedWordUnit)lastWord);
		}

		[DispId (11)]
		public VallaRel.Xml.XPath.IXPathNavigable ConstructSmlFromSemantics ()
		{
			// System.Speech builds the SML document from the semantics. The wrapper only passes it
			// through ClrUtils.Wrap as IXPathNavigable.
			return ClrUtils.Wrap<VallaRel.Xml.XPath.IXPathNavigable> (_RecognitionResult.ConstructSmlFromSemantics ());
		}    
		
		[DispId (12)]
		public override string ToString ()
		{
			return _RecognitionResult.ToString ();
		}

		[DispId (13)]
		public override bool Equals (object obj)
		{
			// The argument is unwrapped first, so wrappers around the same inner result compare
			// equal. GetHashCode forwards in the same way, which keeps it consistent with Equals.
			return _RecognitionResult.Equals (ClrUtils.UnwrapObject (obj));
		}

		[DispId (14)]
		public bool Equals (ClrObject obj)
		{
			return _RecognitionResult.Equals (ClrUtils.UnwrapObject (obj));
		}

		[DispId (15)]
		public override int GetHashCode ()
		{
			return _RecognitionResult.GetHashCode ();
		}

		[DispId (16)]
        public RecognizedPhrase AsRecognizedPhrase ()
		{
            // Hands the inner object to ClrUtils.Wrap as the base phrase type. It is the reverse
            // of the RecognizedPhrase constructor.
            return ClrUtils.Wrap<RecognizedPhrase> (_RecognitionResult);
		}

		[DispId (17)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable ()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable> (_RecognitionResult);
		}

		[DispId (18)]
		public Type GetType ()
		{
			return (Type) _RecognitionResult.GetType ();
		}
		
		[DispId (19)]
		public Type GetWrappedType ()
		{
			return (Type) base.GetType ();
		}
		
		[DispId (20)]
		public object Unwrap ()
		{
			return _RecognitionResult;
		}
		
		[DispId (21)]
		public VallaRel.IntPtr AsPointer ()
		{
			return ClrUtils.AsPointer (_RecognitionResult);
		}
		
		[DispId (22)]
		public ClrObject AsClrObject ()
		{
			return ClrUtils.AsClrObject (_RecognitionResult);
		}   
        #endregion
    }
}
