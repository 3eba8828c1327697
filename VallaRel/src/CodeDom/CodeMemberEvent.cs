/*
 * Wraps a single System.CodeDom.CodeMemberEvent, an event member declaration, and exposes it as an
 * IClrObject with a COM dispatch id on each member. It can only be built empty, adopted from an
 * existing event, or narrowed from a type-member wrapper. After that, every property and method
 * forwards to the wrapped event. Implicit operators convert among this wrapper, the raw event and
 * ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
namespace VallaRel.CodeDom
{
    using VallaRel.Common;
    using VallaRel.Collections;

    /// <see cref="System.CodeDom.CodeMemberEvent"/>
    public class CodeMemberEvent : IClrObject
    {
        #region Contruct

        /// <summary>
        /// This is the only state. It is assigned once during construction and shared by every
        /// member.
        /// </summary>
        private System.CodeDom.CodeMemberEvent _CodeMemberEvent;

        /// <summary>
        /// Adopts the event by reference without copying. A null here makes every later member call
        /// throw NullReferenceException.
        /// </summary>
        public CodeMemberEvent(System.CodeDom.CodeMemberEvent codeMemberEvent)
            : base()
        {
            _CodeMemberEvent = codeMemberEvent;
        }

        /// <summary>
        /// There is no constructor taking a name or type, so those are set through the properties
        /// afterwards.
        /// </summary>
        public CodeMemberEvent()
        {
            _CodeMemberEvent = new System.CodeDom.CodeMemberEvent();
        }

        #region Hook Whidbey
        /// <summary>
        /// Narrows a type-member wrapper: ClrUtils.UnWrap yields the
        /// System.CodeDom.CodeMemberEvent, which is then stored by the adopting constructor.
        /// </summary>
        public CodeMemberEvent(CodeTypeMember codetypemember)
            : this(ClrUtils.UnWrap<System.CodeDom.CodeMemberEvent>(codetypemember))
        {
        }
        #endregion

        #endregion

        #region As Wrapper

        /// <summary>转换为CodeMemberEvent</summary>
        public static implicit operator CodeMemberEvent(System.CodeDom.CodeMemberEvent codeMemberEvent)
        {
            if (codeMemberEvent != null)
            {
                // Each conversion makes a new wrapper, so wrappers from separate conversions are
                // distinct objects over one event.
                return new CodeMemberEvent(codeMemberEvent);
            }
            return null;
        }

        /// <summary>转换为CodeMemberEvent</summary>
        public static implicit operator System.CodeDom.CodeMemberEvent(CodeMemberEvent codeMemberEvent)
        {
            if (codeMemberEvent != null)
            {
                return codeMemberEvent._CodeMemberEvent;
            }
            return null;
        }

        /// <summary>转换为CodeMemberEvent</summary>
        public static implicit operator CodeMemberEvent(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException when the unwrapped object is non-null but not an
                // event member.
                return new CodeMemberEvent((System.CodeDom.CodeMemberEvent)rObject.UnwrapObject());
            }
            return null;
        }

        /// <summary>转换为ClrObject</summary>
        public static implicit operator ClrObject(CodeMemberEvent codeMemberEvent)
        {
            if (codeMemberEvent != null)
            {
                return codeMemberEvent._CodeMemberEvent.AsClrObject();
            }
            return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Dispatch ids run from 0 through 20 in declaration order, properties first and then
        /// methods.
        /// </summary>
        [DispId(0)]
        public CodeTypeReference Type
        {
            // Type references are converted implicitly between the wrapper and System.CodeDom
            // forms in both directions.
            get { return _CodeMemberEvent.Type; }
            set { _CodeMemberEvent.Type = value; }
        }

        [DispId(1)]
        public CodeTypeReference PrivateImplementationType
        {
            get { return _CodeMemberEvent.PrivateImplementationType; }
            set { _CodeMemberEvent.PrivateImplementationType = value; }
        }

        [DispId(2)]
        public CodeTypeReferenceCollection ImplementationTypes
        {
            // Getter only, so the list of implemented interface types is not replaceable through
            // this wrapper.
            get { return _CodeMemberEvent.ImplementationTypes; }
        }

        /// <summary>事件名</summary>
        [DispId(3)]
        public string Name
        {
            get { return _CodeMemberEvent.Name; }
            set { _CodeMemberEvent.Name = value; }
        }

        [DispId(4)]
        public System.CodeDom.MemberAttributes Attributes
        {
            // The System.CodeDom MemberAttributes flags are exposed directly, without a wrapper
            // type.
            get { return _CodeMemberEvent.Attributes; }
            set { _CodeMemberEvent.Attributes = value; }
        }

        [DispId(5)]
        public CodeAttributeDeclarationCollection CustomAttributes
        {
            // Unlike Comments and the directive collections, this collection has a setter, so the
            // whole attribute list can be replaced.
            get { return _CodeMemberEvent.CustomAttributes; }
            set { _CodeMemberEvent.CustomAttributes = value; }
        }

        [DispId(6)]
        public CodeLinePragma LinePragma
        {
            get { return _CodeMemberEvent.LinePragma; }
            set { _CodeMemberEvent.LinePragma = value; }
        }

        [DispId(7)]
        public CodeCommentStatementCollection Comments
        {
            // Getter only, like the directive collections that follow.
            get { return _CodeMemberEvent.Comments; }
        }

        [DispId(8)]
        public CodeDirectiveCollection StartDirectives
        {
            get { return _CodeMemberEvent.StartDirectives; }
        }

        [DispId(9)]
        public CodeDirectiveCollection EndDirectives
        {
            get { return _CodeMemberEvent.EndDirectives; }
        }

        [DispId(10)]
        public VallaRel.Collections.IDictionary UserData
        {
            // The dictionary is re-wrapped into the VallaRel interface each time it is read.
            get { return _CodeMemberEvent.UserData.Wrap<VallaRel.Collections.IDictionary>(); }
        }

        #endregion

        #region Method

        [DispId(11)]
        public override string ToString()
        {
            return _CodeMemberEvent.ToString();
        }

        [DispId(12)]
        public override bool Equals(object obj)
        {
            // The result comes from the wrapped event's Equals, applied to the argument's
            // UnwrapObject result.
            return _CodeMemberEvent.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _CodeMemberEvent.Equals(obj.UnwrapObject());
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            // Hashes the wrapped event, so it agrees with what Equals compares.
            return _CodeMemberEvent.GetHashCode();
        }

        /// <summary>Unwrap对象</summary>
        [DispId(15)]
        public CodeTypeMember AsCodeTypeMember()
        {
            // Presents the same event as a base type-member wrapper, for code that takes
            // CodeTypeMember.
            return _CodeMemberEvent.Wrap<CodeTypeMember>();
        }

        #region Add Hook
        [DispId(16)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the wrapped System.CodeDom type.
            return _CodeMemberEvent.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's class, since base.GetType resolves to object.GetType.
            return base.GetType();
        }

        [DispId(18)]
        public object Unwrap()
        {
            // Returns the stored event reference itself.
            return _CodeMemberEvent;
        }

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return _CodeMemberEvent.AsPointer();
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return _CodeMemberEvent.AsClrObject();
        }
        #endregion

        #endregion
    }
}
