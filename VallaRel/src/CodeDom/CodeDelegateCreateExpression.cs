/*
 * Wraps a System.CodeDom.CodeDelegateCreateExpression, which models creating a delegate of a given
 * type bound to a method on a target object, behind the IClrObject contract. A single private
 * field holds the underlying expression, and every member forwards to it. Wrapper arguments are
 * converted to System.CodeDom types before use, and raw results pass back through conversions to
 * VallaRel wrappers. Implicit operators convert to and from the raw type and ClrObject, returning
 * null for null input. DispId attributes fix the dispatch number of each member for late-bound
 * callers.
 */
using System;

namespace VallaRel.CodeDom
{
    public class CodeDelegateCreateExpression : IClrObject
    {
        /// <summary>
        /// The one underlying expression. Only the constructors assign it, and every property reads
        /// or writes through it.
        /// </summary>
        private System.CodeDom.CodeDelegateCreateExpression _CodeDelegateCreateExpression;

        /// <summary>
        /// Keeps the passed instance without checking it. With null, the first member call
        /// afterward throws NullReferenceException.
        /// </summary>
        public CodeDelegateCreateExpression(
            System.CodeDom.CodeDelegateCreateExpression codeDelegateCreateExpression)
        {
            _CodeDelegateCreateExpression = codeDelegateCreateExpression;
        }

        public CodeDelegateCreateExpression()
        {
            _CodeDelegateCreateExpression =
                new System.CodeDom.CodeDelegateCreateExpression();
        }

        /// <summary>
        /// Each wrapper argument is cast to its System.CodeDom counterpart, and methodName passes
        /// through unchanged.
        /// </summary>
        public CodeDelegateCreateExpression(
            CodeTypeReference delegateType, 
            CodeExpression targetObject, 
            string methodName)
        {
            _CodeDelegateCreateExpression =
                new System.CodeDom.CodeDelegateCreateExpression(
                    (System.CodeDom.CodeTypeReference)delegateType, 
                    (System.CodeDom.CodeExpression)targetObject, 
                    methodName);
        }

        /// <summary>
        /// Chains to the storing constructor after ClrUtils.UnWrap extracts the raw delegate-create
        /// expression from the general CodeExpression wrapper. This is the reverse of
        /// AsCodeExpression.
        /// </summary>
        public CodeDelegateCreateExpression(CodeExpression codeexpression)
            : this(Common.ClrUtils.UnWrap<System.CodeDom.CodeDelegateCreateExpression>(codeexpression))
        {
        }

        public static implicit operator CodeDelegateCreateExpression(
            System.CodeDom.CodeDelegateCreateExpression codeDelegateCreateExpression)
        {
            return codeDelegateCreateExpression != null
                ? new CodeDelegateCreateExpression(codeDelegateCreateExpression)
                : null;
        }

        public static implicit operator System.CodeDom.CodeDelegateCreateExpression(
            CodeDelegateCreateExpression codeDelegateCreateExpression)
        {
            return codeDelegateCreateExpression != null
                ? codeDelegateCreateExpression._CodeDelegateCreateExpression
                : null;
        }

        /// <summary>
        /// Unwraps rObject and casts the result. The cast throws if the unwrapped object is not a
        /// System.CodeDom.CodeDelegateCreateExpression.
        /// </summary>
        public static implicit operator CodeDelegateCreateExpression(
            ClrObject rObject)
        {
            return rObject != null
                ? new CodeDelegateCreateExpression(
                    (System.CodeDom.CodeDelegateCreateExpression)
                        Common.ClrUtils.UnwrapObject(rObject))
                : null;
        }

        public static implicit operator ClrObject(
            CodeDelegateCreateExpression codeDelegateCreateExpression)
        {
            return codeDelegateCreateExpression != null
                ? Common.ClrUtils.AsClrObject(
                    codeDelegateCreateExpression._CodeDelegateCreateExpression)
                : null;
        }

        /// <summary>
        /// The setter converts the wrapper to a System.CodeDom.CodeTypeReference before storing it.
        /// The getter sends the stored value back through the conversion to the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public CodeTypeReference DelegateType
        {
            get {
                return _CodeDelegateCreateExpression.DelegateType;
            }
            set {
                _CodeDelegateCreateExpression.DelegateType =
                    (System.CodeDom.CodeTypeReference)value;
            }
        }

        /// <summary>
        /// As with DelegateType, the value is stored and read in its System.CodeDom form, so the
        /// wrapper object you set is not the one you get back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public CodeExpression TargetObject
        {
            get {
                return _CodeDelegateCreateExpression.TargetObject;
            }
            set {
                _CodeDelegateCreateExpression.TargetObject =
                    (System.CodeDom.CodeExpression)value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string MethodName
        {
            get {
                return _CodeDelegateCreateExpression.MethodName;
            }
            set {
                _CodeDelegateCreateExpression.MethodName = value;
            }
        }

        /// <summary>
        /// Returns the underlying expression's user-data dictionary behind a
        /// Collections.IDictionary wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Collections.IDictionary UserData
        {
            get {
                return Common.ClrUtils.Wrap<Collections.IDictionary>(
                    _CodeDelegateCreateExpression.UserData);
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _CodeDelegateCreateExpression.ToString();
        }

        /// <summary>
        /// Unwraps the argument first, so a wrapper and the raw instance it holds both compare
        /// equal to this wrapper. The hash code also comes from the raw instance, which keeps it
        /// consistent with this test.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return _CodeDelegateCreateExpression.Equals(
                Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _CodeDelegateCreateExpression.Equals(
                Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _CodeDelegateCreateExpression.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public CodeExpression AsCodeExpression()
        {
            return Common.ClrUtils.Wrap<CodeExpression>(_CodeDelegateCreateExpression);
        }

        /// <summary>
        /// Hides object.GetType and returns the wrapped expression's type. The wrapper's own type
        /// comes from GetWrappedType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType()
        {
            return _CodeDelegateCreateExpression.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Hands out the stored instance itself rather than a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return _CodeDelegateCreateExpression;
        }

        /// <summary>
        /// Passes the wrapped instance, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_CodeDelegateCreateExpression);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_CodeDelegateCreateExpression);
        }
    }
}
