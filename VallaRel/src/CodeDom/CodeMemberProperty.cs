/*
 * Wraps a System.CodeDom.CodeMemberProperty in the same way as the field wrapper. One held
 * instance backs every member, and setters write through to it. Accessor bodies live in the
 * GetStatements and SetStatements collections, which callers fill after construction. Type and
 * Name are also set through properties, since no constructor takes them. Implicit conversions and
 * AsCodeTypeMember or the CodeTypeMember constructor move between this wrapper, the raw type,
 * ClrObject and the base member wrapper. Null converts to null.
 */
using System;
using System.Collections.Generic;

using System.CodeDom;

using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.CodeDom
{
    public class CodeMemberProperty : IClrObject
    {
        /// <summary>
        /// Shared with whoever passed it in or unwraps it later; no copy is ever made.
        /// </summary>
        private System.CodeDom.CodeMemberProperty _CodeMemberProperty;

        /// <summary>
        /// Stores the reference unchanged. A null here makes later property access throw
        /// NullReferenceException.
        /// </summary>
        public CodeMemberProperty(System.CodeDom.CodeMemberProperty codeMemberProperty)
        {
            _CodeMemberProperty = codeMemberProperty;
        }

        /// <summary>
        /// Starts from an empty property with no type, name or accessors; those are filled in
        /// through the properties below.
        /// </summary>
        public CodeMemberProperty()
        {
            _CodeMemberProperty = new System.CodeDom.CodeMemberProperty();
        }

        /// <summary>
        /// Gets the raw property out of a base member wrapper through UnWrap and stores it;
        /// AsCodeTypeMember goes the other way.
        /// </summary>
        public CodeMemberProperty(CodeTypeMember codetypemember) : this(codetypemember.UnWrap<System.CodeDom.CodeMemberProperty>()) { }

        #region conversion operators

        /// <summary>
        /// A new wrapper is made per conversion; identity of wrappers is not preserved, but Equals
        /// compares the underlying object.
        /// </summary>
        public static implicit operator CodeMemberProperty(System.CodeDom.CodeMemberProperty codeMemberProperty)
        {
            if (codeMemberProperty != null)
                return new CodeMemberProperty(codeMemberProperty);
            return null;
        }

        public static implicit operator System.CodeDom.CodeMemberProperty(CodeMemberProperty codeMemberProperty)
        {
            if (codeMemberProperty != null)
                return codeMemberProperty._CodeMemberProperty;
            return null;
        }

        /// <summary>
        /// The result of UnwrapObject is reference-cast, so anything other than a
        /// CodeMemberProperty throws InvalidCastException; null stays null.
        /// </summary>
        public static implicit operator CodeMemberProperty(ClrObject rObject)
        {
            if (rObject != null)
                return new CodeMemberProperty((System.CodeDom.CodeMemberProperty)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(CodeMemberProperty codeMemberProperty)
        {
            if (codeMemberProperty != null)
                return codeMemberProperty._CodeMemberProperty.AsClrObject();
            return null;
        }
        #endregion

        #region properties
        /// <summary>
        /// DispIds 0 to 25 follow declaration order and are what late-bound callers bind to, so
        /// keep existing numbers when adding members. PrivateImplementationType names the interface
        /// for an explicit implementation, while ImplementationTypes lists interfaces the property
        /// implements.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public CodeTypeReference PrivateImplementationType { get { return _CodeMemberProperty.PrivateImplementationType; } set { _CodeMemberProperty.PrivateImplementationType = value; } }
        [System.Runtime.InteropServices.DispId(1)]
        public CodeTypeReferenceCollection ImplementationTypes { get { return _CodeMemberProperty.ImplementationTypes; } }

        [System.Runtime.InteropServices.DispId(2)]
        public CodeTypeReference Type { get { return _CodeMemberProperty.Type; } set { _CodeMemberProperty.Type = value; } }

        /// <summary>
        /// On the CodeDom type, HasGet also reports true whenever GetStatements is non-empty, and
        /// setting it to false clears GetStatements. HasSet behaves the same way with
        /// SetStatements.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool HasGet { get { return _CodeMemberProperty.HasGet; } set { _CodeMemberProperty.HasGet = value; } }

        [System.Runtime.InteropServices.DispId(4)]
        public bool HasSet { get { return _CodeMemberProperty.HasSet; } set { _CodeMemberProperty.HasSet = value; } }
        /// <summary>
        /// Get-only; callers add statements to the returned collection, in the order they should
        /// appear in the accessor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public CodeStatementCollection GetStatements { get { return _CodeMemberProperty.GetStatements; } }
        [System.Runtime.InteropServices.DispId(6)]
        public CodeStatementCollection SetStatements { get { return _CodeMemberProperty.SetStatements; } }
        /// <summary>
        /// Non-empty parameters are used when the property is an indexer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public CodeParameterDeclarationExpressionCollection Parameters { get { return _CodeMemberProperty.Parameters; } }

        [System.Runtime.InteropServices.DispId(8)]
        public string Name { get { return _CodeMemberProperty.Name; } set { _CodeMemberProperty.Name = value; } }

        [System.Runtime.InteropServices.DispId(9)]
        public System.CodeDom.MemberAttributes Attributes { get { return _CodeMemberProperty.Attributes; } set { _CodeMemberProperty.Attributes = value; } }

        [System.Runtime.InteropServices.DispId(10)]
        public CodeAttributeDeclarationCollection CustomAttributes { get { return _CodeMemberProperty.CustomAttributes; } set { _CodeMemberProperty.CustomAttributes = value; } }

        [System.Runtime.InteropServices.DispId(11)]
        public CodeLinePragma LinePragma { get { return _CodeMemberProperty.LinePragma; } set { _CodeMemberProperty.LinePragma = value; } }

        [System.Runtime.InteropServices.DispId(12)]
        public CodeCommentStatementCollection Comments { get { return _CodeMemberProperty.Comments; } }

        [System.Runtime.InteropServices.DispId(13)]
        public CodeDirectiveCollection StartDirectives { get { return _CodeMemberProperty.StartDirectives; } }

        [System.Runtime.InteropServices.DispId(14)]
        public CodeDirectiveCollection EndDirectives { get { return _CodeMemberProperty.EndDirectives; } }

        /// <summary>
        /// Wrapped through ClrUtils.Wrap; read-only, as CodeObject.UserData has no setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public IDictionary UserData { get { return VallaRel.Common.ClrUtils.Wrap<IDictionary>(_CodeMemberProperty.UserData); } }

        #endregion

        #region methods

        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString()
        {
            return _CodeMemberProperty.ToString();
        }

        /// <summary>
        /// Both overloads unwrap the argument before comparing, so wrapper and raw arguments behave
        /// alike; with CodeDom's reference equality this means "same underlying instance".
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public override bool Equals(object obj)
        {
            return _CodeMemberProperty.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _CodeMemberProperty.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Delegates to the wrapped object to stay consistent with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public override int GetHashCode()
        {
            return _CodeMemberProperty.GetHashCode();
        }

        #endregion

        [System.Runtime.InteropServices.DispId(20)]
        public CodeTypeMember AsCodeTypeMember()
        {
            return _CodeMemberProperty.Wrap<CodeTypeMember>();
        }

        /// <summary>
        /// Hides object.GetType to report the wrapped type, while GetWrappedType reports the
        /// wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public new Type GetType()
        {
            return _CodeMemberProperty.GetType();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Gives out the live underlying object, so edits to it show through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public object Unwrap()
        {
            return (object)_CodeMemberProperty;
        }

        [System.Runtime.InteropServices.DispId(24)]
        public IntPtr AsPointer()
        {
            return _CodeMemberProperty.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ClrObject AsClrObject()
        {
            return _CodeMemberProperty.AsClrObject();
        }
    }
}
