/*
 * Wraps a System.CodeDom.CodeDelegateInvokeExpression, which models calling a delegate held by a
 * target expression with a list of argument expressions, as an IClrObject. The wrapper keeps one
 * underlying expression and routes every property and method to it. VallaRel wrappers are
 * converted to System.CodeDom types on input, and raw results are converted back on output.
 * Implicit operators link the wrapper with the raw type and with ClrObject, and each one turns
 * null into null. DispId attributes number the members for late-bound access.
 */
using System;

namespace VallaRel.CodeDom
{
    public class CodeDelegateInvokeExpression : IClrObject
    {
        /// <summary>
        /// The wrapped invocation expression. It is set only in the constructors, and every member
        /// works on it.
        /// </summary>
        private System.CodeDom.CodeDelegateInvokeExpression _CodeDelegateInvokeExpression;

        /// <summary>
        /// Stores the instance unchecked. If it is null, each member call later throws
        /// NullReferenceException.
        /// </summary>
        public CodeDelegateInvokeExpression(
            System.CodeDom.CodeDelegateInvokeExpression codeDelegateInvokeExpression)
        {
            _CodeDelegateInvokeExpression = codeDelegateInvokeExpression;
        }

        public CodeDelegateInvokeExpression()
        {
            _CodeDelegateInvokeExpression =
                new System.CodeDom.CodeDelegateInvokeExpression();
        }

        /// <summary>
        /// Builds an invocation with a target and an empty argument list. Arguments can be added
        /// later through Parameters.
        /// </summary>
        public CodeDelegateInvokeExpression(
            CodeExpression targetObject)
        {
            _CodeDelegateInvokeExpression =
                new System.CodeDom.CodeDelegateInvokeExpression(
                    (System.CodeDom.CodeExpression)targetObject);
        }

        /// <summary>
        /// The array wrapper is converted to System.CodeDom.CodeExpression[], whose elements become
        /// the invocation's arguments in the same order.
        /// </summary>
        public CodeDelegateInvokeExpression(
            CodeExpression targetObject, 
            CodeExpressionArray parameters)
        {
            _CodeDelegateInvokeExpression =
                new System.CodeDom.CodeDelegateInvokeExpression(
                    (System.CodeDom.CodeExpression)targetObject, 
                    (System.CodeDom.CodeExpression[])parameters);
        }

        public static implicit operator CodeDelegateInvokeExpression(
            System.CodeDom.CodeDelegateInvokeExpression codeDelegateInvokeExpression)
        {
            return codeDelegateInvokeExpression != null
                ? new CodeDelegateInvokeExpression(codeDelegateInvokeExpression)
                : null;
        }

        public static implicit operator System.CodeDom.CodeDelegateInvokeExpression(
            CodeDelegateInvokeExpression codeDelegateInvokeExpression)
        {
            return codeDelegateInvokeExpression != null
                ? codeDelegateInvokeExpression._CodeDelegateInvokeExpression
                : null;
        }

        /// <summary>
        /// The cast throws when the object unwrapped from rObject is not a
        /// System.CodeDom.CodeDelegateInvokeExpression.
        /// </summary>
        public static implicit operator CodeDelegateInvokeExpression(
            ClrObject rObject)
        {
            return rObject != null
                ? new CodeDelegateInvokeExpression(
                    (System.CodeDom.CodeDelegateInvokeExpression)
                        Common.ClrUtils.UnwrapObject(rObject))
                : null;
        }

        public static implicit operator ClrObject(
            CodeDelegateInvokeExpression codeDelegateInvokeExpression)
        {
            return codeDelegateInvokeExpression != null
                ? Common.ClrUtils.AsClrObject(
                    codeDelegateInvokeExpression._CodeDelegateInvokeExpression)
                : null;
        }

        /// <summary>
        /// The setter casts the wrapper down to System.CodeDom.CodeExpression. The getter converts
        /// the stored raw expression back to a wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public CodeExpression TargetObject
        {
            get {
                return _CodeDelegateInvokeExpression.TargetObject;
            }
            set {
                _CodeDelegateInvokeExpression.TargetObject =
                    (System.CodeDom.CodeExpression)value;
            }
        }

        /// <summary>
        /// There is no setter, because the underlying Parameters property is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public CodeExpressionCollection Parameters
        {
            get {
                return _CodeDelegateInvokeExpression.Parameters;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Collections.IDictionary UserData
        {
            get {
                return Common.ClrUtils.Wrap<Collections.IDictionary>(
                    _CodeDelegateInvokeExpression.UserData);
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _CodeDelegateInvokeExpression.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before the comparison, so wrappers around one instance are
        /// equal. GetHashCode, taken from the same instance, matches that.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            return _CodeDelegateInvokeExpression.Equals(
                Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _CodeDelegateInvokeExpression.Equals(
                Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _CodeDelegateInvokeExpression.GetHashCode();
        }

        /// <summary>
        /// Wraps the same underlying expression as a general CodeExpression. The
        /// CodeExpression-taking constructors of the sibling wrappers accept that form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public CodeExpression AsCodeExpression()
        {
            return Common.ClrUtils.Wrap<CodeExpression>(_CodeDelegateInvokeExpression);
        }

        /// <summary>
        /// Hides object.GetType to report the wrapped expression's type. GetWrappedType gives the
        /// wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            return _CodeDelegateInvokeExpression.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored instance itself, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _CodeDelegateInvokeExpression;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_CodeDelegateInvokeExpression);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_CodeDelegateInvokeExpression);
        }
    }
}
