/*
 * Exposes a System.CodeDom.CodeSnippetExpression, whose Value holds source text emitted as an
 * expression, to COM clients. It keeps one such object in a private field and forwards every
 * property, comparison and type query to it. Wrappers come from the constructors or the implicit
 * conversions. Unwrap hands back the very instance held, so changes made through either side are
 * seen by the other.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.CodeDom
{
    [
    Guid(NetGuids.ClrCodeDom.CodeSnippetExpression.ClassInterface),
    ClassInterface(ClassInterfaceType.None),
    ProgId(NetGuids.ClrCodeDom.CodeSnippetExpression.ProgId)
    ]
    public class CodeSnippetExpression : IClrObject
    {
        System.CodeDom.CodeSnippetExpression _CodeSnippetExpression;

        /// <summary>
        /// Keeps the given reference as is, with no null check, so a null argument gives a wrapper
        /// whose members fail only when first used.
        /// </summary>
        public CodeSnippetExpression(System.CodeDom.CodeSnippetExpression codeSnippetExpression) { _CodeSnippetExpression = codeSnippetExpression; }
        public CodeSnippetExpression() { _CodeSnippetExpression = new System.CodeDom.CodeSnippetExpression(); }
        public CodeSnippetExpression(string value) { _CodeSnippetExpression = new System.CodeDom.CodeSnippetExpression(value); }
        public CodeSnippetExpression(CodeExpression codeexpression) : this(ClrUtils.UnWrap<System.CodeDom.CodeSnippetExpression>(codeexpression)) { }

        /// <summary>
        /// Null maps to null; otherwise each conversion builds a new wrapper, so converting one
        /// underlying object twice yields two distinct wrappers over the same object.
        /// </summary>
        public static implicit operator CodeSnippetExpression(System.CodeDom.CodeSnippetExpression codeSnippetExpression) { return codeSnippetExpression == null ? null : new CodeSnippetExpression(codeSnippetExpression); }
        public static implicit operator System.CodeDom.CodeSnippetExpression(CodeSnippetExpression codeSnippetExpression) { return codeSnippetExpression == null ? null : codeSnippetExpression._CodeSnippetExpression; }
        public static implicit operator CodeSnippetExpression(ClrObject rObject) { return (rObject == null) ? null : new CodeSnippetExpression((System.CodeDom.CodeSnippetExpression)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(CodeSnippetExpression codeSnippetExpression) { return ((object)codeSnippetExpression == null) ? null : ClrUtils.AsClrObject(codeSnippetExpression._CodeSnippetExpression); }

        [DispId(0)]
        public string Value { get { return _CodeSnippetExpression.Value; } set { _CodeSnippetExpression.Value = value; } }
        [DispId(1)]
        public IDictionary UserData { get { return ClrUtils.Wrap<IDictionary>(_CodeSnippetExpression.UserData); } }
        [DispId(2)]
        public override string ToString() { return _CodeSnippetExpression.ToString(); }
        /// <summary>
        /// Compares the held object with whatever ClrUtils.UnwrapObject returns for the argument
        /// rather than with the argument itself; GetHashCode forwards to the same held object.
        /// </summary>
        [DispId(3)]
        public override bool Equals(Object obj) { return _CodeSnippetExpression.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(4)]
        public bool Equals(ClrObject obj) { return _CodeSnippetExpression.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(5)]
        public override int GetHashCode() { return _CodeSnippetExpression.GetHashCode(); }
        [DispId(6)]
        public CodeExpression AsCodeExpression() { return ClrUtils.Wrap<CodeExpression>(_CodeSnippetExpression); }
        /// <summary>
        /// Hides object.GetType to report the System.CodeDom type; hiding is not virtual, so a call
        /// through an object-typed reference still gets this wrapper's own class, which is what
        /// GetWrappedType returns.
        /// </summary>
        [DispId(7)]
        public new Type GetType() { return _CodeSnippetExpression.GetType(); }
        [DispId(8)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(9)]
        public Object Unwrap() { return _CodeSnippetExpression; }
        [DispId(10)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_CodeSnippetExpression); }
        [DispId(11)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_CodeSnippetExpression); }
    }
}
