/*
 * Wraps a framework OleDbPermissionAttribute in an object with numbered dispatch members, so
 * late-bound callers can set and query it. Implicit conversions move between the wrapper, the raw
 * framework attribute and ClrObject, and each maps null to null. Every property and method
 * forwards to the one wrapped instance in the private field. A setting written through any wrapper
 * that shares that instance is seen by the others and by the framework object itself. Equality and
 * matching unwrap their argument first, so they compare framework objects.
 */
using System;
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Data.OleDb
{
    public class OleDbPermissionAttribute: IClrObject
    {
        /// <summary>
        /// The constructors set this field and nothing in the class reassigns it afterwards, so the
        /// conversions and forwarders all act on the same object.
        /// </summary>
        private System.Data.OleDb.OleDbPermissionAttribute _OleDbPermissionAttribute;

        public static implicit operator OleDbPermissionAttribute(
            System.Data.OleDb.OleDbPermissionAttribute oleDbPermissionAttribute)
        {
            return oleDbPermissionAttribute == null ? null : new OleDbPermissionAttribute(oleDbPermissionAttribute);
        }

        public static implicit operator
            System.Data.OleDb.OleDbPermissionAttribute(OleDbPermissionAttribute oleDbPermissionAttribute)
        {
            return oleDbPermissionAttribute == null ? null : oleDbPermissionAttribute._OleDbPermissionAttribute;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is some other type, so
        /// only a ClrObject that holds an OleDbPermissionAttribute converts.
        /// </summary>
        public static implicit operator OleDbPermissionAttribute(ClrObject rObject)
        {
            return rObject == null
                ? null
                : new OleDbPermissionAttribute((System.Data.OleDb.OleDbPermissionAttribute) rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(OleDbPermissionAttribute oleDbPermissionAttribute)
        {
            return oleDbPermissionAttribute == null
                ? null
                : oleDbPermissionAttribute._OleDbPermissionAttribute.AsClrObject();
        }

        public OleDbPermissionAttribute(System.Data.OleDb.OleDbPermissionAttribute oleDbPermissionAttribute)
        {
            _OleDbPermissionAttribute = oleDbPermissionAttribute;
        }

        /// <summary>
        /// Builds a fresh framework attribute for the given security action, with all other
        /// settings at the framework defaults.
        /// </summary>
        public OleDbPermissionAttribute(System.Security.Permissions.SecurityAction action)
        {
            _OleDbPermissionAttribute = new System.Data.OleDb.OleDbPermissionAttribute(action);
        }

        /// <summary>
        /// UnWrap turns the base-type wrapper into the concrete framework type, and the result goes
        /// to the wrapping constructor above.
        /// </summary>
        public OleDbPermissionAttribute(DBDataPermissionAttribute dbdatapermissionattribute) : this(
            dbdatapermissionattribute.UnWrap<System.Data.OleDb.OleDbPermissionAttribute>())
        {
        }

        /// <summary>
        /// A set on any of these properties changes the wrapped framework attribute directly.
        /// </summary>
        [DispId(0)]
        public bool AllowBlankPassword
        {
            get { return _OleDbPermissionAttribute.AllowBlankPassword; }
            set { _OleDbPermissionAttribute.AllowBlankPassword = value; }
        }

        [DispId(1)]
        public string ConnectionString
        {
            get { return _OleDbPermissionAttribute.ConnectionString; }
            set { _OleDbPermissionAttribute.ConnectionString = value; }
        }

        [DispId(2)]
        public System.Data.KeyRestrictionBehavior KeyRestrictionBehavior
        {
            get { return _OleDbPermissionAttribute.KeyRestrictionBehavior; }
            set { _OleDbPermissionAttribute.KeyRestrictionBehavior = value; }
        }

        [DispId(3)]
        public string KeyRestrictions
        {
            get { return _OleDbPermissionAttribute.KeyRestrictions; }
            set { _OleDbPermissionAttribute.KeyRestrictions = value; }
        }

        [DispId(4)]
        public System.Security.Permissions.SecurityAction Action
        {
            get { return _OleDbPermissionAttribute.Action; }
            set { _OleDbPermissionAttribute.Action = value; }
        }

        [DispId(5)]
        public bool Unrestricted
        {
            get { return _OleDbPermissionAttribute.Unrestricted; }
            set { _OleDbPermissionAttribute.Unrestricted = value; }
        }

        /// <summary>
        /// TypeId comes in two forms: the raw object here and, under its own dispatch id, the same
        /// value wrapped as a ClrObject.
        /// </summary>
        [DispId(6)]
        public object TypeId { get { return _OleDbPermissionAttribute.TypeId; } }
        [DispId(7)]
        public ClrObject TypeId_ { get { return _OleDbPermissionAttribute.TypeId.AsClrObject(); } }

        /// <summary>
        /// The framework builds the permission from the current property values, and Wrap converts
        /// the result to this library's IPermission type.
        /// </summary>
        [DispId(8)]
        public IPermission CreatePermission()
        {
            return _OleDbPermissionAttribute.CreatePermission().Wrap<IPermission>();
        }

        [DispId(9)]
        public bool ShouldSerializeConnectionString()
        {
            return _OleDbPermissionAttribute.ShouldSerializeConnectionString();
        }

        [DispId(10)]
        public bool ShouldSerializeKeyRestrictions()
        {
            return _OleDbPermissionAttribute.ShouldSerializeKeyRestrictions();
        }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper equals another wrapper or a raw object
        /// that holds an equal framework attribute. GetHashCode forwards the same way, so hashing
        /// stays consistent with this equality.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _OleDbPermissionAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _OleDbPermissionAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _OleDbPermissionAttribute.GetHashCode();
        }

        [DispId(14)]
        public bool Match(object obj)
        {
            return _OleDbPermissionAttribute.Match(obj.UnwrapObject());
        }

        [DispId(15)]
        public bool Match(ClrObject obj)
        {
            return _OleDbPermissionAttribute.Match(obj.UnwrapObject());
        }

        [DispId(16)]
        public bool IsDefaultAttribute()
        {
            return _OleDbPermissionAttribute.IsDefaultAttribute();
        }

        [DispId(17)]
        public override string ToString()
        {
            return _OleDbPermissionAttribute.ToString();
        }

        /// <summary>
        /// Both As methods rewrap the same framework object, either as its base-attribute wrapper
        /// or as _Attribute.
        /// </summary>
        [DispId(18)]
        public DBDataPermissionAttribute AsDBDataPermissionAttribute()
        {
            return _OleDbPermissionAttribute.Wrap<DBDataPermissionAttribute>();
        }

        [DispId(19)]
        public _Attribute AsIAttribute()
        {
            return _OleDbPermissionAttribute.Wrap<_Attribute>();
        }

        /// <summary>
        /// Hides object.GetType so callers see the framework attribute's type. GetWrappedType below
        /// returns the wrapper's own runtime type through base.GetType.
        /// </summary>
        [DispId(20)]
        public new Type GetType() { return _OleDbPermissionAttribute.GetType(); }

        [DispId(21)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwrap returns the raw framework instance, and AsPointer and AsClrObject pass that same
        /// instance to the library's conversion helpers.
        /// </summary>
        [DispId(22)]
        public object Unwrap()
        {
            return _OleDbPermissionAttribute;
        }

        [DispId(23)]
        public IntPtr AsPointer()
        {
            return _OleDbPermissionAttribute.AsPointer();
        }

        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return _OleDbPermissionAttribute.AsClrObject();
        }
    }
}
