/*
 * Wraps one System.CodeDom.CodeTypeParameter, a generic type parameter with its name, constraints,
 * attributes and new() flag, for COM and scripting clients by DispId. Properties and methods pass
 * through to that single held object, so changes made through the wrapper land on the CodeDom
 * object it holds. Implicit operators convert between the wrapper, the raw object and ClrObject,
 * with null mapping to null in each direction.
 */
using System;
using System.CodeDom;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.CodeDom
{
    public class CodeTypeParameter : IClrObject
    {
    
        private System.CodeDom.CodeTypeParameter _CodeTypeParameter;
    
        public CodeTypeParameter(System.CodeDom.CodeTypeParameter codeTypeParameter)
        {
            _CodeTypeParameter = codeTypeParameter;
        }
    
        public CodeTypeParameter()
        {
            _CodeTypeParameter = new System.CodeDom.CodeTypeParameter();
        }
    
        public CodeTypeParameter(string name) : base()
        {
            _CodeTypeParameter = new System.CodeDom.CodeTypeParameter(name);
        }
        /// <summary>
        /// Chains to the wrapping constructor with what UnWrap extracts from codeobject, rather
        /// than creating a new parameter.
        /// </summary>
        public CodeTypeParameter(CodeObject codeobject) : this(
            codeobject.UnWrap<System.CodeDom.CodeTypeParameter>())
        {
    
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator CodeTypeParameter(
            System.CodeDom.CodeTypeParameter codeTypeParameter)
        {
            return codeTypeParameter != null ? new CodeTypeParameter(codeTypeParameter) : null;
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator System.CodeDom.CodeTypeParameter(
            CodeTypeParameter codeTypeParameter)
        {
            return codeTypeParameter != null ? codeTypeParameter._CodeTypeParameter : null;
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator CodeTypeParameter(ClrObject rObject)
        {
            // Throws InvalidCastException if the ClrObject holds something other than a
            // System.CodeDom.CodeTypeParameter.
            return rObject != null ? new CodeTypeParameter((System.CodeDom.CodeTypeParameter)rObject.UnwrapObject()) : null;
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator ClrObject(
            CodeTypeParameter codeTypeParameter)
        {
            return codeTypeParameter != null ? codeTypeParameter._CodeTypeParameter.AsClrObject() : null;
        }
    
        #region Properties
    
        [DispId(0)]
        public string Name
        {
            get => _CodeTypeParameter.Name;
            set => _CodeTypeParameter.Name = value;
        }
    
        [DispId(1)]
        public CodeTypeReferenceCollection Constraints =>
            (CodeTypeReferenceCollection) _CodeTypeParameter.Constraints;
    
        [DispId(2)]
        public CodeAttributeDeclarationCollection CustomAttributes =>
            (CodeAttributeDeclarationCollection) _CodeTypeParameter.CustomAttributes;
        
        [DispId(3)]
        public bool HasConstructorConstraint
        {
            // When true, CodeDom generators emit a new() constraint for this parameter.
            get => _CodeTypeParameter.HasConstructorConstraint;
            set => _CodeTypeParameter.HasConstructorConstraint = value;
        }
    
        [DispId(4)]
        public IDictionary UserData =>
            _CodeTypeParameter.UserData.Wrap<IDictionary>();
    #endregion
    
        #region Methods
    
        [DispId(5)]
        public override string ToString()
        {
            return _CodeTypeParameter.ToString();
        }
    
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Unwraps obj first, so a wrapper and its raw object compare by their inner objects.
            return _CodeTypeParameter.Equals(obj.UnwrapObject());
        }
    
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _CodeTypeParameter.Equals(obj.UnwrapObject());
        }
    
        [DispId(8)]
        public override int GetHashCode()
        {
            // Forwards to the inner object, so hashing agrees with Equals.
            return _CodeTypeParameter.GetHashCode();
        }
    #endregion
    
    [DispId(9)]
    public CodeObject AsCodeObject()
    {
        return _CodeTypeParameter.Wrap<CodeObject>();
    }
    
    [DispId(10)]
    public Type GetType()
    {
        // Reports the inner CodeDom object's type, not the wrapper's.
        return _CodeTypeParameter.GetType();
    }
    
    [DispId(11)]
    public Type GetWrappedType()
    {
        // base.GetType() is Object.GetType, giving the wrapper's own runtime type and bypassing
        // the GetType above.
        return base.GetType();
    }
    
    [DispId(12)]
    public object Unwrap()
    {
        return _CodeTypeParameter;
    }
    
    [DispId(13)]
    public IntPtr AsPointer()
    {
        return  _CodeTypeParameter.AsPointer();
    }
    
    [DispId(14)]
    public ClrObject AsClrObject()
    {
        return _CodeTypeParameter.AsClrObject();
    }
    }
}
