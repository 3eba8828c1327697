/*
 * Wraps a single framework ComRegisterFunctionAttribute and republishes its members under fixed
 * dispatch identifiers for late-bound callers. A wrapper can create a fresh attribute, adopt an
 * existing one, or narrow an Attribute through ClrUtils.UnWrap. After that, every call forwards to
 * the one held instance. Arguments cross in through ClrUtils.UnwrapObject, and wrapped results
 * leave through ClrUtils.AsClrObject or ClrUtils.Wrap. The implicit operators let callers use this
 * wrapper, the framework attribute and ClrObject interchangeably, with null mapped to null.
 */
using VallaRel;
using System;
using System.Data.Linq;
using System.Runtime;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
    public class ComRegisterFunctionAttribute : IClrObject
    {
    
        #region conversions
        private System.Runtime.InteropServices.ComRegisterFunctionAttribute _ComRegisterFunctionAttribute;
    
        public ComRegisterFunctionAttribute(System.Runtime.InteropServices.ComRegisterFunctionAttribute comRegisterFunctionAttribute)
        {
            _ComRegisterFunctionAttribute = comRegisterFunctionAttribute;
        }
    
        /// <summary>
        /// The framework attribute needs no arguments, so this constructor just creates a new one
        /// to hold.
        /// </summary>
        public ComRegisterFunctionAttribute()
        {
            _ComRegisterFunctionAttribute = new System.Runtime.InteropServices.ComRegisterFunctionAttribute();
        }
    
        public ComRegisterFunctionAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Runtime.InteropServices.ComRegisterFunctionAttribute>(attribute))
        {
        }
    
        public static implicit operator ComRegisterFunctionAttribute(System.Runtime.InteropServices.ComRegisterFunctionAttribute comRegisterFunctionAttribute)
        {
            // The null check stops a null framework reference from producing a wrapper whose
            // members would all throw; the caller gets null back instead.
            if(comRegisterFunctionAttribute != null)
            {
                return new ComRegisterFunctionAttribute(comRegisterFunctionAttribute);
            }
    
            return null;
        }
    
        public static implicit operator System.Runtime.InteropServices.ComRegisterFunctionAttribute(ComRegisterFunctionAttribute comRegisterFunctionAttribute)
        {
            if(comRegisterFunctionAttribute != null)
            {
                return comRegisterFunctionAttribute._ComRegisterFunctionAttribute;
            }
    
            return null;
        }
    
        public static implicit operator ComRegisterFunctionAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ComRegisterFunctionAttribute(
                    (System.Runtime.InteropServices.ComRegisterFunctionAttribute)ClrUtils.UnwrapObject(rObject)
                );
            }
    
            return null;
        }
    
        /// <summary>
        /// Converts the held instance, so the resulting ClrObject represents the framework
        /// attribute rather than this wrapper.
        /// </summary>
        public static implicit operator ClrObject(ComRegisterFunctionAttribute comRegisterFunctionAttribute)
        {
            if(comRegisterFunctionAttribute != null)
            {
                return ClrUtils.AsClrObject(comRegisterFunctionAttribute._ComRegisterFunctionAttribute);
            }
    
            return null;
        }
        #endregion
    
        
        [DispId(0)]
        public object TypeId
        {
            get { return _ComRegisterFunctionAttribute.TypeId; }
        }
    
        /// <summary>
        /// System.Attribute's default TypeId is the attribute's runtime type. ClrUtils.AsClrObject
        /// then supplies that value in ClrObject form rather than as a plain object.
        /// </summary>
        [DispId(1)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(_ComRegisterFunctionAttribute.TypeId); }
        }
        
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _ComRegisterFunctionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _ComRegisterFunctionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(4)]
        public override int GetHashCode()
        {
            return _ComRegisterFunctionAttribute.GetHashCode();
        }
    
        
        /// <summary>
        /// Unwraps the argument before matching so the framework comparison sees framework objects.
        /// System.Attribute's default Match defers to Equals.
        /// </summary>
        [DispId(5)]
        public bool Match(object obj)
        {
            return _ComRegisterFunctionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _ComRegisterFunctionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _ComRegisterFunctionAttribute.IsDefaultAttribute();
        }
        
        [DispId(8)]
        public override string ToString()
        {
            return _ComRegisterFunctionAttribute.ToString();
        }
        
        
        [DispId(9)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_ComRegisterFunctionAttribute);
        }
        
        [DispId(10)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_ComRegisterFunctionAttribute);
        }
        
        [DispId(11)]
        public new Type GetType()
        {
            return _ComRegisterFunctionAttribute.GetType();
        }
        
        /// <summary>
        /// Here base is object, because the class only implements IClrObject. This returns the
        /// wrapper's own runtime type, not the framework attribute's type.
        /// </summary>
        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        #region common
        /// <summary>
        /// Returns the stored reference itself, so any change made through it is seen by every
        /// wrapper around the same object.
        /// </summary>
        [DispId(13)]
        public object Unwrap()
        {
            return _ComRegisterFunctionAttribute;
        }
        
        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ComRegisterFunctionAttribute);
        }
        
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ComRegisterFunctionAttribute);
        }
        #endregion
    }
}
