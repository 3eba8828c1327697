/*
 * Wraps a System.Speech SemanticResultValue, which attaches a value to recognized speech in the
 * semantic result. Constructors come in pairs that take the value either as a plain object or as a
 * ClrObject; the ClrObject form is unwrapped first so System.Speech stores the underlying object.
 * The value can stand alone or be tied to a phrase or a GrammarBuilder. ToGrammarBuilder yields a
 * builder for composing grammars, and implicit operators convert among the wrapper, the inner
 * value and ClrObject, with null mapped to null.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Speech.Recognition;
using System;

namespace VallaRel.Speech.Recognition
{
	public class SemanticResultValue : IClrObject
	{
		/// <summary>
		/// Every member dereferences this without checking for null.
		/// </summary>
		private System.Speech.Recognition.SemanticResultValue _SemanticResultValue;

		/// <summary>
		/// Passing a System.Speech SemanticResultValue picks this exact-typed overload over the
		/// object one. The argument is therefore wrapped, not stored as a semantic value.
		/// </summary>
		public SemanticResultValue(System.Speech.Recognition.SemanticResultValue semanticResultValue)
		{
			_SemanticResultValue = semanticResultValue;
		}

		public SemanticResultValue(object value)
		{
			_SemanticResultValue = new System.Speech.Recognition.SemanticResultValue(value);
		}

		/// <summary>
		/// A ClrObject argument binds here rather than to the object overload because it is the
		/// more specific match. The semantic value is then the unwrapped object, not the ClrObject
		/// wrapper.
		/// </summary>
		public SemanticResultValue(ClrObject value)
		{
			_SemanticResultValue = new System.Speech.Recognition.SemanticResultValue(ClrUtils.UnwrapObject(value));
		}

		public SemanticResultValue(string phrase, object value)
		{
			_SemanticResultValue = new System.Speech.Recognition.SemanticResultValue(phrase, value);
		}

		public SemanticResultValue(string phrase, ClrObject value)
		{
			_SemanticResultValue = new System.Speech.Recognition.SemanticResultValue(phrase, ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// The wrapper builder is cast to its System.Speech form before the inner constructor pairs
		/// it with the value.
		/// </summary>
		public SemanticResultValue(GrammarBuilder builder, object value)
		{
			_SemanticResultValue = new System.Speech.Recognition.SemanticResultValue((System.Speech.Recognition.GrammarBuilder)builder, value);
		}

		public SemanticResultValue(GrammarBuilder builder, ClrObject value)
		{
			_SemanticResultValue = new System.Speech.Recognition.SemanticResultValue((System.Speech.Recognition.GrammarBuilder)builder, ClrUtils.UnwrapObject(value));
		}

		public static implicit operator SemanticResultValue(System.Speech.Recognition.SemanticResultValue semanticResultValue)
		{
			if (semanticResultValue != null)
			{
				return new SemanticResultValue(semanticResultValue);
			}
			return null;
		}

		public static implicit operator System.Speech.Recognition.SemanticResultValue(SemanticResultValue semanticResultValue)
		{
			if (semanticResultValue != null)
			{
				return semanticResultValue._SemanticResultValue;
			}
			return null;
		}

		public static implicit operator SemanticResultValue(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new SemanticResultValue((System.Speech.Recognition.SemanticResultValue)(ClrUtils.UnwrapObject(rObject)));
			}
			return null;
		}

		public static implicit operator ClrObject(SemanticResultValue semanticResultValue)
		{
			if (semanticResultValue != null)
			{
				return ClrUtils.AsClrObject(semanticResultValue._SemanticResultValue);
			}
			return null;
		}

		[DispId(0)]
		public GrammarBuilder ToGrammarBuilder()
		{
			return (GrammarBuilder)(_SemanticResultValue.ToGrammarBuilder());
		}

		[DispId(1)]
		public override string ToString()
		{
			return _SemanticResultValue.ToString();
		}

		[DispId(2)]
		public override bool Equals(object obj)
		{
			return _SemanticResultValue.Equals((System.Object)(ClrUtils.UnwrapObject(obj)));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _SemanticResultValue.Equals((System.Object)(ClrUtils.UnwrapObject(obj)));
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return _SemanticResultValue.GetHashCode();
		}

		[DispId(5)]
		public new Type GetType()
		{
			return (Type)(_SemanticResultValue.GetType());
		}

		[DispId(6)]
		public Type GetWrappedType()
		{
			return (Type)(base.GetType());
		}

		[DispId(7)]
		public object Unwrap()
		{
			return _SemanticResultValue;
		}

		[DispId(8)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SemanticResultValue);
		}

		[DispId(9)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SemanticResultValue);
		}
	}
}
