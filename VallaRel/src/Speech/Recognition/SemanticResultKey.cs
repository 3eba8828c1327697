/*
 * Wraps a System.Speech SemanticResultKey, which tags part of a grammar with a named key in the
 * semantic result. It can be built from an existing inner key, or from a key name plus a
 * StringArray of phrases or a GrammarBuilderArray of builders, each array cast to its
 * System.Speech form. ToGrammarBuilder turns the key into a builder that can join larger grammars.
 * Implicit operators convert among the wrapper, the inner key and ClrObject, mapping null to null.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Speech.Recognition;
using System;

namespace VallaRel.Speech.Recognition
{
	public class SemanticResultKey : IClrObject
	{
		/// <summary>
		/// Assigned once in a constructor and dereferenced by every member without a null check.
		/// </summary>
		private System.Speech.Recognition.SemanticResultKey _SemanticResultKey;

		public SemanticResultKey(System.Speech.Recognition.SemanticResultKey semanticResultKey)
		{
			_SemanticResultKey = semanticResultKey;
		}

		/// <summary>
		/// Here the semanticResultKey string is the key name, not a wrapped key. The phrases arrive
		/// as a wrapper StringArray and are cast to string[] for the System.Speech constructor.
		/// </summary>
		public SemanticResultKey(string semanticResultKey, StringArray phrases)
		{
			_SemanticResultKey = new System.Speech.Recognition.SemanticResultKey(semanticResultKey, (string[])phrases);
		}

		public SemanticResultKey(string semanticResultKey, GrammarBuilderArray builders)
		{
			_SemanticResultKey = new System.Speech.Recognition.SemanticResultKey(semanticResultKey, (System.Speech.Recognition.GrammarBuilder[])builders);
		}

		public static implicit operator SemanticResultKey(System.Speech.Recognition.SemanticResultKey semanticResultKey)
		{
			if (semanticResultKey != null)
			{
				return new SemanticResultKey(semanticResultKey);
			}
			return null;
		}

		public static implicit operator System.Speech.Recognition.SemanticResultKey(SemanticResultKey semanticResultKey)
		{
			if (semanticResultKey != null)
			{
				return semanticResultKey._SemanticResultKey;
			}
			return null;
		}

		public static implicit operator SemanticResultKey(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new SemanticResultKey((System.Speech.Recognition.SemanticResultKey)(ClrUtils.UnwrapObject(rObject)));
			}
			return null;
		}

		public static implicit operator ClrObject(SemanticResultKey semanticResultKey)
		{
			if (semanticResultKey != null)
			{
				return ClrUtils.AsClrObject(semanticResultKey._SemanticResultKey);
			}
			return null;
		}

		/// <summary>
		/// The returned builder is converted to the wrapper GrammarBuilder, so it can be passed to
		/// GrammarBuilderHelper.Add or to other wrapper constructors.
		/// </summary>
		[DispId(0)]
		public GrammarBuilder ToGrammarBuilder()
		{
			return (GrammarBuilder)(_SemanticResultKey.ToGrammarBuilder());
		}

		[DispId(1)]
		public override string ToString()
		{
			return _SemanticResultKey.ToString();
		}

		[DispId(2)]
		public override bool Equals(object obj)
		{
			return _SemanticResultKey.Equals((System.Object)(ClrUtils.UnwrapObject(obj)));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _SemanticResultKey.Equals((System.Object)(ClrUtils.UnwrapObject(obj)));
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return _SemanticResultKey.GetHashCode();
		}

		[DispId(5)]
		public new Type GetType()
		{
			return (Type)(_SemanticResultKey.GetType());
		}

		[DispId(6)]
		public Type GetWrappedType()
		{
			return (Type)(base.GetType());
		}

		[DispId(7)]
		public object Unwrap()
		{
			return _SemanticResultKey;
		}

		[DispId(8)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SemanticResultKey);
		}

		[DispId(9)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SemanticResultKey);
		}
	}
}
