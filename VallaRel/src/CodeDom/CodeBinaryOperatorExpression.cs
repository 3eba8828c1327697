/*
 * Wraps a System.CodeDom.CodeBinaryOperatorExpression so callers can work with it through
 * DispId-numbered members. Every property and method forwards to one private inner node and
 * converts values between System.CodeDom types and their VallaRel counterparts. Implicit operators
 * move between the wrapper, the raw CodeDom node and ClrObject, and map null to null. Each
 * conversion from a raw node builds a fresh wrapper around the same instance, so equality and
 * hashing are delegated to the inner node rather than the wrapper.
 */
using System;
using System.Collections;
using System.CodeDom;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Collections;


namespace VallaRel.CodeDom


{
    public class CodeBinaryOperatorExpression : IClrObject
    {
        /// <summary>
        /// The only state the wrapper holds; two wrappers over the same instance see each other's
        /// changes because both read and write this object.
        /// </summary>
        private System.CodeDom.CodeBinaryOperatorExpression _CodeBinaryOperatorExpression;
        /// <summary>
        /// Stores the given instance as is, without copying, so edits made through the wrapper show
        /// up on the original node.
        /// </summary>
        public CodeBinaryOperatorExpression(System.CodeDom.CodeBinaryOperatorExpression codeBinaryOperatorExpression)
        {
            _CodeBinaryOperatorExpression = codeBinaryOperatorExpression;
        }
        public CodeBinaryOperatorExpression()
        {
            _CodeBinaryOperatorExpression = new System.CodeDom.CodeBinaryOperatorExpression();
        }
        /// <summary>
        /// Both operands are converted to their System.CodeDom form before the node is built, so
        /// the stored tree holds CodeDom objects rather than wrappers.
        /// </summary>
        public CodeBinaryOperatorExpression(VallaRel.CodeDom.CodeExpression left, System.CodeDom.CodeBinaryOperatorType op, VallaRel.CodeDom.CodeExpression right)
        {
            _CodeBinaryOperatorExpression = new System.CodeDom.CodeBinaryOperatorExpression((System.CodeDom.CodeExpression)left, op, (System.CodeDom.CodeExpression)right);
        }
        /// <summary>
        /// Narrows a general expression wrapper to this kind: ClrUtils.UnWrap pulls out the inner
        /// object typed as a binary operator expression, and the chained constructor wraps it.
        /// </summary>
        public CodeBinaryOperatorExpression(VallaRel.CodeDom.CodeExpression codeexpression):
            this(ClrUtils.UnWrap<System.CodeDom.CodeBinaryOperatorExpression>(codeexpression)) {}
        /// <summary>
        /// Returns a new wrapper on every conversion, so converting one CodeDom node twice gives
        /// two distinct wrappers that share that node.
        /// </summary>
        public static implicit operator CodeBinaryOperatorExpression(System.CodeDom.CodeBinaryOperatorExpression codeBinaryOperatorExpression)
        {
            if (codeBinaryOperatorExpression != null) { return new VallaRel.CodeDom.CodeBinaryOperatorExpression(codeBinaryOperatorExpression); }
            return null;
        }
        /// <summary>
        /// Hands back the inner instance itself, so changes to the result also change this
        /// wrapper's node.
        /// </summary>
        public static implicit operator System.CodeDom.CodeBinaryOperatorExpression(VallaRel.CodeDom.CodeBinaryOperatorExpression codeBinaryOperatorExpression)
        {
            if (codeBinaryOperatorExpression != null) { return codeBinaryOperatorExpression._CodeBinaryOperatorExpression; }
            return null;
        }
        public static implicit operator CodeBinaryOperatorExpression(ClrObject rObject) {            
			// The unwrapped object is cast to the CodeDom type; if the ClrObject holds any other
			// kind of object, that cast throws InvalidCastException.
			if (rObject != null){ return new VallaRel.CodeDom.CodeBinaryOperatorExpression((System.CodeDom.CodeBinaryOperatorExpression)ClrUtils.UnwrapObject(rObject));}
				return null;
        }
        public static implicit operator ClrObject(VallaRel.CodeDom.CodeBinaryOperatorExpression codeBinaryOperatorExpression) {
            if (codeBinaryOperatorExpression!=null) { return ClrUtils.AsClrObject(codeBinaryOperatorExpression._CodeBinaryOperatorExpression);}
				return null;
        }
         
