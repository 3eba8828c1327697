/*
 * Wraps a System.Data.Objects.DataClasses.EdmComplexPropertyAttribute behind dispatch IDs, and
 * most members forward to the one stored framework attribute. Implicit conversions link the
 * wrapper, the framework attribute and ClrObject, and each of them maps null to null, so callers
 * can pass whichever form they hold. Arguments that may arrive wrapped go through
 * VallaRel.Common.ClrUtils.UnwrapObject before the framework sees them. AsEdmPropertyAttribute and
 * AsIAttribute pass the attribute to ClrUtils.Wrap to get the base-class and _Attribute views.
 */
using System;

namespace VallaRel.Data.Objects.DataClasses
{
    public class EdmComplexPropertyAttribute : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and never reassigned. All forwarding members read it.
        /// </summary>
        private System.Data.Objects.DataClasses.EdmComplexPropertyAttribute _EdmComplexPropertyAttribute;

        public EdmComplexPropertyAttribute(System.Data.Objects.DataClasses.EdmComplexPropertyAttribute edmComplexPropertyAttribute)
        {
            _EdmComplexPropertyAttribute = edmComplexPropertyAttribute;
        }

        /// <summary>
        /// Creates a framework attribute with its default state and wraps it. The new instance is
        /// reachable only through this wrapper until it is converted, unwrapped or wrapped again.
        /// </summary>
        public EdmComplexPropertyAttribute() : this(new System.Data.Objects.DataClasses.EdmComplexPropertyAttribute())
        {
        }

        /// <summary>
        /// Builds this wrapper from a base-class wrapper. ClrUtils.UnWrap extracts the underlying
        /// object, and the cast requires it to be a complex-property attribute; otherwise it throws
        /// InvalidCastException.
        /// </summary>
        public EdmComplexPropertyAttribute(EdmPropertyAttribute edmpropertyattribute) : this((System.Data.Objects.DataClasses.EdmComplexPropertyAttribute)VallaRel.Common.ClrUtils.UnWrap<System.Data.Objects.DataClasses.EdmComplexPropertyAttribute>(edmpropertyattribute))
        { }

        public static implicit operator EdmComplexPropertyAttribute(System.Data.Objects.DataClasses.EdmComplexPropertyAttribute edmComplexPropertyAttribute)
        {
            // The cast to object forces a plain reference null test, so no user-defined conversion
            // takes part in the check.
            if ((object)edmComplexPropertyAttribute != null)
                return new EdmComplexPropertyAttribute(edmComplexPropertyAttribute);
            else
                return null;
        }

        public static implicit operator System.Data.Objects.DataClasses.EdmComplexPropertyAttribute(EdmComplexPropertyAttribute edmComplexPropertyAttribute)
        {
            if ((object)edmComplexPropertyAttribute != null)
                return edmComplexPropertyAttribute._EdmComplexPropertyAttribute;
            else
                return null;
        }

        /// <summary>
        /// A null ClrObject gives null. Otherwise the unwrapped object is hard-cast, and anything
        /// that is not an EdmComplexPropertyAttribute throws InvalidCastException.
        /// </summary>
        public static implicit operator EdmComplexPropertyAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new EdmComplexPropertyAttribute((System.Data.Objects.DataClasses.EdmComplexPropertyAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(EdmComplexPropertyAttribute edmComplexPropertyAttribute)
        {
            if ((object)edmComplexPropertyAttribute != null)
                return VallaRel.Common.ClrUtils.AsClrObject(edmComplexPropertyAttribute._EdmComplexPropertyAttribute);
            else
                return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get
            {
                return _EdmComplexPropertyAttribute.TypeId;
            }
        }

        /// <summary>
        /// Returns the same value as TypeId, converted to ClrObject for callers that handle only
        /// that type. The trailing underscore keeps the name apart from the object-typed property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_ => VallaRel.Common.ClrUtils.AsClrObject(_EdmComplexPropertyAttribute.TypeId);

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject first, so the framework Equals
        /// compares against the underlying object rather than the wrapper. Attribute.Equals then
        /// compares type and field values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj) => _EdmComplexPropertyAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj) => _EdmComplexPropertyAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Forwarding the hash keeps it consistent with the forwarded Equals, so equal wrappers
        /// hash alike in dictionaries.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode() => _EdmComplexPropertyAttribute.GetHashCode();

        /// <summary>
        /// Attribute.Match defaults to Equals unless the framework type overrides it. The argument
        /// is unwrapped in the same way as in Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            return _EdmComplexPropertyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _EdmComplexPropertyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _EdmComplexPropertyAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _EdmComplexPropertyAttribute.ToString();
        }

        /// <summary>
        /// Exposes the base-class members through the EdmPropertyAttribute wrapper type. The same
        /// underlying attribute is handed to ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public EdmPropertyAttribute AsEdmPropertyAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<EdmPropertyAttribute>(_EdmComplexPropertyAttribute);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_EdmComplexPropertyAttribute);
        }

        /// <summary>
        /// This hides object.GetType and returns the framework attribute's type. GetWrappedType
        /// reaches the wrapper's own type through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetType()
        {
            return _EdmComplexPropertyAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _EdmComplexPropertyAttribute;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_EdmComplexPropertyAttribute);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_EdmComplexPropertyAttribute);
        }
    }
}
