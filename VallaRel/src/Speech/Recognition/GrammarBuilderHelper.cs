/*
 * Exposes the static System.Speech GrammarBuilder.Add concatenation overloads as instance methods,
 * so callers can join phrases, Choices and builders. Each method converts its wrapper arguments to
 * the System.Speech types, calls Add, and converts the combined builder back to the wrapper
 * GrammarBuilder.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Speech.Recognition;

namespace VallaRel.Speech.Recognition
{
	public class GrammarBuilderHelper
	{
		/// <summary>
		/// DispId values number the overloads 0 to 4 for COM dispatch. Argument order matters,
		/// since Add places the first operand before the second in the combined builder.
		/// </summary>
		[DispId(0)]
		public GrammarBuilder Add(string phrase, GrammarBuilder builder)
		{
			return (GrammarBuilder)(System.Speech.Recognition.GrammarBuilder.Add(phrase, (System.Speech.Recognition.GrammarBuilder)builder));
		}

		[DispId(1)]
		public GrammarBuilder Add(GrammarBuilder builder, string phrase)
		{
			return (GrammarBuilder)(System.Speech.Recognition.GrammarBuilder.Add((System.Speech.Recognition.GrammarBuilder)builder, phrase));
		}

		[DispId(2)]
		public GrammarBuilder Add(Choices choices, GrammarBuilder builder)
		{
			return (GrammarBuilder)(System.Speech.Recognition.GrammarBuilder.Add((System.Speech.Recognition.Choices)choices, (System.Speech.Recognition.GrammarBuilder)builder));
		}

		[DispId(3)]
		public GrammarBuilder Add(GrammarBuilder builder, Choices choices)
		{
			return (GrammarBuilder)(System.Speech.Recognition.GrammarBuilder.Add((System.Speech.Recognition.GrammarBuilder)builder, (System.Speech.Recognition.Choices)choices));
		}

		[DispId(4)]
		public GrammarBuilder Add(GrammarBuilder builder1, GrammarBuilder builder2)
		{
			return (GrammarBuilder)(System.Speech.Recognition.GrammarBuilder.Add((System.Speech.Recognition.GrammarBuilder)builder1, (System.Speech.Recognition.GrammarBuilder)builder2));
		}
	}
}
