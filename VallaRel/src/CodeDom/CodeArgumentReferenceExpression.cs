/*
 * Exposes a System.CodeDom argument-reference expression to COM callers by holding one inner
 * CodeDom object and forwarding its properties and methods to it. Instances come from two places.
 * The constructors either adopt an existing inner object or build a new one. The implicit
 * conversions move between the wrapper, the raw CodeDom type and the library's ClrObject handle,
 * and map null to null. AsCodeExpression and the CodeExpression constructor form a round trip: the
 * first wraps the same inner object as a general expression, and the second unwraps it back to
 * this specific type.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.CodeDom
{
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("CLRFreedom.CodeDom.CodeArgumentReferenceExpression")]
    public class CodeArgumentReferenceExpression : IClrObject
    {
        /// <summary>
        /// All data lives in this inner object; the wrapper keeps no other field.
        /// </summary>
        private System.CodeDom.CodeArgumentReferenceExpression _CodeArgumentReferenceExpression;

        /// <summary>
        /// Adopts the given object itself, so changes made through this wrapper are seen by any
        /// other holder of the same CodeDom object.
        /// </summary>
        public CodeArgumentReferenceExpression(System.CodeDom.CodeArgumentReferenceExpression codeArgumentReferenceExpression) 
        {
            _CodeArgumentReferenceExpression = codeArgumentReferenceExpression;
        }
        public CodeArgumentReferenceExpression() 
        {
            _CodeArgumentReferenceExpression = new System.CodeDom.CodeArgumentReferenceExpression();
        }
        public CodeArgumentReferenceExpression(string parameterName) 
        {
            _CodeArgumentReferenceExpression = new System.CodeDom.CodeArgumentReferenceExpression(parameterName);
        }
        /// <summary>
        /// Meant for an expression wrapper whose inner object is an argument reference, such as one
        /// returned by AsCodeExpression.
        /// </summary>
        public CodeArgumentReferenceExpression(CodeExpression codeexpression)
            : this(ClrUtils.UnWrap<System.CodeDom.CodeArgumentReferenceExpression>(codeexpression)) { }

        public static implicit operator CodeArgumentReferenceExpression(System.CodeDom.CodeArgumentReferenceExpression codeArgumentReferenceExpression)
        { 
            return (codeArgumentReferenceExpression != null ? new CodeArgumentReferenceExpression(codeArgumentReferenceExpression) : null);
        }

        public static implicit operator System.CodeDom.CodeArgumentReferenceExpression(CodeArgumentReferenceExpression codeArgumentReferenceExpression)
        {
            return (codeArgumentReferenceExpression != null ? codeArgumentReferenceExpression._CodeArgumentReferenceExpression : null);
        }

        /// <summary>
        /// The unwrapped object is cast to the CodeDom type, so a handle around an object of
        /// another type fails that cast with InvalidCastException.
        /// </summary>
        public static implicit operator CodeArgumentReferenceExpression(ClrObject rObject)
        {
            return (rObject != (ClrObject)null ? new CodeArgumentReferenceExpression((System.CodeDom.CodeArgumentReferenceExpression)ClrUtils.UnwrapObject(rObject)) : null);
        }

        public static implicit operator ClrObject(CodeArgumentReferenceExpression codeArgumentReferenceExpression)
        {
            return (codeArgumentReferenceExpression != null ? ClrUtils.AsClrObject(codeArgumentReferenceExpression._CodeArgumentReferenceExpression) : null);
        }
        /// <summary>
        /// DispId values fix the dispatch numbers that late-bound COM callers use, so renumbering a
        /// member changes what existing callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public String ParameterName 
        {
            get { return _CodeArgumentReferenceExpression.ParameterName; }
            set { _CodeArgumentReferenceExpression.ParameterName = value; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public IDictionary UserData
        {
            get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_CodeArgumentReferenceExpression.UserData); }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public override String ToString()
        {
            return _CodeArgumentReferenceExpression.ToString();
        }
        [System.Runtime.InteropServices.DispId(3)]
        public override Boolean Equals(Object obj)
        {
            return _CodeArgumentReferenceExpression.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _CodeArgumentReferenceExpression.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public override Int32 GetHashCode()
        {
            return _CodeArgumentReferenceExpression.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(6)]
        public CodeExpression AsCodeExpression()
        {
            return ClrUtils.Wrap<CodeExpression>(_CodeArgumentReferenceExpression);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType()
        {
            return (Type) _CodeArgumentReferenceExpression.GetType();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetWrappedType()
        {
            return (Type) base.GetType();
        }   
        [System.Runtime.InteropServices.DispId(9)]
        public Object Unwrap()
        {
            return _CodeArgumentReferenceExpression;
        }
        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CodeArgumentReferenceExpression);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CodeArgumentReferenceExpression);
        }
    }
}
