/*
 * Wraps a System.Speech RecognizedPhrase as a read-only view, with every getter forwarding to one
 * private inner phrase. Scalar results such as Text, Confidence and HomophoneGroupId pass through
 * unchanged. Collections are rewrapped by ClrUtils.Wrap, and related objects such as Semantics and
 * Grammar are cast to wrapper types. ConstructSmlFromSemantics returns the semantics as an
 * XPath-navigable document. Implicit operators convert among the wrapper, the inner phrase and
 * ClrObject, with null mapping to null.
 */
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Xml.XPath;
using System.Speech.Recognition;
using System;

namespace VallaRel.Speech.Recognition
{
	public class RecognizedPhrase : IClrObject
	{
		/// <summary>
		/// Members dereference this without null checks, so a wrapper must hold a non-null phrase.
		/// </summary>
		private System.Speech.Recognition.RecognizedPhrase _RecognizedPhrase;

		public RecognizedPhrase(System.Speech.Recognition.RecognizedPhrase recognizedPhrase)
		{
			_RecognizedPhrase = recognizedPhrase;
		}

		public static implicit operator RecognizedPhrase(System.Speech.Recognition.RecognizedPhrase recognizedPhrase)
		{
			if (recognizedPhrase != null)
			{
				return new RecognizedPhrase(recognizedPhrase);
			}
			return null;
		}

		public static implicit operator System.Speech.Recognition.RecognizedPhrase(RecognizedPhrase recognizedPhrase)
		{
			if (recognizedPhrase != null)
			{
				return recognizedPhrase._RecognizedPhrase;
			}
			return null;
		}

		/// <summary>
		/// UnwrapObject is followed by a cast, so a ClrObject holding another type throws
		/// InvalidCastException. Every call builds a new wrapper.
		/// </summary>
		public static implicit operator RecognizedPhrase(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new RecognizedPhrase((System.Speech.Recognition.RecognizedPhrase)(ClrUtils.UnwrapObject(rObject)));
			}
			return null;
		}

		public static implicit operator ClrObject(RecognizedPhrase recognizedPhrase)
		{
			if (recognizedPhrase != null)
			{
				return ClrUtils.AsClrObject(recognizedPhrase._RecognizedPhrase);
			}
			return null;
		}

		[DispId(0)]
		public string Text
		{
			get
			{
				return _RecognizedPhrase.Text;
			}
		}

		[DispId(1)]
		public float Confidence
		{
			get
			{
				return _RecognizedPhrase.Confidence;
			}
		}

		/// <summary>
		/// Words and Homophones come back as GenericReadOnlyCollection and ReplacementWordUnits as
		/// GenericCollection, each produced by ClrUtils.Wrap over the inner phrase's collection.
		/// </summary>
		[DispId(2)]
		public GenericReadOnlyCollection Words
		{
			get
			{
				return ClrUtils.Wrap<GenericReadOnlyCollection>(_RecognizedPhrase.Words);
			}
		}

		[DispId(3)]
		public SemanticValue Semantics
		{
			get
			{
				return (SemanticValue)(_RecognizedPhrase.Semantics);
			}
		}

		[DispId(4)]
		public GenericReadOnlyCollection Homophones
		{
			get
			{
				return ClrUtils.Wrap<GenericReadOnlyCollection>(_RecognizedPhrase.Homophones);
			}
		}

		[DispId(5)]
		public Grammar Grammar
		{
			get
			{
				return (Grammar)(_RecognizedPhrase.Grammar);
			}
		}

		[DispId(6)]
		public GenericCollection ReplacementWordUnits
		{
			get
			{
				return ClrUtils.Wrap<GenericCollection>(_RecognizedPhrase.ReplacementWordUnits);
			}
		}

		[DispId(7)]
		public int HomophoneGroupId
		{
			get
			{
				return _RecognizedPhrase.HomophoneGroupId;
			}
		}

		/// <summary>
		/// The result is wrapped as the VallaRel IXPathNavigable, not returned as the System.Xml
		/// interface.
		/// </summary>
		[DispId(8)]
		public IXPathNavigable ConstructSmlFromSemantics()
		{
			return ClrUtils.Wrap<IXPathNavigable>(_RecognizedPhrase.ConstructSmlFromSemantics());
		}

		[DispId(9)]
		public override string ToString()
		{
			return _RecognizedPhrase.ToString();
		}

		[DispId(10)]
		public override bool Equals(object obj)
		{
			return _RecognizedPhrase.Equals((System.Object)(ClrUtils.UnwrapObject(obj)));
		}

		/// <summary>
		/// Unwraps the ClrObject argument, so equality is judged by the inner phrase's Equals
		/// against the underlying object.
		/// </summary>
		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return _RecognizedPhrase.Equals((System.Object)(ClrUtils.UnwrapObject(obj)));
		}

		[DispId(12)]
		public override int GetHashCode()
		{
			return _RecognizedPhrase.GetHashCode();
		}

		/// <summary>
		/// Reports the inner phrase's type; GetWrappedType returns the wrapper's own type.
		/// </summary>
		[DispId(13)]
		public new Type GetType()
		{
			return (Type)(_RecognizedPhrase.GetType());
		}

		[DispId(14)]
		public Type GetWrappedType()
		{
			return (Type)(base.GetType());
		}

		[DispId(15)]
		public object Unwrap()
		{
			return _RecognizedPhrase;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_RecognizedPhrase);
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_RecognizedPhrase);
		}
	}
}