        /// <summary>
        /// DispId numbers are the dispatch ids that late-bound COM callers use for these members,
        /// so renumbering or reordering them changes which member an id reaches.
        /// </summary>
        [DispId(0)]
        public VallaRel.CodeDom.CodeExpression Right
        {
            get
            {
                // Converts the inner operand to the VallaRel wrapper type on each read.
                return (VallaRel.CodeDom.CodeExpression) _CodeBinaryOperatorExpression.Right;
            }
            set
            {
                // Stores the CodeDom form of the value, which keeps wrapper objects out of the
                // inner tree.
                _CodeBinaryOperatorExpression.Right = (System.CodeDom.CodeExpression) value;
            }
        }
         
        [DispId(1)]
        public VallaRel.CodeDom.CodeExpression Left
        {
            get
            {
                return (VallaRel.CodeDom.CodeExpression) _CodeBinaryOperatorExpression.Left;
            }
            set
            {
                _CodeBinaryOperatorExpression.Left = (System.CodeDom.CodeExpression) value;
            }
        }
         
        [DispId(2)]
        public System.CodeDom.CodeBinaryOperatorType Operator
        {
            get
            {
                return (System.CodeDom.CodeBinaryOperatorType) _CodeBinaryOperatorExpression.Operator;
            }
            set
            {
                _CodeBinaryOperatorExpression.Operator = value;
            }
        }
         
        [DispId(3)]
        public VallaRel.Collections.IDictionary UserData
        {
            get
            {                
                // Wraps the inner UserData dictionary on each read; there is no setter, so the
                // data is reached only through the returned dictionary.
                return  ClrUtils.Wrap<VallaRel.Collections.IDictionary>( _CodeBinaryOperatorExpression.UserData);
            }
        }
        //################################################ Methods ######################
        /// <summary>
        /// ToString()
        /// </summary>
        [DispId(4)]
        public override string ToString()
        {
            return _CodeBinaryOperatorExpression.ToString();
        }
        /// <summary>
        /// Equals(object)
        /// </summary>
        /// <param name="obj"></param>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so that a wrapper and a raw node can match; for
            // example, two wrappers built separately from the same node compare equal because the
            // inner object is compared with itself.
            return (bool) _CodeBinaryOperatorExpression.Equals(ClrUtils.UnwrapObject(obj));
        }
        //Convenience function
        [DispId(6)]
        public bool Equals(ClrObject obj){return (bool)_CodeBinaryOperatorExpression.Equals(ClrUtils.UnwrapObject(obj));}
        /// <summary>
        /// GetHashCode()
        /// </summary>
        [DispId(7)]
        public override int GetHashCode()
        {
            // Hashes the inner node rather than the wrapper, which keeps the result consistent
            // with Equals for distinct wrappers of one node.
            return (int) _CodeBinaryOperatorExpression.GetHashCode();
        }
        /// <summary>
        /// AsCodeExpression()
        /// </summary>
        [DispId(8)]
        public VallaRel.CodeDom.CodeExpression AsCodeExpression()
        {
            // Re-wraps the same inner node as a general expression, the reverse of the narrowing
            // constructor.
            return (VallaRel.CodeDom.CodeExpression) ClrUtils.Wrap<VallaRel.CodeDom.CodeExpression>(_CodeBinaryOperatorExpression);
        }

        [DispId(9)]
        public VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the type of the inner CodeDom node, converted to
            // VallaRel.Type, not the wrapper's own type.
            return (System.Type) _CodeBinaryOperatorExpression.GetType();
        }
        [DispId(10)]
        public new System.Type GetWrappedType()
        {
            // Uses base.GetType to reach the wrapper's real runtime type, because the public
            // GetType is redirected to the inner node.
            return (System.Type) base.GetType();
        }
        [DispId(11)]
        public object Unwrap()
        {
            return _CodeBinaryOperatorExpression;
        }
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CodeBinaryOperatorExpression);
        }        
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit ClrObject conversion, without its null check,
            // which is not needed on an instance.
            return ClrUtils.AsClrObject(_CodeBinaryOperatorExpression);
        }
    }


}
