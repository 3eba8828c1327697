/*
 * Wraps one framework ComUnregisterFunctionAttribute behind fixed dispatch identifiers so
 * late-bound callers can inspect it. The framework attribute takes no constructor arguments. The
 * wrapper therefore either creates one, adopts an existing one, or narrows an Attribute through
 * ClrUtils.UnWrap. Each member forwards to that held instance, with incoming arguments passed
 * through ClrUtils.UnwrapObject and outgoing wrapped values through ClrUtils.AsClrObject or
 * ClrUtils.Wrap. Implicit operators let this wrapper, the framework attribute and ClrObject stand
 * in for one another, with null converting to null.
 */
using VallaRel;
using System;
using System.Data.Linq;
using System.Runtime;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
    public class ComUnregisterFunctionAttribute : IClrObject
    {
    
        #region conversions
        /// <summary>
        /// Assigned only in constructors and never replaced, so a wrapper stays bound to one
        /// framework attribute for its whole lifetime.
        /// </summary>
        private System.Runtime.InteropServices.ComUnregisterFunctionAttribute _ComUnregisterFunctionAttribute;
    
        public ComUnregisterFunctionAttribute(System.Runtime.InteropServices.ComUnregisterFunctionAttribute comUnregisterFunctionAttribute)
        {
            _ComUnregisterFunctionAttribute = comUnregisterFunctionAttribute;
        }
    
        public ComUnregisterFunctionAttribute()
        {
            _ComUnregisterFunctionAttribute = new System.Runtime.InteropServices.ComUnregisterFunctionAttribute();
        }
    
        /// <summary>
        /// Chains to the adopting constructor, so whatever ClrUtils.UnWrap returns becomes the held
        /// instance without any further check.
        /// </summary>
        public ComUnregisterFunctionAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Runtime.InteropServices.ComUnregisterFunctionAttribute>(attribute))
        {
        }
    
        public static implicit operator ComUnregisterFunctionAttribute(System.Runtime.InteropServices.ComUnregisterFunctionAttribute comUnregisterFunctionAttribute)
        {
            if(comUnregisterFunctionAttribute != null)
            {
                return new ComUnregisterFunctionAttribute(comUnregisterFunctionAttribute);
            }
    
            return null;
        }
    
        public static implicit operator System.Runtime.InteropServices.ComUnregisterFunctionAttribute(ComUnregisterFunctionAttribute comUnregisterFunctionAttribute)
        {
            if(comUnregisterFunctionAttribute != null)
            {
                return comUnregisterFunctionAttribute._ComUnregisterFunctionAttribute;
            }
    
            return null;
        }
    
        /// <summary>
        /// A null ClrObject yields null here rather than a wrapper. A non-null one holding a
        /// different attribute type fails the cast with InvalidCastException.
        /// </summary>
        public static implicit operator ComUnregisterFunctionAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ComUnregisterFunctionAttribute(
                    (System.Runtime.InteropServices.ComUnregisterFunctionAttribute)ClrUtils.UnwrapObject(rObject)
                );
            }
    
            return null;
        }
    
        public static implicit operator ClrObject(ComUnregisterFunctionAttribute comUnregisterFunctionAttribute)
        {
            if(comUnregisterFunctionAttribute != null)
            {
                return ClrUtils.AsClrObject(comUnregisterFunctionAttribute._ComUnregisterFunctionAttribute);
            }
    
            return null;
        }
        #endregion
    
        
        [DispId(0)]
        public object TypeId
        {
            get { return _ComUnregisterFunctionAttribute.TypeId; }
        }
    
        [DispId(1)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(_ComUnregisterFunctionAttribute.TypeId); }
        }
        
        /// <summary>
        /// Both Equals overloads unwrap the argument first, so the comparison runs between
        /// framework objects rather than between wrappers.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _ComUnregisterFunctionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _ComUnregisterFunctionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Taken from the held instance so it agrees with Equals, which also defers to that
        /// instance.
        /// </summary>
        [DispId(4)]
        public override int GetHashCode()
        {
            return _ComUnregisterFunctionAttribute.GetHashCode();
        }
    
        
        [DispId(5)]
        public bool Match(object obj)
        {
            return _ComUnregisterFunctionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _ComUnregisterFunctionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _ComUnregisterFunctionAttribute.IsDefaultAttribute();
        }
        
        [DispId(8)]
        public override string ToString()
        {
            return _ComUnregisterFunctionAttribute.ToString();
        }
        
        
        [DispId(9)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_ComUnregisterFunctionAttribute);
        }
        
        [DispId(10)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_ComUnregisterFunctionAttribute);
        }
        
        [DispId(11)]
        public new Type GetType()
        {
            return _ComUnregisterFunctionAttribute.GetType();
        }
        
        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        #region common
        /// <summary>
        /// Returns the stored reference itself, giving callers direct access to the framework
        /// attribute this wrapper forwards to.
        /// </summary>
        [DispId(13)]
        public object Unwrap()
        {
            return _ComUnregisterFunctionAttribute;
        }
        
        /// <summary>
        /// The pointer is computed by ClrUtils.AsPointer from the held instance, not from this
        /// wrapper object.
        /// </summary>
        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ComUnregisterFunctionAttribute);
        }
        
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ComUnregisterFunctionAttribute);
        }
        #endregion
    }
}
