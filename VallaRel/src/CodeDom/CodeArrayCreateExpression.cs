/*
 * Wraps a System.CodeDom array-creation expression for COM callers and forwards its properties and
 * methods to a single inner CodeDom object. The constructors mirror the CodeDom ones. The element
 * type may be given as a Type, a type name or a CodeTypeReference wrapper. The array is described
 * by a fixed size, a size expression or a list of initializers. Wrapper arguments are handed
 * straight to the CodeDom constructors. Implicit conversions move between this wrapper, the raw
 * CodeDom type and ClrObject, turning null into null. AsCodeExpression and the CodeExpression
 * constructor let the same object travel as a general expression and back.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.CodeDom
{
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("CLRFreedom.CodeDom.CodeArrayCreateExpression")]
    public class CodeArrayCreateExpression : IClrObject
    {
        private System.CodeDom.CodeArrayCreateExpression _CodeArrayCreateExpression;

        /// <summary>
        /// Keeps the passed object itself, so later edits through this wrapper change that same
        /// CodeDom node.
        /// </summary>
        public CodeArrayCreateExpression(System.CodeDom.CodeArrayCreateExpression codeArrayCreateExpression) {
            _CodeArrayCreateExpression = codeArrayCreateExpression;
        }
        /// <summary>
        /// Example: typeof(int) and size 5 give an inner expression with Size 5 and an empty
        /// Initializers collection, describing a five-element int array.
        /// </summary>
        public CodeArrayCreateExpression(Type createType, int size) 
        {
            _CodeArrayCreateExpression = new System.CodeDom.CodeArrayCreateExpression(createType, size);
        }
        public CodeArrayCreateExpression() 
        {
            _CodeArrayCreateExpression = new System.CodeDom.CodeArrayCreateExpression();
        }
        /// <summary>
        /// The CodeTypeReference and CodeExpressionArray wrappers are passed directly to the
        /// CodeDom constructor, which relies on conversions from these wrapper types to their
        /// CodeDom counterparts.
        /// </summary>
        public CodeArrayCreateExpression(CodeTypeReference createType, CodeExpressionArray initializers) 
        {
            _CodeArrayCreateExpression = new System.CodeDom.CodeArrayCreateExpression(createType, initializers);
        }
        public CodeArrayCreateExpression(string createType, CodeExpressionArray initializers) 
        {
            _CodeArrayCreateExpression = new System.CodeDom.CodeArrayCreateExpression(createType, initializers);
        }
        public CodeArrayCreateExpression(Type createType, CodeExpressionArray initializers) 
        {
            _CodeArrayCreateExpression = new System.CodeDom.CodeArrayCreateExpression(createType, initializers);
        }
        public CodeArrayCreateExpression(CodeTypeReference createType, int size) 
        {
            _CodeArrayCreateExpression = new System.CodeDom.CodeArrayCreateExpression(createType, size);
        }
        public CodeArrayCreateExpression(string createType, int size) 
        {
            _CodeArrayCreateExpression = new System.CodeDom.CodeArrayCreateExpression(createType, size);
        }
        /// <summary>
        /// A size given as an expression sets SizeExpression on the inner object, so the length can
        /// come from generated code such as a variable instead of a fixed number.
        /// </summary>
        public CodeArrayCreateExpression(CodeTypeReference createType, CodeExpression size) 
        {
            _CodeArrayCreateExpression = new System.CodeDom.CodeArrayCreateExpression(createType, size);
        }
        public CodeArrayCreateExpression(string createType, CodeExpression size) 
        {
            _CodeArrayCreateExpression = new System.CodeDom.CodeArrayCreateExpression(createType, size);
        }
        public CodeArrayCreateExpression(Type createType, CodeExpression size) 
        {
            _CodeArrayCreateExpression = new System.CodeDom.CodeArrayCreateExpression(createType, size);
        }
        /// <summary>
        /// Meant for an expression wrapper whose inner object is an array-creation expression, such
        /// as one returned by AsCodeExpression.
        /// </summary>
        public CodeArrayCreateExpression(CodeExpression codeexpression)
            : this(ClrUtils.UnWrap<System.CodeDom.CodeArrayCreateExpression>(codeexpression)) { }

        public static implicit operator CodeArrayCreateExpression(System.CodeDom.CodeArrayCreateExpression codeArrayCreateExpression)
        {
            return (codeArrayCreateExpression != null ? new CodeArrayCreateExpression(codeArrayCreateExpression) : null);
        }

        public static implicit operator System.CodeDom.CodeArrayCreateExpression(CodeArrayCreateExpression codeArrayCreateExpression)
        {
            return (codeArrayCreateExpression != null ? codeArrayCreateExpression._CodeArrayCreateExpression : null);
        }

        public static implicit operator CodeArrayCreateExpression(ClrObject rObject)
        {
            return (rObject != (ClrObject)null ? new CodeArrayCreateExpression((System.CodeDom.CodeArrayCreateExpression)ClrUtils.UnwrapObject(rObject)) : null);
        }

        public static implicit operator ClrObject(CodeArrayCreateExpression codeArrayCreateExpression)
        {
            return (codeArrayCreateExpression != null ? ClrUtils.AsClrObject(codeArrayCreateExpression._CodeArrayCreateExpression) : null);
        }
        [System.Runtime.InteropServices.DispId(0)]
        public CodeTypeReference CreateType 
        {
            get { return (CodeTypeReference) _CodeArrayCreateExpression.CreateType; }
            set { _CodeArrayCreateExpression.CreateType = value; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public CodeExpressionCollection Initializers 
        {
            get { return (CodeExpressionCollection) _CodeArrayCreateExpression.Initializers; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public Int32 Size 
        {
            get { return _CodeArrayCreateExpression.Size; }
            set { _CodeArrayCreateExpression.Size = value; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public CodeExpression SizeExpression 
        {
            get { return (CodeExpression) _CodeArrayCreateExpression.SizeExpression; }
            set { _CodeArrayCreateExpression.SizeExpression = value; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public IDictionary UserData
        {
            get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_CodeArrayCreateExpression.UserData); }
        }
		
        [System.Runtime.InteropServices.DispId(5)]
        public override String ToString()
        {
            return _CodeArrayCreateExpression.ToString();
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override Boolean Equals(Object obj)
        {
            return _CodeArrayCreateExpression.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _CodeArrayCreateExpression.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public override Int32 GetHashCode()
        {
            return _CodeArrayCreateExpression.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public CodeExpression AsCodeExpression()
        {
            return ClrUtils.Wrap<CodeExpression>(_CodeArrayCreateExpression);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType() 
        {
            return (Type) _CodeArrayCreateExpression.GetType();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public Object Unwrap()
        {
            return _CodeArrayCreateExpression;
        }
        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CodeArrayCreateExpression);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CodeArrayCreateExpression);
        }
    }
}
