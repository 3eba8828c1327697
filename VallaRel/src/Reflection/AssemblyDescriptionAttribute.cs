/*
 * Adapts a System.Reflection.AssemblyDescriptionAttribute for dispatch-based access by storing one
 * instance and forwarding each property and method to it, under DispIds 0 to 16. The field is
 * filled from a System attribute, a description string, or an Attribute wrapper, and read back
 * through Unwrap, AsClrObject or the implicit operators. Those operators map null to null in every
 * direction. Equality and matching first pass the argument through ClrUtils.UnwrapObject.
 */
using System;
using System.Reflection;
using VallaRel;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel.Reflection
{
    public class AssemblyDescriptionAttribute : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// The one wrapped attribute. Every member depends on it, and only the constructors write
        /// it.
        /// </summary>
        private System.Reflection.AssemblyDescriptionAttribute _AssemblyDescriptionAttribute;

        #endregion

        #region Constructors

        /// <summary>
        /// The given instance is kept by reference, so this wrapper and the caller share it.
        /// </summary>
        public AssemblyDescriptionAttribute(System.Reflection.AssemblyDescriptionAttribute assemblyDescriptionAttribute)
        {
            _AssemblyDescriptionAttribute = assemblyDescriptionAttribute;
        }

        public AssemblyDescriptionAttribute(String description)
        {
            _AssemblyDescriptionAttribute = new System.Reflection.AssemblyDescriptionAttribute(description);
        }

        /// <summary>
        /// UnWrap recovers the concrete System description attribute from the Attribute wrapper
        /// before the field is set.
        /// </summary>
        public AssemblyDescriptionAttribute(Attribute attribute) : this(attribute.UnWrap<System.Reflection.AssemblyDescriptionAttribute>())
        {

        }

        #endregion

        #region Conversion
        public static implicit operator AssemblyDescriptionAttribute(System.Reflection.AssemblyDescriptionAttribute assemblyDescriptionAttribute)
        {
            if (assemblyDescriptionAttribute != null)
                return new AssemblyDescriptionAttribute(assemblyDescriptionAttribute);
            return null;
        }

        /// <summary>
        /// Hands back the same stored attribute, not a copy. A null wrapper maps to null.
        /// </summary>
        public static implicit operator System.Reflection.AssemblyDescriptionAttribute(AssemblyDescriptionAttribute assemblyDescriptionAttribute)
        {
            if (assemblyDescriptionAttribute != null)
                return assemblyDescriptionAttribute._AssemblyDescriptionAttribute;
            return null;
        }

        /// <summary>
        /// After UnwrapObject the value is cast to the System description type. A mismatched type
        /// throws InvalidCastException here.
        /// </summary>
        public static implicit operator AssemblyDescriptionAttribute(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
                return new AssemblyDescriptionAttribute((System.Reflection.AssemblyDescriptionAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Returns null for a null wrapper. Otherwise the ClrObject is built from the wrapped
        /// attribute.
        /// </summary>
        public static implicit operator ClrObject(AssemblyDescriptionAttribute assemblyDescriptionAttribute)
        {
            if (assemblyDescriptionAttribute != null)
                return assemblyDescriptionAttribute._AssemblyDescriptionAttribute.AsClrObject();
            return null;
        }
        #endregion

        #region System.Reflection.AssemblyDescriptionAttribute Properties

        /// <summary>
        /// Returns the description text the wrapped attribute was created with, which can be any
        /// string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public String Description
        {
            get
            {
                return _AssemblyDescriptionAttribute.Description;
            }
        }

        /// <summary>
        /// By default this is the attribute's runtime type, so all description attributes share one
        /// TypeId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Object TypeId
        {
            get
            {
                return _AssemblyDescriptionAttribute.TypeId;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return _AssemblyDescriptionAttribute.TypeId.AsClrObject();
            }
        }
        #endregion

        #region System.Reflection.AssemblyDescriptionAttribute Methods

        /// <summary>
        /// The comparison runs on the wrapped attribute against UnwrapObject's result. Two
        /// description attributes whose text matches give true, since Attribute.Equals compares
        /// type and field values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override Boolean Equals(Object obj)
        {
            return _AssemblyDescriptionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
		
        /// <summary>
        /// Its own DispId lets dispatch callers reach the ClrObject overload directly. It unwraps
        /// the argument the same way as the Object version.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public Boolean Equals(ClrObject obj)
        {
            return _AssemblyDescriptionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwarded so that hashing and both Equals overloads agree on which wrappers are equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override Int32 GetHashCode()
        {
            return _AssemblyDescriptionAttribute.GetHashCode();
        }

        /// <summary>
        /// Attribute.Match falls back to Equals unless overridden, so this matches exactly when
        /// Equals would be true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Boolean Match(Object obj)
        {
            return _AssemblyDescriptionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
		
        [System.Runtime.InteropServices.DispId(7)]
        public Boolean Match(ClrObject obj)
        {
            return _AssemblyDescriptionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Boolean IsDefaultAttribute()
        {
            return _AssemblyDescriptionAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// Gives the attribute type's full name, because the attribute does not override ToString.
        /// The text itself comes from Description.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override String ToString()
        {
            return _AssemblyDescriptionAttribute.ToString();
        }
        #endregion

        #region System.Reflection.AssemblyDescriptionAttribute Wrappers

        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            return _AssemblyDescriptionAttribute.Wrap<Attribute>();
        }

        /// <summary>
        /// Exposes the same stored instance through Wrap as the _Attribute interface. A new view is
        /// built on each call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _AssemblyDescriptionAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        #endregion

        #region IClrObject
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            return _AssemblyDescriptionAttribute.GetType();
        }

        /// <summary>
        /// Calls object.GetType on the wrapper, so it reports the wrapper class, unlike the hiding
        /// GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Object Unwrap()
        {
            return _AssemblyDescriptionAttribute;
        }

        /// <summary>
        /// Comes from the wrapped attribute through an extension call, not from the wrapper object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return _AssemblyDescriptionAttribute.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return _AssemblyDescriptionAttribute.AsClrObject();
        }
        #endregion
    }
}
