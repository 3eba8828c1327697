/*
 * Wraps a single System.Reflection.AssemblyCopyrightAttribute and exposes its members to
 * dispatch-based callers, each with a fixed DispId from 0 to 16. Every property and method
 * forwards to the one stored field. Arguments typed Object or ClrObject are first passed through
 * ClrUtils.UnwrapObject, so the real attribute receives that result and never the raw argument.
 * Implicit operators convert between the wrapper, the System attribute and ClrObject, mapping null
 * to null, so any of the three forms can be passed where another is expected.
 */
using System;
using System.Reflection;
using VallaRel;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel.Reflection
{
    public class AssemblyCopyrightAttribute : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// The only state. A constructor sets it once and nothing reassigns it, so every member
        /// below reads the same attribute instance.
        /// </summary>
        private System.Reflection.AssemblyCopyrightAttribute _AssemblyCopyrightAttribute;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the reference as given, without copying it. Unwrap and the conversion to the
        /// System type therefore return this same instance.
        /// </summary>
        public AssemblyCopyrightAttribute(System.Reflection.AssemblyCopyrightAttribute assemblyCopyrightAttribute)
        {
            _AssemblyCopyrightAttribute = assemblyCopyrightAttribute;
        }

        public AssemblyCopyrightAttribute(String copyright)
        {
            _AssemblyCopyrightAttribute = new System.Reflection.AssemblyCopyrightAttribute(copyright);
        }

        public AssemblyCopyrightAttribute(Attribute attribute) : this(attribute.UnWrap<System.Reflection.AssemblyCopyrightAttribute>())
        {

        }

        #endregion

        #region Conversion
        /// <summary>
        /// A null System attribute gives null rather than a wrapper. Otherwise each call builds a
        /// new wrapper, so converting one attribute twice gives two distinct wrapper objects around
        /// one shared instance.
        /// </summary>
        public static implicit operator AssemblyCopyrightAttribute(System.Reflection.AssemblyCopyrightAttribute assemblyCopyrightAttribute)
        {
            if (assemblyCopyrightAttribute != null)
                return new AssemblyCopyrightAttribute(assemblyCopyrightAttribute);
            return null;
        }

        public static implicit operator System.Reflection.AssemblyCopyrightAttribute(AssemblyCopyrightAttribute assemblyCopyrightAttribute)
        {
            if (assemblyCopyrightAttribute != null)
                return assemblyCopyrightAttribute._AssemblyCopyrightAttribute;
            return null;
        }

        /// <summary>
        /// The result of UnwrapObject goes through a checked reference cast. An object of any other
        /// type throws InvalidCastException here.
        /// </summary>
        public static implicit operator AssemblyCopyrightAttribute(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
                return new AssemblyCopyrightAttribute((System.Reflection.AssemblyCopyrightAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(AssemblyCopyrightAttribute assemblyCopyrightAttribute)
        {
            if (assemblyCopyrightAttribute != null)
                return assemblyCopyrightAttribute._AssemblyCopyrightAttribute.AsClrObject();
            return null;
        }
        #endregion

        #region System.Reflection.AssemblyCopyrightAttribute Properties

        [System.Runtime.InteropServices.DispId(0)]
        public String Copyright
        {
            get
            {
                return _AssemblyCopyrightAttribute.Copyright;
            }
        }

        /// <summary>
        /// Attribute.TypeId, unless a subclass overrides it, is the attribute's runtime type.
        /// TypeId_ returns the same value converted with AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Object TypeId
        {
            get
            {
                return _AssemblyCopyrightAttribute.TypeId;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return _AssemblyCopyrightAttribute.TypeId.AsClrObject();
            }
        }
        #endregion

        #region System.Reflection.AssemblyCopyrightAttribute Methods

        [System.Runtime.InteropServices.DispId(3)]
        public override Boolean Equals(Object obj)
        {
            return _AssemblyCopyrightAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
		
        [System.Runtime.InteropServices.DispId(4)]
        public Boolean Equals(ClrObject obj)
        {
            return _AssemblyCopyrightAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwards to the wrapped attribute so the hash stays in step with both Equals overloads.
        /// Wrappers used as dictionary keys depend on that.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override Int32 GetHashCode()
        {
            return _AssemblyCopyrightAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Boolean Match(Object obj)
        {
            return _AssemblyCopyrightAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
		
        [System.Runtime.InteropServices.DispId(7)]
        public Boolean Match(ClrObject obj)
        {
            return _AssemblyCopyrightAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Boolean IsDefaultAttribute()
        {
            return _AssemblyCopyrightAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override String ToString()
        {
            return _AssemblyCopyrightAttribute.ToString();
        }
        #endregion

        #region System.Reflection.AssemblyCopyrightAttribute Wrappers

        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            return _AssemblyCopyrightAttribute.Wrap<Attribute>();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _AssemblyCopyrightAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        #endregion

        #region IClrObject
        /// <summary>
        /// Declared without override, so it hides object.GetType. Callers typed as this wrapper get
        /// the wrapped attribute's type, while code holding the wrapper as object still gets the
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            return _AssemblyCopyrightAttribute.GetType();
        }

        /// <summary>
        /// base.GetType runs object.GetType on this instance, so the result is the wrapper class
        /// itself, the reverse of GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Object Unwrap()
        {
            return _AssemblyCopyrightAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return _AssemblyCopyrightAttribute.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return _AssemblyCopyrightAttribute.AsClrObject();
        }
        #endregion
    }
}
