/*
 * Holds one System.Reflection.AssemblyCultureAttribute and forwards its Culture, TypeId, equality,
 * matching and wrapper-view members to dispatch callers under DispIds 0 to 16. A wrapper is built
 * from the System attribute, from a culture string, or from an Attribute wrapper through UnWrap.
 * Implicit operators then move between the wrapper, the System attribute and ClrObject, returning
 * null for null input. Object and ClrObject arguments are unwrapped through ClrUtils.UnwrapObject
 * before they reach the stored attribute.
 */
using System;
using System.Reflection;
using VallaRel;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel.Reflection
{
    public class AssemblyCultureAttribute : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// Shared by every member below. It is assigned only in the constructors.
        /// </summary>
        private System.Reflection.AssemblyCultureAttribute _AssemblyCultureAttribute;

        #endregion

        #region Constructors

        public AssemblyCultureAttribute(System.Reflection.AssemblyCultureAttribute assemblyCultureAttribute)
        {
            _AssemblyCultureAttribute = assemblyCultureAttribute;
        }

        /// <summary>
        /// Builds a fresh System attribute around the culture text, which the wrapper then owns
        /// alone.
        /// </summary>
        public AssemblyCultureAttribute(String culture)
        {
            _AssemblyCultureAttribute = new System.Reflection.AssemblyCultureAttribute(culture);
        }

        /// <summary>
        /// The Attribute argument is turned back into the concrete System type by UnWrap before the
        /// field is set.
        /// </summary>
        public AssemblyCultureAttribute(Attribute attribute) : this(attribute.UnWrap<System.Reflection.AssemblyCultureAttribute>())
        {

        }

        #endregion

        #region Conversion
        public static implicit operator AssemblyCultureAttribute(System.Reflection.AssemblyCultureAttribute assemblyCultureAttribute)
        {
            if (assemblyCultureAttribute != null)
                return new AssemblyCultureAttribute(assemblyCultureAttribute);
            return null;
        }

        /// <summary>
        /// Hands back the stored reference itself, so the caller and the wrapper share one
        /// attribute. A null wrapper converts to null.
        /// </summary>
        public static implicit operator System.Reflection.AssemblyCultureAttribute(AssemblyCultureAttribute assemblyCultureAttribute)
        {
            if (assemblyCultureAttribute != null)
                return assemblyCultureAttribute._AssemblyCultureAttribute;
            return null;
        }

        public static implicit operator AssemblyCultureAttribute(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
                return new AssemblyCultureAttribute((System.Reflection.AssemblyCultureAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Builds the ClrObject from the wrapped attribute, not from this wrapper, giving the same
        /// result as AsClrObject below.
        /// </summary>
        public static implicit operator ClrObject(AssemblyCultureAttribute assemblyCultureAttribute)
        {
            if (assemblyCultureAttribute != null)
                return assemblyCultureAttribute._AssemblyCultureAttribute.AsClrObject();
            return null;
        }
        #endregion

        #region System.Reflection.AssemblyCultureAttribute Properties

        /// <summary>
        /// Reads straight from the wrapped attribute on each access. Nothing is cached.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public String Culture
        {
            get
            {
                return _AssemblyCultureAttribute.Culture;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Object TypeId
        {
            get
            {
                return _AssemblyCultureAttribute.TypeId;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return _AssemblyCultureAttribute.TypeId.AsClrObject();
            }
        }
        #endregion

        #region System.Reflection.AssemblyCultureAttribute Methods

        [System.Runtime.InteropServices.DispId(3)]
        public override Boolean Equals(Object obj)
        {
            return _AssemblyCultureAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
		
        /// <summary>
        /// A separate overload with its own DispId, so a ClrObject argument is reached by its own
        /// id. It unwraps exactly as the Object overload does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public Boolean Equals(ClrObject obj)
        {
            return _AssemblyCultureAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override Int32 GetHashCode()
        {
            return _AssemblyCultureAttribute.GetHashCode();
        }

        /// <summary>
        /// Attribute.Match, unless a subclass overrides it, falls back to Equals, so here it gives
        /// the same answer as Equals for the same argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Boolean Match(Object obj)
        {
            return _AssemblyCultureAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
		
        [System.Runtime.InteropServices.DispId(7)]
        public Boolean Match(ClrObject obj)
        {
            return _AssemblyCultureAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// System.Attribute's own IsDefaultAttribute returns false, and this class forwards to
        /// whatever the wrapped attribute answers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Boolean IsDefaultAttribute()
        {
            return _AssemblyCultureAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override String ToString()
        {
            return _AssemblyCultureAttribute.ToString();
        }
        #endregion

        #region System.Reflection.AssemblyCultureAttribute Wrappers

        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            return _AssemblyCultureAttribute.Wrap<Attribute>();
        }

        /// <summary>
        /// Wraps the same stored attribute again through Wrap, this time as the _Attribute
        /// interface view. Each call makes a new view object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _AssemblyCultureAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        #endregion

        #region IClrObject
        /// <summary>
        /// Hides object.GetType rather than overriding it. The answer therefore depends on the
        /// static type of the reference the call goes through.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            return _AssemblyCultureAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Object Unwrap()
        {
            return _AssemblyCultureAttribute;
        }

        /// <summary>
        /// An extension call on the wrapped attribute, so the pointer comes from that instance and
        /// not from the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return _AssemblyCultureAttribute.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return _AssemblyCultureAttribute.AsClrObject();
        }
        #endregion
    }
}
