/*
 * Exposes a System.CodeDom.CodeThrowExceptionStatement, a throw statement whose ToThrow expression
 * is the thing thrown, to COM clients through one held instance. The ToThrow expression moves
 * between wrapper and System.CodeDom form by conversions defined on the CodeExpression wrapper.
 * AsCodeStatement and the CodeStatement constructor convert between this specific wrapper and the
 * general statement wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.CodeDom
{
    [
    Guid(NetGuids.ClrCodeDom.CodeThrowExceptionStatement.ClassInterface),
    ClassInterface(ClassInterfaceType.None),
    ProgId(NetGuids.ClrCodeDom.CodeThrowExceptionStatement.ProgId)
    ]
    public class CodeThrowExceptionStatement : IClrObject
    {
        System.CodeDom.CodeThrowExceptionStatement _CodeThrowExceptionStatement;

        /// <summary>
        /// Stores the reference unchecked; a null argument only fails when a member is first used.
        /// </summary>
        public CodeThrowExceptionStatement(System.CodeDom.CodeThrowExceptionStatement codeThrowExceptionStatement) { _CodeThrowExceptionStatement = codeThrowExceptionStatement; }
        public CodeThrowExceptionStatement() { _CodeThrowExceptionStatement = new System.CodeDom.CodeThrowExceptionStatement(); }
        /// <summary>
        /// The explicit cast turns the CodeExpression wrapper into its System.CodeDom form using
        /// the conversion defined on the wrapper type.
        /// </summary>
        public CodeThrowExceptionStatement(CodeExpression toThrow) { _CodeThrowExceptionStatement = new System.CodeDom.CodeThrowExceptionStatement((System.CodeDom.CodeExpression)toThrow); }
        /// <summary>
        /// Narrows a general CodeStatement wrapper to this type through ClrUtils.UnWrap before
        /// storing it.
        /// </summary>
        public CodeThrowExceptionStatement(CodeStatement codestatement) : this(ClrUtils.UnWrap<System.CodeDom.CodeThrowExceptionStatement>(codestatement)) { }

        public static implicit operator CodeThrowExceptionStatement(System.CodeDom.CodeThrowExceptionStatement codeThrowExceptionStatement) { return codeThrowExceptionStatement == null ? null : new CodeThrowExceptionStatement(codeThrowExceptionStatement); }
        public static implicit operator System.CodeDom.CodeThrowExceptionStatement(CodeThrowExceptionStatement codeThrowExceptionStatement) { return codeThrowExceptionStatement == null ? null : codeThrowExceptionStatement._CodeThrowExceptionStatement; }
        /// <summary>
        /// A null ClrObject maps to null; anything else is unwrapped and cast, which throws
        /// InvalidCastException if the unwrapped object is not a throw statement.
        /// </summary>
        public static implicit operator CodeThrowExceptionStatement(ClrObject rObject) { return (rObject == null) ? null : new CodeThrowExceptionStatement((System.CodeDom.CodeThrowExceptionStatement)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(CodeThrowExceptionStatement codeThrowExceptionStatement) { return ((object)codeThrowExceptionStatement == null) ? null : ClrUtils.AsClrObject(codeThrowExceptionStatement._CodeThrowExceptionStatement); }

        [DispId(0)]
        public VallaRel.CodeDom.CodeExpression ToThrow { get { return _CodeThrowExceptionStatement.ToThrow; } set { _CodeThrowExceptionStatement.ToThrow = value; } }
        [DispId(1)]
        public VallaRel.CodeDom.CodeLinePragma LinePragma { get { return _CodeThrowExceptionStatement.LinePragma; } set { _CodeThrowExceptionStatement.LinePragma = value; } }
        [DispId(2)]
        public VallaRel.CodeDom.CodeDirectiveCollection StartDirectives { get { return _CodeThrowExceptionStatement.StartDirectives; } }
        [DispId(3)]
        public VallaRel.CodeDom.CodeDirectiveCollection EndDirectives { get { return _CodeThrowExceptionStatement.EndDirectives; } }
        [DispId(4)]
        public IDictionary UserData { get { return ClrUtils.Wrap<IDictionary>(_CodeThrowExceptionStatement.UserData); } }
        [DispId(5)]
        public override string ToString() { return _CodeThrowExceptionStatement.ToString(); }
        [DispId(6)]
        public override bool Equals(Object obj) { return _CodeThrowExceptionStatement.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// COM callers can pass a ClrObject directly; it goes through the same
        /// ClrUtils.UnwrapObject step as the object overload above.
        /// </summary>
        [DispId(7)]
        public bool Equals(ClrObject obj) { return _CodeThrowExceptionStatement.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(8)]
        public override int GetHashCode() { return _CodeThrowExceptionStatement.GetHashCode(); }
        /// <summary>
        /// Wraps the held object as a general CodeStatement through ClrUtils.Wrap, the counterpart
        /// of the narrowing constructor.
        /// </summary>
        [DispId(9)]
        public CodeStatement AsCodeStatement() { return ClrUtils.Wrap<CodeStatement>(_CodeThrowExceptionStatement); }
        [DispId(10)]
        public new Type GetType() { return _CodeThrowExceptionStatement.GetType(); }
        [DispId(11)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(12)]
        public Object Unwrap() { return _CodeThrowExceptionStatement; }
        [DispId(13)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_CodeThrowExceptionStatement); }
        [DispId(14)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_CodeThrowExceptionStatement); }
    }
}
