using System;
using System.CodeDom;
using System.Collections.Generic;

namespace VallaRel.CodeDom
{
    public class CodeAssignStatement : IClrObject
    {
        /// <summary>
        /// The single inner statement every member reads and writes; the wrapper adds no state of
        /// its own.
        /// </summary>
        private System.CodeDom.CodeAssignStatement _CodeAssignStatement;

        /// <summary>
        /// Keeps the reference it is given, unchecked, so passing null produces a wrapper whose
        /// members throw NullReferenceException.
        /// </summary>
        public CodeAssignStatement(System.CodeDom.CodeAssignStatement codeAssignStatement)
            :base()
        {
            this._CodeAssignStatement = codeAssignStatement;
        }

        /// <summary>
        /// The CodeDom default constructor leaves Left and Right unset, so both must be assigned
        /// before the statement describes a complete assignment.
        /// </summary>
        public CodeAssignStatement()
            :base()
        {
            this._CodeAssignStatement = new System.CodeDom.CodeAssignStatement();
        }

        /// <summary>
        /// Both sides reach the CodeDom constructor through the expression wrapper's conversion to
        /// System.CodeDom.CodeExpression.
        /// </summary>
        public CodeAssignStatement(CodeExpression left, CodeExpression right)
            :base()
        {
            this._CodeAssignStatement = new System.CodeDom.CodeAssignStatement(left, right);
        }

        /// <summary>
        /// Extracts a CodeDom assignment from a general statement wrapper via ClrUtils.UnWrap and
        /// wraps it with the storing constructor.
        /// </summary>
        public CodeAssignStatement(VallaRel.CodeDom.CodeStatement codestatement)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.CodeDom.CodeAssignStatement>(codestatement))
        {
        }

        public static implicit operator CodeAssignStatement(System.CodeDom.CodeAssignStatement codeAssignStatement)
        {
            if (codeAssignStatement != null) 
            {
                return new CodeAssignStatement(codeAssignStatement);
            }

            return null;
        }

        /// <summary>
        /// The as-cast on a field already of this type returns the field unchanged; a null wrapper
        /// converts to null.
        /// </summary>
        public static implicit operator System.CodeDom.CodeAssignStatement(CodeAssignStatement codeAssignStatement)
        {
            if (codeAssignStatement != null) 
            {
                return codeAssignStatement._CodeAssignStatement as System.CodeDom.CodeAssignStatement;
            }

            return null;
        }

        /// <summary>
        /// Throws InvalidCastException if the ClrObject unwraps to something other than an
        /// assignment statement.
        /// </summary>
        public static implicit operator CodeAssignStatement(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.CodeDom.CodeAssignStatement((System.CodeDom.CodeAssignStatement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator VallaRel.ClrObject(CodeAssignStatement codeAssignStatement)
        {
            if(codeAssignStatement != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(codeAssignStatement._CodeAssignStatement);
            }

            return null;
        }

        #region Properties
        /// <summary>
        /// Each DispId is the dispatch ID a COM client binds to; IDs run 0 to 15 across this class
        /// and must stay unique within it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.CodeDom.CodeExpression Left
        {
            get { return (VallaRel.CodeDom.CodeExpression)this._CodeAssignStatement.Left; }
            // Assigning goes through the wrapper's conversion, so the CodeDom statement holds the
            // inner expression and null clears the side.
            set { this._CodeAssignStatement.Left = value; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.CodeDom.CodeExpression Right
        {
            get { return (VallaRel.CodeDom.CodeExpression)this._CodeAssignStatement.Right; }
            set { this._CodeAssignStatement.Right = value; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.CodeDom.CodeLinePragma LinePragma
        {
            get { return (VallaRel.CodeDom.CodeLinePragma)this._CodeAssignStatement.LinePragma; }
            set { this._CodeAssignStatement.LinePragma = value; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public CodeDirectiveCollection StartDirectives
        {
            get
            {
                // The cast uses CodeDirectiveCollection's implicit operator, which wraps the
                // statement's own collection, so directives added through the result land on this
                // statement; each read creates a new wrapper around that same collection.
                return (VallaRel.CodeDom.CodeDirectiveCollection)this._CodeAssignStatement.StartDirectives;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public CodeDirectiveCollection EndDirectives
        {
            get
            {
                return (VallaRel.CodeDom.CodeDirectiveCollection)this._CodeAssignStatement.EndDirectives;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.Collections.IDictionary UserData
        {
            get { return VallaRel.Common.ClrUtils.Wrap <VallaRel.Collections.IDictionary>(this._CodeAssignStatement.UserData); }
        }
        #endregion Properties

        #region Functions
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override string ToString()
        {
            return this._CodeAssignStatement.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument through ClrUtils.UnwrapObject and lets the inner statement's
            // Equals decide, so two distinct wrappers can still compare equal.
            return this._CodeAssignStatement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._CodeAssignStatement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override int GetHashCode()
        {
            return this._CodeAssignStatement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.CodeDom.CodeStatement AsCodeStatement()
        {
            // Re-wraps the same inner statement as the general statement wrapper, for callers that
            // expect the base type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.CodeDom.CodeStatement>(this._CodeAssignStatement);
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public new Type GetType()
        {
            // Declared new rather than override, so only calls made through this class see the
            // CodeDom type; object-typed calls still get the wrapper type.
            return (Type)this._CodeAssignStatement.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public Type GetWrappedType()
        {
            // Calls object's GetType, so the result is this wrapper class, not the CodeDom type
            // GetType returns.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public object Unwrap()
        {
            return this._CodeAssignStatement;
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._CodeAssignStatement);
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._CodeAssignStatement);
        }
        #endregion Functions
    }
}
