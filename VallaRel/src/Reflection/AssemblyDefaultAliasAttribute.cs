/*
 * Gives dispatch callers access to a System.Reflection.AssemblyDefaultAliasAttribute through a
 * thin wrapper whose every member reads the one private field. DispIds 0 to 16 fix each member's
 * dispatch number, and each overload gets its own id. Data passes in through a constructor or an
 * implicit conversion, and out through Unwrap, AsClrObject, AsPointer or the reverse conversions.
 * Object and ClrObject arguments pass through ClrUtils.UnwrapObject before the attribute compares
 * them.
 */
using System;
using System.Reflection;
using VallaRel;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel.Reflection
{
    public class AssemblyDefaultAliasAttribute : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// The wrapped attribute. No member replaces it after construction, so the wrapper keeps
        /// one identity for its lifetime.
        /// </summary>
        private System.Reflection.AssemblyDefaultAliasAttribute _AssemblyDefaultAliasAttribute;

        #endregion

        #region Constructors

        /// <summary>
        /// Keeps the caller's instance rather than a copy. Anything read through this wrapper
        /// reflects that exact object.
        /// </summary>
        public AssemblyDefaultAliasAttribute(System.Reflection.AssemblyDefaultAliasAttribute assemblyDefaultAliasAttribute)
        {
            _AssemblyDefaultAliasAttribute = assemblyDefaultAliasAttribute;
        }

        public AssemblyDefaultAliasAttribute(String defaultAlias)
        {
            _AssemblyDefaultAliasAttribute = new System.Reflection.AssemblyDefaultAliasAttribute(defaultAlias);
        }

        /// <summary>
        /// UnWrap recovers the concrete System alias attribute from the Attribute wrapper, and the
        /// chained constructor stores it unchanged.
        /// </summary>
        public AssemblyDefaultAliasAttribute(Attribute attribute) : this(attribute.UnWrap<System.Reflection.AssemblyDefaultAliasAttribute>())
        {

        }

        #endregion

        #region Conversion
        /// <summary>
        /// Returns null for null so that a missing attribute stays null through the conversion.
        /// Every other input gets a new wrapper.
        /// </summary>
        public static implicit operator AssemblyDefaultAliasAttribute(System.Reflection.AssemblyDefaultAliasAttribute assemblyDefaultAliasAttribute)
        {
            if (assemblyDefaultAliasAttribute != null)
                return new AssemblyDefaultAliasAttribute(assemblyDefaultAliasAttribute);
            return null;
        }

        /// <summary>
        /// Returns the wrapper's stored field directly. A null wrapper maps to null.
        /// </summary>
        public static implicit operator System.Reflection.AssemblyDefaultAliasAttribute(AssemblyDefaultAliasAttribute assemblyDefaultAliasAttribute)
        {
            if (assemblyDefaultAliasAttribute != null)
                return assemblyDefaultAliasAttribute._AssemblyDefaultAliasAttribute;
            return null;
        }

        /// <summary>
        /// The null test goes through ClrObject's == operator. The unwrapped value is then cast,
        /// which throws InvalidCastException if it is not an alias attribute.
        /// </summary>
        public static implicit operator AssemblyDefaultAliasAttribute(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
                return new AssemblyDefaultAliasAttribute((System.Reflection.AssemblyDefaultAliasAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(AssemblyDefaultAliasAttribute assemblyDefaultAliasAttribute)
        {
            if (assemblyDefaultAliasAttribute != null)
                return assemblyDefaultAliasAttribute._AssemblyDefaultAliasAttribute.AsClrObject();
            return null;
        }
        #endregion

        #region System.Reflection.AssemblyDefaultAliasAttribute Properties

        /// <summary>
        /// The alias text is whatever string the wrapped attribute was constructed with.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public String DefaultAlias
        {
            get
            {
                return _AssemblyDefaultAliasAttribute.DefaultAlias;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Object TypeId
        {
            get
            {
                return _AssemblyDefaultAliasAttribute.TypeId;
            }
        }

        /// <summary>
        /// Same value as TypeId, converted with AsClrObject on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return _AssemblyDefaultAliasAttribute.TypeId.AsClrObject();
            }
        }
        #endregion

        #region System.Reflection.AssemblyDefaultAliasAttribute Methods

        /// <summary>
        /// Compares the wrapped attribute with what UnwrapObject returns for obj. Attribute.Equals
        /// needs the same runtime type and equal field values, so two alias attributes with the
        /// same text give true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override Boolean Equals(Object obj)
        {
            return _AssemblyDefaultAliasAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
		
        [System.Runtime.InteropServices.DispId(4)]
        public Boolean Equals(ClrObject obj)
        {
            return _AssemblyDefaultAliasAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Kept in step with Equals by forwarding to the same wrapped instance. Changing one
        /// without the other would break hashed collections of wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override Int32 GetHashCode()
        {
            return _AssemblyDefaultAliasAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Boolean Match(Object obj)
        {
            return _AssemblyDefaultAliasAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
		
        [System.Runtime.InteropServices.DispId(7)]
        public Boolean Match(ClrObject obj)
        {
            return _AssemblyDefaultAliasAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwarded unchanged, so the answer is whatever the wrapped attribute reports.
        /// System.Attribute's base version is false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Boolean IsDefaultAttribute()
        {
            return _AssemblyDefaultAliasAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override String ToString()
        {
            return _AssemblyDefaultAliasAttribute.ToString();
        }
        #endregion

        #region System.Reflection.AssemblyDefaultAliasAttribute Wrappers

        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            return _AssemblyDefaultAliasAttribute.Wrap<Attribute>();
        }

        /// <summary>
        /// Same stored attribute, exposed through Wrap as the _Attribute interface. AsAttribute
        /// gives the Attribute class view instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _AssemblyDefaultAliasAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        #endregion

        #region IClrObject
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            return _AssemblyDefaultAliasAttribute.GetType();
        }

        /// <summary>
        /// object.GetType on the wrapper, so this reports the wrapper class. The hiding GetType
        /// above reports the wrapped attribute's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Object Unwrap()
        {
            return _AssemblyDefaultAliasAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return _AssemblyDefaultAliasAttribute.AsPointer();
        }

        /// <summary>
        /// Built from the field, so the result matches the implicit conversion to ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return _AssemblyDefaultAliasAttribute.AsClrObject();
        }
        #endregion
    }
}
