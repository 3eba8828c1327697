/*
 * Wraps a single System.CodeDom.CodeTypeMember, the base shape shared by type members, and exposes
 * it as an IClrObject with a COM dispatch id on each member. Constructors create, adopt or narrow
 * the wrapped member, and each property and method reads or writes through to it. Implicit
 * operators convert among this wrapper, the raw member and ClrObject, mapping null to null.
 * AsCodeObject gives a CodeObject view of the same underlying member.
 */
using System;
using System.Runtime.InteropServices;
namespace VallaRel.CodeDom
{
    using VallaRel.Common;
    using VallaRel.Collections;

    /// <see cref="System.CodeDom.CodeTypeMember"/>
    public class CodeTypeMember : IClrObject
    {
        #region Contruct

        /// <summary>
        /// This is the only state. It is set once in a constructor and used by every member.
        /// </summary>
        private System.CodeDom.CodeTypeMember _CodeTypeMember;

        /// <summary>
        /// Keeps the given member by reference with no copy. Members dereference it without a null
        /// check, so passing null leads to NullReferenceException later.
        /// </summary>
        public CodeTypeMember(System.CodeDom.CodeTypeMember codeTypeMember)
            : base()
        {
            _CodeTypeMember = codeTypeMember;
        }

        public CodeTypeMember()
        {
            // Creates a bare member with none of its properties set.
            _CodeTypeMember = new System.CodeDom.CodeTypeMember();
        }

        #region Hook Whidbey
        /// <summary>
        /// Narrows a CodeObject wrapper: ClrUtils.UnWrap returns the System.CodeDom.CodeTypeMember,
        /// and the adopting constructor stores it.
        /// </summary>
        public CodeTypeMember(CodeObject codeobject)
            : this(ClrUtils.UnWrap<System.CodeDom.CodeTypeMember>(codeobject))
        {
        }
        #endregion

        #endregion

        #region As Wrapper

        /// <summary>转换为CodeTypeMember</summary>
        public static implicit operator CodeTypeMember(System.CodeDom.CodeTypeMember codeTypeMember)
        {
            if (codeTypeMember != null)
            {
                // A new wrapper is allocated per conversion, even when the same member is
                // converted again.
                return new CodeTypeMember(codeTypeMember);
            }
            return null;
        }

        /// <summary>转换为CodeTypeMember</summary>
        public static implicit operator System.CodeDom.CodeTypeMember(CodeTypeMember codeTypeMember)
        {
            if (codeTypeMember != null)
            {
                return codeTypeMember._CodeTypeMember;
            }
            return null;
        }

        /// <summary>转换为CodeTypeMember</summary>
        public static implicit operator CodeTypeMember(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException for a non-null unwrapped object of an
                // incompatible type.
                return new CodeTypeMember((System.CodeDom.CodeTypeMember)rObject.UnwrapObject());
            }
            return null;
        }

        /// <summary>转换为ClrObject</summary>
        public static implicit operator ClrObject(CodeTypeMember codeTypeMember)
        {
            if (codeTypeMember != null)
            {
                return codeTypeMember._CodeTypeMember.AsClrObject();
            }
            return null;
        }

        #endregion

        #region Properties

        /// <summary>成员名</summary>
        [DispId(0)]
        public string Name
        {
            // Dispatch ids run from 0 through 17 in declaration order with no gaps, so an added
            // member needs a fresh id.
            get { return _CodeTypeMember.Name; }
            set { _CodeTypeMember.Name = value; }
        }

        [DispId(1)]
        public System.CodeDom.MemberAttributes Attributes
        {
            get { return _CodeTypeMember.Attributes; }
            // The MemberAttributes flags pass through as the System.CodeDom enum, with no wrapper.
            set { _CodeTypeMember.Attributes = value; }
        }

        [DispId(2)]
        public CodeAttributeDeclarationCollection CustomAttributes
        {
            get { return _CodeTypeMember.CustomAttributes; }
            // This collection has a setter, while Comments and the directive collections below do
            // not.
            set { _CodeTypeMember.CustomAttributes = value; }
        }

        [DispId(3)]
        public CodeLinePragma LinePragma
        {
            get { return _CodeTypeMember.LinePragma; }
            set { _CodeTypeMember.LinePragma = value; }
        }

        [DispId(4)]
        public CodeCommentStatementCollection Comments
        {
            get { return _CodeTypeMember.Comments; }
        }

        [DispId(5)]
        public CodeDirectiveCollection StartDirectives
        {
            get { return _CodeTypeMember.StartDirectives; }
        }

        [DispId(6)]
        public CodeDirectiveCollection EndDirectives
        {
            get { return _CodeTypeMember.EndDirectives; }
        }

        [DispId(7)]
        public VallaRel.Collections.IDictionary UserData
        {
            // A new VallaRel dictionary wrapper is produced on each read.
            get { return _CodeTypeMember.UserData.Wrap<VallaRel.Collections.IDictionary>(); }
        }

        #endregion

        #region Method

        [DispId(8)]
        public override string ToString()
        {
            return _CodeTypeMember.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            // Equality comes from the wrapped member's own Equals, applied to UnwrapObject's
            // result for the argument.
            return _CodeTypeMember.Equals(obj.UnwrapObject());
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _CodeTypeMember.Equals(obj.UnwrapObject());
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            // Hashes the wrapped member, which is the same object Equals compares.
            return _CodeTypeMember.GetHashCode();
        }

        /// <summary>Unwrap对象</summary>
        [DispId(12)]
        public CodeObject AsCodeObject()
        {
            return _CodeTypeMember.Wrap<CodeObject>();
        }

        #region Add Hook
        [DispId(13)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the wrapped System.CodeDom type.
            return _CodeTypeMember.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType here, so this returns the wrapper class rather than
            // the wrapped one.
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            // Returns the stored member itself, the same reference that the System.CodeDom
            // conversion gives.
            return _CodeTypeMember;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return _CodeTypeMember.AsPointer();
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return _CodeTypeMember.AsClrObject();
        }
        #endregion

        #endregion
    }
}
