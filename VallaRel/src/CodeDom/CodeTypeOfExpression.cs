/*
 * Wraps one System.CodeDom.CodeTypeOfExpression, the CodeDom form of a typeof(...) expression, so
 * COM and scripting clients can reach its members by DispId. Constructors either adopt an existing
 * CodeDom object or build a new one from a type reference, a type name or a Type, and every member
 * then reads or changes that one held object. Implicit operators convert between the wrapper, the
 * raw CodeDom object and ClrObject, mapping null to null in each direction.
 */
using System;
using System.CodeDom;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.CodeDom
{
    public class CodeTypeOfExpression : IClrObject
    {
    
        private System.CodeDom.CodeTypeOfExpression _CodeTypeOfExpression;
    
        public CodeTypeOfExpression(System.CodeDom.CodeTypeOfExpression codeTypeOfExpression)
        {
            _CodeTypeOfExpression = codeTypeOfExpression;
        }
    
        public CodeTypeOfExpression()
        {
            _CodeTypeOfExpression = new System.CodeDom.CodeTypeOfExpression();
        }
    
        public CodeTypeOfExpression(CodeTypeReference type) : base()
        {
            _CodeTypeOfExpression =
                new System.CodeDom.CodeTypeOfExpression((System.CodeDom.CodeTypeReference) type);
        }
    
    
        public CodeTypeOfExpression(string type) : base()
        {
            _CodeTypeOfExpression = new System.CodeDom.CodeTypeOfExpression(type);
        }
    
        public CodeTypeOfExpression(Type type) : base()
        {
            _CodeTypeOfExpression =
                new System.CodeDom.CodeTypeOfExpression((System.Type) type);
        }
    
        /// <summary>
        /// Chains to the wrapping constructor with what UnWrap extracts from codeexpression, rather
        /// than creating a new expression.
        /// </summary>
        public CodeTypeOfExpression(CodeExpression codeexpression) : this(
            codeexpression.UnWrap<System.CodeDom.CodeTypeOfExpression>())
        {
    
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator CodeTypeOfExpression(
            System.CodeDom.CodeTypeOfExpression codeTypeOfExpression)
        {
            return codeTypeOfExpression != null ? new CodeTypeOfExpression(codeTypeOfExpression) : null;
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator System.CodeDom.CodeTypeOfExpression(
            CodeTypeOfExpression codeTypeOfExpression)
        {
            return codeTypeOfExpression != null ? codeTypeOfExpression._CodeTypeOfExpression : null;
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator CodeTypeOfExpression(ClrObject rObject)
        {
            // Throws InvalidCastException when the ClrObject holds anything other than a
            // System.CodeDom.CodeTypeOfExpression.
            return rObject != null
                ? new CodeTypeOfExpression((System.CodeDom.CodeTypeOfExpression) rObject.UnwrapObject())
                : null;
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator ClrObject(
            CodeTypeOfExpression codeTypeOfExpression)
        {
            // Wraps the inner CodeDom object, not this wrapper, so converting back yields a new
            // wrapper around the same object.
            return codeTypeOfExpression != null ? codeTypeOfExpression._CodeTypeOfExpression.AsClrObject() : null;
        }
    
        #region Properties
    
        [DispId(0)]
        public CodeTypeReference Type
        {
            // The getter converts the held CodeTypeReference on each read. The setter stores the
            // converted value on the inner object, so later reads see it.
            get => (CodeTypeReference) _CodeTypeOfExpression.Type;
            set => _CodeTypeOfExpression.Type = (System.CodeDom.CodeTypeReference) value;
        }
    
        [DispId(1)]
        public IDictionary UserData =>
            _CodeTypeOfExpression.UserData.Wrap<IDictionary>();
    #endregion
    
        #region Methods
    
        [DispId(2)]
        public override string ToString()
        {
            return _CodeTypeOfExpression.ToString();
        }
    
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing with another wrapper or with the raw
            // object compares the inner CodeDom objects.
            return _CodeTypeOfExpression.Equals(obj.UnwrapObject());
        }
    
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _CodeTypeOfExpression.Equals(obj.UnwrapObject());
        }
    
        [DispId(5)]
        public override int GetHashCode()
        {
            // Hashes the inner object, so hashing agrees with Equals above.
            return _CodeTypeOfExpression.GetHashCode();
        }
    #endregion
    
    [DispId(6)]
    public CodeExpression AsCodeExpression()
    {
        return _CodeTypeOfExpression.Wrap<CodeExpression>();
    }
    
    [DispId(7)]
    public Type GetType()
    {
        // Reports the inner CodeDom object's type, not the wrapper's.
        return _CodeTypeOfExpression.GetType();
    }
    
    [DispId(8)]
    public Type GetWrappedType()
    {
        // base.GetType() is Object.GetType, so this gives the wrapper's own runtime type and
        // bypasses the GetType above.
        return base.GetType();
    }
    
    [DispId(9)]
    public object Unwrap()
    {
        return _CodeTypeOfExpression;
    }
    
    [DispId(10)]
    public IntPtr AsPointer()
    {
        return  _CodeTypeOfExpression.AsPointer();
    }
    
    [DispId(11)]
    public ClrObject AsClrObject()
    {
        return _CodeTypeOfExpression.AsClrObject();
    }
    }
}
