/*
 * Wraps a System.CodeDom.CodeObjectCreateExpression, the CodeDom node for creating an instance of
 * a type, behind IClrObject. Constructors either adopt an existing node or build one from a type
 * and a CodeExpressionArray of constructor arguments. The type can be given as a string, a
 * CodeTypeReference or a Type. Properties and methods forward to the held node, and the implicit
 * conversions move between the wrapper, the CLR node and ClrObject, mapping null to null.
 */
using System;

namespace VallaRel.CodeDom
{
    public class CodeObjectCreateExpression : IClrObject
    {
        private System.CodeDom.CodeObjectCreateExpression _CodeObjectCreateExpression;
        #region Constructors
        /// <summary>
        /// Adopts the given node rather than copying it, so edits made through the wrapper change
        /// it for every holder.
        /// </summary>
        public CodeObjectCreateExpression(System.CodeDom.CodeObjectCreateExpression codeObjectCreateExpression)
        {
            _CodeObjectCreateExpression = codeObjectCreateExpression;
        }
        /// <summary>
        /// The argument wrapper is converted to System.CodeDom.CodeExpression[]. The CLR
        /// constructor adds each element to the node's Parameters, in order.
        /// </summary>
        public CodeObjectCreateExpression(string createType, CodeExpressionArray parameters)
        {
            _CodeObjectCreateExpression = new System.CodeDom.CodeObjectCreateExpression(createType, (System.CodeDom.CodeExpression[])parameters);
        }
        public CodeObjectCreateExpression()
        {
            _CodeObjectCreateExpression = new System.CodeDom.CodeObjectCreateExpression();
        }
        /// <summary>
        /// Both wrapper arguments are cast to their System.CodeDom types before the CLR constructor
        /// runs.
        /// </summary>
        public CodeObjectCreateExpression(CodeTypeReference createType, CodeExpressionArray parameters)
        {
            _CodeObjectCreateExpression = new System.CodeDom.CodeObjectCreateExpression((System.CodeDom.CodeTypeReference)createType, (System.CodeDom.CodeExpression[])parameters);
        }
        /// <summary>
        /// The Type is cast to System.Type, and the CLR constructor builds the CodeTypeReference
        /// from it, as it does from the string in the overload above.
        /// </summary>
        public CodeObjectCreateExpression(Type createType, CodeExpressionArray parameters)
        {
            _CodeObjectCreateExpression = new System.CodeDom.CodeObjectCreateExpression((System.Type)createType, (System.CodeDom.CodeExpression[])parameters);
        }
        /// <summary>
        /// ClrUtils.UnWrap turns the CodeExpression into the CLR node, which the first constructor
        /// then adopts.
        /// </summary>
        public CodeObjectCreateExpression(CodeExpression codeexpression)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.CodeDom.CodeObjectCreateExpression>(codeexpression))
        {
        }
        #endregion
        #region Typesafety 
        public static implicit operator CodeObjectCreateExpression(System.CodeDom.CodeObjectCreateExpression codeObjectCreateExpression)
        {
            if (codeObjectCreateExpression != null)
            {
                return new CodeObjectCreateExpression(codeObjectCreateExpression);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.CodeDom.CodeObjectCreateExpression(CodeObjectCreateExpression codeObjectCreateExpression)
        {
            if (codeObjectCreateExpression != null)
            {
                return codeObjectCreateExpression._CodeObjectCreateExpression;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// The cast after UnwrapObject throws InvalidCastException unless the held object is a
        /// System.CodeDom.CodeObjectCreateExpression.
        /// </summary>
        public static implicit operator CodeObjectCreateExpression(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new CodeObjectCreateExpression((System.CodeDom.CodeObjectCreateExpression)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Built from the inner node, the same way as AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(CodeObjectCreateExpression codeObjectCreateExpression)
        {
            if (codeObjectCreateExpression != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(codeObjectCreateExpression._CodeObjectCreateExpression);
            }
            else
            {
                return null;
            }
        }
        #endregion
        #region Properties
        /// <summary>
        /// Setting this changes which type the node creates. The getter casts the CLR type
        /// reference to the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public CodeTypeReference CreateType
        {
            get
            {
                return (CodeTypeReference)_CodeObjectCreateExpression.CreateType;
            }
            set
            {
                _CodeObjectCreateExpression.CreateType = value;
            }
        }
        /// <summary>
        /// There is no setter, so constructor arguments are changed by editing the returned
        /// collection, which is cast from the node's own Parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public CodeExpressionCollection Parameters
        {
            get
            {
                return (CodeExpressionCollection)_CodeObjectCreateExpression.Parameters;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Collections.IDictionary UserData
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_CodeObjectCreateExpression.UserData);
            }
        }
        #endregion
        #region Methods
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override string ToString()
        {
            return _CodeObjectCreateExpression.ToString();
        }

        /// <summary>
        /// obj passes through UnwrapObject before the inner node's Equals compares it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override bool Equals(object obj)
        {
            return _CodeObjectCreateExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool Equals(ClrObject obj)
        {
            return _CodeObjectCreateExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the inner node so that it stays consistent with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override int GetHashCode()
        {
            return _CodeObjectCreateExpression.GetHashCode();
        }

        /// <summary>
        /// Wraps the same node as a CodeExpression, the type accepted by the CodeExpression
        /// constructor above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public CodeExpression AsCodeExpression()
        {
            return VallaRel.Common.ClrUtils.Wrap<CodeExpression>(_CodeObjectCreateExpression);
        }

        /// <summary>
        /// Reports the inner node's type, while GetWrappedType reports this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public new Type GetType()
        {
            return _CodeObjectCreateExpression.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the held node itself, so changes made to it show up through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object Unwrap()
        {
            return _CodeObjectCreateExpression;
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_CodeObjectCreateExpression);
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CodeObjectCreateExpression);
        }
        #endregion
    }
}
