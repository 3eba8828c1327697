/*
 * Wraps one framework ComSourceInterfacesAttribute, which lists source interfaces by name, and
 * republishes its members under fixed dispatch identifiers. Callers can build it from a string of
 * interface names, from one to four Type objects, from an existing framework instance, or from an
 * Attribute narrowed through ClrUtils.UnWrap. Every member then forwards to the single held
 * instance, unwrapping incoming arguments with ClrUtils.UnwrapObject. Implicit operators convert
 * between this wrapper, the framework attribute and ClrObject, mapping null to null.
 */
using VallaRel;
using System;
using System.Data.Linq;
using System.Runtime;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
    public class ComSourceInterfacesAttribute : IClrObject
    {
    
        #region conversions
        private System.Runtime.InteropServices.ComSourceInterfacesAttribute _ComSourceInterfacesAttribute;
    
        public ComSourceInterfacesAttribute(System.Runtime.InteropServices.ComSourceInterfacesAttribute comSourceInterfacesAttribute)
        {
            _ComSourceInterfacesAttribute = comSourceInterfacesAttribute;
        }
    
        /// <summary>
        /// The string goes to the framework unchanged and is exactly what Value later returns.
        /// Several names in it are separated by null characters, the same form the Type overloads
        /// produce.
        /// </summary>
        public ComSourceInterfacesAttribute(string sourceInterfaces)
        {
            _ComSourceInterfacesAttribute = new System.Runtime.InteropServices.ComSourceInterfacesAttribute(sourceInterfaces);
        }
    
        /// <summary>
        /// The framework stores the Type's full name rather than the Type itself, so Value returns
        /// text, not the Type passed here.
        /// </summary>
        public ComSourceInterfacesAttribute(Type sourceInterface)
        {
            _ComSourceInterfacesAttribute = new System.Runtime.InteropServices.ComSourceInterfacesAttribute(sourceInterface);
        }
    
        /// <summary>
        /// The two full names are joined with a null character. For example, types named N.IA and
        /// N.IB give a Value of N.IA, then a null character, then N.IB.
        /// </summary>
        public ComSourceInterfacesAttribute(Type sourceInterface1, Type sourceInterface2)
        {
            _ComSourceInterfacesAttribute = new System.Runtime.InteropServices.ComSourceInterfacesAttribute(sourceInterface1, sourceInterface2);
        }
    
        public ComSourceInterfacesAttribute(Type sourceInterface1, Type sourceInterface2, Type sourceInterface3)
        {
            _ComSourceInterfacesAttribute = new System.Runtime.InteropServices.ComSourceInterfacesAttribute(sourceInterface1, sourceInterface2, sourceInterface3);
        }
    
        /// <summary>
        /// Four is the most Type arguments offered here. More interfaces have to go through the
        /// string constructor, with their names separated by null characters.
        /// </summary>
        public ComSourceInterfacesAttribute(Type sourceInterface1, Type sourceInterface2, Type sourceInterface3, Type sourceInterface4)
        {
            _ComSourceInterfacesAttribute = new System.Runtime.InteropServices.ComSourceInterfacesAttribute(sourceInterface1, sourceInterface2, sourceInterface3, sourceInterface4);
        }
    
        public ComSourceInterfacesAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Runtime.InteropServices.ComSourceInterfacesAttribute>(attribute))
        {
        }
    
        public static implicit operator ComSourceInterfacesAttribute(System.Runtime.InteropServices.ComSourceInterfacesAttribute comSourceInterfacesAttribute)
        {
            if(comSourceInterfacesAttribute != null)
            {
                return new ComSourceInterfacesAttribute(comSourceInterfacesAttribute);
            }
    
            return null;
        }
    
        public static implicit operator System.Runtime.InteropServices.ComSourceInterfacesAttribute(ComSourceInterfacesAttribute comSourceInterfacesAttribute)
        {
            if(comSourceInterfacesAttribute != null)
            {
                return comSourceInterfacesAttribute._ComSourceInterfacesAttribute;
            }
    
            return null;
        }
    
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not a
        /// ComSourceInterfacesAttribute.
        /// </summary>
        public static implicit operator ComSourceInterfacesAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ComSourceInterfacesAttribute(
                    (System.Runtime.InteropServices.ComSourceInterfacesAttribute)ClrUtils.UnwrapObject(rObject)
                );
            }
    
            return null;
        }
    
        public static implicit operator ClrObject(ComSourceInterfacesAttribute comSourceInterfacesAttribute)
        {
            if(comSourceInterfacesAttribute != null)
            {
                return ClrUtils.AsClrObject(comSourceInterfacesAttribute._ComSourceInterfacesAttribute);
            }
    
            return null;
        }
        #endregion
    
        
        /// <summary>
        /// Value takes dispatch identifier 0, which pushes every later member in this class up by
        /// one. Callers binding by identifier must use this class's own numbering.
        /// </summary>
        [DispId(0)]
        public string Value
        {
            get { return _ComSourceInterfacesAttribute.Value; }
        }
        
        [DispId(1)]
        public object TypeId
        {
            get { return _ComSourceInterfacesAttribute.TypeId; }
        }
    
        [DispId(2)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(_ComSourceInterfacesAttribute.TypeId); }
        }
        
        /// <summary>
        /// Equality is decided by the framework attribute. System.Attribute compares the type and
        /// field values, so two separately built instances with the same Value compare equal.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _ComSourceInterfacesAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ComSourceInterfacesAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public override int GetHashCode()
        {
            return _ComSourceInterfacesAttribute.GetHashCode();
        }
    
        
        [DispId(6)]
        public bool Match(object obj)
        {
            return _ComSourceInterfacesAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _ComSourceInterfacesAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _ComSourceInterfacesAttribute.IsDefaultAttribute();
        }
        
        [DispId(9)]
        public override string ToString()
        {
            return _ComSourceInterfacesAttribute.ToString();
        }
        
        
        /// <summary>
        /// AsAttribute and AsIAttribute wrap the same held instance and differ only in the type
        /// requested from ClrUtils.Wrap.
        /// </summary>
        [DispId(10)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_ComSourceInterfacesAttribute);
        }
        
        [DispId(11)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_ComSourceInterfacesAttribute);
        }
        
        [DispId(12)]
        public new Type GetType()
        {
            return _ComSourceInterfacesAttribute.GetType();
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
            return _ComSourceInterfacesAttribute;
        }
        
        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ComSourceInterfacesAttribute);
        }
        
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ComSourceInterfacesAttribute);
        }
        #endregion
    }
}
