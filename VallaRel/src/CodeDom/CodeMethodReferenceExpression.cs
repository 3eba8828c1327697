/*
 * Wraps a System.CodeDom.CodeMethodReferenceExpression, which names a method on a target
 * expression together with optional generic type arguments. The invocation wrapper holds one of
 * these as its Method, and AsCodeExpression lets it be used anywhere a general expression is
 * expected. Property writes go straight to the single held instance. Conversions to and from the
 * raw type, ClrObject and the base expression wrapper all share that instance rather than copying
 * it.
 */
using System;
using System.Collections.Generic;

using System.CodeDom;

using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.CodeDom
{
    public class CodeMethodReferenceExpression : IClrObject
    {
        /// <summary>
        /// The only state; shared by reference with every caller that converts or unwraps this
        /// wrapper.
        /// </summary>
        private System.CodeDom.CodeMethodReferenceExpression _CodeMethodReferenceExpression;

        /// <summary>
        /// Keeps the passed reference; a null makes later member access throw
        /// NullReferenceException.
        /// </summary>
        public CodeMethodReferenceExpression(System.CodeDom.CodeMethodReferenceExpression codeMethodReferenceExpression)
        {
            _CodeMethodReferenceExpression = codeMethodReferenceExpression;
        }

        /// <summary>
        /// An empty reference with no target or name yet; set TargetObject and MethodName before
        /// use.
        /// </summary>
        public CodeMethodReferenceExpression()
        {
            _CodeMethodReferenceExpression = new System.CodeDom.CodeMethodReferenceExpression();
        }

        /// <summary>
        /// Casts the target wrapper to the raw CodeDom expression before construction.
        /// </summary>
        public CodeMethodReferenceExpression(CodeExpression targetObject, string methodName)
        {
            _CodeMethodReferenceExpression = new System.CodeDom.CodeMethodReferenceExpression((System.CodeDom.CodeExpression)targetObject, methodName);
        }

        /// <summary>
        /// The type argument array is cast to CodeTypeReference[] and fills TypeArguments in order.
        /// For example, target t, name "Get" and arguments [int] describe t.Get&lt;int&gt;.
        /// </summary>
        public CodeMethodReferenceExpression(CodeExpression targetObject, string methodName, CodeTypeReferenceArray typeParameters)
        {
            _CodeMethodReferenceExpression = new System.CodeDom.CodeMethodReferenceExpression((System.CodeDom.CodeExpression)targetObject, methodName, (System.CodeDom.CodeTypeReference[])typeParameters);
        }

        /// <summary>
        /// Recovers the raw reference from a base expression wrapper via UnWrap; AsCodeExpression
        /// is the reverse.
        /// </summary>
        public CodeMethodReferenceExpression(CodeExpression codeexpression) : this(codeexpression.UnWrap<System.CodeDom.CodeMethodReferenceExpression>()) { }

        #region conversion operators

        /// <summary>
        /// Each conversion creates a new wrapper around the same object; null maps to null.
        /// </summary>
        public static implicit operator CodeMethodReferenceExpression(System.CodeDom.CodeMethodReferenceExpression codeMethodReferenceExpression)
        {
            if (codeMethodReferenceExpression != null)
                return new CodeMethodReferenceExpression(codeMethodReferenceExpression);
            return null;
        }

        public static implicit operator System.CodeDom.CodeMethodReferenceExpression(CodeMethodReferenceExpression codeMethodReferenceExpression)
        {
            if (codeMethodReferenceExpression != null)
                return codeMethodReferenceExpression._CodeMethodReferenceExpression;
            return null;
        }

        /// <summary>
        /// Reference-casts UnwrapObject's result, so a non-matching object throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator CodeMethodReferenceExpression(ClrObject rObject)
        {
            if (rObject != null)
                return new CodeMethodReferenceExpression((System.CodeDom.CodeMethodReferenceExpression)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(CodeMethodReferenceExpression codeMethodReferenceExpression)
        {
            if (codeMethodReferenceExpression != null)
                return codeMethodReferenceExpression._CodeMethodReferenceExpression.AsClrObject();
            return null;
        }
        #endregion

        #region properties
        /// <summary>
        /// DispIds 0 to 13 are assigned in declaration order for late-bound callers; keep them
        /// stable when editing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public CodeExpression TargetObject { get { return _CodeMethodReferenceExpression.TargetObject; } set { _CodeMethodReferenceExpression.TargetObject = value; } }

        [System.Runtime.InteropServices.DispId(1)]
        public string MethodName { get { return _CodeMethodReferenceExpression.MethodName; } set { _CodeMethodReferenceExpression.MethodName = value; } }
        /// <summary>
        /// Get-only; type arguments are appended to the returned collection, and their order is the
        /// order of the generic parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public CodeTypeReferenceCollection TypeArguments { get { return _CodeMethodReferenceExpression.TypeArguments; } }

        /// <summary>
        /// Wrapped by ClrUtils.Wrap on each read; there is no setter because CodeObject.UserData
        /// has none.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public IDictionary UserData { get { return VallaRel.Common.ClrUtils.Wrap<IDictionary>(_CodeMethodReferenceExpression.UserData); } }

        #endregion

        #region methods

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _CodeMethodReferenceExpression.ToString();
        }

        /// <summary>
        /// Unwraps the argument first; under CodeDom's reference equality, wrappers of the same
        /// instance compare equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return _CodeMethodReferenceExpression.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _CodeMethodReferenceExpression.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Taken from the wrapped object so that hashing agrees with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _CodeMethodReferenceExpression.GetHashCode();
        }

        #endregion

        [System.Runtime.InteropServices.DispId(8)]
        public CodeExpression AsCodeExpression()
        {
            return _CodeMethodReferenceExpression.Wrap<CodeExpression>();
        }

        /// <summary>
        /// Hides object.GetType and returns the wrapped CodeDom type; GetWrappedType returns this
        /// wrapper's class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public new Type GetType()
        {
            return _CodeMethodReferenceExpression.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the live underlying reference, the same one the implicit conversion to the raw
        /// type gives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return (object)_CodeMethodReferenceExpression;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            return _CodeMethodReferenceExpression.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return _CodeMethodReferenceExpression.AsClrObject();
        }
    }
}
