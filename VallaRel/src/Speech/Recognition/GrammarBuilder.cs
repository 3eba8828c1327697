/*
 * Wraps a System.Speech grammar builder so it can be used through numbered dispatch members,
 * forwarding every call to one private inner builder. Constructors either adopt an existing
 * builder or create a new one from a phrase, choices, a semantic key or value, or another wrapper;
 * wrapper arguments are converted to their library types before the call. Implicit conversions let
 * this wrapper, the raw builder and ClrObject stand in for one another, and each maps null to
 * null. Append calls change the inner builder in place, so every wrapper or raw reference to that
 * builder sees the same growing grammar.
 */
using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.Speech.Recognition;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Speech.Recognition
{
    public class GrammarBuilder :IClrObject
    {
        /// <summary>
        /// The one builder that all members forward to; nothing in this class reassigns it after
        /// construction, so it is null only if the adopting constructor was given null.
        /// </summary>
        private global::System.Speech.Recognition.GrammarBuilder _GrammarBuilder;

        /// <summary>
        /// Adopts the given builder without copying it, so appends made through either reference
        /// end up in the same grammar.
        /// </summary>
        public GrammarBuilder(global::System.Speech.Recognition.GrammarBuilder grammarBuilder)
        {
            _GrammarBuilder = grammarBuilder;
        }

        public GrammarBuilder()
        {
            _GrammarBuilder = new global::System.Speech.Recognition.GrammarBuilder();
        }

        public GrammarBuilder(string phrase)
        {
            _GrammarBuilder = new global::System.Speech.Recognition.GrammarBuilder(phrase);
        }

        public GrammarBuilder(string phrase, global::System.Speech.Recognition.SubsetMatchingMode subsetMatchingCriteria)
        {
            _GrammarBuilder = new global::System.Speech.Recognition.GrammarBuilder(phrase, subsetMatchingCriteria);
        }

        public GrammarBuilder(string phrase, int minRepeat, int maxRepeat)
        {
            _GrammarBuilder = new global::System.Speech.Recognition.GrammarBuilder(phrase, minRepeat, maxRepeat);
        }

        /// <summary>
        /// The wrapper argument goes through the implicit conversion to its inner builder, so a
        /// null wrapper reaches the library constructor as null.
        /// </summary>
        public GrammarBuilder(GrammarBuilder builder, int minRepeat, int maxRepeat)
        {
            _GrammarBuilder = new global::System.Speech.Recognition.GrammarBuilder((global::System.Speech.Recognition.GrammarBuilder)builder, minRepeat, maxRepeat);
        }

        public GrammarBuilder(Choices alternateChoices)
        {
            _GrammarBuilder = new global::System.Speech.Recognition.GrammarBuilder((global::System.Speech.Recognition.Choices)alternateChoices);
        }

        public GrammarBuilder(SemanticResultKey key)
        {
            _GrammarBuilder = new global::System.Speech.Recognition.GrammarBuilder((global::System.Speech.Recognition.SemanticResultKey)key);
        }

        public GrammarBuilder(SemanticResultValue value)
        {
            _GrammarBuilder = new global::System.Speech.Recognition.GrammarBuilder((global::System.Speech.Recognition.SemanticResultValue)value);
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so null checks keep working on
        /// both sides of the conversion.
        /// </summary>
        public static implicit operator GrammarBuilder(global::System.Speech.Recognition.GrammarBuilder grammarBuilder)
        {
            if (grammarBuilder != null)
            {
                return new GrammarBuilder(grammarBuilder);
            }

            return null;
        }

        public static implicit operator global::System.Speech.Recognition.GrammarBuilder(GrammarBuilder grammarBuilder)
        {
            if (grammarBuilder != null)
            {
                return grammarBuilder._GrammarBuilder;
            }

            return null;
        }

        /// <summary>
        /// The ClrObject's content is unwrapped and cast to the library builder, so a ClrObject
        /// that holds anything else throws InvalidCastException here.
        /// </summary>
        public static implicit operator GrammarBuilder(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new GrammarBuilder((global::System.Speech.Recognition.GrammarBuilder)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// The ClrObject is built from the inner builder, not from this wrapper, so unwrapping it
        /// later gives the raw library object.
        /// </summary>
        public static implicit operator ClrObject(GrammarBuilder grammarBuilder)
        {
            if (grammarBuilder != null)
            {
                return ClrUtils.AsClrObject(grammarBuilder._GrammarBuilder);
            }

            return null;
        }

        [DispId(0)]
        public string DebugShowPhrases 
        {
            get
            {
                return _GrammarBuilder.DebugShowPhrases;
            }
        }


        

        /// <summary>
        /// Each get and set converts between the VallaRel culture type and
        /// System.Globalization.CultureInfo through casts; the inner builder holds only the System
        /// form.
        /// </summary>
        [DispId(1)]
        public global::VallaRel.Globalization.CultureInfo Culture 
        {
            get
            {
                return (global::VallaRel.Globalization.CultureInfo)_GrammarBuilder.Culture;
            }
            set
            {
                _GrammarBuilder.Culture = (global::System.Globalization.CultureInfo)value;
            }
        }


        

        [DispId(2)]
        public void Append(string phrase)
        {
            _GrammarBuilder.Append(phrase);
        }


        

        [DispId(3)]
        public void Append(string phrase, global::System.Speech.Recognition.SubsetMatchingMode subsetMatchingCriteria)
        {
            _GrammarBuilder.Append(phrase, subsetMatchingCriteria);
        }


        

        [DispId(4)]
        public void Append(string phrase, int minRepeat, int maxRepeat)
        {
            _GrammarBuilder.Append(phrase, minRepeat, maxRepeat);
        }


        

        /// <summary>
        /// The argument is reduced to its inner builder before appending; a null wrapper is passed
        /// on as null.
        /// </summary>
        [DispId(5)]
        public void Append(GrammarBuilder builder)
        {
            _GrammarBuilder.Append((global::System.Speech.Recognition.GrammarBuilder)builder);
        }


        

        [DispId(6)]
        public void Append(Choices alternateChoices)
        {
            _GrammarBuilder.Append((global::System.Speech.Recognition.Choices)alternateChoices);
        }


        

        [DispId(7)]
        public void Append(SemanticResultKey key)
        {
            _GrammarBuilder.Append((global::System.Speech.Recognition.SemanticResultKey)key);
        }


        

        [DispId(8)]
        public void Append(SemanticResultValue value)
        {
            _GrammarBuilder.Append((global::System.Speech.Recognition.SemanticResultValue)value);
        }


        

        /// <summary>
        /// The repeat bounds go to the library unchanged; for example, 0 and 1 make the appended
        /// builder optional in the grammar.
        /// </summary>
        [DispId(9)]
        public void Append(GrammarBuilder builder, int minRepeat, int maxRepeat)
        {
            _GrammarBuilder.Append((global::System.Speech.Recognition.GrammarBuilder)builder, minRepeat, maxRepeat);
        }


        

        [DispId(10)]
        public void AppendDictation()
        {
            _GrammarBuilder.AppendDictation();
        }


        

        [DispId(11)]
        public void AppendDictation(string category)
        {
            _GrammarBuilder.AppendDictation(category);
        }


        

        [DispId(12)]
        public void AppendWildcard()
        {
            _GrammarBuilder.AppendWildcard();
        }


        

        [DispId(13)]
        public void AppendRuleReference(string path)
        {
            _GrammarBuilder.AppendRuleReference(path);
        }


        

        [DispId(14)]
        public void AppendRuleReference(string path, string rule)
        {
            _GrammarBuilder.AppendRuleReference(path, rule);
        }


        

        [DispId(15)]
        public override string ToString()
        {
            return _GrammarBuilder.ToString();
        }


        

        /// <summary>
        /// The argument is unwrapped through ClrUtils before it is compared, so the result comes
        /// from the inner builder's Equals applied to the unwrapped form.
        /// </summary>
        [DispId(16)]
        public override bool Equals(object obj)
        {
            return _GrammarBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }


        

        [DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return _GrammarBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }


        

        /// <summary>
        /// Uses the inner builder's hash so that it agrees with the Equals overloads above, which
        /// also compare against the inner builder.
        /// </summary>
        [DispId(18)]
        public override int GetHashCode()
        {
            return _GrammarBuilder.GetHashCode();
        }


        

        /// <summary>
        /// This hides object.GetType only for calls made through this static type, where it reports
        /// the inner builder's runtime type. Calls made through an object reference still return
        /// the wrapper's type, and GetWrappedType below also reports the wrapper's own type.
        /// </summary>
        [DispId(19)]
        public new Type GetType()
        {
            return (Type)(_GrammarBuilder.GetType());
        }


        

        [DispId(20)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }


        

        /// <summary>
        /// Returns the live inner builder, so changes made through the result show up in this
        /// wrapper.
        /// </summary>
        [DispId(21)]
        public object Unwrap()
        {
            return (object)_GrammarBuilder;
        }


        

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_GrammarBuilder);
        }


        

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_GrammarBuilder);
        }
    }
}
