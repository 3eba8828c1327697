/*
 * Wraps a System.CodeDom.CodeMethodInvokeExpression: a call made of a method reference and an
 * ordered argument list. Constructors either build the reference from a target expression and
 * method name, or take an existing reference. Argument arrays are cast to raw CodeExpression
 * arrays and handed to the CodeDom constructor. The held instance is shared with callers through
 * the conversions, Unwrap and AsCodeExpression, so edits through any route change the same call.
 */
using System;
using System.Collections.Generic;

using System.CodeDom;

using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.CodeDom
{
    public class CodeMethodInvokeExpression : IClrObject
    {
        /// <summary>
        /// The single underlying call expression; every property forwards to it.
        /// </summary>
        private System.CodeDom.CodeMethodInvokeExpression _CodeMethodInvokeExpression;

        /// <summary>
        /// Stores the reference without copying, so it stays shared with the caller.
        /// </summary>
        public CodeMethodInvokeExpression(System.CodeDom.CodeMethodInvokeExpression codeMethodInvokeExpression)
        {
            _CodeMethodInvokeExpression = codeMethodInvokeExpression;
        }

        public CodeMethodInvokeExpression()
        {
            _CodeMethodInvokeExpression = new System.CodeDom.CodeMethodInvokeExpression();
        }

        /// <summary>
        /// The target and method name become a new method reference inside CodeDom. The argument
        /// array is cast to CodeExpression[] and its items become Parameters in array order; for
        /// example, [a, b] emits the call as M(a, b).
        /// </summary>
        public CodeMethodInvokeExpression(CodeExpression targetObject, string methodName, CodeExpressionArray parameters)
        {
            _CodeMethodInvokeExpression = new System.CodeDom.CodeMethodInvokeExpression((System.CodeDom.CodeExpression)targetObject, methodName, (System.CodeDom.CodeExpression[])parameters);
        }
        /// <summary>
        /// Uses an existing method reference object as is, so later edits to that reference also
        /// change this call.
        /// </summary>
        public CodeMethodInvokeExpression(CodeMethodReferenceExpression method, CodeExpressionArray parameters)
        {
            _CodeMethodInvokeExpression = new System.CodeDom.CodeMethodInvokeExpression((System.CodeDom.CodeMethodReferenceExpression)method, (System.CodeDom.CodeExpression[])parameters);
        }
        /// <summary>
        /// Extracts the raw invocation from a base expression wrapper via UnWrap; the reverse of
        /// AsCodeExpression.
        /// </summary>
        public CodeMethodInvokeExpression(CodeExpression codeexpression) : this(codeexpression.UnWrap<System.CodeDom.CodeMethodInvokeExpression>()) { }

        #region conversion operators

        /// <summary>
        /// Allocates a fresh wrapper per conversion; null stays null.
        /// </summary>
        public static implicit operator CodeMethodInvokeExpression(System.CodeDom.CodeMethodInvokeExpression codeMethodInvokeExpression)
        {
            if (codeMethodInvokeExpression != null)
                return new CodeMethodInvokeExpression(codeMethodInvokeExpression);
            return null;
        }

        public static implicit operator System.CodeDom.CodeMethodInvokeExpression(CodeMethodInvokeExpression codeMethodInvokeExpression)
        {
            if (codeMethodInvokeExpression != null)
                return codeMethodInvokeExpression._CodeMethodInvokeExpression;
            return null;
        }

        /// <summary>
        /// UnwrapObject's result is reference-cast, so a different CodeDom expression type throws
        /// InvalidCastException rather than yielding null.
        /// </summary>
        public static implicit operator CodeMethodInvokeExpression(ClrObject rObject)
        {
            if (rObject != null)
                return new CodeMethodInvokeExpression((System.CodeDom.CodeMethodInvokeExpression)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(CodeMethodInvokeExpression codeMethodInvokeExpression)
        {
            if (codeMethodInvokeExpression != null)
                return codeMethodInvokeExpression._CodeMethodInvokeExpression.AsClrObject();
            return null;
        }
        #endregion

        #region properties
        /// <summary>
        /// DispIds 0 to 12 follow declaration order and are bound by late-bound callers, so new
        /// members need new numbers. Assigning Method replaces the reference wholesale.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public CodeMethodReferenceExpression Method { get { return _CodeMethodInvokeExpression.Method; } set { _CodeMethodInvokeExpression.Method = value; } }
        /// <summary>
        /// Get-only; arguments are added to or removed from the returned collection, and its order
        /// is the argument order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public CodeExpressionCollection Parameters { get { return _CodeMethodInvokeExpression.Parameters; } }

        /// <summary>
        /// Passed through ClrUtils.Wrap; no setter, as CodeObject.UserData is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public IDictionary UserData { get { return VallaRel.Common.ClrUtils.Wrap<IDictionary>(_CodeMethodInvokeExpression.UserData); } }

        #endregion

        #region methods

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _CodeMethodInvokeExpression.ToString();
        }

        /// <summary>
        /// Unwraps the argument so that wrapper and raw forms compare alike; CodeDom's reference
        /// equality makes wrappers of one instance equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            return _CodeMethodInvokeExpression.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _CodeMethodInvokeExpression.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Matches Equals by taking the wrapped object's hash.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _CodeMethodInvokeExpression.GetHashCode();
        }

        #endregion

        /// <summary>
        /// Re-wraps the same instance as the base expression wrapper, for APIs that take any
        /// CodeExpression.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public CodeExpression AsCodeExpression()
        {
            return _CodeMethodInvokeExpression.Wrap<CodeExpression>();
        }

        /// <summary>
        /// `new` hides object.GetType, so this reports the CodeDom type only when called through
        /// this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetType()
        {
            return _CodeMethodInvokeExpression.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return (object)_CodeMethodInvokeExpression;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return _CodeMethodInvokeExpression.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return _CodeMethodInvokeExpression.AsClrObject();
        }
    }
}
