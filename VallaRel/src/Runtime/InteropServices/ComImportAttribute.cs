/*
 * Wraps one framework ComImportAttribute so it can be passed around as a COM-dispatchable object
 * with fixed dispatch identifiers. Each member forwards to the held instance. Arguments come in
 * through ClrUtils.UnwrapObject, and results go out through ClrUtils.AsClrObject or ClrUtils.Wrap.
 * Four implicit operators move values between this wrapper, the framework attribute and ClrObject,
 * and each one maps null to null instead of throwing. The held instance is set only by a
 * constructor, so a wrapper never switches to another attribute once built.
 */
using VallaRel;
using System;
using System.Data.Linq;
using System.Runtime;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
    public class ComImportAttribute : IClrObject
    {
    
        #region conversions
        /// <summary>
        /// This is the wrapper's only state, and every member reads it. A wrapper built around null
        /// by the first constructor therefore throws NullReferenceException on its first member
        /// call.
        /// </summary>
        private System.Runtime.InteropServices.ComImportAttribute _ComImportAttribute;
    
        public ComImportAttribute(System.Runtime.InteropServices.ComImportAttribute comImportAttribute)
        {
            _ComImportAttribute = comImportAttribute;
        }
    
        public ComImportAttribute()
        {
            _ComImportAttribute = new System.Runtime.InteropServices.ComImportAttribute();
        }
    
        /// <summary>
        /// Lets a general Attribute value be rewrapped as this specific type. ClrUtils.UnWrap
        /// narrows it to the framework ComImportAttribute before the first constructor stores it.
        /// </summary>
        public ComImportAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Runtime.InteropServices.ComImportAttribute>(attribute))
        {
        }
    
        public static implicit operator ComImportAttribute(System.Runtime.InteropServices.ComImportAttribute comImportAttribute)
        {
            if(comImportAttribute != null)
            {
                return new ComImportAttribute(comImportAttribute);
            }
    
            return null;
        }
    
        /// <summary>
        /// Hands back the held instance itself, not a copy. A round trip from wrapper to framework
        /// attribute and back yields a new wrapper around the same object, so compare wrappers with
        /// Equals, not by reference.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.ComImportAttribute(ComImportAttribute comImportAttribute)
        {
            if(comImportAttribute != null)
            {
                return comImportAttribute._ComImportAttribute;
            }
    
            return null;
        }
    
        /// <summary>
        /// The cast after UnwrapObject throws InvalidCastException when the ClrObject holds
        /// anything other than a ComImportAttribute.
        /// </summary>
        public static implicit operator ComImportAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ComImportAttribute(
                    (System.Runtime.InteropServices.ComImportAttribute)ClrUtils.UnwrapObject(rObject)
                );
            }
    
            return null;
        }
    
        public static implicit operator ClrObject(ComImportAttribute comImportAttribute)
        {
            if(comImportAttribute != null)
            {
                return ClrUtils.AsClrObject(comImportAttribute._ComImportAttribute);
            }
    
            return null;
        }
        #endregion
    
        
        /// <summary>
        /// Dispatch identifiers run consecutively through the class. Late-bound callers that invoke
        /// by identifier depend on these numbers staying where they are.
        /// </summary>
        [DispId(0)]
        public object TypeId
        {
            get { return _ComImportAttribute.TypeId; }
        }
    
        [DispId(1)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(_ComImportAttribute.TypeId); }
        }
        
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _ComImportAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _ComImportAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(4)]
        public override int GetHashCode()
        {
            return _ComImportAttribute.GetHashCode();
        }
    
        
        [DispId(5)]
        public bool Match(object obj)
        {
            return _ComImportAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _ComImportAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _ComImportAttribute.IsDefaultAttribute();
        }
        
        [DispId(8)]
        public override string ToString()
        {
            return _ComImportAttribute.ToString();
        }
        
        
        [DispId(9)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_ComImportAttribute);
        }
        
        [DispId(10)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_ComImportAttribute);
        }
        
        /// <summary>
        /// Hides object.GetType and reports the framework attribute's type. GetWrappedType below
        /// reports the runtime type of this wrapper class instead.
        /// </summary>
        [DispId(11)]
        public new Type GetType()
        {
            return _ComImportAttribute.GetType();
        }
        
        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        #region common
        [DispId(13)]
        public object Unwrap()
        {
            return _ComImportAttribute;
        }
        
        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ComImportAttribute);
        }
        
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ComImportAttribute);
        }
        #endregion
    }
}
