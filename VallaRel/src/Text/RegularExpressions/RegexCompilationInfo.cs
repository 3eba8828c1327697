/*
 * Wraps a framework RegexCompilationInfo, which describes one regex to be compiled into an
 * assembly as a type named Name in Namespace. The properties read and write straight through to
 * the wrapped instance, so changes made here are seen by any holder of the framework object.
 * Conversion operators move between wrapper, framework type and ClrObject, and map null to null.
 */
using System;
using System.Runtime.InteropServices;
using STR = System.Text.RegularExpressions;
using VallaRel.Common;
using Error = VallaRel.Diagnostics.Debug;

namespace VallaRel.Text.RegularExpressions
{
    public class RegexCompilationInfo : IClrObject
    {
        /// <summary>
        /// Shared with callers that got it via the framework conversion below, so both sides see
        /// every setter's changes.
        /// </summary>
        private STR.RegexCompilationInfo _RegexCompilationInfo;
        #region System.Text.RegularExpressions.RegexCompilationInfo
        #region Properties
        [DispId(0)]
        public string Pattern { get { return _RegexCompilationInfo.Pattern; } set { _RegexCompilationInfo.Pattern = value; } }

        [DispId(1)]
        public STR.RegexOptions Options { get { return _RegexCompilationInfo.Options; } set { _RegexCompilationInfo.Options = value; } }

        [DispId(2)]
        public string Name { get { return _RegexCompilationInfo.Name; } set { _RegexCompilationInfo.Name = value; } }

        [DispId(3)]
        public string Namespace { get { return _RegexCompilationInfo.Namespace; } set { _RegexCompilationInfo.Namespace = value; } }

        [DispId(4)]
        public bool IsPublic { get { return _RegexCompilationInfo.IsPublic; } set { _RegexCompilationInfo.IsPublic = value; } }

        [DispId(5)]
        public TimeSpan MatchTimeout { get { return _RegexCompilationInfo.MatchTimeout; } set { _RegexCompilationInfo.MatchTimeout = value; } }
        #endregion
        #region Methods
        [DispId(6)]
        public override string ToString() { return _RegexCompilationInfo.ToString(); }

        [DispId(7)]
        public override bool Equals(object obj) { return _RegexCompilationInfo.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(8)]
        public bool Equals(ClrObject obj) { return _RegexCompilationInfo.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(9)]
        public override int GetHashCode() { return _RegexCompilationInfo.GetHashCode(); }
        #endregion
        #endregion
        #region VallaRel.ClrObject
        #region Methods
        [DispId(10)]
        public Type GetType() { return _RegexCompilationInfo.GetType(); }

        [DispId(11)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(12)]
        public new object Unwrap() { return _RegexCompilationInfo; }

        [DispId(13)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_RegexCompilationInfo); }

        [DispId(14)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_RegexCompilationInfo); }
        #endregion
        #endregion
        #region Constructors
        public RegexCompilationInfo(STR.RegexCompilationInfo regexCompilationInfo) { _RegexCompilationInfo = regexCompilationInfo; }
        /// <summary>
        /// Builds a new framework instance; its constructor checks pattern and name just as the
        /// setters do, so invalid values throw here.
        /// </summary>
        public RegexCompilationInfo(string pattern, STR.RegexOptions options, string name, string fullnamespace, bool ispublic) { _RegexCompilationInfo = new STR.RegexCompilationInfo(pattern, options, name, fullnamespace, ispublic); }
        /// <summary>
        /// Adds a match timeout to the generated regex; the other arguments are as in the
        /// constructor above.
        /// </summary>
        public RegexCompilationInfo(string pattern, STR.RegexOptions options, string name, string fullnamespace, bool ispublic, TimeSpan matchTimeout) { _RegexCompilationInfo = new STR.RegexCompilationInfo(pattern, options, name, fullnamespace, ispublic, matchTimeout); }
        #endregion
        #region Operator Overloads
        public static implicit operator RegexCompilationInfo(STR.RegexCompilationInfo regexCompilationInfo) { return (regexCompilationInfo == null) ? null : new RegexCompilationInfo(regexCompilationInfo); }

        /// <summary>
        /// Returns the same wrapped instance, not a copy, so edits through either reference affect
        /// both.
        /// </summary>
        public static implicit operator STR.RegexCompilationInfo(RegexCompilationInfo regexCompilationInfo) { return (regexCompilationInfo == null) ? null : regexCompilationInfo._RegexCompilationInfo; }
        #endregion
        #region Interface Convertion Operator-Overloads
        /// <summary>
        /// Throws InvalidCastException if the unwrapped object is neither null nor a framework
        /// RegexCompilationInfo.
        /// </summary>
        public static implicit operator RegexCompilationInfo(ClrObject rObject) { return (rObject == null) ? null : new RegexCompilationInfo((STR.RegexCompilationInfo)ClrUtils.UnwrapObject(rObject)); }

        public static implicit operator ClrObject(RegexCompilationInfo regexCompilationInfo) { return (regexCompilationInfo == null) ? null : ClrUtils.AsClrObject(regexCompilationInfo._RegexCompilationInfo); }

        #endregion
    }
}
