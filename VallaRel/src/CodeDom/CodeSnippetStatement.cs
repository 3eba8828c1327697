using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.CodeDom
{
    [
    Guid(NetGuids.ClrCodeDom.CodeSnippetStatement.ClassInterface),
    ClassInterface(ClassInterfaceType.None),
    ProgId(NetGuids.ClrCodeDom.CodeSnippetStatement.ProgId)
    ]
    public class CodeSnippetStatement : IClrObject
    {
        System.CodeDom.CodeSnippetStatement _CodeSnippetStatement;

        public CodeSnippetStatement(System.CodeDom.CodeSnippetStatement codeSnippetStatement) { _CodeSnippetStatement = codeSnippetStatement; }
        public CodeSnippetStatement() { _CodeSnippetStatement = new System.CodeDom.CodeSnippetStatement(); }
        public CodeSnippetStatement(string value) { _CodeSnippetStatement = new System.CodeDom.CodeSnippetStatement(value); }
        public CodeSnippetStatement(CodeStatement codestatement) : this(ClrUtils.UnWrap<System.CodeDom.CodeSnippetStatement>(codestatement)) { }

        public static implicit operator CodeSnippetStatement(System.CodeDom.CodeSnippetStatement codeSnippetStatement) { return codeSnippetStatement == null ? null : new CodeSnippetStatement(codeSnippetStatement); }
        public static implicit operator System.CodeDom.CodeSnippetStatement(CodeSnippetStatement codeSnippetStatement) { return codeSnippetStatement == null ? null : codeSnippetStatement._CodeSnippetStatement; }
        public static implicit operator CodeSnippetStatement(ClrObject rObject) { return (rObject == null) ? null : new CodeSnippetStatement((System.CodeDom.CodeSnippetStatement)ClrUtils.UnwrapObject(rObject)); }
        /// <summary>
        /// Tests for null through a cast to object, so the check is a plain reference comparison
        /// that no user-defined operator or conversion can take part in.
        /// </summary>
        public static implicit operator ClrObject(CodeSnippetStatement codeSnippetStatement) { return ((object)codeSnippetStatement == null) ? null : ClrUtils.AsClrObject(codeSnippetStatement._CodeSnippetStatement); }

        /// <summary>
        /// DispId values are the ids late-bound COM callers invoke members by; here they run from 0
        /// in declaration order, so inserting or renumbering a member changes what an existing id
        /// reaches.
        /// </summary>
        [DispId(0)]
        public string Value { get { return _CodeSnippetStatement.Value; } set { _CodeSnippetStatement.Value = value; } }
        [DispId(1)]
        public VallaRel.CodeDom.CodeLinePragma LinePragma { get { return _CodeSnippetStatement.LinePragma; } set { _CodeSnippetStatement.LinePragma = value; } }
        [DispId(2)]
        public VallaRel.CodeDom.CodeDirectiveCollection StartDirectives { get { return _CodeSnippetStatement.StartDirectives; } }
        [DispId(3)]
        public VallaRel.CodeDom.CodeDirectiveCollection EndDirectives { get { return _CodeSnippetStatement.EndDirectives; } }
        [DispId(4)]
        public IDictionary UserData { get { return ClrUtils.Wrap<IDictionary>(_CodeSnippetStatement.UserData); } }
        [DispId(5)]
        public override string ToString() { return _CodeSnippetStatement.ToString(); }
        [DispId(6)]
        public override bool Equals(Object obj) { return _CodeSnippetStatement.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(7)]
        public bool Equals(ClrObject obj) { return _CodeSnippetStatement.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(8)]
        public override int GetHashCode() { return _CodeSnippetStatement.GetHashCode(); }
        [DispId(9)]
        public CodeStatement AsCodeStatement() { return ClrUtils.Wrap<CodeStatement>(_CodeSnippetStatement); }
        [DispId(10)]
        public new Type GetType() { return _CodeSnippetStatement.GetType(); }
        [DispId(11)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns the held instance itself, so edits made on the returned object show up through
        /// this wrapper.
        /// </summary>
        [DispId(12)]
        public Object Unwrap() { return _CodeSnippetStatement; }
        [DispId(13)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_CodeSnippetStatement); }
        [DispId(14)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_CodeSnippetStatement); }
    }
}
