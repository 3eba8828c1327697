using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.CodeDom
{
    [
    Guid(NetGuids.ClrCodeDom.CodeSnippetTypeMember.ClassInterface),
    ClassInterface(ClassInterfaceType.None),
    ProgId(NetGuids.ClrCodeDom.CodeSnippetTypeMember.ProgId)
    ]
    public class CodeSnippetTypeMember : IClrObject
    {
        System.CodeDom.CodeSnippetTypeMember _CodeSnippetTypeMember;

        /// <summary>
        /// Stores the given object unchecked; the parameterless and text constructors instead
        /// create a new underlying member.
        /// </summary>
        public CodeSnippetTypeMember(System.CodeDom.CodeSnippetTypeMember codeSnippetTypeMember) { _CodeSnippetTypeMember = codeSnippetTypeMember; }
        public CodeSnippetTypeMember() { _CodeSnippetTypeMember = new System.CodeDom.CodeSnippetTypeMember(); }
        public CodeSnippetTypeMember(string text) { _CodeSnippetTypeMember = new System.CodeDom.CodeSnippetTypeMember(text); }
        /// <summary>
        /// Narrows a general CodeTypeMember wrapper to this type by running it through
        /// ClrUtils.UnWrap before the storing constructor.
        /// </summary>
        public CodeSnippetTypeMember(CodeTypeMember codetypemember) : this(ClrUtils.UnWrap<System.CodeDom.CodeSnippetTypeMember>(codetypemember)) { }

        public static implicit operator CodeSnippetTypeMember(System.CodeDom.CodeSnippetTypeMember codeSnippetTypeMember) { return codeSnippetTypeMember == null ? null : new CodeSnippetTypeMember(codeSnippetTypeMember); }
        public static implicit operator System.CodeDom.CodeSnippetTypeMember(CodeSnippetTypeMember codeSnippetTypeMember) { return codeSnippetTypeMember == null ? null : codeSnippetTypeMember._CodeSnippetTypeMember; }
        public static implicit operator CodeSnippetTypeMember(ClrObject rObject) { return (rObject == null) ? null : new CodeSnippetTypeMember((System.CodeDom.CodeSnippetTypeMember)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(CodeSnippetTypeMember codeSnippetTypeMember) { return ((object)codeSnippetTypeMember == null) ? null : ClrUtils.AsClrObject(codeSnippetTypeMember._CodeSnippetTypeMember); }

        [DispId(0)]
        public string Text { get { return _CodeSnippetTypeMember.Text; } set { _CodeSnippetTypeMember.Text = value; } }
        [DispId(1)]
        public string Name { get { return _CodeSnippetTypeMember.Name; } set { _CodeSnippetTypeMember.Name = value; } }
        /// <summary>
        /// MemberAttributes is the System.CodeDom enum itself here, so the value passes both ways
        /// with no wrapper or conversion.
        /// </summary>
        [DispId(2)]
        public System.CodeDom.MemberAttributes Attributes { get { return _CodeSnippetTypeMember.Attributes; } set { _CodeSnippetTypeMember.Attributes = value; } }
        /// <summary>
        /// Unlike Comments and the directive collections, this collection can be replaced as a
        /// whole; the assigned wrapper is converted to the System.CodeDom collection type on the
        /// way in.
        /// </summary>
        [DispId(3)]
        public VallaRel.CodeDom.CodeAttributeDeclarationCollection CustomAttributes { get { return _CodeSnippetTypeMember.CustomAttributes; } set { _CodeSnippetTypeMember.CustomAttributes = value; } }
        [DispId(4)]
        public VallaRel.CodeDom.CodeLinePragma LinePragma { get { return _CodeSnippetTypeMember.LinePragma; } set { _CodeSnippetTypeMember.LinePragma = value; } }
        [DispId(5)]
        public VallaRel.CodeDom.CodeCommentStatementCollection Comments { get { return _CodeSnippetTypeMember.Comments; } }
        [DispId(6)]
        public VallaRel.CodeDom.CodeDirectiveCollection StartDirectives { get { return _CodeSnippetTypeMember.StartDirectives; } }
        [DispId(7)]
        public VallaRel.CodeDom.CodeDirectiveCollection EndDirectives { get { return _CodeSnippetTypeMember.EndDirectives; } }
        /// <summary>
        /// The raw UserData dictionary is passed through ClrUtils.Wrap before it is returned, and
        /// there is no setter, so the dictionary itself cannot be replaced through this wrapper.
        /// </summary>
        [DispId(8)]
        public IDictionary UserData { get { return ClrUtils.Wrap<IDictionary>(_CodeSnippetTypeMember.UserData); } }
        [DispId(9)]
        public override string ToString() { return _CodeSnippetTypeMember.ToString(); }
        [DispId(10)]
        public override bool Equals(Object obj) { return _CodeSnippetTypeMember.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(11)]
        public bool Equals(ClrObject obj) { return _CodeSnippetTypeMember.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(12)]
        public override int GetHashCode() { return _CodeSnippetTypeMember.GetHashCode(); }
        [DispId(13)]
        public CodeTypeMember AsCodeTypeMember() { return ClrUtils.Wrap<CodeTypeMember>(_CodeSnippetTypeMember); }
        [DispId(14)]
        public new Type GetType() { return _CodeSnippetTypeMember.GetType(); }
        /// <summary>
        /// Returns base.GetType(), the runtime class of this wrapper, while GetType above reports
        /// the System.CodeDom class of the held object.
        /// </summary>
        [DispId(15)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(16)]
        public Object Unwrap() { return _CodeSnippetTypeMember; }
        /// <summary>
        /// Passes the held object, not this wrapper, to ClrUtils.AsPointer; AsClrObject below does
        /// the same with ClrUtils.AsClrObject.
        /// </summary>
        [DispId(17)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_CodeSnippetTypeMember); }
        [DispId(18)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_CodeSnippetTypeMember); }
    }
}
