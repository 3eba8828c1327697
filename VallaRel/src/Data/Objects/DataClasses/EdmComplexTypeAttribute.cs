/*
 * Wraps a System.Data.Objects.DataClasses.EdmComplexTypeAttribute behind dispatch IDs. Name and
 * NamespaceName can be read and written, and the other members forward to the one stored framework
 * attribute, except GetWrappedType. Implicit conversions run between the wrapper, the framework
 * attribute and ClrObject, and each of them returns null for null. Wrapped arguments are unwrapped
 * through VallaRel.Common.ClrUtils before they reach the framework. AsEdmTypeAttribute and
 * AsIAttribute pass the same attribute to ClrUtils.Wrap to expose it as its base class or as
 * _Attribute.
 */
using System;

namespace VallaRel.Data.Objects.DataClasses
{
    public class EdmComplexTypeAttribute : IClrObject
    {
        /// <summary>
        /// The framework attribute that every property and forwarding method reads or writes. It is
        /// assigned only in the constructors.
        /// </summary>
        private System.Data.Objects.DataClasses.EdmComplexTypeAttribute _EdmComplexTypeAttribute;

        public EdmComplexTypeAttribute(System.Data.Objects.DataClasses.EdmComplexTypeAttribute edmComplexTypeAttribute)
        {
            _EdmComplexTypeAttribute = edmComplexTypeAttribute;
        }

        /// <summary>
        /// Wraps a newly created framework attribute. Its Name and NamespaceName keep the framework
        /// defaults until they are set through this wrapper.
        /// </summary>
        public EdmComplexTypeAttribute() : this(new System.Data.Objects.DataClasses.EdmComplexTypeAttribute())
        {
        }

        /// <summary>
        /// Converts a base-class wrapper into this type by unwrapping through ClrUtils.UnWrap. The
        /// cast throws InvalidCastException unless the underlying attribute is a complex-type
        /// attribute.
        /// </summary>
        public EdmComplexTypeAttribute(EdmTypeAttribute edmtypeattribute) : this((System.Data.Objects.DataClasses.EdmComplexTypeAttribute)VallaRel.Common.ClrUtils.UnWrap<System.Data.Objects.DataClasses.EdmComplexTypeAttribute>(edmtypeattribute))
        { }

        public static implicit operator EdmComplexTypeAttribute(System.Data.Objects.DataClasses.EdmComplexTypeAttribute edmComplexTypeAttribute)
        {
            // Testing through an object cast keeps the null check a pure reference comparison,
            // free of any user-defined operator.
            if ((object)edmComplexTypeAttribute != null)
                return new EdmComplexTypeAttribute(edmComplexTypeAttribute);
            else
                return null;
        }

        public static implicit operator System.Data.Objects.DataClasses.EdmComplexTypeAttribute(EdmComplexTypeAttribute edmComplexTypeAttribute)
        {
            if ((object)edmComplexTypeAttribute != null)
                return edmComplexTypeAttribute._EdmComplexTypeAttribute;
            else
                return null;
        }

        /// <summary>
        /// A null ClrObject gives null. A non-null one is unwrapped and hard-cast, so an object of
        /// any other type throws InvalidCastException.
        /// </summary>
        public static implicit operator EdmComplexTypeAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new EdmComplexTypeAttribute((System.Data.Objects.DataClasses.EdmComplexTypeAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(EdmComplexTypeAttribute edmComplexTypeAttribute)
        {
            if ((object)edmComplexTypeAttribute != null)
                return VallaRel.Common.ClrUtils.AsClrObject(edmComplexTypeAttribute._EdmComplexTypeAttribute);
            else
                return null;
        }

        /// <summary>
        /// The setter writes straight into the wrapped attribute. The change therefore shows in
        /// that framework instance and in anything else holding it, including the result of an
        /// implicit conversion back to the framework type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                return _EdmComplexTypeAttribute.Name;
            }

            set
            {
                _EdmComplexTypeAttribute.Name = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string NamespaceName
        {
            get
            {
                return _EdmComplexTypeAttribute.NamespaceName;
            }

            set
            {
                _EdmComplexTypeAttribute.NamespaceName = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public object TypeId
        {
            get
            {
                return _EdmComplexTypeAttribute.TypeId;
            }
        }

        /// <summary>
        /// Returns the same value as TypeId as a ClrObject for callers that only accept that type.
        /// The underscore distinguishes it from the object-typed TypeId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_ => VallaRel.Common.ClrUtils.AsClrObject(_EdmComplexTypeAttribute.TypeId);

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the framework Equals runs, so a
        /// wrapper argument is judged by what it unwraps to. Attribute.Equals compares type and
        /// field values, so Name and NamespaceName take part.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj) => _EdmComplexTypeAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj) => _EdmComplexTypeAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Forwarded so the hash agrees with the forwarded Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode() => _EdmComplexTypeAttribute.GetHashCode();

        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(object obj)
        {
            // Match receives the unwrapped argument, the same way Equals does. Attribute.Match
            // falls back to Equals unless overridden.
            return _EdmComplexTypeAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _EdmComplexTypeAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool IsDefaultAttribute()
        {
            return _EdmComplexTypeAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _EdmComplexTypeAttribute.ToString();
        }

        /// <summary>
        /// Presents the same attribute through the EdmTypeAttribute wrapper, where the base-class
        /// members live. The conversion is done by ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public EdmTypeAttribute AsEdmTypeAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<EdmTypeAttribute>(_EdmComplexTypeAttribute);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_EdmComplexTypeAttribute);
        }

        /// <summary>
        /// This hides object.GetType to report the framework attribute's type. Calling
        /// base.GetType, as GetWrappedType does, is the way to get the wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            return _EdmComplexTypeAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _EdmComplexTypeAttribute;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_EdmComplexTypeAttribute);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_EdmComplexTypeAttribute);
        }
    }
}
