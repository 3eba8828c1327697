/*
 * Wraps a System.CodeDom.CodeComment, the text and doc-comment flag of one comment, for COM
 * callers. All state lives in the wrapped framework object, and each member reads or writes it
 * directly. Implicit operators move between this wrapper, the framework type and ClrObject,
 * mapping null to null. Because the framework-to-wrapper operator builds a new wrapper each time,
 * code that holds a System.CodeDom.CodeComment can pass it wherever this type is expected.
 */
using System;
using System.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.CodeDom
{
    public class CodeComment : IClrObject
    {
        /// <summary>
        /// The wrapped comment, which holds all of this wrapper's state.
        /// </summary>
        private System.CodeDom.CodeComment _CodeComment;

		/// <summary>
		/// Stores the reference as given, so wrapping the same framework comment twice yields two
		/// wrappers over one shared object.
		/// </summary>
		public CodeComment(System.CodeDom.CodeComment codeComment)
        {
            _CodeComment = codeComment;
        }

		public CodeComment()
        {
            _CodeComment = new System.CodeDom.CodeComment();
        }

		public CodeComment(string text)
        {
            _CodeComment = new System.CodeDom.CodeComment(text);
        }

		/// <summary>
		/// docComment is handed straight to the framework constructor, and the DocComment property
		/// reads and changes the same value later.
		/// </summary>
		public CodeComment(string text, bool docComment)
        {
            _CodeComment = new System.CodeDom.CodeComment(text, docComment);
        }

		/// <summary>
		/// Downcasts a CodeObject wrapper by unwrapping its inner object as a
		/// System.CodeDom.CodeComment.
		/// </summary>
		public CodeComment(CodeObject codeobject): this(codeobject.UnWrap<System.CodeDom.CodeComment>())
        {
        }

		/// <summary>
		/// Null maps to null, so a missing comment stays missing instead of becoming a wrapper over
		/// null.
		/// </summary>
		public static implicit operator CodeComment(System.CodeDom.CodeComment codeComment)
        {
                       if (codeComment != null)
            {
                return new CodeComment(codeComment);
            }
            return null;
        }

		/// <summary>
		/// Gives back the held instance, not a copy.
		/// </summary>
		public static implicit operator System.CodeDom.CodeComment(CodeComment codeComment)
        {
                       if (codeComment != null)
            {
                return codeComment._CodeComment;
            }
            return null;
        }
		        /// <summary>
		        /// The direct cast means a ClrObject whose unwrapped value is not a CodeComment
		        /// throws InvalidCastException.
		        /// </summary>
		        public static implicit operator CodeComment(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new CodeComment((System.CodeDom.CodeComment)rObject.UnwrapObject());
            }

            return null;
        }

        public static implicit operator ClrObject(CodeComment codeComment)
        {
            if (codeComment != null)
            {
                return codeComment._CodeComment.AsClrObject();
            }

            return null;
        }
        

        
        /// <summary>
        /// DispIds start at 0 and follow member order, and late-bound callers bind to these
        /// numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool DocComment
        {
            get
            {
                return _CodeComment.DocComment;
            }
            // Writes through to the framework comment, so every holder of that instance sees the
            // new flag.
            set
            {
                _CodeComment.DocComment = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public string Text
        {
            get
            {
                return _CodeComment.Text;
            }
            set
            {
                _CodeComment.Text = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.IDictionary UserData
        {
            get
            {
                // Each get passes the framework UserData dictionary through Wrap, and the property
                // has no setter.
                return _CodeComment.UserData.Wrap<VallaRel.Collections.IDictionary>();
            }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _CodeComment.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is first put through UnwrapObject, and the result is compared with the
            // inner comment.
            return _CodeComment.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _CodeComment.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _CodeComment.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public CodeObject AsCodeObject()
        {
            // Returns the same inner comment, wrapped as its base type CodeObject.
            return _CodeComment.Wrap<CodeObject>();
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            // Hides object.GetType and returns the type of the wrapped comment.
            return _CodeComment.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            // Uses base.GetType(), which gives the type of this wrapper.
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _CodeComment;
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return _CodeComment.AsPointer();
        }

        
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return _CodeComment.AsClrObject();
        }
    }
}
