/*
 * Wraps a System.CodeDom.CodeMemberField behind a DispId-numbered surface so the field declaration
 * can be built and edited through that wrapper. Each wrapper holds one underlying field, and its
 * properties read and write that field directly, so changes made through the wrapper and through
 * the raw object are the same changes. Implicit conversions move between the wrapper, the raw type
 * and ClrObject. AsCodeTypeMember and the CodeTypeMember constructor cross to and from the base
 * member wrapper. For each of the four conversion operators, null in gives null out.
 */
using System;
using System.Collections.Generic;

using System.CodeDom;

using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.CodeDom
{
    public class CodeMemberField : IClrObject
    {
        /// <summary>
        /// The only state; every member below reads it or forwards to it.
        /// </summary>
        private System.CodeDom.CodeMemberField _CodeMemberField;

        /// <summary>
        /// Keeps the given reference rather than a copy, so the caller and this wrapper share one
        /// field declaration. A null argument is stored as well, and later member access then
        /// throws NullReferenceException.
        /// </summary>
        public CodeMemberField(System.CodeDom.CodeMemberField codeMemberField)
        {
            _CodeMemberField = codeMemberField;
        }

        /// <summary>
        /// Creates a fresh underlying field that only this wrapper refers to until it is unwrapped.
        /// </summary>
        public CodeMemberField()
        {
            _CodeMemberField = new System.CodeDom.CodeMemberField();
        }

        /// <summary>
        /// Casts the wrapper type reference to the raw CodeDom type before calling the library
        /// constructor. The string overload takes a type name such as "System.Int32" instead.
        /// </summary>
        public CodeMemberField(CodeTypeReference type, string name)
        {
            _CodeMemberField = new System.CodeDom.CodeMemberField((System.CodeDom.CodeTypeReference)type, name);
        }
        public CodeMemberField(string type, string name)
        {
            _CodeMemberField = new System.CodeDom.CodeMemberField(type, name);
        }
        /// <summary>
        /// The type is cast to System.Type before it reaches the CodeDom constructor.
        /// </summary>
        public CodeMemberField(Type type, string name)
        {
            _CodeMemberField = new System.CodeDom.CodeMemberField((System.Type)type, name);
        }
        /// <summary>
        /// Recovers the raw field held by a base member wrapper through UnWrap, then reuses the
        /// storing constructor; it is the reverse of AsCodeTypeMember.
        /// </summary>
        public CodeMemberField(CodeTypeMember codetypemember) : this(codetypemember.UnWrap<System.CodeDom.CodeMemberField>()) { }

        #region conversion operators

        /// <summary>
        /// Allocates a new wrapper on every conversion, so converting one object twice gives two
        /// distinct references that still compare equal through Equals.
        /// </summary>
        public static implicit operator CodeMemberField(System.CodeDom.CodeMemberField codeMemberField)
        {
            if (codeMemberField != null)
                return new CodeMemberField(codeMemberField);
            return null;
        }

        /// <summary>
        /// Returns the held reference itself, the same object Unwrap gives but typed.
        /// </summary>
        public static implicit operator System.CodeDom.CodeMemberField(CodeMemberField codeMemberField)
        {
            if (codeMemberField != null)
                return codeMemberField._CodeMemberField;
            return null;
        }

        /// <summary>
        /// A plain reference cast, so an unwrapped object that is not a CodeMemberField throws
        /// InvalidCastException here. A null ClrObject returns null without calling UnwrapObject.
        /// </summary>
        public static implicit operator CodeMemberField(ClrObject rObject)
        {
            if (rObject != null)
                return new CodeMemberField((System.CodeDom.CodeMemberField)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(CodeMemberField codeMemberField)
        {
            if (codeMemberField != null)
                return codeMemberField._CodeMemberField.AsClrObject();
            return null;
        }
        #endregion

        #region properties
        /// <summary>
        /// DispIds run 0 to 19 in declaration order. Late-bound callers that stored an identifier
        /// depend on it, so inserting or renumbering a member changes which member they reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public CodeTypeReference Type { get { return _CodeMemberField.Type; } set { _CodeMemberField.Type = value; } }
        [System.Runtime.InteropServices.DispId(1)]
        public CodeExpression InitExpression { get { return _CodeMemberField.InitExpression; } set { _CodeMemberField.InitExpression = value; } }

        [System.Runtime.InteropServices.DispId(2)]
        public string Name { get { return _CodeMemberField.Name; } set { _CodeMemberField.Name = value; } }

        [System.Runtime.InteropServices.DispId(3)]
        public System.CodeDom.MemberAttributes Attributes { get { return _CodeMemberField.Attributes; } set { _CodeMemberField.Attributes = value; } }

        [System.Runtime.InteropServices.DispId(4)]
        public CodeAttributeDeclarationCollection CustomAttributes { get { return _CodeMemberField.CustomAttributes; } set { _CodeMemberField.CustomAttributes = value; } }

        [System.Runtime.InteropServices.DispId(5)]
        public CodeLinePragma LinePragma { get { return _CodeMemberField.LinePragma; } set { _CodeMemberField.LinePragma = value; } }

        /// <summary>
        /// No setter, because the collection is get-only on the CodeDom type; callers change its
        /// contents instead of replacing it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public CodeCommentStatementCollection Comments { get { return _CodeMemberField.Comments; } }

        [System.Runtime.InteropServices.DispId(7)]
        public CodeDirectiveCollection StartDirectives { get { return _CodeMemberField.StartDirectives; } }

        [System.Runtime.InteropServices.DispId(8)]
        public CodeDirectiveCollection EndDirectives { get { return _CodeMemberField.EndDirectives; } }

        /// <summary>
        /// Read-only because CodeObject.UserData has no setter. The dictionary is passed through
        /// ClrUtils.Wrap rather than returned as is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public IDictionary UserData { get { return VallaRel.Common.ClrUtils.Wrap<IDictionary>(_CodeMemberField.UserData); } }

        #endregion

        #region methods

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _CodeMemberField.ToString();
        }

        /// <summary>
        /// Unwraps the argument first, so a wrapper and a raw field are compared the same way.
        /// CodeDom objects keep reference equality, so two wrappers around one instance compare
        /// equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            return _CodeMemberField.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _CodeMemberField.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Taken from the wrapped object so that it agrees with Equals; wrappers of one instance
        /// hash alike as dictionary keys.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _CodeMemberField.GetHashCode();
        }

        #endregion

        [System.Runtime.InteropServices.DispId(14)]
        public CodeTypeMember AsCodeTypeMember()
        {
            return _CodeMemberField.Wrap<CodeTypeMember>();
        }

        /// <summary>
        /// `new` hides object.GetType, so callers see the wrapped CodeDom type. A call through an
        /// object-typed reference still reaches the original and gets the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public new Type GetType()
        {
            return _CodeMemberField.GetType();
        }

        /// <summary>
        /// Returns the wrapper class's own type, the counterpart of GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            return (object)_CodeMemberField;
        }

        /// <summary>
        /// Forwards to the AsPointer extension on the raw field.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            return _CodeMemberField.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return _CodeMemberField.AsClrObject();
        }
    }
}
