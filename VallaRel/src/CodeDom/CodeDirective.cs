/*
 * Wraps a System.CodeDom.CodeDirective, the base type of preprocessor-style directives, for COM
 * callers. It has no state of its own: user data, text, equality and hashing all come from the
 * wrapped directive. Derived wrappers such as CodeChecksumPragma build themselves from this type
 * by unwrapping its inner object. Implicit operators convert between the wrapper, the framework
 * type and ClrObject, mapping null to null.
 */
using System;
using System.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.CodeDom
{
    public class CodeDirective : IClrObject
    {
        /// <summary>
        /// The wrapped directive. Its runtime type may be a subclass, and GetType reports that
        /// subclass.
        /// </summary>
        private System.CodeDom.CodeDirective _CodeDirective;

		/// <summary>
		/// Stores the reference as given, so no copy is made.
		/// </summary>
		public CodeDirective(System.CodeDom.CodeDirective codeDirective)
        {
            _CodeDirective = codeDirective;
        }

		/// <summary>
		/// The framework directive created here has no subclass data.
		/// </summary>
		public CodeDirective()
        {
            _CodeDirective = new System.CodeDom.CodeDirective();
        }

		/// <summary>
		/// Narrows a CodeObject wrapper by unwrapping its inner object as a
		/// System.CodeDom.CodeDirective.
		/// </summary>
		public CodeDirective(CodeObject codeobject): this(codeobject.UnWrap<System.CodeDom.CodeDirective>())
        {
        }

		/// <summary>
		/// Null in gives null out, so no wrapper exists around a null directive.
		/// </summary>
		public static implicit operator CodeDirective(System.CodeDom.CodeDirective codeDirective)
        {
                       if (codeDirective != null)
            {
                return new CodeDirective(codeDirective);
            }
            return null;
        }

		/// <summary>
		/// Returns the held directive itself, which keeps both views in step.
		/// </summary>
		public static implicit operator System.CodeDom.CodeDirective(CodeDirective codeDirective)
        {
                       if (codeDirective != null)
            {
                return codeDirective._CodeDirective;
            }
            return null;
        }
		        /// <summary>
		        /// A direct cast, so a ClrObject that does not unwrap to a CodeDirective throws
		        /// InvalidCastException.
		        /// </summary>
		        public static implicit operator CodeDirective(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new CodeDirective((System.CodeDom.CodeDirective)rObject.UnwrapObject());
            }

            return null;
        }

        public static implicit operator ClrObject(CodeDirective codeDirective)
        {
            if (codeDirective != null)
            {
                return codeDirective._CodeDirective.AsClrObject();
            }

            return null;
        }
        

        
        /// <summary>
        /// DispIds begin at 0 and follow member order, and late-bound callers use these numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.IDictionary UserData
        {
            get
            {
                // Has no setter, and each get passes the framework dictionary through Wrap.
                return _CodeDirective.UserData.Wrap<VallaRel.Collections.IDictionary>();
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return _CodeDirective.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // Compares the inner directive with what obj.UnwrapObject returns, not with obj
            // itself.
            return _CodeDirective.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _CodeDirective.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _CodeDirective.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public CodeObject AsCodeObject()
        {
            // Exposes the same inner directive under the root type CodeObject.
            return _CodeDirective.Wrap<CodeObject>();
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetType()
        {
            // Hides object.GetType and gives the type of the wrapped directive, which may be a
            // subclass.
            return _CodeDirective.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            // base.GetType() returns the type of this wrapper.
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return _CodeDirective;
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer()
        {
            return _CodeDirective.AsPointer();
        }

        
        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            return _CodeDirective.AsClrObject();
        }
    }
}
