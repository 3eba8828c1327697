/*
 * Wraps a System.CodeDom.CodeObject, the root of the CodeDom type tree, for COM callers. Other
 * wrappers such as CodeComment and CodeDirective can be built from it by unwrapping its inner
 * object as their own framework type. Each member forwards to the wrapped object, and the implicit
 * operators convert between the wrapper, the framework type and ClrObject, mapping null to null.
 */
using System;
using System.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.CodeDom
{
    public class CodeObject : IClrObject
    {
        /// <summary>
        /// The wrapped object. It can be any CodeDom subclass, and the narrowing constructors of
        /// other wrappers cast it.
        /// </summary>
        private System.CodeDom.CodeObject _CodeObject;

		/// <summary>
		/// Stores the reference without copying, so any CodeDom node can be wrapped here.
		/// </summary>
		public CodeObject(System.CodeDom.CodeObject codeObject)
        {
            _CodeObject = codeObject;
        }

		public CodeObject()
        {
            _CodeObject = new System.CodeDom.CodeObject();
        }

		/// <summary>
		/// Returns null for null input, and otherwise a new wrapper over the same object.
		/// </summary>
		public static implicit operator CodeObject(System.CodeDom.CodeObject codeObject)
        {
                       if (codeObject != null)
            {
                return new CodeObject(codeObject);
            }
            return null;
        }

		/// <summary>
		/// Hands back the held object, not a copy.
		/// </summary>
		public static implicit operator System.CodeDom.CodeObject(CodeObject codeObject)
        {
                       if (codeObject != null)
            {
                return codeObject._CodeObject;
            }
            return null;
        }
		        /// <summary>
		        /// The cast succeeds for any CodeDom node, because each one derives from
		        /// CodeObject, and it throws InvalidCastException for anything else.
		        /// </summary>
		        public static implicit operator CodeObject(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new CodeObject((System.CodeDom.CodeObject)rObject.UnwrapObject());
            }

            return null;
        }

        public static implicit operator ClrObject(CodeObject codeObject)
        {
            if (codeObject != null)
            {
                return codeObject._CodeObject.AsClrObject();
            }

            return null;
        }
        

        
        /// <summary>
        /// DispIds run from 0 in member order, and late-bound callers dispatch on them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.IDictionary UserData
        {
            get
            {
                // Each get passes the framework UserData dictionary through Wrap, and there is no
                // setter.
                return _CodeObject.UserData.Wrap<VallaRel.Collections.IDictionary>();
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return _CodeObject.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // Compares the inner object with the result of obj.UnwrapObject.
            return _CodeObject.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _CodeObject.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _CodeObject.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public Type GetType()
        {
            // Hides object.GetType and reports the type of the wrapped node, which may be any
            // CodeDom subclass.
            return _CodeObject.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            // base.GetType() gives the type of this wrapper, not of the inner node.
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            // Returns the inner node itself, so callers can cast it to its concrete CodeDom type.
            return _CodeObject;
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return _CodeObject.AsPointer();
        }

        
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return _CodeObject.AsClrObject();
        }
    }
}
