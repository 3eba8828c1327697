/*
 * Wraps System.Runtime.InteropServices.ClassInterfaceAttribute behind IClrObject, with one private
 * field holding the framework attribute. The class-interface kind can be given as the
 * ClassInterfaceType enum or as an Int16, and either way Value reads it back from the inner
 * attribute as the enum. Implicit conversions move the same inner reference between the wrapper,
 * the framework type and ClrObject, mapping null to null. Equality, matching, hashing and
 * formatting forward to the inner instance.
 */
using System;
using System.Data.SqlClient;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
    public class ClassInterfaceAttribute : IClrObject
    {
        /// <summary>
        /// Every member except GetWrappedType dereferences this field. It is set only by the
        /// constructors, which do not check for null.
        /// </summary>
        private System.Runtime.InteropServices.ClassInterfaceAttribute _ClassInterfaceAttribute;

        public ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceAttribute classInterfaceAttribute)
        {
            this._ClassInterfaceAttribute = classInterfaceAttribute; 
        }

        /// <summary>
        /// Builds a new inner attribute from the enum value; Value later returns that same value.
        /// </summary>
        public ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType classInterfaceType)
        {
            this._ClassInterfaceAttribute = new System.Runtime.InteropServices.ClassInterfaceAttribute(classInterfaceType);
        }

        /// <summary>
        /// The raw Int16 goes to the framework constructor, and Value later reports it as
        /// ClassInterfaceType. For example, passing (short)1 reads back as
        /// ClassInterfaceType.AutoDispatch. No range check happens here.
        /// </summary>
        public ClassInterfaceAttribute(Int16 classInterfaceType)
        {
            this._ClassInterfaceAttribute = new System.Runtime.InteropServices.ClassInterfaceAttribute(classInterfaceType);
        }

        /// <summary>
        /// Chains to the adopting constructor with what ClrUtils.UnWrap&lt;T&gt; returns for the
        /// base Attribute.
        /// </summary>
        public ClassInterfaceAttribute(System.Attribute attribute) 
            : this(ClrUtils.UnWrap<System.Runtime.InteropServices.ClassInterfaceAttribute>(attribute))
        {
        }

        /// <summary>
        /// Maps null to null instead of wrapping it, so a missing attribute stays missing after
        /// conversion.
        /// </summary>
        public static implicit operator ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceAttribute classInterfaceAttribute)
        {
            if (classInterfaceAttribute != null)
            {
                return new ClassInterfaceAttribute(classInterfaceAttribute);
            }

            return null;
        }

        /// <summary>
        /// Returns the stored reference, not a copy, so the result is the instance this wrapper
        /// forwards to.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceAttribute classInterfaceAttribute)
        {
            if (classInterfaceAttribute != null)
            {
                return classInterfaceAttribute._ClassInterfaceAttribute;
            }

            return null;
        }

        /// <summary>
        /// Casts the unwrapped object directly. Another type throws InvalidCastException, while a
        /// null result produces a wrapper around null.
        /// </summary>
        public static implicit operator ClassInterfaceAttribute(ClrObject rObject)
        {
             if (rObject != null)
             {
                return new ClassInterfaceAttribute((System.Runtime.InteropServices.ClassInterfaceAttribute)ClrUtils.UnwrapObject(rObject));
             }

             return null;
        }

        public static implicit operator ClrObject(ClassInterfaceAttribute classInterfaceAttribute)
        {
            if (classInterfaceAttribute != null)
            {
                return ClrUtils.AsClrObject(classInterfaceAttribute._ClassInterfaceAttribute);
            }

            return null;
        }

        #region Properties

        /// <summary>
        /// Read from the inner attribute on each access. There is no setter, so the kind chosen at
        /// construction stays fixed for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Runtime.InteropServices.ClassInterfaceType Value
        {
               get
                {
                    return _ClassInterfaceAttribute.Value;
                }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Object TypeId
        {
               get
                {
                    return _ClassInterfaceAttribute.TypeId;
                }
        }

        /// <summary>
        /// Gives the same TypeId, passed through ClrUtils.AsClrObject for callers that need a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
               get
                {
                    return ClrUtils.AsClrObject(_ClassInterfaceAttribute.TypeId);
                }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Unwraps the argument, then lets the inner attribute compare it. GetHashCode forwards to
        /// the same instance, so the two stay consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override Boolean Equals(System.Object obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _ClassInterfaceAttribute.Equals(unWrappedobj);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Boolean Equals(ClrObject obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _ClassInterfaceAttribute.Equals(unWrappedobj);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override Int32 GetHashCode() 
        {
            return _ClassInterfaceAttribute.GetHashCode();
        }

        /// <summary>
        /// Match takes the unwrapped argument, as Equals does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Boolean Match(System.Object obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _ClassInterfaceAttribute.Match(unWrappedobj);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Boolean Match(ClrObject obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _ClassInterfaceAttribute.Match(unWrappedobj);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Boolean IsDefaultAttribute() 
        {
            return _ClassInterfaceAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override String ToString() 
        {
            return _ClassInterfaceAttribute.ToString();
        }

        /// <summary>
        /// Passes the inner attribute, not this wrapper, to ClrUtils.Wrap typed as the base
        /// Attribute. AsIAttribute does the same for the _Attribute interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public System.Attribute AsAttribute() 
        {
            return (System.Attribute)ClrUtils.Wrap<System.Attribute>(_ClassInterfaceAttribute);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public System.Runtime.InteropServices._Attribute AsIAttribute() 
        {
            return (System.Runtime.InteropServices._Attribute)ClrUtils.Wrap<System.Runtime.InteropServices._Attribute>(_ClassInterfaceAttribute);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner attribute's runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public new VallaRel.Type GetType()
        {
            System.Type type  = _ClassInterfaceAttribute.GetType();
            if (type == null)
            {
                return null;
            }
            return (System.Type)type;
        }

        /// <summary>
        /// Uses base.GetType, so it reports this wrapper class's own type rather than the inner
        /// attribute's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            System.Type type = base.GetType();
            if (type == null)
            {
                return null;
            }
            return (System.Type)type;
        }

        /// <summary>
        /// Returns the inner attribute itself, the same reference the implicit conversion to the
        /// framework type gives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public System.Object Unwrap()
        {
            return _ClassInterfaceAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ClassInterfaceAttribute);
        }

        /// <summary>
        /// Gives the same result as the implicit ClrObject conversion, without its null check,
        /// since here the wrapper itself exists.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ClassInterfaceAttribute);
        }

        #endregion
    }
}
