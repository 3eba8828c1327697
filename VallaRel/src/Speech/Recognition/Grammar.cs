/*
 * Wraps one System.Speech grammar and exposes its construction, settings and recognition event to
 * COM clients and to ClrObject handles. Constructors accept a file path, an SRGS document, a
 * stream or a GrammarBuilder in VallaRel wrapper form. Each one casts its arguments to their
 * System.Speech types and builds the inner grammar from them. After construction every property
 * and method forwards to that inner grammar, which is the only state. Implicit conversions turn
 * null into null in each direction; otherwise they make a new wrapper or hand back the inner
 * object.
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
using System.IO;

namespace VallaRel.Speech.Recognition
{
	public class Grammar : IClrObject
	{
		#region Content
		private System.Speech.Recognition.Grammar _Grammar;
		#endregion

		#region Constructors
		public Grammar (System.Speech.Recognition.Grammar grammar)
		{
			_Grammar = grammar;
		}

		/// <summary>
		/// The path goes to System.Speech unchanged, and System.Speech loads the grammar from it.
		/// With no rule name, the grammar's own root rule is used.
		/// </summary>
		public Grammar (string path)
		{
			_Grammar = new System.Speech.Recognition.Grammar (path);
		}

		public Grammar (string path, string ruleName)
		{
			_Grammar = new System.Speech.Recognition.Grammar (path, ruleName);
		}

		/// <summary>
		/// ObjectArray is converted to object[] by a cast. System.Speech passes those values to the
		/// grammar's initialization handler.
		/// </summary>
		public Grammar (string path, string ruleName, ObjectArray parameters)
		{
			_Grammar = new System.Speech.Recognition.Grammar (path, ruleName, (object[])parameters);
		}

		/// <summary>
		/// The VallaRel SrgsDocument is cast to the System.Speech SrgsDocument before construction.
		/// This overload and the SRGS overloads after it differ only in which of rule name, base
		/// URI and parameters they pass on.
		/// </summary>
		public Grammar (VallaRel.Speech.Recognition.SrgsGrammar.SrgsDocument srgsDocument)
		{
			_Grammar = new System.Speech.Recognition.Grammar ((System.Speech.Recognition.SrgsGrammar.SrgsDocument)srgsDocument);
		}

		public Grammar (VallaRel.Speech.Recognition.SrgsGrammar.SrgsDocument srgsDocument, string ruleName)
		{
			_Grammar = new System.Speech.Recognition.Grammar ((System.Speech.Recognition.SrgsGrammar.SrgsDocument)srgsDocument, ruleName);
		}

		public Grammar (VallaRel.Speech.Recognition.SrgsGrammar.SrgsDocument srgsDocument, string ruleName, ObjectArray parameters)
		{
			_Grammar = new System.Speech.Recognition.Grammar ((System.Speech.Recognition.SrgsGrammar.SrgsDocument)srgsDocument, ruleName, (object[])parameters);
		}

		/// <summary>
		/// System.Speech uses baseUri to resolve relative rule references in the SRGS document.
		/// </summary>
		public Grammar (VallaRel.Speech.Recognition.SrgsGrammar.SrgsDocument srgsDocument, string ruleName, System.Uri baseUri)
		{
			_Grammar = new System.Speech.Recognition.Grammar ((System.Speech.Recognition.SrgsGrammar.SrgsDocument)srgsDocument, ruleName, (System.Uri)baseUri);
		}

		public Grammar (VallaRel.Speech.Recognition.SrgsGrammar.SrgsDocument srgsDocument, string ruleName, System.Uri baseUri, ObjectArray parameters)
		{
			_Grammar = new System.Speech.Recognition.Grammar ((System.Speech.Recognition.SrgsGrammar.SrgsDocument)srgsDocument, ruleName, (System.Uri)baseUri, (object[])parameters);
		}

		/// <summary>
		/// The VallaRel stream is cast to System.IO.Stream. The five stream overloads mirror the
		/// SRGS overloads argument for argument.
		/// </summary>
		public Grammar (VallaRel.IO.Stream stream)
		{
			_Grammar = new System.Speech.Recognition.Grammar ((System.IO.Stream)stream);
		}

		public Grammar (VallaRel.IO.Stream stream, string ruleName)
		{
			_Grammar = new System.Speech.Recognition.Grammar ((System.IO.Stream)stream, ruleName);
		}

		public Grammar (VallaRel.IO.Stream stream, string ruleName, ObjectArray parameters)
		{
			_Grammar = new System.Speech.Recognition.Grammar ((System.IO.Stream)stream, ruleName, (object[])parameters);
		}

		public Grammar (VallaRel.IO.Stream stream, string ruleName, System.Uri baseUri)
		{
			_Grammar = new System.Speech.Recognition.Grammar ((System.IO.Stream)stream, ruleName, (System.Uri)baseUri);
		}

		public Grammar (VallaRel.IO.Stream stream, string ruleName, System.Uri baseUri, ObjectArray parameters)
		{
			_Grammar = new System.Speech.Recognition.Grammar ((System.IO.Stream)stream, ruleName, (System.Uri)baseUri, (object[])parameters);
		}

		public Grammar (VallaRel.Speech.Recognition.GrammarBuilder builder)
		{
			_Grammar = new System.Speech.Recognition.Grammar ((System.Speech.Recognition.GrammarBuilder)builder);
		}
		#endregion

		#region Implicit Operators
		/// <summary>
		/// Each non-null conversion builds a new wrapper. RecognitionResult.Grammar goes through
		/// this on every read, so one grammar can appear as several distinct wrappers, and those
		/// wrappers compare equal through Equals.
		/// </summary>
		public static implicit operator Grammar(System.Speech.Recognition.Grammar grammar)
		{
			return grammar != null ? new Grammar(grammar) : null;
		}

		public static implicit operator System.Speech.Recognition.Grammar(Grammar grammar)
		{
			return grammar != null ? grammar._Grammar : null;
		}

		public static implicit operator Grammar(ClrObject rObject)
		{
			if (rObject != null)
				return new Grammar((System.Speech.Recognition.Grammar)ClrUtils.UnwrapObject(rObject));
            return null;
		}

		public static implicit operator ClrObject(Grammar grammar)
		{
			if (grammar != null)
				return ClrUtils.AsClrObject(grammar._Grammar);
            return null;
		}
		#endregion
		#region Properties

		[DispId (0)]
		public bool Enabled
		{
			get { return _Grammar.Enabled; }
			set { _Grammar.Enabled = value; }
		}

		/// <summary>
		/// System.Speech accepts weights from 0.0 to 1.0 and rejects other values with
		/// ArgumentOutOfRangeException. The wrapper passes the value on unchanged.
		/// </summary>
		[DispId (1)]
		public float Weight
		{
			get { return _Grammar.Weight; }
			set { _Grammar.Weight = value; }
		}

		/// <summary>
		/// System.Speech accepts priorities from -128 to 127. The wrapper adds no range check of
		/// its own.
		/// </summary>
		[DispId (2)]
		public int Priority
		{
			get { return _Grammar.Priority; }
			set { _Grammar.Priority = value; }
		}

		[DispId (3)]
		public string Name
		{
			get { return _Grammar.Name; }
			set { _Grammar.Name = value; }
		}

		[DispId (4)]
		public string RuleName
		{
			get { return _Grammar.RuleName; }
		}

		/// <summary>
		/// Read-only. It becomes true once a recognizer has loaded the grammar.
		/// </summary>
		[DispId (5)]
		public bool Loaded
		{
			get { return _Grammar.Loaded; }
		}
		#endregion

		#region Methods

		/// <summary>
		/// Callbacks are keyed on the inner grammar and the event name "SpeechRecognized" in the
		/// shared ClrEventCallbacks instance. The pointer overloads and the delegate overloads
		/// offer two callback forms for the same event.
		/// </summary>
		[DispId (6)]
		public void Add_SpeechRecognized (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("SpeechRecognized", _Grammar, DelphiObject, FunctionPointer);
		}
		
		[DispId (7)]
		public void Remove_SpeechRecognized (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("SpeechRecognized", _Grammar, FunctionPointer);
		}
		
		[DispId (8)]
		public void Add_SpeechRecognized (IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("SpeechRecognized", _Grammar, DelphiObject, ADelegate);
		}
		
		[DispId (9)]
		public void Remove_SpeechRecognized (Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("SpeechRecognized", _Grammar, ADelegate);
		}
		
		[DispId (10)]
		public override string ToString ()
		{
			return _Grammar.ToString ();
		}

		[DispId (11)]
		public override bool Equals (object obj)
		{
			return _Grammar.Equals (ClrUtils.UnwrapObject (obj));
		}

		[DispId (12)]
		public bool Equals (ClrObject obj)
		{
			return _Grammar.Equals (ClrUtils.UnwrapObject (obj));
		}

		[DispId (13)]
		public override int GetHashCode ()
		{
			return _Grammar.GetHashCode ();
		}

		[DispId (14)]
		public Type GetType ()
		{
			return (Type) _Grammar.GetType ();
		}
		
		[DispId (15)]
		public Type GetWrappedType ()
		{
			return (Type) base.GetType ();
		}
		
		[DispId (16)]
		public object Unwrap ()
		{
			return _Grammar;
		}
		
		[DispId (17)]
		public VallaRel.IntPtr AsPointer ()
		{
			return ClrUtils.AsPointer (_Grammar);
		}
		
		[DispId (18)]
		public ClrObject AsClrObject ()
		{
			return ClrUtils.AsClrObject (_Grammar);
		}   
		#endregion
	}
}
