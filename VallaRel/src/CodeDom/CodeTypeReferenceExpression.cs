/*
 * Wraps a System.CodeDom.CodeTypeReferenceExpression kept in one field, and every member reads
 * from it or forwards to it. The constructors either adopt an existing framework instance or build
 * a new one, and the implicit operators convert in both directions between the wrapper, the
 * framework type and ClrObject, turning null into null. The DispId attributes give the public
 * members fixed dispatch identifiers 0 through 11.
 */
using System;
using System.Collections.Generic;

namespace VallaRel.CodeDom
{
    public class CodeTypeReferenceExpression : IClrObject
    {
        /// <summary>
        /// The wrapped framework object. No member keeps state of its own beyond this reference.
        /// </summary>
        System.CodeDom.CodeTypeReferenceExpression _CodeTypeReferenceExpression;

        /// <summary>
        /// Stores the given reference as is, so changes made through this wrapper are visible to
        /// anyone else holding the same framework object.
        /// </summary>
        public CodeTypeReferenceExpression(System.CodeDom.CodeTypeReferenceExpression codeTypeReferenceExpression)
        {
            _CodeTypeReferenceExpression = codeTypeReferenceExpression;
        }

        public CodeTypeReferenceExpression()
        {
            _CodeTypeReferenceExpression = new System.CodeDom.CodeTypeReferenceExpression();
        }
        
        /// <summary>
        /// The wrapper type reference is explicitly cast to the framework CodeTypeReference before
        /// the framework constructor is called.
        /// </summary>
        public CodeTypeReferenceExpression(VallaRel.CodeDom.CodeTypeReference type)
        {
            _CodeTypeReferenceExpression = new System.CodeDom.CodeTypeReferenceExpression((System.CodeDom.CodeTypeReference)type);
        }

        public CodeTypeReferenceExpression(String type)
        {
            _CodeTypeReferenceExpression = new System.CodeDom.CodeTypeReferenceExpression(type);
        }

        public CodeTypeReferenceExpression(Type type)
        {
            _CodeTypeReferenceExpression = new System.CodeDom.CodeTypeReferenceExpression((System.Type)type);
        }

        /// <summary>
        /// Chains to the adopting constructor with whatever UnWrap returns for the given
        /// expression.
        /// </summary>
        public CodeTypeReferenceExpression(CodeExpression codeexpression):
            this(Common.ClrUtils.UnWrap<System.CodeDom.CodeTypeReferenceExpression>(codeexpression))
        {
        }

        /// <summary>
        /// Each non-null conversion allocates a new wrapper, so converting the same framework
        /// object twice gives two distinct wrappers that share one inner object.
        /// </summary>
        public static implicit operator CodeTypeReferenceExpression(System.CodeDom.CodeTypeReferenceExpression codeTypeReferenceExpression)
        {
            if (codeTypeReferenceExpression!=null) return new CodeTypeReferenceExpression(codeTypeReferenceExpression);
            return null;
        }
        
       /// <summary>
       /// Hands back the inner object itself rather than a new one.
       /// </summary>
       public static implicit operator System.CodeDom.CodeTypeReferenceExpression(CodeTypeReferenceExpression codeTypeReferenceExpression)
        {
                if (codeTypeReferenceExpression != null) return codeTypeReferenceExpression._CodeTypeReferenceExpression;
                return null;
        }

        public static implicit operator CodeTypeReferenceExpression(ClrObject rObject)
        {
            // The result of UnwrapObject is cast to the framework type, so a value of any other
            // type throws InvalidCastException here.
            if (rObject != (ClrObject)null) return new CodeTypeReferenceExpression((System.CodeDom.CodeTypeReferenceExpression)Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(CodeTypeReferenceExpression codeTypeReferenceExpression)
        {
            if (codeTypeReferenceExpression != null) return Common.ClrUtils.AsClrObject(codeTypeReferenceExpression._CodeTypeReferenceExpression);
            return null;
        }

        /// <summary>
        /// Both accessors rely on the implicit conversions between the wrapper and the framework
        /// CodeTypeReference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public CodeTypeReference Type
        { get { return _CodeTypeReferenceExpression.Type; }
          set { _CodeTypeReferenceExpression.Type=value; } } 


        [System.Runtime.InteropServices.DispId(1)]
 public VallaRel.Collections.IDictionary UserData
 { get { return Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_CodeTypeReferenceExpression.UserData); } } 


        [System.Runtime.InteropServices.DispId(2)]
 public override string ToString()
 { return _CodeTypeReferenceExpression.ToString(); } 


        /// <summary>
        /// Both Equals overloads run the argument through UnwrapObject first, then apply the
        /// framework object's own Equals to the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
 public override bool Equals(object obj)
 { return _CodeTypeReferenceExpression.Equals(Common.ClrUtils.UnwrapObject(obj)); } 


        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(VallaRel.ClrObject obj)
 { return _CodeTypeReferenceExpression.Equals(Common.ClrUtils.UnwrapObject(obj)); } 


        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
 { return _CodeTypeReferenceExpression.GetHashCode(); } 


        [System.Runtime.InteropServices.DispId(6)]
        public CodeExpression AsCodeExpression()
 { return Common.ClrUtils.Wrap<CodeExpression>(_CodeTypeReferenceExpression); } 


        /// <summary>
        /// Declared with new, so this only hides object.GetType. A caller holding the wrapper as
        /// object still gets the wrapper class, while this method returns the inner object's
        /// runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType()
 { return (Type)_CodeTypeReferenceExpression.GetType(); } 


        /// <summary>
        /// base.GetType() yields this wrapper class's own runtime type, not the inner object's
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
 { return (Type)(base.GetType()); } 


        [System.Runtime.InteropServices.DispId(9)]
        public Object Unwrap()
 { return _CodeTypeReferenceExpression; } 


        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
 { return Common.ClrUtils.AsPointer(_CodeTypeReferenceExpression); } 


        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
 { return Common.ClrUtils.AsClrObject(_CodeTypeReferenceExpression); } 

    }
}
