/*
 * Wraps a System.Data.Objects.DataClasses.EdmTypeAttribute behind dispatch IDs. It exposes Name
 * and NamespaceName for reading and writing and forwards most other members to the one stored
 * framework attribute. It only wraps attributes that already exist, either passed directly or
 * recovered from an Attribute value through ClrUtils.UnWrap. Implicit conversions run between the
 * wrapper, the framework attribute and ClrObject, and each returns null for null. AsAttribute and
 * AsIAttribute pass the same attribute to ClrUtils.Wrap to reach the root-attribute and _Attribute
 * views.
 */
using System;

namespace VallaRel.Data.Objects.DataClasses
{
    public class EdmTypeAttribute : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and never checked for null. All properties and forwarding
        /// methods go through it.
        /// </summary>
        private System.Data.Objects.DataClasses.EdmTypeAttribute _EdmTypeAttribute;

        public EdmTypeAttribute(System.Data.Objects.DataClasses.EdmTypeAttribute edmTypeAttribute)
        {
            _EdmTypeAttribute = edmTypeAttribute;
        }

        /// <summary>
        /// Recovers the framework attribute from the given Attribute through ClrUtils.UnWrap. The
        /// cast accepts an EdmTypeAttribute or any subclass, such as the complex-type attribute,
        /// and throws InvalidCastException for anything else.
        /// </summary>
        public EdmTypeAttribute(Attribute attribute) : this((System.Data.Objects.DataClasses.EdmTypeAttribute)VallaRel.Common.ClrUtils.UnWrap<System.Data.Objects.DataClasses.EdmTypeAttribute>(attribute))
        { }

        public static implicit operator EdmTypeAttribute(System.Data.Objects.DataClasses.EdmTypeAttribute edmTypeAttribute)
        {
            // Casting to object first makes the null test a reference comparison that no
            // user-defined operator can affect.
            if ((object)edmTypeAttribute != null)
                return new EdmTypeAttribute(edmTypeAttribute);
            else
                return null;
        }

        public static implicit operator System.Data.Objects.DataClasses.EdmTypeAttribute(EdmTypeAttribute edmTypeAttribute)
        {
            if ((object)edmTypeAttribute != null)
                return edmTypeAttribute._EdmTypeAttribute;
            else
                return null;
        }

        /// <summary>
        /// A null ClrObject gives null. A non-null one is unwrapped and hard-cast, throwing
        /// InvalidCastException if it is not an EdmTypeAttribute.
        /// </summary>
        public static implicit operator EdmTypeAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new EdmTypeAttribute((System.Data.Objects.DataClasses.EdmTypeAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(EdmTypeAttribute edmTypeAttribute)
        {
            if ((object)edmTypeAttribute != null)
                return VallaRel.Common.ClrUtils.AsClrObject(edmTypeAttribute._EdmTypeAttribute);
            else
                return null;
        }

        /// <summary>
        /// Reads and writes go straight to the framework attribute. A value set here is seen by
        /// anything else holding that same instance, for example after an implicit conversion back
        /// to the framework type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                return _EdmTypeAttribute.Name;
            }

            set
            {
                _EdmTypeAttribute.Name = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string NamespaceName
        {
            get
            {
                return _EdmTypeAttribute.NamespaceName;
            }

            set
            {
                _EdmTypeAttribute.NamespaceName = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public object TypeId
        {
            get
            {
                return _EdmTypeAttribute.TypeId;
            }
        }

        /// <summary>
        /// Returns TypeId converted to ClrObject for callers that only work with that type. The
        /// underscore avoids a clash with the object-typed TypeId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_ => VallaRel.Common.ClrUtils.AsClrObject(_EdmTypeAttribute.TypeId);

        /// <summary>
        /// ClrUtils.UnwrapObject runs on the argument first, so a wrapper argument is compared by
        /// what it unwraps to. Attribute.Equals compares type and field values, including Name and
        /// NamespaceName.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj) => _EdmTypeAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj) => _EdmTypeAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Forwarding the hash keeps it in step with the forwarded Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode() => _EdmTypeAttribute.GetHashCode();

        /// <summary>
        /// Match receives the unwrapped argument, as Equals does. Attribute.Match defers to Equals
        /// unless overridden.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(object obj)
        {
            return _EdmTypeAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _EdmTypeAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool IsDefaultAttribute()
        {
            return _EdmTypeAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _EdmTypeAttribute.ToString();
        }

        /// <summary>
        /// Presents the same framework attribute through ClrUtils.Wrap as an Attribute, for callers
        /// that need the root attribute members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Attribute AsAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(_EdmTypeAttribute);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_EdmTypeAttribute);
        }

        /// <summary>
        /// This hides object.GetType and reports the framework attribute's actual type, which may
        /// be a subclass. GetWrappedType uses base.GetType to reach the wrapper class itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            return _EdmTypeAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _EdmTypeAttribute;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_EdmTypeAttribute);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_EdmTypeAttribute);
        }
    }
}
