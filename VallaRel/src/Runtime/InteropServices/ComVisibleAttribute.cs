/*
 * Wraps one framework ComVisibleAttribute, which carries a single visibility flag, and exposes it
 * to late-bound callers under fixed dispatch identifiers. It can be built from a bool, from an
 * existing framework instance, or from an Attribute narrowed by ClrUtils.UnWrap. All later calls
 * forward to that held instance. Arguments enter through ClrUtils.UnwrapObject, and wrapped
 * results leave through ClrUtils.AsClrObject or ClrUtils.Wrap. Implicit operators convert among
 * the wrapper, the framework attribute and ClrObject, mapping null to null.
 */
using VallaRel;
using System;
using System.Data.Linq;
using System.Runtime;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
    public class ComVisibleAttribute : IClrObject
    {
    
        #region conversions
        private System.Runtime.InteropServices.ComVisibleAttribute _ComVisibleAttribute;
    
        public ComVisibleAttribute(System.Runtime.InteropServices.ComVisibleAttribute comVisibleAttribute)
        {
            _ComVisibleAttribute = comVisibleAttribute;
        }
    
        /// <summary>
        /// The flag is fixed at construction. Value below only reads it back, and the wrapper
        /// offers no way to change it.
        /// </summary>
        public ComVisibleAttribute(bool visibility)
        {
            _ComVisibleAttribute = new System.Runtime.InteropServices.ComVisibleAttribute(visibility);
        }
    
        public ComVisibleAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Runtime.InteropServices.ComVisibleAttribute>(attribute))
        {
        }
    
        public static implicit operator ComVisibleAttribute(System.Runtime.InteropServices.ComVisibleAttribute comVisibleAttribute)
        {
            if(comVisibleAttribute != null)
            {
                return new ComVisibleAttribute(comVisibleAttribute);
            }
    
            return null;
        }
    
        /// <summary>
        /// Returns the shared held instance, not a copy.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.ComVisibleAttribute(ComVisibleAttribute comVisibleAttribute)
        {
            if(comVisibleAttribute != null)
            {
                return comVisibleAttribute._ComVisibleAttribute;
            }
    
            return null;
        }
    
        public static implicit operator ComVisibleAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ComVisibleAttribute(
                    (System.Runtime.InteropServices.ComVisibleAttribute)ClrUtils.UnwrapObject(rObject)
                );
            }
    
            return null;
        }
    
        public static implicit operator ClrObject(ComVisibleAttribute comVisibleAttribute)
        {
            if(comVisibleAttribute != null)
            {
                return ClrUtils.AsClrObject(comVisibleAttribute._ComVisibleAttribute);
            }
    
            return null;
        }
        #endregion
    
        
        /// <summary>
        /// Reads back the flag given to the framework constructor; for example, a wrapper built
        /// with false reports false here.
        /// </summary>
        [DispId(0)]
        public bool Value
        {
            get { return _ComVisibleAttribute.Value; }
        }
        
        [DispId(1)]
        public object TypeId
        {
            get { return _ComVisibleAttribute.TypeId; }
        }
    
        [DispId(2)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(_ComVisibleAttribute.TypeId); }
        }
        
        /// <summary>
        /// System.Attribute equality compares type and field values. Two separate
        /// ComVisibleAttribute objects built with the same flag compare equal, while a true
        /// instance and a false instance do not.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _ComVisibleAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ComVisibleAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public override int GetHashCode()
        {
            return _ComVisibleAttribute.GetHashCode();
        }
    
        
        /// <summary>
        /// System.Attribute's default Match defers to Equals. Unless the framework type overrides
        /// it, this gives the same answer as Equals for the unwrapped argument.
        /// </summary>
        [DispId(6)]
        public bool Match(object obj)
        {
            return _ComVisibleAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _ComVisibleAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _ComVisibleAttribute.IsDefaultAttribute();
        }
        
        [DispId(9)]
        public override string ToString()
        {
            return _ComVisibleAttribute.ToString();
        }
        
        
        [DispId(10)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_ComVisibleAttribute);
        }
        
        [DispId(11)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_ComVisibleAttribute);
        }
        
        /// <summary>
        /// Because this hides object.GetType with new, a call made through this class's static type
        /// returns the framework ComVisibleAttribute type. A call through an object reference still
        /// reaches the inherited method and returns the wrapper type.
        /// </summary>
        [DispId(12)]
        public new Type GetType()
        {
            return _ComVisibleAttribute.GetType();
        }
        
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        #region common
        [DispId(14)]
        public object Unwrap()
        {
            return _ComVisibleAttribute;
        }
        
        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ComVisibleAttribute);
        }
        
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ComVisibleAttribute);
        }
        #endregion
    }
}
