/*
 * Wraps a System.CodeDom.CodeCommentStatement, the statement node that carries one comment, for
 * COM access. It forwards to the wrapped statement and converts values between the framework types
 * and their VallaRel wrappers at the boundary. The Comment property relies on the implicit
 * operators that CodeComment defines, and the constructor taking a CodeComment relies on them too.
 * Conversions to and from the framework type and ClrObject pass null through as null.
 */
using System;
using System.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.CodeDom
{
    public class CodeCommentStatement : IClrObject
    {
        /// <summary>
        /// The wrapped statement, which every member of the class reads or changes.
        /// </summary>
        private System.CodeDom.CodeCommentStatement _CodeCommentStatement;

		/// <summary>
		/// Keeps the caller's instance by reference, so the wrapper and the caller share one
		/// statement.
		/// </summary>
		public CodeCommentStatement(System.CodeDom.CodeCommentStatement codeCommentStatement)
        {
            _CodeCommentStatement = codeCommentStatement;
        }

		public CodeCommentStatement()
        {
            _CodeCommentStatement = new System.CodeDom.CodeCommentStatement();
        }

		/// <summary>
		/// The explicit cast uses CodeComment's operator, which returns the wrapped framework
		/// comment, or null when comment is null.
		/// </summary>
		public CodeCommentStatement(CodeComment comment)
        {
            _CodeCommentStatement = new System.CodeDom.CodeCommentStatement((System.CodeDom.CodeComment)comment);
        }

		public CodeCommentStatement(string text)
        {
            _CodeCommentStatement = new System.CodeDom.CodeCommentStatement(text);
        }

		/// <summary>
		/// Builds the inner CodeComment from text and docComment through the framework constructor.
		/// </summary>
		public CodeCommentStatement(string text, bool docComment)
        {
            _CodeCommentStatement = new System.CodeDom.CodeCommentStatement(text, docComment);
        }

		/// <summary>
		/// Narrows a CodeStatement wrapper to this type by unwrapping its inner object as a
		/// System.CodeDom.CodeCommentStatement.
		/// </summary>
		public CodeCommentStatement(CodeStatement codestatement): this(codestatement.UnWrap<System.CodeDom.CodeCommentStatement>())
        {
        }

		/// <summary>
		/// A null source gives null, not an empty wrapper.
		/// </summary>
		public static implicit operator CodeCommentStatement(System.CodeDom.CodeCommentStatement codeCommentStatement)
        {
                       if (codeCommentStatement != null)
            {
                return new CodeCommentStatement(codeCommentStatement);
            }
            return null;
        }

		/// <summary>
		/// Returns the held statement itself, so the caller and the wrapper edit the same object.
		/// </summary>
		public static implicit operator System.CodeDom.CodeCommentStatement(CodeCommentStatement codeCommentStatement)
        {
                       if (codeCommentStatement != null)
            {
                return codeCommentStatement._CodeCommentStatement;
            }
            return null;
        }
		        /// <summary>
		        /// The unwrapped value is cast directly, so a value of another type throws
		        /// InvalidCastException.
		        /// </summary>
		        public static implicit operator CodeCommentStatement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new CodeCommentStatement((System.CodeDom.CodeCommentStatement)rObject.UnwrapObject());
            }

            return null;
        }

        public static implicit operator ClrObject(CodeCommentStatement codeCommentStatement)
        {
            if (codeCommentStatement != null)
            {
                return codeCommentStatement._CodeCommentStatement.AsClrObject();
            }

            return null;
        }
        

        
        /// <summary>
        /// DispIds number the members from 0, and those numbers are what late-bound callers
        /// dispatch on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public CodeComment Comment
        {
            get
            {
                // The framework comment is converted through CodeComment's implicit operator, so
                // each get builds a new wrapper and a missing comment comes back as null.
                return _CodeCommentStatement.Comment;
            }
            set
            {
                // The setter unwraps value to the framework comment it holds, so the statement
                // then shares that object with the wrapper passed in.
                _CodeCommentStatement.Comment = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public CodeLinePragma LinePragma
        {
            get
            {
                // Converts between the framework CodeLinePragma and the CodeLinePragma wrapper
                // type on each get and set.
                return _CodeCommentStatement.LinePragma;
            }
            set
            {
                _CodeCommentStatement.LinePragma = value;
            }
        }
        
        /// <summary>
        /// Read-only: the directive collection of the framework statement is returned converted to
        /// the wrapper collection type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public CodeDirectiveCollection StartDirectives
        {
            get
            {
                return _CodeCommentStatement.StartDirectives;
            }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public CodeDirectiveCollection EndDirectives
        {
            get
            {
                return _CodeCommentStatement.EndDirectives;
            }
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Collections.IDictionary UserData
        {
            get
            {
                // Hands the framework UserData dictionary to Wrap on each get.
                return _CodeCommentStatement.UserData.Wrap<VallaRel.Collections.IDictionary>();
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return _CodeCommentStatement.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            // Compares the inner statement with the result of obj.UnwrapObject rather than with
            // obj.
            return _CodeCommentStatement.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _CodeCommentStatement.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            return _CodeCommentStatement.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public CodeStatement AsCodeStatement()
        {
            // Exposes the same inner statement under its base type CodeStatement.
            return _CodeCommentStatement.Wrap<CodeStatement>();
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetType()
        {
            // Hides object.GetType and returns the runtime type of the wrapped statement.
            return _CodeCommentStatement.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType() returns the type of this wrapper, not of the inner statement.
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            return _CodeCommentStatement;
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return _CodeCommentStatement.AsPointer();
        }

        
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return _CodeCommentStatement.AsClrObject();
        }
    }
}
