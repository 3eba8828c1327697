/*
 * Wraps a framework ComplexTypeAttribute, a marker attribute with no settable data, for late-bound
 * callers that address its members by DispId. The constructors adopt or create the single private
 * instance. The implicit operators move between the wrapper, the raw attribute and ClrObject, and
 * map null to null. All other members forward to that instance, after passing any Object or
 * ClrObject argument through Common.ClrUtils.UnwrapObject.
 */
namespace VallaRel.ComponentModel.DataAnnotations.Schema
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    #region ComplexTypeAttribute - class
    public class ComplexTypeAttribute : IClrObject
    {
        #region Constructors
        /// <summary>
        /// Keeps the given reference as is, so a null argument leads to NullReferenceException in
        /// every member that reads the field.
        /// </summary>
        public ComplexTypeAttribute(System.ComponentModel.DataAnnotations.Schema.ComplexTypeAttribute complexTypeAttribute)
        {
            _ComplexTypeAttribute = complexTypeAttribute;
        }

        /// <summary>
        /// The attribute holds no fields of its own, so Attribute.Equals treats any two instances
        /// built here as equal.
        /// </summary>
        public ComplexTypeAttribute()
        {
            _ComplexTypeAttribute = new System.ComponentModel.DataAnnotations.Schema.ComplexTypeAttribute();
        }

        /// <summary>
        /// Unwraps a general VallaRel.Attribute to the complex-type attribute, then delegates to
        /// the raw-attribute constructor.
        /// </summary>
        public ComplexTypeAttribute(VallaRel.Attribute attribute)
            : this(Common.ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.Schema.ComplexTypeAttribute>(attribute))
        {
        }
        #endregion
        #region Casting
        /// <summary>
        /// Maps null to null, so a missing attribute stays missing instead of becoming a wrapper
        /// around null.
        /// </summary>
        public static implicit operator ComplexTypeAttribute(System.ComponentModel.DataAnnotations.Schema.ComplexTypeAttribute complexTypeAttribute)
        {
            if (complexTypeAttribute != null)
            {
                return new ComplexTypeAttribute(complexTypeAttribute);
            }
            return null;
        }

        /// <summary>
        /// Returns the wrapped instance itself, so the caller and this wrapper share one attribute
        /// object.
        /// </summary>
        public static implicit operator System.ComponentModel.DataAnnotations.Schema.ComplexTypeAttribute(ComplexTypeAttribute complexTypeAttribute)
        {
            if (complexTypeAttribute != null)
            {
                return complexTypeAttribute._ComplexTypeAttribute;
            }
            return null;
        }

        /// <summary>
        /// Casts the UnwrapObject result to the framework ComplexTypeAttribute, and any other type
        /// fails with InvalidCastException.
        /// </summary>
        public static implicit operator ComplexTypeAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ComplexTypeAttribute((System.ComponentModel.DataAnnotations.Schema.ComplexTypeAttribute)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ComplexTypeAttribute complexTypeAttribute)
        {
            if (complexTypeAttribute != null)
            {
                return Common.ClrUtils.AsClrObject(complexTypeAttribute._ComplexTypeAttribute);
            }
            return null;
        }
        #endregion

        /// <summary>
        /// The single instance that every member forwards to; it is set only by a constructor.
        /// </summary>
        private System.ComponentModel.DataAnnotations.Schema.ComplexTypeAttribute _ComplexTypeAttribute;

        #region Properties
        /// <summary>
        /// DispIds count from 0 to 15 in declaration order, and late-bound callers depend on these
        /// numbers staying fixed.
        /// </summary>
        [DispId(0)]
        public Object TypeId
        {
            get
            {
                return _ComplexTypeAttribute.TypeId;
            }
        }

        /// <summary>
        /// Carries the same value as TypeId, which by default is the attribute's runtime type, but
        /// returns it as a ClrObject.
        /// </summary>
        [DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_ComplexTypeAttribute.TypeId);
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Runs the argument through UnwrapObject before the framework comparison, so the
        /// comparison is made against what that call yields, not against the raw argument.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _ComplexTypeAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _ComplexTypeAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _ComplexTypeAttribute.GetHashCode();
        }

        /// <summary>
        /// Attribute.Match returns the Equals result unless a derived attribute overrides it.
        /// </summary>
        [DispId(5)]
        public bool Match(Object obj)
        {
            return _ComplexTypeAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _ComplexTypeAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The base Attribute implementation returns false unless a derived attribute overrides it.
        /// </summary>
        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _ComplexTypeAttribute.IsDefaultAttribute();
        }

        [DispId(8)]
        public override String ToString()
        {
            return _ComplexTypeAttribute.ToString();
        }

        [DispId(9)]
        public VallaRel.Attribute AsAttribute()
        {
            return Common.ClrUtils.Wrap<VallaRel.Attribute>(_ComplexTypeAttribute);
        }

        [DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ComplexTypeAttribute);
        }

        /// <summary>
        /// Returns the framework attribute's type through a conversion to VallaRel.Type, while
        /// GetWrappedType returns the type of this wrapper.
        /// </summary>
        [DispId(11)]
        public VallaRel.Type GetType()
        {
            return _ComplexTypeAttribute.GetType();
        }

        [DispId(12)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public Object Unwrap()
        {
            return _ComplexTypeAttribute;
        }

        [DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ComplexTypeAttribute);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ComplexTypeAttribute);
        }
        #endregion
    }
    #endregion
}
