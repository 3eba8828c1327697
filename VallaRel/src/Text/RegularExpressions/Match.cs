/*
 * Wraps a framework Match behind dispatch IDs and passes each member to the stored match. Groups,
 * Captures and NextMatch convert framework results into wrappers implicitly. This lets a caller
 * walk successive matches by calling NextMatch until Success is false. Conversion operators at the
 * end move between wrapper, framework type and ClrObject, and map null to null.
 */
using System;
using System.Runtime.InteropServices;
using STR = System.Text.RegularExpressions;
using COR = System.Collections;
using VallaRel.Common;
using Error = VallaRel.Diagnostics.Debug;

namespace VallaRel.Text.RegularExpressions
{
    public class Match : IClrObject
    {
        private STR.Match _Match;
        #region System.Text.RegularExpressions.Match
        #region Properties
        [DispId(0)]
        public GroupCollection Groups { get { return _Match.Groups; } }

        [DispId(1)]
        public bool Success { get { return _Match.Success; } }

        [DispId(2)]
        public CaptureCollection Captures { get { return _Match.Captures; } }

        [DispId(3)]
        public int Index { get { return _Match.Index; } }

        [DispId(4)]
        public int Length { get { return _Match.Length; } }

        [DispId(5)]
        public string Value { get { return _Match.Value; } }
        #endregion
        #region Methods
        [DispId(6)]
        public Match NextMatch() { return _Match.NextMatch(); }

        [DispId(7)]
        public string Result(string replacement) { return _Match.Result(replacement); }

        [DispId(8)]
        public override string ToString() { return _Match.ToString(); }

        [DispId(9)]
        public override bool Equals(object obj) { return _Match.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(10)]
        public bool Equals(ClrObject obj) { return _Match.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(11)]
        public override int GetHashCode() { return _Match.GetHashCode(); }

        /// <summary>
        /// Reuses the same framework match as a Group wrapper; the framework Match derives from
        /// Group.
        /// </summary>
        [DispId(12)]
        public Group AsGroup() { return ClrUtils.Wrap<Group>(_Match); }
        #endregion
        #endregion
        #region VallaRel.ClrObject
        #region Methods
        [DispId(13)]
        public Type GetType() { return _Match.GetType(); }

        [DispId(14)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(15)]
        public new object Unwrap() { return _Match; }

        [DispId(16)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_Match); }

        [DispId(17)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Match); }
        #endregion
        #endregion
        #region Constructors
        public Match(STR.Match match) { _Match = match; }
        /// <summary>
        /// Rewraps a Group wrapper as a Match; ClrUtils.UnWrap is asked for a framework Match from
        /// it.
        /// </summary>
        public Match(Group group) : this(ClrUtils.UnWrap<STR.Match>(group)) { }
        #endregion
        #region Operator Overloads
        public static implicit operator Match(STR.Match match) { return (match == null) ? null : new Match(match); }

        public static implicit operator STR.Match(Match match) { return (match == null) ? null : match._Match; }
        #endregion
        #region Interface Convertion Operator-Overloads
        /// <summary>
        /// Throws InvalidCastException if the unwrapped object is neither null nor a framework
        /// Match.
        /// </summary>
        public static implicit operator Match(ClrObject rObject) { return (rObject == null) ? null : new Match((STR.Match)ClrUtils.UnwrapObject(rObject)); }

        public static implicit operator ClrObject(Match match) { return (match == null) ? null : ClrUtils.AsClrObject(match._Match); }

        #endregion
    }
}
