/*
 * Wraps a framework Regex behind dispatch IDs; the constructors either wrap an existing instance
 * or compile a new one from a pattern. Matching, replacing and splitting each pass straight to the
 * wrapped regex. Framework results become Match, MatchCollection or array wrappers by implicit
 * conversion. The evaluator overloads of Replace adapt the caller's delegate to the framework's
 * MatchEvaluator type.
 */
using System;
using System.Runtime.InteropServices;
using STR = System.Text.RegularExpressions;
using CNRTS = VallaRel.Runtime.Serialization;
using VallaRel.Common;
using Error = VallaRel.Diagnostics.Debug;

namespace VallaRel.Text.RegularExpressions
{
    public class Regex : IClrObject
    {
        /// <summary>
        /// Set only by the constructors; when a pattern is given, the framework compiles it there,
        /// so an invalid pattern throws ArgumentException before any wrapper exists.
        /// </summary>
        private STR.Regex _Regex;
        #region System.Text.RegularExpressions.Regex
        #region Properties
        [DispId(0)]
        public STR.RegexOptions Options { get { return _Regex.Options; } }

        [DispId(1)]
        public TimeSpan MatchTimeout { get { return _Regex.MatchTimeout; } }

        [DispId(2)]
        public bool RightToLeft { get { return _Regex.RightToLeft; } }
        #endregion
        #region Methods
        [DispId(3)]
        public override string ToString() { return _Regex.ToString(); }

        [DispId(4)]
        public StringArray GetGroupNames() { return _Regex.GetGroupNames(); }

        [DispId(5)]
        public Int32Array GetGroupNumbers() { return _Regex.GetGroupNumbers(); }

        [DispId(6)]
        public string GroupNameFromNumber(int i) { return _Regex.GroupNameFromNumber(i); }

        [DispId(7)]
        public int GroupNumberFromName(string name) { return _Regex.GroupNumberFromName(name); }

        [DispId(8)]
        public bool IsMatch(string input) { return _Regex.IsMatch(input); }

        [DispId(9)]
        public bool IsMatch(string input, int startat) { return _Regex.IsMatch(input, startat); }

        [DispId(10)]
        public Match Match(string input) { return _Regex.Match(input); }

        [DispId(11)]
        public Match Match(string input, int startat) { return _Regex.Match(input, startat); }

        [DispId(12)]
        public Match Match(string input, int beginning, int length) { return _Regex.Match(input, beginning, length); }

        [DispId(13)]
        public MatchCollection Matches(string input) { return _Regex.Matches(input); }

        [DispId(14)]
        public MatchCollection Matches(string input, int startat) { return _Regex.Matches(input, startat); }

        [DispId(15)]
        public string Replace(string input, string replacement) { return _Regex.Replace(input, replacement); }

        [DispId(16)]
        public string Replace(string input, string replacement, int count) { return _Regex.Replace(input, replacement, count); }

        [DispId(17)]
        public string Replace(string input, string replacement, int count, int startat) { return _Regex.Replace(input, replacement, count, startat); }

        [DispId(18)]
        public string Replace(string input, MatchEvaluator evaluator) { return _Regex.Replace(input, new System.Text.RegularExpressions.MatchEvaluator(match => evaluator(match))); }

        [DispId(19)]
        public string Replace(string input, MatchEvaluator evaluator, int count) { return _Regex.Replace(input, new System.Text.RegularExpressions.MatchEvaluator(match => evaluator(match)), count); }

        [DispId(20)]
        public string Replace(string input, MatchEvaluator evaluator, int count, int startat) { return _Regex.Replace(input, new System.Text.RegularExpressions.MatchEvaluator(match => evaluator(match)), count, startat); }

        [DispId(21)]
        public StringArray Split(string input) { return _Regex.Split(input); }

        [DispId(22)]
        public StringArray Split(string input, int count) { return _Regex.Split(input, count); }

        [DispId(23)]
        public StringArray Split(string input, int count, int startat) { return _Regex.Split(input, count, startat); }

        [DispId(24)]
        public override bool Equals(object obj) { return _Regex.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(25)]
        public bool Equals(ClrObject obj) { return _Regex.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(26)]
        public override int GetHashCode() { return _Regex.GetHashCode(); }

        [DispId(27)]
        public CNRTS.ISerializable AsISerializable() { return ClrUtils.Wrap<CNRTS.ISerializable>(_Regex); }
        #endregion
        #endregion
        #region VallaRel.ClrObject
        #region Methods
        [DispId(28)]
        public Type GetType() { return _Regex.GetType(); }

        [DispId(29)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(30)]
        public new object Unwrap() { return _Regex; }

        [DispId(31)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_Regex); }

        [DispId(32)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Regex); }
        #endregion
        #endregion
        #region Constructors
        public Regex(STR.Regex regex) { _Regex = regex; }
        /// <summary>
        /// Compiles pattern with default options and no match timeout.
        /// </summary>
        public Regex(string pattern) { _Regex = new STR.Regex(pattern); }
        public Regex(string pattern, STR.RegexOptions options) { _Regex = new STR.Regex(pattern, options); }
        /// <summary>
        /// matchTimeout bounds each match attempt; a match that runs longer throws
        /// RegexMatchTimeoutException.
        /// </summary>
        public Regex(string pattern, STR.RegexOptions options, TimeSpan matchTimeout) { _Regex = new STR.Regex(pattern, options, matchTimeout); }
        #endregion
        #region Operator Overloads
        public static implicit operator Regex(STR.Regex regex) { return (regex == null) ? null : new Regex(regex); }

        public static implicit operator STR.Regex(Regex regex) { return (regex == null) ? null : regex._Regex; }
        #endregion
        #region Interface Convertion Operator-Overloads
        /// <summary>
        /// Throws InvalidCastException if the unwrapped object is neither null nor a framework
        /// Regex.
        /// </summary>
        public static implicit operator Regex(ClrObject rObject) { return (rObject == null) ? null : new Regex((STR.Regex)ClrUtils.UnwrapObject(rObject)); }

        public static implicit operator ClrObject(Regex regex) { return (regex == null) ? null : ClrUtils.AsClrObject(regex._Regex); }

        #endregion
    }
}
