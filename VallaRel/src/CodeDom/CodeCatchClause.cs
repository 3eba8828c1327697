/*
 * Wraps a System.CodeDom.CodeCatchClause and forwards each DispId-numbered member to one inner
 * clause. The clause's name, exception type and statements are read and written on that clause,
 * and type references are converted between their VallaRel and CodeDom forms. Implicit operators
 * convert to and from the raw clause and ClrObject, with null mapped to null. A catch clause is
 * not an expression, so unlike the expression wrappers there is no constructor that narrows a
 * general expression and no AsCodeExpression.
 */
using System;
using System.CodeDom;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Collections;


namespace VallaRel.CodeDom


{
    public class CodeCatchClause : IClrObject
    {
        /// <summary>
        /// Shared by all members; writing through the wrapper changes this clause directly.
        /// </summary>
        private System.CodeDom.CodeCatchClause _CodeCatchClause;
        public CodeCatchClause(System.CodeDom.CodeCatchClause codeCatchClause)
        {
            _CodeCatchClause = codeCatchClause;
        }
        public CodeCatchClause()
        {
            _CodeCatchClause = new System.CodeDom.CodeCatchClause();
        }
        public CodeCatchClause(string localName)
        {
            // Builds a clause that has only a local variable name, leaving the exception type and
            // statements to the CodeDom defaults.
            _CodeCatchClause = new System.CodeDom.CodeCatchClause(localName);
        }
        public CodeCatchClause(string localName, VallaRel.CodeDom.CodeTypeReference catchExceptionType)
        {
            _CodeCatchClause = new System.CodeDom.CodeCatchClause(localName, (System.CodeDom.CodeTypeReference)catchExceptionType);
        }
        public CodeCatchClause(string localName, VallaRel.CodeDom.CodeTypeReference catchExceptionType, VallaRel.CodeDom.CodeStatementArray statements)
        {
            // The statement array is converted to a CodeDom statement array before the inner
            // clause is built.
            _CodeCatchClause = new System.CodeDom.CodeCatchClause(localName, (System.CodeDom.CodeTypeReference)catchExceptionType, (System.CodeDom.CodeStatement[])statements);
        }
        public static implicit operator CodeCatchClause(System.CodeDom.CodeCatchClause codeCatchClause)
        {
            if (codeCatchClause != null) { return new VallaRel.CodeDom.CodeCatchClause(codeCatchClause); }
            return null;
        }
        public static implicit operator System.CodeDom.CodeCatchClause(VallaRel.CodeDom.CodeCatchClause codeCatchClause)
        {
            if (codeCatchClause != null) { return codeCatchClause._CodeCatchClause; }
            return null;
        }
        public static implicit operator CodeCatchClause(ClrObject rObject) {            
			// If the ClrObject holds something other than a catch clause, the cast throws
			// InvalidCastException.
			if (rObject != null){ return new VallaRel.CodeDom.CodeCatchClause((System.CodeDom.CodeCatchClause)ClrUtils.UnwrapObject(rObject));}
				return null;
        }
        public static implicit operator ClrObject(VallaRel.CodeDom.CodeCatchClause codeCatchClause) {
            if (codeCatchClause!=null) { return ClrUtils.AsClrObject(codeCatchClause._CodeCatchClause);}
				return null;
        }
         
        [DispId(0)]
        public string LocalName
        {
            get
            {
                // The name is a plain string, so it passes through unchanged in both directions.
                return _CodeCatchClause.LocalName;
            }
            set
            {
                _CodeCatchClause.LocalName = value;
            }
        }
         
        [DispId(1)]
        public VallaRel.CodeDom.CodeTypeReference CatchExceptionType
        {
            get
            {
                // Each read wraps the inner type reference, and the setter stores its CodeDom form
                // back into the clause.
                return (VallaRel.CodeDom.CodeTypeReference) _CodeCatchClause.CatchExceptionType;
            }
            set
            {
                _CodeCatchClause.CatchExceptionType = (System.CodeDom.CodeTypeReference) value;
            }
        }
         
        [DispId(2)]
        public VallaRel.CodeDom.CodeStatementCollection Statements
        {
            get
            {                
                // There is no setter; the getter converts the clause's own statement collection to
                // the VallaRel collection type.
                return (VallaRel.CodeDom.CodeStatementCollection) _CodeCatchClause.Statements;
            }
        }
        //################################################ Methods ######################
        /// <summary>
        /// ToString()
        /// </summary>
        [DispId(3)]
        public override string ToString()
        {
            return _CodeCatchClause.ToString();
        }
        /// <summary>
        /// Equals(object)
        /// </summary>
        /// <param name="obj"></param>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so a raw clause and a wrapper around it
            // compare equal.
            return (bool) _CodeCatchClause.Equals(ClrUtils.UnwrapObject(obj));
        }
        //Convenience function
        [DispId(5)]
        public bool Equals(ClrObject obj){return (bool)_CodeCatchClause.Equals(ClrUtils.UnwrapObject(obj));}
        /// <summary>
        /// GetHashCode()
        /// </summary>
        [DispId(6)]
        public override int GetHashCode()
        {
            // Uses the inner clause's hash to stay consistent with Equals across separate
            // wrappers.
            return (int) _CodeCatchClause.GetHashCode();
        }

        [DispId(7)]
        public VallaRel.Type GetType()
        {
            // Describes the inner clause's type, converted to VallaRel.Type.
            return (System.Type) _CodeCatchClause.GetType();
        }
        [DispId(8)]
        public new System.Type GetWrappedType()
        {
            // base.GetType is the only member here that gives the wrapper's own type.
            return (System.Type) base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            // Returns the inner clause itself, not a copy.
            return _CodeCatchClause;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CodeCatchClause);
        }        
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            // Converts the inner clause, not the wrapper, to a ClrObject.
            return ClrUtils.AsClrObject(_CodeCatchClause);
        }
    }


}
