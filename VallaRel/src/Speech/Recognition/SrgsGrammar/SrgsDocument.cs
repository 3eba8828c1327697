/*
 * Wraps a System.Speech SrgsDocument, the object model of an SRGS XML grammar. Constructors create
 * an empty document, load one from a path or an XmlReader, or build one from a GrammarBuilder or a
 * root SrgsRule. After that, every property reads or writes the single inner document, converting
 * Uri, CultureInfo, SrgsRule, reader and writer values between wrapper and System.Speech types.
 * Mode and PhoneticAlphabet pass through as System.Speech enums, collections come back rewrapped,
 * and WriteSrgs serializes the document to an XmlWriter.
 */
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.Xml;
using System.Speech.Recognition.SrgsGrammar;
using System;

namespace VallaRel.Speech.Recognition.SrgsGrammar
{
	public class SrgsDocument : IClrObject
	{
		/// <summary>
		/// Assigned once by a constructor. No member checks it for null, so a wrapper around null
		/// fails on first access.
		/// </summary>
		private System.Speech.Recognition.SrgsGrammar.SrgsDocument _SrgsDocument;

		public SrgsDocument(System.Speech.Recognition.SrgsGrammar.SrgsDocument srgsDocument)
		{
			_SrgsDocument = srgsDocument;
		}

		public SrgsDocument()
		{
			_SrgsDocument = new System.Speech.Recognition.SrgsGrammar.SrgsDocument();
		}

		public SrgsDocument(string path)
		{
			_SrgsDocument = new System.Speech.Recognition.SrgsGrammar.SrgsDocument(path);
		}

		/// <summary>
		/// The wrapper XmlReader is cast to System.Xml.XmlReader before it reaches the inner
		/// constructor.
		/// </summary>
		public SrgsDocument(XmlReader srgsGrammar)
		{
			_SrgsDocument = new System.Speech.Recognition.SrgsGrammar.SrgsDocument((System.Xml.XmlReader)srgsGrammar);
		}

		/// <summary>
		/// The wrapper builder goes to the System.Speech constructor without an explicit cast, so
		/// the compiler applies an implicit conversion to the System.Speech GrammarBuilder. The
		/// SrgsRule constructor below relies on the same kind of conversion.
		/// </summary>
		public SrgsDocument(GrammarBuilder builder)
		{
			_SrgsDocument = new System.Speech.Recognition.SrgsGrammar.SrgsDocument(builder);
		}

		public SrgsDocument(SrgsRule grammarRootRule)
		{
			_SrgsDocument = new System.Speech.Recognition.SrgsGrammar.SrgsDocument(grammarRootRule);
		}

		public static implicit operator SrgsDocument(System.Speech.Recognition.SrgsGrammar.SrgsDocument srgsDocument)
		{
			if (srgsDocument != null)
			{
				return new SrgsDocument(srgsDocument);
			}
			return null;
		}

		public static implicit operator System.Speech.Recognition.SrgsGrammar.SrgsDocument(SrgsDocument srgsDocument)
		{
			if (srgsDocument != null)
			{
				return srgsDocument._SrgsDocument;
			}
			return null;
		}

		public static implicit operator SrgsDocument(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new SrgsDocument((System.Speech.Recognition.SrgsGrammar.SrgsDocument)(ClrUtils.UnwrapObject(rObject)));
			}
			return null;
		}

		public static implicit operator ClrObject(SrgsDocument srgsDocument)
		{
			if (srgsDocument != null)
			{
				return ClrUtils.AsClrObject(srgsDocument._SrgsDocument);
			}
			return null;
		}

		[DispId(0)]
		public Uri XmlBase
		{
			get
			{
				return (Uri)(_SrgsDocument.XmlBase);
			}

			set
			{
				_SrgsDocument.XmlBase = (System.Uri)value;
			}
		}

		[DispId(1)]
		public CultureInfo Culture
		{
			get
			{
				return (CultureInfo)(_SrgsDocument.Culture);
			}

			set
			{
				_SrgsDocument.Culture = (System.Globalization.CultureInfo)value;
			}
		}

		/// <summary>
		/// Both directions convert: the getter casts the inner root to the wrapper SrgsRule, and
		/// the setter casts the wrapper back before storing it.
		/// </summary>
		[DispId(2)]
		public SrgsRule Root
		{
			get
			{
				return (SrgsRule)(_SrgsDocument.Root);
			}

			set
			{
				_SrgsDocument.Root = (System.Speech.Recognition.SrgsGrammar.SrgsRule)value;
			}
		}

