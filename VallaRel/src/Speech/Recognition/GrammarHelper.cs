/*
 * Wraps Grammar.LoadLocalizedGrammarFromType as an instance method, converting the wrapper Type
 * and ObjectArray arguments and wrapping the returned Grammar.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Speech.Recognition;
using System;

namespace VallaRel.Speech.Recognition
{
	public class GrammarHelper
	{
		[DispId(0)]
		public Grammar LoadLocalizedGrammarFromType(Type type, ObjectArray onInitParameters)
		{
			return (Grammar)(System.Speech.Recognition.Grammar.LoadLocalizedGrammarFromType((System.Type)type, (object[])onInitParameters));
		}
	}
}
