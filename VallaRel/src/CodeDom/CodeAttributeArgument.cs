/*
 * Wraps a System.CodeDom.CodeAttributeArgument so it can be handed around as an IClrObject, with
 * one private field that every member reads. Implicit operators convert between the wrapper, the
 * raw CodeDom object and ClrObject, and each maps null to null. The properties and object
 * overrides forward straight to the wrapped instance. DispId attributes give each member a fixed
 * dispatch number for late-bound callers.
 */
using System;
using System.Security.Permissions;
using VallaRel.Common;
using System.Runtime.InteropServices;
using IClrObject = VallaRel.IClrObject;

namespace VallaRel.CodeDom
{
    public class CodeAttributeArgument:IClrObject
    {
        /// <summary>
        /// Every member dereferences this field, so a wrapper built around null throws
        /// NullReferenceException on first use.
        /// </summary>
        private System.CodeDom.CodeAttributeArgument _CodeAttributeArgument;
        
        /// <summary>
        /// Stores the caller's reference, not a copy, so changes made through either the wrapper or
        /// the raw object are seen by both.
        /// </summary>
        public CodeAttributeArgument(System.CodeDom.CodeAttributeArgument codeAttributeArgument) {
            _CodeAttributeArgument = codeAttributeArgument;
        }
        
        public CodeAttributeArgument()
        {
            _CodeAttributeArgument = new System.CodeDom.CodeAttributeArgument();
        }
        
        public CodeAttributeArgument(CodeExpression value)
        {
            _CodeAttributeArgument = new System.CodeDom.CodeAttributeArgument(value);
        }
        
        public CodeAttributeArgument(string name, CodeExpression value)
        {
            _CodeAttributeArgument = new System.CodeDom.CodeAttributeArgument(name, value);
        }
        
        public static implicit operator CodeAttributeArgument(System.CodeDom.CodeAttributeArgument codeAttributeArgument)
        {
            if (codeAttributeArgument != null)
                return new CodeAttributeArgument(codeAttributeArgument);
            return null;
        }
        
        public static implicit operator System.CodeDom.CodeAttributeArgument(CodeAttributeArgument codeAttributeArgument)
        {
            if (codeAttributeArgument != null)
                return codeAttributeArgument._CodeAttributeArgument;
            return null;
        }
        
        /// <summary>
        /// The ClrObject goes through ClrUtils.UnwrapObject and the result is cast, so a value of
        /// an unrelated type fails with InvalidCastException before any wrapper is built.
        /// </summary>
        public static implicit operator CodeAttributeArgument(ClrObject rObject)
        {
            if (rObject != null)
                return new CodeAttributeArgument((System.CodeDom.CodeAttributeArgument)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        /// <summary>
        /// Builds the ClrObject around the raw CodeDom instance, the same call AsClrObject makes,
        /// and not around this wrapper.
        /// </summary>
        public static implicit operator ClrObject(CodeAttributeArgument codeAttributeArgument)
        {
            if (codeAttributeArgument != null)
                return ClrUtils.AsClrObject(codeAttributeArgument._CodeAttributeArgument);
            return null;
        }
        
        [DispId(0)]
        public string Name
        {
            get
            {
                return _CodeAttributeArgument.Name;
            }
            set
            {
                _CodeAttributeArgument.Name = value;
            }
        }
        
        [DispId(1)]
        public CodeExpression Value
        {
            get
            {
                return _CodeAttributeArgument.Value;
            }
            set
            {
                _CodeAttributeArgument.Value = value;
            }
        }
        
        [DispId(2)]
        public override string ToString()
        {
            return _CodeAttributeArgument.ToString();
        }
        
        /// <summary>
        /// obj is passed through ClrUtils.UnwrapObject before the wrapped instance's Equals sees
        /// it, so the comparison is made on the unwrapped value and not on wrapper identity.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _CodeAttributeArgument.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _CodeAttributeArgument.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public override int GetHashCode()
        {
            return _CodeAttributeArgument.GetHashCode();
        }
        
        /// <summary>
        /// Reports the wrapped CodeDom object's type; GetWrappedType below is the member that
        /// returns this wrapper's own type.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return _CodeAttributeArgument.GetType();
        }
        
        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(8)]
        public object Unwrap()
        {
            return _CodeAttributeArgument;
        }
        
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CodeAttributeArgument);
        }
        
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CodeAttributeArgument);
        }
    }
}
