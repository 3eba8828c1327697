/*
 * Wraps a System.CodeDom.CodeDefaultValueExpression, the code model for a default-value expression
 * of a given type, in a class that implements IClrObject. Each instance holds one underlying
 * expression, and every property and method forwards to it. Arguments are converted to
 * System.CodeDom types on the way in, and results are converted back to VallaRel types on the way
 * out. Implicit operators move values between the wrapper, the raw type and ClrObject, and each of
 * them maps null to null. The DispId attributes give every member a fixed dispatch number.
 */
using System;

namespace VallaRel.CodeDom
{
    public class CodeDefaultValueExpression : IClrObject
    {
        /// <summary>
        /// The wrapped instance. It is assigned only by the constructors, so all members read and
        /// write this one object.
        /// </summary>
        private System.CodeDom.CodeDefaultValueExpression _CodeDefaultValueExpression;

        /// <summary>
        /// Stores the given instance as is. A null here makes later member calls throw
        /// NullReferenceException, because no member checks the field.
        /// </summary>
        public CodeDefaultValueExpression(
            System.CodeDom.CodeDefaultValueExpression codeDefaultValueExpression)
        {
            _CodeDefaultValueExpression = codeDefaultValueExpression;
        }

        public CodeDefaultValueExpression()
        {
            _CodeDefaultValueExpression =
                new System.CodeDom.CodeDefaultValueExpression();
        }

        /// <summary>
        /// The cast turns the VallaRel type reference into the System.CodeDom one that the
        /// underlying constructor takes.
        /// </summary>
        public CodeDefaultValueExpression(
            CodeTypeReference type)
        {
            _CodeDefaultValueExpression =
                new System.CodeDom.CodeDefaultValueExpression(
                    (System.CodeDom.CodeTypeReference)type);
        }

        /// <summary>
        /// Unwraps a CodeExpression wrapper to the raw default-value expression and chains to the
        /// storing constructor. This is the reverse of AsCodeExpression.
        /// </summary>
        public CodeDefaultValueExpression(CodeExpression codeexpression)
            : this(Common.ClrUtils.UnWrap<System.CodeDom.CodeDefaultValueExpression>(codeexpression))
        {
        }

        public static implicit operator CodeDefaultValueExpression(
            System.CodeDom.CodeDefaultValueExpression codeDefaultValueExpression)
        {
            return codeDefaultValueExpression != null
                ? new CodeDefaultValueExpression(codeDefaultValueExpression)
                : null;
        }

        public static implicit operator System.CodeDom.CodeDefaultValueExpression(
            CodeDefaultValueExpression codeDefaultValueExpression)
        {
            return codeDefaultValueExpression != null
                ? codeDefaultValueExpression._CodeDefaultValueExpression
                : null;
        }

        /// <summary>
        /// The cast fails at run time if the object held by rObject is not a
        /// System.CodeDom.CodeDefaultValueExpression.
        /// </summary>
        public static implicit operator CodeDefaultValueExpression(
            ClrObject rObject)
        {
            return rObject != null
                ? new CodeDefaultValueExpression(
                    (System.CodeDom.CodeDefaultValueExpression)
                        Common.ClrUtils.UnwrapObject(rObject))
                : null;
        }

        public static implicit operator ClrObject(
            CodeDefaultValueExpression codeDefaultValueExpression)
        {
            return codeDefaultValueExpression != null
                ? Common.ClrUtils.AsClrObject(
                    codeDefaultValueExpression._CodeDefaultValueExpression)
                : null;
        }

        /// <summary>
        /// Dispatch IDs number the members from 0 upward. Changing one alters how late-bound
        /// callers reach that member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public CodeTypeReference Type
        {
            get {
                return _CodeDefaultValueExpression.Type;
            }
            set {
                _CodeDefaultValueExpression.Type =
                    (System.CodeDom.CodeTypeReference)value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Collections.IDictionary UserData
        {
            get {
                return Common.ClrUtils.Wrap<Collections.IDictionary>(
                    _CodeDefaultValueExpression.UserData);
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return _CodeDefaultValueExpression.ToString();
        }

        /// <summary>
        /// The argument is reduced to its raw object before comparing, so two wrappers around the
        /// same instance compare equal. GetHashCode agrees with this because it also comes from the
        /// wrapped instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _CodeDefaultValueExpression.Equals(
                Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _CodeDefaultValueExpression.Equals(
                Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _CodeDefaultValueExpression.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public CodeExpression AsCodeExpression()
        {
            return Common.ClrUtils.Wrap<CodeExpression>(_CodeDefaultValueExpression);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped instance's type, not the wrapper's.
        /// GetWrappedType, despite its name, returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Type GetType()
        {
            return _CodeDefaultValueExpression.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored instance itself, so changes made through it are seen by this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            return _CodeDefaultValueExpression;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_CodeDefaultValueExpression);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_CodeDefaultValueExpression);
        }
    }
}