		/// <summary>
		/// Mode and PhoneticAlphabet expose the System.Speech enums directly, so no conversion
		/// happens and callers must use the System.Speech.Recognition.SrgsGrammar enum values.
		/// </summary>
		[DispId(3)]
		public System.Speech.Recognition.SrgsGrammar.SrgsGrammarMode Mode
		{
			get
			{
				return _SrgsDocument.Mode;
			}

			set
			{
				_SrgsDocument.Mode = value;
			}
		}

		[DispId(4)]
		public System.Speech.Recognition.SrgsGrammar.SrgsPhoneticAlphabet PhoneticAlphabet
		{
			get
			{
				return _SrgsDocument.PhoneticAlphabet;
			}

			set
			{
				_SrgsDocument.PhoneticAlphabet = value;
			}
		}

		/// <summary>
		/// Rules is converted by a cast to the wrapper SrgsRulesCollection. CodeBehind,
		/// ImportNamespaces and AssemblyReferences instead go through ClrUtils.Wrap as
		/// GenericCollection.
		/// </summary>
		[DispId(5)]
		public SrgsRulesCollection Rules
		{
			get
			{
				return (SrgsRulesCollection)(_SrgsDocument.Rules);
			}
		}

		[DispId(6)]
		public string Language
		{
			get
			{
				return _SrgsDocument.Language;
			}

			set
			{
				_SrgsDocument.Language = value;
			}
		}

		[DispId(7)]
		public string Namespace
		{
			get
			{
				return _SrgsDocument.Namespace;
			}

			set
			{
				_SrgsDocument.Namespace = value;
			}
		}

		[DispId(8)]
		public VallaRel.Collections.ObjectModel.GenericCollection CodeBehind
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_SrgsDocument.CodeBehind);
			}
		}

		[DispId(9)]
		public bool Debug
		{
			get
			{
				return _SrgsDocument.Debug;
			}

			set
			{
				_SrgsDocument.Debug = value;
			}
		}

		[DispId(10)]
		public string Script
		{
			get
			{
				return _SrgsDocument.Script;
			}

			set
			{
				_SrgsDocument.Script = value;
			}
		}

		[DispId(11)]
		public VallaRel.Collections.ObjectModel.GenericCollection ImportNamespaces
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_SrgsDocument.ImportNamespaces);
			}
		}

		[DispId(12)]
		public VallaRel.Collections.ObjectModel.GenericCollection AssemblyReferences
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_SrgsDocument.AssemblyReferences);
			}
		}

		/// <summary>
		/// The wrapper XmlWriter is cast to System.Xml.XmlWriter, and the inner document writes its
		/// SRGS XML to it.
		/// </summary>
		[DispId(13)]
		public void WriteSrgs(XmlWriter srgsGrammar)
		{
			_SrgsDocument.WriteSrgs((System.Xml.XmlWriter)srgsGrammar);
		}

		[DispId(14)]
		public override string ToString()
		{
			return _SrgsDocument.ToString();
		}

		/// <summary>
		/// The argument is unwrapped, so the inner document's Equals compares against the
		/// underlying object. GetHashCode delegates to the same inner document.
		/// </summary>
		[DispId(15)]
		public override bool Equals(object obj)
		{
			return _SrgsDocument.Equals((System.Object)(ClrUtils.UnwrapObject(obj)));
		}

		[DispId(16)]
		public bool Equals(ClrObject obj)
		{
			return _SrgsDocument.Equals((System.Object)(ClrUtils.UnwrapObject(obj)));
		}

		[DispId(17)]
		public override int GetHashCode()
		{
			return _SrgsDocument.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType to report the inner document's type; GetWrappedType returns the
		/// wrapper class's type.
		/// </summary>
		[DispId(18)]
		public new Type GetType()
		{
			return (Type)(_SrgsDocument.GetType());
		}

		[DispId(19)]
		public Type GetWrappedType()
		{
			return (Type)(base.GetType());
		}

		[DispId(20)]
		public object Unwrap()
		{
			return _SrgsDocument;
		}

		[DispId(21)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SrgsDocument);
		}

		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SrgsDocument);
		}
	}
}
