/*
 * Wraps a System.Reflection.AssemblyFileVersionAttribute so dispatch callers can read its Version
 * text and use its equality, matching and type members, each under a fixed DispId from 0 to 16.
 * Every member reads the single private field. Three constructors and three incoming implicit
 * conversions fill that field, and Unwrap, AsClrObject and the outgoing conversions hand it back.
 * Object and ClrObject arguments pass through ClrUtils.UnwrapObject before the attribute compares
 * them, and the conversions return null for null input.
 */
using System;
using System.Reflection;
using VallaRel;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel.Reflection
{
    public class AssemblyFileVersionAttribute : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// Written only by the constructors and read by every member. The wrapper never changes
        /// which attribute it represents.
        /// </summary>
        private System.Reflection.AssemblyFileVersionAttribute _AssemblyFileVersionAttribute;

        #endregion

        #region Constructors

        public AssemblyFileVersionAttribute(System.Reflection.AssemblyFileVersionAttribute assemblyFileVersionAttribute)
        {
            _AssemblyFileVersionAttribute = assemblyFileVersionAttribute;
        }

        public AssemblyFileVersionAttribute(String version)
        {
            _AssemblyFileVersionAttribute = new System.Reflection.AssemblyFileVersionAttribute(version);
        }

        /// <summary>
        /// UnWrap turns the Attribute wrapper back into the concrete file-version attribute, which
        /// the chained constructor then stores.
        /// </summary>
        public AssemblyFileVersionAttribute(Attribute attribute) : this(attribute.UnWrap<System.Reflection.AssemblyFileVersionAttribute>())
        {

        }

        #endregion

        #region Conversion
        /// <summary>
        /// Returns null for null, so callers can convert a possibly missing attribute without a
        /// separate check. Any other input gets a new wrapper each time.
        /// </summary>
        public static implicit operator AssemblyFileVersionAttribute(System.Reflection.AssemblyFileVersionAttribute assemblyFileVersionAttribute)
        {
            if (assemblyFileVersionAttribute != null)
                return new AssemblyFileVersionAttribute(assemblyFileVersionAttribute);
            return null;
        }

        public static implicit operator System.Reflection.AssemblyFileVersionAttribute(AssemblyFileVersionAttribute assemblyFileVersionAttribute)
        {
            if (assemblyFileVersionAttribute != null)
                return assemblyFileVersionAttribute._AssemblyFileVersionAttribute;
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result. Any non-file-version object throws
        /// InvalidCastException at that cast.
        /// </summary>
        public static implicit operator AssemblyFileVersionAttribute(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
                return new AssemblyFileVersionAttribute((System.Reflection.AssemblyFileVersionAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Converts the wrapped attribute, not the wrapper, so the conversion and AsClrObject give
        /// matching results.
        /// </summary>
        public static implicit operator ClrObject(AssemblyFileVersionAttribute assemblyFileVersionAttribute)
        {
            if (assemblyFileVersionAttribute != null)
                return assemblyFileVersionAttribute._AssemblyFileVersionAttribute.AsClrObject();
            return null;
        }
        #endregion

        #region System.Reflection.AssemblyFileVersionAttribute Properties

        [System.Runtime.InteropServices.DispId(0)]
        public String Version
        {
            get
            {
                return _AssemblyFileVersionAttribute.Version;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Object TypeId
        {
            get
            {
                return _AssemblyFileVersionAttribute.TypeId;
            }
        }

        /// <summary>
        /// Gives the TypeId value converted with AsClrObject, recomputed on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return _AssemblyFileVersionAttribute.TypeId.AsClrObject();
            }
        }
        #endregion

        #region System.Reflection.AssemblyFileVersionAttribute Methods

        /// <summary>
        /// Attribute.Equals requires the same runtime type and equal field values, so an unwrapped
        /// file-version attribute with the same Version string gives true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override Boolean Equals(Object obj)
        {
            return _AssemblyFileVersionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
		
        [System.Runtime.InteropServices.DispId(4)]
        public Boolean Equals(ClrObject obj)
        {
            return _AssemblyFileVersionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The hash comes from the wrapped attribute, keeping it consistent with Equals for
        /// wrappers kept in hashed collections.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override Int32 GetHashCode()
        {
            return _AssemblyFileVersionAttribute.GetHashCode();
        }

        /// <summary>
        /// Without an override on the attribute, Match gives the Equals result for the unwrapped
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Boolean Match(Object obj)
        {
            return _AssemblyFileVersionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
		
        [System.Runtime.InteropServices.DispId(7)]
        public Boolean Match(ClrObject obj)
        {
            return _AssemblyFileVersionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns whatever the wrapped attribute reports. Attribute's base implementation answers
        /// false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Boolean IsDefaultAttribute()
        {
            return _AssemblyFileVersionAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// Because the attribute does not override ToString, this yields the type's full name and
        /// not the version string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override String ToString()
        {
            return _AssemblyFileVersionAttribute.ToString();
        }
        #endregion

        #region System.Reflection.AssemblyFileVersionAttribute Wrappers

        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            return _AssemblyFileVersionAttribute.Wrap<Attribute>();
        }

        /// <summary>
        /// Re-wraps the stored attribute as the _Attribute interface view through Wrap. AsAttribute
        /// gives the class view instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _AssemblyFileVersionAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        #endregion

        #region IClrObject
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            return _AssemblyFileVersionAttribute.GetType();
        }

        /// <summary>
        /// base.GetType is object.GetType on this wrapper, so the result is the wrapper class. The
        /// hiding GetType reports the wrapped attribute's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored reference, not a copy, so it is the same instance the implicit
        /// conversion to the System type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Object Unwrap()
        {
            return _AssemblyFileVersionAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return _AssemblyFileVersionAttribute.AsPointer();
        }

        /// <summary>
        /// Built from the field through an extension call, so it matches the implicit conversion to
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return _AssemblyFileVersionAttribute.AsClrObject();
        }
        #endregion
    }
}
