/*
 * Wraps a System.Data.Objects.DataClasses.EdmPropertyAttribute behind dispatch IDs, forwarding
 * most members to the one stored framework attribute. Unlike the complex-property wrapper, it only
 * wraps attributes that already exist. It can be built from a framework instance or from an
 * Attribute value that ClrUtils.UnWrap resolves. Implicit conversions link the wrapper, the
 * framework attribute and ClrObject, and each maps null to null. AsAttribute and AsIAttribute hand
 * the same attribute to ClrUtils.Wrap for the base-class and _Attribute views.
 */
using System;

namespace VallaRel.Data.Objects.DataClasses
{
    public class EdmPropertyAttribute : IClrObject
    {
        /// <summary>
        /// Stored once by the constructor without a null check and read by every forwarding member.
        /// </summary>
        private System.Data.Objects.DataClasses.EdmPropertyAttribute _EdmPropertyAttribute;

        public EdmPropertyAttribute(System.Data.Objects.DataClasses.EdmPropertyAttribute edmPropertyAttribute)
        {
            _EdmPropertyAttribute = edmPropertyAttribute;
        }

        /// <summary>
        /// Unwraps the given Attribute through ClrUtils.UnWrap. The cast requires the result to be
        /// an EdmPropertyAttribute or a subclass, such as the complex-property attribute; otherwise
        /// it throws InvalidCastException.
        /// </summary>
        public EdmPropertyAttribute(Attribute attribute) : this((System.Data.Objects.DataClasses.EdmPropertyAttribute)VallaRel.Common.ClrUtils.UnWrap<System.Data.Objects.DataClasses.EdmPropertyAttribute>(attribute))
        { }

        public static implicit operator EdmPropertyAttribute(System.Data.Objects.DataClasses.EdmPropertyAttribute edmPropertyAttribute)
        {
            // The object cast makes this a reference null test, so no user-defined conversion is
            // involved.
            if ((object)edmPropertyAttribute != null)
                return new EdmPropertyAttribute(edmPropertyAttribute);
            else
                return null;
        }

        public static implicit operator System.Data.Objects.DataClasses.EdmPropertyAttribute(EdmPropertyAttribute edmPropertyAttribute)
        {
            if ((object)edmPropertyAttribute != null)
                return edmPropertyAttribute._EdmPropertyAttribute;
            else
                return null;
        }

        /// <summary>
        /// Null stays null. Otherwise the unwrapped object is hard-cast, so a ClrObject holding any
        /// non-EdmPropertyAttribute throws InvalidCastException.
        /// </summary>
        public static implicit operator EdmPropertyAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new EdmPropertyAttribute((System.Data.Objects.DataClasses.EdmPropertyAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(EdmPropertyAttribute edmPropertyAttribute)
        {
            if ((object)edmPropertyAttribute != null)
                return VallaRel.Common.ClrUtils.AsClrObject(edmPropertyAttribute._EdmPropertyAttribute);
            else
                return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get
            {
                return _EdmPropertyAttribute.TypeId;
            }
        }

        /// <summary>
        /// Returns the TypeId value converted to ClrObject for callers restricted to that type. The
        /// underscore keeps it distinct from TypeId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_ => VallaRel.Common.ClrUtils.AsClrObject(_EdmPropertyAttribute.TypeId);

        /// <summary>
        /// The argument is passed through ClrUtils.UnwrapObject first, so the framework compares
        /// against the underlying object rather than a wrapper. Attribute.Equals checks type and
        /// field values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj) => _EdmPropertyAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj) => _EdmPropertyAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Forwarded so that hash codes stay consistent with the forwarded Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode() => _EdmPropertyAttribute.GetHashCode();

        /// <summary>
        /// Uses the same unwrapping as Equals. Attribute.Match returns Equals unless the framework
        /// type overrides it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            return _EdmPropertyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _EdmPropertyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _EdmPropertyAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _EdmPropertyAttribute.ToString();
        }

        /// <summary>
        /// Exposes the wrapped attribute as an Attribute via ClrUtils.Wrap for callers that need
        /// the root attribute members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(_EdmPropertyAttribute);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_EdmPropertyAttribute);
        }

        /// <summary>
        /// This hides object.GetType and returns the framework attribute's type, which may be a
        /// subclass. GetWrappedType uses base.GetType for the wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetType()
        {
            return _EdmPropertyAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _EdmPropertyAttribute;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_EdmPropertyAttribute);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_EdmPropertyAttribute);
        }
    }
}
