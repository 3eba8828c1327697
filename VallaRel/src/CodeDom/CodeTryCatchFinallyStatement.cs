/*
 * Exposes a System.CodeDom.CodeTryCatchFinallyStatement to COM clients through one held instance
 * that every member forwards to. Its three parts are the try statements, the catch clauses and the
 * finally statements. Each is reached as a collection property with no setter, so none can be
 * replaced, and the array constructors are the way to supply them all at once. Each array or
 * collection crosses between wrapper and System.CodeDom form by conversions on the wrapper types.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.CodeDom
{
    [
    Guid(NetGuids.ClrCodeDom.CodeTryCatchFinallyStatement.ClassInterface),
    ClassInterface(ClassInterfaceType.None),
    ProgId(NetGuids.ClrCodeDom.CodeTryCatchFinallyStatement.ProgId)
    ]
    public class CodeTryCatchFinallyStatement : IClrObject
    {
        System.CodeDom.CodeTryCatchFinallyStatement _CodeTryCatchFinallyStatement;

        public CodeTryCatchFinallyStatement(System.CodeDom.CodeTryCatchFinallyStatement codeTryCatchFinallyStatement) { _CodeTryCatchFinallyStatement = codeTryCatchFinallyStatement; }
        public CodeTryCatchFinallyStatement() { _CodeTryCatchFinallyStatement = new System.CodeDom.CodeTryCatchFinallyStatement(); }
        /// <summary>
        /// Each wrapper array is cast to its System.CodeDom array form and handed to the matching
        /// System.CodeDom constructor, which adds the entries to its collections; for example, two
        /// try statements and one catch clause give two try entries, one catch clause and no
        /// finally statements.
        /// </summary>
        public CodeTryCatchFinallyStatement(CodeStatementArray tryStatements, CodeCatchClauseArray catchClauses) { _CodeTryCatchFinallyStatement = new System.CodeDom.CodeTryCatchFinallyStatement((System.CodeDom.CodeStatement[])tryStatements, (System.CodeDom.CodeCatchClause[])catchClauses); }
        /// <summary>
        /// Same as the two-array form but also fills FinallyStatements from the third array.
        /// </summary>
        public CodeTryCatchFinallyStatement(CodeStatementArray tryStatements, CodeCatchClauseArray catchClauses, CodeStatementArray finallyStatements) { _CodeTryCatchFinallyStatement = new System.CodeDom.CodeTryCatchFinallyStatement((System.CodeDom.CodeStatement[])tryStatements, (System.CodeDom.CodeCatchClause[])catchClauses, (System.CodeDom.CodeStatement[])finallyStatements); }
        /// <summary>
        /// Narrows a general CodeStatement wrapper to this type through ClrUtils.UnWrap before
        /// storing it.
        /// </summary>
        public CodeTryCatchFinallyStatement(CodeStatement codestatement) : this(ClrUtils.UnWrap<System.CodeDom.CodeTryCatchFinallyStatement>(codestatement)) { }

        public static implicit operator CodeTryCatchFinallyStatement(System.CodeDom.CodeTryCatchFinallyStatement codeTryCatchFinallyStatement) { return codeTryCatchFinallyStatement == null ? null : new CodeTryCatchFinallyStatement(codeTryCatchFinallyStatement); }
        /// <summary>
        /// Null maps to null; otherwise the held object is handed out directly, so System.CodeDom
        /// code that receives it works on the same statement this wrapper sees.
        /// </summary>
        public static implicit operator System.CodeDom.CodeTryCatchFinallyStatement(CodeTryCatchFinallyStatement codeTryCatchFinallyStatement) { return codeTryCatchFinallyStatement == null ? null : codeTryCatchFinallyStatement._CodeTryCatchFinallyStatement; }
        public static implicit operator CodeTryCatchFinallyStatement(ClrObject rObject) { return (rObject == null) ? null : new CodeTryCatchFinallyStatement((System.CodeDom.CodeTryCatchFinallyStatement)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(CodeTryCatchFinallyStatement codeTryCatchFinallyStatement) { return ((object)codeTryCatchFinallyStatement == null) ? null : ClrUtils.AsClrObject(codeTryCatchFinallyStatement._CodeTryCatchFinallyStatement); }

        [DispId(0)]
        public VallaRel.CodeDom.CodeStatementCollection TryStatements { get { return _CodeTryCatchFinallyStatement.TryStatements; } }
        [DispId(1)]
        public VallaRel.CodeDom.CodeCatchClauseCollection CatchClauses { get { return _CodeTryCatchFinallyStatement.CatchClauses; } }
        [DispId(2)]
        public VallaRel.CodeDom.CodeStatementCollection FinallyStatements { get { return _CodeTryCatchFinallyStatement.FinallyStatements; } }
        [DispId(3)]
        public VallaRel.CodeDom.CodeLinePragma LinePragma { get { return _CodeTryCatchFinallyStatement.LinePragma; } set { _CodeTryCatchFinallyStatement.LinePragma = value; } }
        [DispId(4)]
        public VallaRel.CodeDom.CodeDirectiveCollection StartDirectives { get { return _CodeTryCatchFinallyStatement.StartDirectives; } }
        [DispId(5)]
        public VallaRel.CodeDom.CodeDirectiveCollection EndDirectives { get { return _CodeTryCatchFinallyStatement.EndDirectives; } }
        [DispId(6)]
        public IDictionary UserData { get { return ClrUtils.Wrap<IDictionary>(_CodeTryCatchFinallyStatement.UserData); } }
        [DispId(7)]
        public override string ToString() { return _CodeTryCatchFinallyStatement.ToString(); }
        [DispId(8)]
        public override bool Equals(Object obj) { return _CodeTryCatchFinallyStatement.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(9)]
        public bool Equals(ClrObject obj) { return _CodeTryCatchFinallyStatement.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(10)]
        public override int GetHashCode() { return _CodeTryCatchFinallyStatement.GetHashCode(); }
        [DispId(11)]
        public CodeStatement AsCodeStatement() { return ClrUtils.Wrap<CodeStatement>(_CodeTryCatchFinallyStatement); }
        [DispId(12)]
        public new Type GetType() { return _CodeTryCatchFinallyStatement.GetType(); }
        [DispId(13)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns the held instance itself rather than a copy or a new wrapper.
        /// </summary>
        [DispId(14)]
        public Object Unwrap() { return _CodeTryCatchFinallyStatement; }
        [DispId(15)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_CodeTryCatchFinallyStatement); }
        [DispId(16)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_CodeTryCatchFinallyStatement); }
    }
}
