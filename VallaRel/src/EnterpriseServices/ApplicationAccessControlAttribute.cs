/*
 * Wraps a System.EnterpriseServices access-control attribute in a class that implements IClrObject
 * and exposes the attribute's settings and Attribute members under fixed dispatch ids. Each
 * wrapper holds one reference to an underlying attribute. That reference is either handed in or
 * created by a constructor, and every property and method forwards to it. Implicit conversions
 * move values between the wrapper, the raw attribute and ClrObject, and null maps to null in each
 * direction. This lets callers pass any of the three forms where another is expected.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.EnterpriseServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
    public class ApplicationAccessControlAttribute : IClrObject
    {
        /// <summary>
        /// The only state: setters write straight into this instance, so a raw attribute passed to
        /// the wrapping constructor sees every change made through the wrapper.
        /// </summary>
        private System.EnterpriseServices.ApplicationAccessControlAttribute _ApplicationAccessControlAttribute;
        /// <summary>
        /// Stores the given reference as is, without copying it or checking it for null.
        /// </summary>
        public ApplicationAccessControlAttribute(System.EnterpriseServices.ApplicationAccessControlAttribute applicationAccessControlAttribute)
        {
            this._ApplicationAccessControlAttribute = applicationAccessControlAttribute;
            return;
        }

        /// <summary>
        /// Creates a new underlying attribute with the library's default settings.
        /// </summary>
        public ApplicationAccessControlAttribute()
        {
            this._ApplicationAccessControlAttribute = new System.EnterpriseServices.ApplicationAccessControlAttribute();
        }

        /// <summary>
        /// Hands val to the library constructor, which uses it as the initial Value.
        /// </summary>
        public ApplicationAccessControlAttribute(bool val)
        {
            this._ApplicationAccessControlAttribute = new System.EnterpriseServices.ApplicationAccessControlAttribute(val);
        }

        /// <summary>
        /// Unwraps a generic Attribute wrapper to this specific attribute type, then delegates to
        /// the wrapping constructor.
        /// </summary>
        public ApplicationAccessControlAttribute(Attribute attribute)
            :
            this(attribute.UnWrap<System.EnterpriseServices.ApplicationAccessControlAttribute>())
        {
        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same attribute twice gives two
        /// distinct wrappers that share one inner instance.
        /// </summary>
        public static implicit operator ApplicationAccessControlAttribute(System.EnterpriseServices.ApplicationAccessControlAttribute applicationAccessControlAttribute)
        {
            if (applicationAccessControlAttribute != null)
            {
                return new ApplicationAccessControlAttribute(applicationAccessControlAttribute);
            }
            return null;
        }

        /// <summary>
        /// Returns the held reference, not a copy, so the raw attribute and the wrapper stay
        /// linked.
        /// </summary>
        public static implicit operator System.EnterpriseServices.ApplicationAccessControlAttribute(ApplicationAccessControlAttribute applicationAccessControlAttribute)
        {
            if (applicationAccessControlAttribute != null)
            {
                return applicationAccessControlAttribute._ApplicationAccessControlAttribute;
            }
            return null;
        }

        /// <summary>
        /// The result of UnwrapObject is cast to the specific attribute type, so an object of
        /// another type fails at the cast instead of yielding null.
        /// </summary>
        public static implicit operator ApplicationAccessControlAttribute(ClrObject rObject)
        {
            if ((rObject != null))
            {
                return new ApplicationAccessControlAttribute((System.EnterpriseServices.ApplicationAccessControlAttribute)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(ApplicationAccessControlAttribute applicationAccessControlAttribute)
        {
            if ((applicationAccessControlAttribute != null))
            {
                return applicationAccessControlAttribute._ApplicationAccessControlAttribute.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// DispIdAttribute fixes the dispatch id used for COM late binding; the ids here run 0
        /// through 19, and each must stay unique in the class, because changing one changes what
        /// late-bound callers reach.
        /// </summary>
        [DispId(0)]
        public bool Value
        {
            get { return _ApplicationAccessControlAttribute.Value; }
            set { _ApplicationAccessControlAttribute.Value = value; }
        }

        [DispId(1)]
        public System.EnterpriseServices.AccessChecksLevelOption AccessChecksLevel
        {
            get { return _ApplicationAccessControlAttribute.AccessChecksLevel; }
            set { _ApplicationAccessControlAttribute.AccessChecksLevel = value; }
        }

        [DispId(2)]
        public System.EnterpriseServices.AuthenticationOption Authentication
        {
            get { return _ApplicationAccessControlAttribute.Authentication; }
            set { _ApplicationAccessControlAttribute.Authentication = value; }
        }

        [DispId(3)]
        public System.EnterpriseServices.ImpersonationLevelOption ImpersonationLevel
        {
            get { return _ApplicationAccessControlAttribute.ImpersonationLevel; }
            set { _ApplicationAccessControlAttribute.ImpersonationLevel = value; }
        }

        [DispId(4)]
        public object TypeId
        {
            get { return _ApplicationAccessControlAttribute.TypeId; }
        }

        /// <summary>
        /// Same value as TypeId, converted to ClrObject for callers that need that form.
        /// </summary>
        [DispId(5)]
        public ClrObject TypeId_
        {
            get { return _ApplicationAccessControlAttribute.TypeId.AsClrObject(); }
        }


        /// <summary>
        /// Compares the inner attribute against obj.UnwrapObject() rather than obj itself, so the
        /// result follows the inner attribute's Equals.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _ApplicationAccessControlAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _ApplicationAccessControlAttribute.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Forwards to the inner attribute so hashing stays consistent with the forwarded Equals.
        /// </summary>
        [DispId(8)]
        public override int GetHashCode()
        {
            return _ApplicationAccessControlAttribute.GetHashCode();
        }

        /// <summary>
        /// Like Equals, the argument passes through UnwrapObject before the inner attribute's Match
        /// sees it.
        /// </summary>
        [DispId(9)]
        public bool Match(object obj)
        {
            return _ApplicationAccessControlAttribute.Match(obj.UnwrapObject());
        }

        [DispId(10)]
        public bool Match(ClrObject obj)
        {
            return _ApplicationAccessControlAttribute.Match(obj.UnwrapObject());
        }

        [DispId(11)]
        public bool IsDefaultAttribute()
        {
            return _ApplicationAccessControlAttribute.IsDefaultAttribute();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _ApplicationAccessControlAttribute.ToString();
        }



        /// <summary>
        /// Wraps the same inner attribute in the generic Attribute wrapper, the reverse of the
        /// Attribute constructor above.
        /// </summary>
        [DispId(13)]
        public Attribute AsAttribute()
        {
            return _ApplicationAccessControlAttribute.Wrap<Attribute>();
        }

        [DispId(14)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _ApplicationAccessControlAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Hides object.GetType rather than overriding it. Called on a variable of this class, it
        /// returns the inner attribute's type; called through an object or interface reference, it
        /// returns the wrapper's own type.
        /// </summary>
        [DispId(15)]
        public Type GetType()
        {
            return _ApplicationAccessControlAttribute.GetType();
        }

        /// <summary>
        /// base.GetType() yields the runtime type of this wrapper class, not of the held attribute.
        /// </summary>
        [DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held instance itself, the same reference the implicit conversion back
        /// produces.
        /// </summary>
        [DispId(17)]
        public object Unwrap()
        {
            return _ApplicationAccessControlAttribute;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return _ApplicationAccessControlAttribute.AsPointer();
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return _ApplicationAccessControlAttribute.AsClrObject();
        }
    }
}
