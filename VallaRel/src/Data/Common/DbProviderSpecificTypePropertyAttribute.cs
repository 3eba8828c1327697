/*
 * Wraps the platform attribute that marks a property as provider-specific-typed and forwards each
 * member to the one platform instance it holds. That instance comes from an existing platform
 * attribute, from a new one built with the given flag, or from a VallaRel Attribute wrapper
 * through UnWrap. Implicit conversions move the wrapper to and from the platform type and
 * ClrObject. AsAttribute and AsIAttribute rewrap the inner attribute as the base Attribute wrapper
 * or the _Attribute interface wrapper, for callers that work with attributes generally.
 */
namespace VallaRel.Data.Common
{
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class DbProviderSpecificTypePropertyAttribute : IClrObject
    {
        private System.Data.Common.DbProviderSpecificTypePropertyAttribute _DbProviderSpecificTypePropertyAttribute;

        public DbProviderSpecificTypePropertyAttribute(System.Data.Common.DbProviderSpecificTypePropertyAttribute dbProviderSpecificTypePropertyAttribute)
        {
            _DbProviderSpecificTypePropertyAttribute = dbProviderSpecificTypePropertyAttribute;
        }

        public DbProviderSpecificTypePropertyAttribute(bool isProviderSpecificTypeProperty)
        {
            _DbProviderSpecificTypePropertyAttribute = new System.Data.Common.DbProviderSpecificTypePropertyAttribute(isProviderSpecificTypeProperty);
        }

        public DbProviderSpecificTypePropertyAttribute(Attribute attribute)
            : this(attribute.UnWrap<System.Data.Common.DbProviderSpecificTypePropertyAttribute>())
        {
        }  

        public static implicit operator DbProviderSpecificTypePropertyAttribute(System.Data.Common.DbProviderSpecificTypePropertyAttribute dbProviderSpecificTypePropertyAttribute)
        {
            return dbProviderSpecificTypePropertyAttribute == null ? null : new DbProviderSpecificTypePropertyAttribute(dbProviderSpecificTypePropertyAttribute);
        }

        public static implicit operator System.Data.Common.DbProviderSpecificTypePropertyAttribute(DbProviderSpecificTypePropertyAttribute dbProviderSpecificTypePropertyAttribute)
        {
            return dbProviderSpecificTypePropertyAttribute?._DbProviderSpecificTypePropertyAttribute;
        }

        public static implicit operator DbProviderSpecificTypePropertyAttribute(ClrObject rObject)
        {
            // A null ClrObject gives null; any other value must unwrap to this platform attribute
            // type, or the cast throws InvalidCastException.
            return rObject == null ? null : new DbProviderSpecificTypePropertyAttribute((System.Data.Common.DbProviderSpecificTypePropertyAttribute)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DbProviderSpecificTypePropertyAttribute dbProviderSpecificTypePropertyAttribute)
        {
            return dbProviderSpecificTypePropertyAttribute == null ? null : dbProviderSpecificTypePropertyAttribute._DbProviderSpecificTypePropertyAttribute.AsClrObject();
        }
        
        [DispId(0)]
        public bool IsProviderSpecificTypeProperty => _DbProviderSpecificTypePropertyAttribute.IsProviderSpecificTypeProperty;

        /// <summary>
        /// Attribute.TypeId returns the attribute's type unless a subclass overrides it. TypeId_
        /// returns the same value converted through AsClrObject, under a separate name because C#
        /// properties cannot be overloaded by return type.
        /// </summary>
        [DispId(1)]
        public object TypeId => _DbProviderSpecificTypePropertyAttribute.TypeId;

        [DispId(2)]
        public ClrObject TypeId_ => _DbProviderSpecificTypePropertyAttribute.TypeId.AsClrObject();

        [DispId(3)]
        public override bool Equals(object obj)
            => _DbProviderSpecificTypePropertyAttribute.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(4)]
        public bool Equals(ClrObject obj)
            => _DbProviderSpecificTypePropertyAttribute.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(5)]
        public override int GetHashCode()
            => _DbProviderSpecificTypePropertyAttribute.GetHashCode();

        [DispId(6)]
        public bool Match(object obj)
            => _DbProviderSpecificTypePropertyAttribute.Match(ClrUtils.UnwrapObject(obj));

        [DispId(7)]
        public bool Match(ClrObject obj)
            => _DbProviderSpecificTypePropertyAttribute.Match(ClrUtils.UnwrapObject(obj));

        [DispId(8)]
        public bool IsDefaultAttribute()
            => _DbProviderSpecificTypePropertyAttribute.IsDefaultAttribute();

        [DispId(9)]
        public override string ToString()
            => _DbProviderSpecificTypePropertyAttribute.ToString();

        [DispId(10)]
        public Attribute AsAttribute()
            => _DbProviderSpecificTypePropertyAttribute.Wrap<Attribute>();

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
            => _DbProviderSpecificTypePropertyAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();

        [DispId(12)]
        public new Type GetType()
            => _DbProviderSpecificTypePropertyAttribute.GetType();

        [DispId(13)]
        public Type GetWrappedType()
            => base.GetType();

        [DispId(14)]
        public object Unwrap()
            => _DbProviderSpecificTypePropertyAttribute;

        [DispId(15)]
        public VallaRel.IntPtr AsPointer()
            => ClrUtils.AsPointer(_DbProviderSpecificTypePropertyAttribute);

        [DispId(16)]
        public ClrObject AsClrObject()
            => _DbProviderSpecificTypePropertyAttribute.AsClrObject();
    } // DbProviderSpecificTypePropertyAttribute class
} // VallaRel.Data.Common namespace
