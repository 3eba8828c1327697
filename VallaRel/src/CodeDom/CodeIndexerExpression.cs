/*
 * Wraps a single System.CodeDom.CodeIndexerExpression so it can be handled as an IClrObject, with
 * a COM dispatch id on each public member. All state lives in that wrapped instance. Constructors
 * create it or adopt it, and properties and methods read and write through to it. The implicit
 * operators move between this wrapper, the raw System.CodeDom object and ClrObject, and each one
 * turns null into null.
 */
using System;
using System.Runtime.InteropServices;
namespace VallaRel.CodeDom
{
    using VallaRel.Common;
    using VallaRel.Collections;

    /// <see cref="System.CodeDom.CodeIndexerExpression"/>
    public class CodeIndexerExpression : IClrObject
    {
        #region Contruct

        /// <summary>
        /// This is the only state, and every member delegates to it. It is assigned once in a
        /// constructor and never replaced.
        /// </summary>
        private System.CodeDom.CodeIndexerExpression _CodeIndexerExpression;

        /// <summary>
        /// Adopts the given instance by reference without copying, so edits made through this
        /// wrapper show on the caller's object. Members dereference it, so passing null makes later
        /// calls throw NullReferenceException.
        /// </summary>
        public CodeIndexerExpression(System.CodeDom.CodeIndexerExpression codeIndexerExpression)
            : base()
        {
            _CodeIndexerExpression = codeIndexerExpression;
        }

        public CodeIndexerExpression()
        {
            _CodeIndexerExpression = new System.CodeDom.CodeIndexerExpression();
        }

        /// <summary>
        /// The wrapper arguments reach the System.CodeDom constructor through implicit conversions
        /// to its parameter types.
        /// </summary>
        public CodeIndexerExpression(CodeExpression targetObject, CodeExpressionArray indices)
        {
            _CodeIndexerExpression = new System.CodeDom.CodeIndexerExpression(targetObject, indices);
        }

        #region Hook Whidbey
        /// <summary>
        /// Narrows a base expression wrapper: ClrUtils.UnWrap yields the
        /// System.CodeDom.CodeIndexerExpression, and the adopting constructor stores it.
        /// </summary>
        public CodeIndexerExpression(CodeExpression codeexpression)
            : this(ClrUtils.UnWrap<System.CodeDom.CodeIndexerExpression>(codeexpression))
        {
        }
        #endregion

        #endregion

        #region As Wrapper

        /// <summary>转换为CodeIndexerExpression</summary>
        public static implicit operator CodeIndexerExpression(System.CodeDom.CodeIndexerExpression codeIndexerExpression)
        {
            if (codeIndexerExpression != null)
            {
                // Each conversion builds a fresh wrapper, so converting the same object twice
                // gives two distinct wrappers over one underlying expression.
                return new CodeIndexerExpression(codeIndexerExpression);
            }
            return null;
        }

        /// <summary>转换为CodeIndexerExpression</summary>
        public static implicit operator System.CodeDom.CodeIndexerExpression(CodeIndexerExpression codeIndexerExpression)
        {
            if (codeIndexerExpression != null)
            {
                return codeIndexerExpression._CodeIndexerExpression;
            }
            return null;
        }

        /// <summary>转换为CodeIndexerExpression</summary>
        public static implicit operator CodeIndexerExpression(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when UnwrapObject returns an object of
                // another non-null type.
                return new CodeIndexerExpression((System.CodeDom.CodeIndexerExpression)rObject.UnwrapObject());
            }
            return null;
        }

        /// <summary>转换为ClrObject</summary>
        public static implicit operator ClrObject(CodeIndexerExpression codeIndexerExpression)
        {
            if (codeIndexerExpression != null)
            {
                return codeIndexerExpression._CodeIndexerExpression.AsClrObject();
            }
            return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Dispatch ids run from 0 through 12 in declaration order with no gaps, so any new member
        /// needs an unused id.
        /// </summary>
        [DispId(0)]
        public CodeExpression TargetObject
        {
            get { return _CodeIndexerExpression.TargetObject; }
            set { _CodeIndexerExpression.TargetObject = value; }
        }

        /// <summary>
        /// There is no setter, so the index collection object cannot be swapped through this
        /// wrapper.
        /// </summary>
        [DispId(1)]
        public CodeExpressionCollection Indices
        {
            get { return _CodeIndexerExpression.Indices; }
        }

        [DispId(2)]
        public VallaRel.Collections.IDictionary UserData
        {
            // The dictionary is re-wrapped into the VallaRel interface on every read.
            get { return _CodeIndexerExpression.UserData.Wrap<VallaRel.Collections.IDictionary>(); }
        }

        #endregion

        #region Method

        [DispId(3)]
        public override string ToString()
        {
            return _CodeIndexerExpression.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The wrapped object's own Equals decides the result, applied to whatever UnwrapObject
            // yields for the argument.
            return _CodeIndexerExpression.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _CodeIndexerExpression.Equals(obj.UnwrapObject());
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            // Hashes the same wrapped object that Equals compares.
            return _CodeIndexerExpression.GetHashCode();
        }

        /// <summary>Unwrap对象</summary>
        [DispId(7)]
        public CodeExpression AsCodeExpression()
        {
            return _CodeIndexerExpression.Wrap<CodeExpression>();
        }

        #region Add Hook
        /// <summary>
        /// Hides object.GetType and reports the wrapped System.CodeDom type rather than this class.
        /// </summary>
        [DispId(8)]
        public new Type GetType()
        {
            return _CodeIndexerExpression.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            // base.GetType resolves to object.GetType here, so this returns the wrapper class, the
            // opposite of the hiding GetType above.
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            // Returns the stored instance itself, the same reference that the System.CodeDom
            // conversion hands out.
            return _CodeIndexerExpression;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return _CodeIndexerExpression.AsPointer();
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return _CodeIndexerExpression.AsClrObject();
        }
        #endregion

        #endregion
    }
}
