/*
 * Wraps a System.CodeDom.CodeCastExpression, forwarding each DispId-numbered member to a single
 * inner node. The target type and the cast operand are converted between the VallaRel and
 * System.CodeDom forms on every read and write. Implicit operators convert to and from the raw
 * node and ClrObject and pass null through unchanged. Fresh wrappers are created for each
 * conversion, so Equals and GetHashCode defer to the wrapped node.
 */
using System;
using System.Collections;
using System.CodeDom;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Collections;


namespace VallaRel.CodeDom


{
    public class CodeCastExpression : IClrObject
    {
        /// <summary>
        /// The wrapper keeps no other state, so every member works directly on this shared node.
        /// </summary>
        private System.CodeDom.CodeCastExpression _CodeCastExpression;
        public CodeCastExpression(System.CodeDom.CodeCastExpression codeCastExpression)
        {
            _CodeCastExpression = codeCastExpression;
        }
        public CodeCastExpression()
        {
            _CodeCastExpression = new System.CodeDom.CodeCastExpression();
        }
        public CodeCastExpression(VallaRel.CodeDom.CodeTypeReference targetType, VallaRel.CodeDom.CodeExpression expression)
        {
            // Converts both wrapped arguments to CodeDom objects before building the node, so the
            // node never stores a VallaRel wrapper.
            _CodeCastExpression = new System.CodeDom.CodeCastExpression((System.CodeDom.CodeTypeReference)targetType, (System.CodeDom.CodeExpression)expression);
        }
        public CodeCastExpression(string targetType, VallaRel.CodeDom.CodeExpression expression)
        {
            // Takes the target type as a name string; the CodeDom constructor turns the name into
            // a type reference itself.
            _CodeCastExpression = new System.CodeDom.CodeCastExpression(targetType, (System.CodeDom.CodeExpression)expression);
        }
        public CodeCastExpression(System.Type targetType, VallaRel.CodeDom.CodeExpression expression)
        {
            // Takes the target type as a runtime System.Type, which the CodeDom constructor turns
            // into a type reference.
            _CodeCastExpression = new System.CodeDom.CodeCastExpression((System.Type)targetType, (System.CodeDom.CodeExpression)expression);
        }
        /// <summary>
        /// Narrows a general expression wrapper by unwrapping it as a cast expression and wrapping
        /// that node with the first constructor.
        /// </summary>
        public CodeCastExpression(VallaRel.CodeDom.CodeExpression codeexpression):
            this(ClrUtils.UnWrap<System.CodeDom.CodeCastExpression>(codeexpression)) {}
        public static implicit operator CodeCastExpression(System.CodeDom.CodeCastExpression codeCastExpression)
        {
            // Each call creates a separate wrapper that shares the given node; a null node gives a
            // null wrapper.
            if (codeCastExpression != null) { return new VallaRel.CodeDom.CodeCastExpression(codeCastExpression); }
            return null;
        }
        public static implicit operator System.CodeDom.CodeCastExpression(VallaRel.CodeDom.CodeCastExpression codeCastExpression)
        {
            if (codeCastExpression != null) { return codeCastExpression._CodeCastExpression; }
            return null;
        }
        public static implicit operator CodeCastExpression(ClrObject rObject) {            
			// Casting the unwrapped object throws InvalidCastException when the ClrObject does not
			// hold a cast expression.
			if (rObject != null){ return new VallaRel.CodeDom.CodeCastExpression((System.CodeDom.CodeCastExpression)ClrUtils.UnwrapObject(rObject));}
				return null;
        }
        public static implicit operator ClrObject(VallaRel.CodeDom.CodeCastExpression codeCastExpression) {
            if (codeCastExpression!=null) { return ClrUtils.AsClrObject(codeCastExpression._CodeCastExpression);}
				return null;
        }
         
        /// <summary>
        /// The getter wraps the inner type reference on each read, and the setter stores the
        /// CodeDom form back into the node.
        /// </summary>
        [DispId(0)]
        public VallaRel.CodeDom.CodeTypeReference TargetType
        {
            get
            {
                return (VallaRel.CodeDom.CodeTypeReference) _CodeCastExpression.TargetType;
            }
            set
            {
                _CodeCastExpression.TargetType = (System.CodeDom.CodeTypeReference) value;
            }
        }
         
        [DispId(1)]
        public VallaRel.CodeDom.CodeExpression Expression
        {
            get
            {
                return (VallaRel.CodeDom.CodeExpression) _CodeCastExpression.Expression;
            }
            set
            {
                _CodeCastExpression.Expression = (System.CodeDom.CodeExpression) value;
            }
        }
         
        [DispId(2)]
        public VallaRel.Collections.IDictionary UserData
        {
            get
            {                
                // Read-only; the inner UserData dictionary is wrapped again on every access.
                return  ClrUtils.Wrap<VallaRel.Collections.IDictionary>( _CodeCastExpression.UserData);
            }
        }
        //################################################ Methods ######################
        /// <summary>
        /// ToString()
        /// </summary>
        [DispId(3)]
        public override string ToString()
        {
            return _CodeCastExpression.ToString();
        }
        /// <summary>
        /// Equals(object)
        /// </summary>
        /// <param name="obj"></param>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Unwrapping lets a wrapper equal either the raw node or another wrapper around it;
            // with two wrappers over one node, the inner node is compared with itself and the
            // result is true.
            return (bool) _CodeCastExpression.Equals(ClrUtils.UnwrapObject(obj));
        }
        //Convenience function
        [DispId(5)]
        public bool Equals(ClrObject obj){return (bool)_CodeCastExpression.Equals(ClrUtils.UnwrapObject(obj));}
        /// <summary>
        /// GetHashCode()
        /// </summary>
        [DispId(6)]
        public override int GetHashCode()
        {
            // Follows the inner node's hash so wrappers that are equal under Equals also hash
            // alike.
            return (int) _CodeCastExpression.GetHashCode();
        }
        /// <summary>
        /// AsCodeExpression()
        /// </summary>
        [DispId(7)]
        public VallaRel.CodeDom.CodeExpression AsCodeExpression()
        {
            // Exposes the same node through the general expression wrapper type.
            return (VallaRel.CodeDom.CodeExpression) ClrUtils.Wrap<VallaRel.CodeDom.CodeExpression>(_CodeCastExpression);
        }

        [DispId(8)]
        public VallaRel.Type GetType()
        {
            // Reports the inner node's CodeDom type as a VallaRel.Type instead of the wrapper's
            // type.
            return (System.Type) _CodeCastExpression.GetType();
        }
        [DispId(9)]
        public new System.Type GetWrappedType()
        {
            // Reaches the wrapper's own runtime type through base.GetType, since GetType here
            // describes the inner node.
            return (System.Type) base.GetType();
        }
        [DispId(10)]
        public object Unwrap()
        {
            return _CodeCastExpression;
        }
        [DispId(11)]
        public IntPtr AsPointer()
        {
            // Passes the inner node, not the wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(_CodeCastExpression);
        }        
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CodeCastExpression);
        }
    }


}
