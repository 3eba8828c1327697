/*
 * Wraps one framework AllowPartiallyTrustedCallersAttribute for late-bound callers, and every
 * member forwards to that single stored instance. A wrapper comes from a constructor or from an
 * implicit conversion, either from the framework type or from a ClrObject. The reverse conversions
 * hand back the stored reference, or a ClrObject built from it. No copy is taken anywhere, so a
 * change made through PartialTrustVisibilityLevel is seen by any other holder of the same
 * framework attribute.
 */
using System;
using System.Security;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Security
{

    public class AllowPartiallyTrustedCallersAttribute : IClrObject
    {
        /// <summary>
        /// This is the one framework instance every member forwards to. It must not be null, since
        /// no member checks it before use.
        /// </summary>
        private System.Security.AllowPartiallyTrustedCallersAttribute _AllowPartiallyTrustedCallersAttribute;
        public AllowPartiallyTrustedCallersAttribute(System.Security.AllowPartiallyTrustedCallersAttribute allowPartiallyTrustedCallersAttribute)
        {
            _AllowPartiallyTrustedCallersAttribute = allowPartiallyTrustedCallersAttribute;
        }
        public AllowPartiallyTrustedCallersAttribute()
        {
            this._AllowPartiallyTrustedCallersAttribute = new System.Security.AllowPartiallyTrustedCallersAttribute();
        }
        /// <summary>
        /// Attribute binds to VallaRel.Attribute here, because the enclosing VallaRel namespace is
        /// searched before the file's using directives. Whatever ClrUtils.UnWrap returns for it
        /// becomes the wrapped instance through the first constructor.
        /// </summary>
        public AllowPartiallyTrustedCallersAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Security.AllowPartiallyTrustedCallersAttribute>(attribute))
        { }
        /// <summary>
        /// A null argument yields null instead of a wrapper around null. Each non-null conversion
        /// builds a new wrapper, so converting the same attribute twice gives two distinct wrapper
        /// objects.
        /// </summary>
        public static implicit operator AllowPartiallyTrustedCallersAttribute(System.Security.AllowPartiallyTrustedCallersAttribute allowPartiallyTrustedCallersAttribute)
        {
            if (allowPartiallyTrustedCallersAttribute != null) return new AllowPartiallyTrustedCallersAttribute(allowPartiallyTrustedCallersAttribute); else return null;
        }
        public static implicit operator System.Security.AllowPartiallyTrustedCallersAttribute(AllowPartiallyTrustedCallersAttribute allowPartiallyTrustedCallersAttribute)
        {

            if (allowPartiallyTrustedCallersAttribute != null) return allowPartiallyTrustedCallersAttribute._AllowPartiallyTrustedCallersAttribute; else return null;
        }
        public static implicit operator AllowPartiallyTrustedCallersAttribute(ClrObject rObject)
        {
            // The direct cast fails at runtime if the ClrObject holds an object of any other type.
            if (rObject != null) return new AllowPartiallyTrustedCallersAttribute((System.Security.AllowPartiallyTrustedCallersAttribute)ClrUtils.UnwrapObject(rObject)); else return null;
        }
        public static implicit operator ClrObject(AllowPartiallyTrustedCallersAttribute allowPartiallyTrustedCallersAttribute)
        {
            if (allowPartiallyTrustedCallersAttribute != null) return ClrUtils.AsClrObject(allowPartiallyTrustedCallersAttribute._AllowPartiallyTrustedCallersAttribute); else return null;
        }
        /// <summary>
        /// DispIds are explicit and run from 0 to 16 in declaration order. Late-bound callers bind
        /// to these numbers, so existing ids must stay unchanged when members are added.
        /// </summary>
        [DispId(0)]
        public System.Security.PartialTrustVisibilityLevel PartialTrustVisibilityLevel
        {
            get
            {
                return _AllowPartiallyTrustedCallersAttribute.PartialTrustVisibilityLevel;
            }
            set
            {
                _AllowPartiallyTrustedCallersAttribute.PartialTrustVisibilityLevel = value;
            }
        }

        [DispId(1)]
        public Object TypeId
        {
            get
            {
                return _AllowPartiallyTrustedCallersAttribute.TypeId;
            }
        }

        /// <summary>
        /// Returns the same value as TypeId, but handed out as a ClrObject.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_AllowPartiallyTrustedCallersAttribute.TypeId);
            }
        }

        /// <summary>
        /// Equality and GetHashCode both come from the wrapped attribute, so the two stay
        /// consistent. The argument first passes through ClrUtils.UnwrapObject, and the comparison
        /// is made against what that helper yields.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _AllowPartiallyTrustedCallersAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _AllowPartiallyTrustedCallersAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _AllowPartiallyTrustedCallersAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool Match(object obj)
        {
            return _AllowPartiallyTrustedCallersAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _AllowPartiallyTrustedCallersAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _AllowPartiallyTrustedCallersAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _AllowPartiallyTrustedCallersAttribute.ToString();
        }

        [DispId(10)]
        public VallaRel.Attribute AsAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Attribute>(_AllowPartiallyTrustedCallersAttribute);
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_AllowPartiallyTrustedCallersAttribute);
        }

        /// <summary>
        /// Hides object.GetType with new. A call through this type returns the wrapped attribute's
        /// runtime type, while a call through an object-typed reference still returns the wrapper
        /// class.
        /// </summary>
        [DispId(12)]
        public new Type GetType()
        {
            return _AllowPartiallyTrustedCallersAttribute.GetType();
        }

        /// <summary>
        /// Reports this wrapper class itself, the opposite of what GetType above reports.
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType()
        {
            return typeof(AllowPartiallyTrustedCallersAttribute);
        }

        [DispId(14)]
        public Object Unwrap()
        {
            return _AllowPartiallyTrustedCallersAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AllowPartiallyTrustedCallersAttribute);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AllowPartiallyTrustedCallersAttribute);
        }

    }

}
