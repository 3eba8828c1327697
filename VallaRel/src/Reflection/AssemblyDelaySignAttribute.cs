/*
 * Exposes a System.Reflection.AssemblyDelaySignAttribute and its Boolean DelaySign flag to
 * dispatch callers, with each member numbered by DispId from 0 to 16. All reads and calls go to a
 * single stored attribute. That attribute comes from the wrapping constructor, the Boolean
 * constructor, or an Attribute wrapper through UnWrap. Implicit operators convert among the
 * wrapper, the System attribute and ClrObject, with null staying null. Object and ClrObject
 * arguments go through ClrUtils.UnwrapObject before they reach the attribute.
 */
using System;
using System.Reflection;
using VallaRel;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel.Reflection
{
    public class AssemblyDelaySignAttribute : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// Single source of truth for all members. It is assigned in the constructors and nowhere
        /// else.
        /// </summary>
        private System.Reflection.AssemblyDelaySignAttribute _AssemblyDelaySignAttribute;

        #endregion

        #region Constructors

        public AssemblyDelaySignAttribute(System.Reflection.AssemblyDelaySignAttribute assemblyDelaySignAttribute)
        {
            _AssemblyDelaySignAttribute = assemblyDelaySignAttribute;
        }

        /// <summary>
        /// Creates a new System attribute carrying the flag, for example true, which DelaySign then
        /// returns.
        /// </summary>
        public AssemblyDelaySignAttribute(Boolean delaySign)
        {
            _AssemblyDelaySignAttribute = new System.Reflection.AssemblyDelaySignAttribute(delaySign);
        }

        /// <summary>
        /// Delegates to the wrapping constructor with the concrete attribute that UnWrap extracts
        /// from the Attribute wrapper.
        /// </summary>
        public AssemblyDelaySignAttribute(Attribute attribute) : this(attribute.UnWrap<System.Reflection.AssemblyDelaySignAttribute>())
        {

        }

        #endregion

        #region Conversion
        /// <summary>
        /// A null input yields null, not a wrapper. Each other call allocates a new wrapper, so
        /// reference equality between two conversions of one attribute is false, while Equals can
        /// still be true.
        /// </summary>
        public static implicit operator AssemblyDelaySignAttribute(System.Reflection.AssemblyDelaySignAttribute assemblyDelaySignAttribute)
        {
            if (assemblyDelaySignAttribute != null)
                return new AssemblyDelaySignAttribute(assemblyDelaySignAttribute);
            return null;
        }

        public static implicit operator System.Reflection.AssemblyDelaySignAttribute(AssemblyDelaySignAttribute assemblyDelaySignAttribute)
        {
            if (assemblyDelaySignAttribute != null)
                return assemblyDelaySignAttribute._AssemblyDelaySignAttribute;
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result. A value of any other type throws
        /// InvalidCastException at the cast.
        /// </summary>
        public static implicit operator AssemblyDelaySignAttribute(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
                return new AssemblyDelaySignAttribute((System.Reflection.AssemblyDelaySignAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// The ClrObject is made from the wrapped attribute, so converting back with the operator
        /// above recovers an equivalent wrapper.
        /// </summary>
        public static implicit operator ClrObject(AssemblyDelaySignAttribute assemblyDelaySignAttribute)
        {
            if (assemblyDelaySignAttribute != null)
                return assemblyDelaySignAttribute._AssemblyDelaySignAttribute.AsClrObject();
            return null;
        }
        #endregion

        #region System.Reflection.AssemblyDelaySignAttribute Properties

        /// <summary>
        /// Returns the flag held by the wrapped attribute, the value passed to its constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Boolean DelaySign
        {
            get
            {
                return _AssemblyDelaySignAttribute.DelaySign;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Object TypeId
        {
            get
            {
                return _AssemblyDelaySignAttribute.TypeId;
            }
        }

        /// <summary>
        /// Converts TypeId with AsClrObject on each read. Nothing is stored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return _AssemblyDelaySignAttribute.TypeId.AsClrObject();
            }
        }
        #endregion

        #region System.Reflection.AssemblyDelaySignAttribute Methods

        /// <summary>
        /// Attribute.Equals checks runtime type and field values, so a second delay-sign attribute
        /// holding the same flag, once unwrapped by UnwrapObject, compares equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override Boolean Equals(Object obj)
        {
            return _AssemblyDelaySignAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
		
        [System.Runtime.InteropServices.DispId(4)]
        public Boolean Equals(ClrObject obj)
        {
            return _AssemblyDelaySignAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Uses the wrapped attribute's hash, which matches how Equals is decided, so equal
        /// wrappers hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override Int32 GetHashCode()
        {
            return _AssemblyDelaySignAttribute.GetHashCode();
        }

        /// <summary>
        /// Without an override on the attribute, Match returns the same result as Equals for the
        /// unwrapped argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Boolean Match(Object obj)
        {
            return _AssemblyDelaySignAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
		
        [System.Runtime.InteropServices.DispId(7)]
        public Boolean Match(ClrObject obj)
        {
            return _AssemblyDelaySignAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the wrapped attribute's answer unchanged. Attribute's base version is false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Boolean IsDefaultAttribute()
        {
            return _AssemblyDelaySignAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override String ToString()
        {
            return _AssemblyDelaySignAttribute.ToString();
        }
        #endregion

        #region System.Reflection.AssemblyDelaySignAttribute Wrappers

        /// <summary>
        /// Re-wraps the stored instance as the library's Attribute wrapper, giving a new view over
        /// the same attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            return _AssemblyDelaySignAttribute.Wrap<Attribute>();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _AssemblyDelaySignAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        #endregion

        #region IClrObject
        /// <summary>
        /// A new method that hides object.GetType. It reports the wrapped attribute's type only
        /// when called through a reference typed as this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            return _AssemblyDelaySignAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored reference itself, the same object the conversion to the System type
        /// yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Object Unwrap()
        {
            return _AssemblyDelaySignAttribute;
        }

        /// <summary>
        /// Obtained from the wrapped attribute through the AsPointer extension, not from this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return _AssemblyDelaySignAttribute.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return _AssemblyDelaySignAttribute.AsClrObject();
        }
        #endregion
    }
}
