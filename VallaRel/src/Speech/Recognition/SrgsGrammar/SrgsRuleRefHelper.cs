/*
 * Hands out the five special rule references of System.Speech SRGS grammars (Null, Void, Garbage,
 * Dictation and MnemonicSpelling) through dispatch-visible properties. Each getter reads the
 * matching static value on every call, and the class keeps no state of its own.
 */
using System;
using System.Runtime.InteropServices;
using System.Speech.Recognition.SrgsGrammar;
using VallaRel.Common;

namespace VallaRel.Speech.Recognition.SrgsGrammar
{
    /// <summary>
    /// Exposes the special rule references as wrapped objects.
    /// </summary>
    public class SrgsRuleRefHelper
    {
        /// <summary>
        /// The DispId numbers 0 to 4 fix the dispatch identifiers of the five properties in
        /// declaration order.
        /// </summary>
        [DispId(0)]
        public SrgsRuleRef Null
        {
            get
            {
                return System.Speech.Recognition.SrgsGrammar.SrgsRuleRef.Null;
            }
        }

        [DispId(1)]
        public SrgsRuleRef Void
        {
            get
            {
                return System.Speech.Recognition.SrgsGrammar.SrgsRuleRef.Void;
            }
        }

        [DispId(2)]
        public SrgsRuleRef Garbage
        {
            get
            {
                return System.Speech.Recognition.SrgsGrammar.SrgsRuleRef.Garbage;
            }
        }

        [DispId(3)]
        public SrgsRuleRef Dictation
        {
            get
            {
                return System.Speech.Recognition.SrgsGrammar.SrgsRuleRef.Dictation;
            }
        }

        [DispId(4)]
        public SrgsRuleRef MnemonicSpelling
        {
            get
            {
                return System.Speech.Recognition.SrgsGrammar.SrgsRuleRef.MnemonicSpelling;
            }
        }
    }
}
