/*
 * Wraps a LINQ to SQL System.Data.Linq.Mapping.ParameterAttribute, which carries a parameter's
 * Name and DbType, so COM and late-bound callers can create, read and change it through VallaRel
 * types. A wrapper is built around an existing attribute, around a newly made one, or from a
 * VallaRel.Attribute via ClrUtils.UnWrap, and every member then forwards to that one inner
 * instance. Implicit conversions to and from the framework type and VallaRel.ClrObject keep null
 * as null, and AsAttribute and AsIAttribute re-wrap the same instance as broader VallaRel types.
 */
using System;
using System.Data.Linq.Mapping;
using Common = VallaRel.Common;
using Data = VallaRel.Data;
using IO = VallaRel.IO;
using Reflection = VallaRel.Reflection;
using Xml = VallaRel.Xml;

namespace VallaRel.Data.Linq.Mapping
{
    using System.Runtime.InteropServices;

    using VallaRel.Runtime.InteropServices;
    /// <summary>
    /// With no class interface generated, dispatch callers bind by the DispId numbers, counted from
    /// 0 within this class. Changing one changes which member an existing caller reaches.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    public class
    ParameterAttribute : IClrObject
    {
        private System.Data.Linq.Mapping.ParameterAttribute _ParameterAttribute;

        public ParameterAttribute(System.Data.Linq.Mapping.ParameterAttribute parameterAttribute) {
            _ParameterAttribute = parameterAttribute;
        }

        /// <summary>
        /// Creates and owns a fresh framework attribute, which callers then configure through the
        /// Name and DbType setters.
        /// </summary>
        public ParameterAttribute() {
            _ParameterAttribute = new System.Data.Linq.Mapping.ParameterAttribute();
        }

        /// <summary>
        /// Chains to the wrapping constructor with the result of ClrUtils.UnWrap for the framework
        /// attribute type, so no new attribute is created here.
        /// </summary>
        public ParameterAttribute(VallaRel.Attribute attribute) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Linq.Mapping.ParameterAttribute>(attribute))
        {}

        public static implicit operator
        ParameterAttribute(System.Data.Linq.Mapping.ParameterAttribute parameterAttribute)
        {
            return (parameterAttribute == null) ? null : new ParameterAttribute(parameterAttribute);
        }

        public static implicit operator
        System.Data.Linq.Mapping.ParameterAttribute(ParameterAttribute parameterAttribute)
        {
            return (parameterAttribute == null) ? null : parameterAttribute._ParameterAttribute;
        }

        public static implicit operator
        ParameterAttribute(VallaRel.ClrObject rObject)
        {
            return (rObject == null) ? null :
                    new ParameterAttribute((System.Data.Linq.Mapping.ParameterAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator
        VallaRel.ClrObject(ParameterAttribute parameterAttribute)
        {
            return (parameterAttribute == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(parameterAttribute._ParameterAttribute);
        }

        [DispId(0)]
        public string
        Name
        {
            get { return _ParameterAttribute.Name; }
            // The setter writes into the wrapped attribute itself, so the change is seen by anyone
            // holding the framework object obtained through Unwrap or the implicit conversion.
            set { _ParameterAttribute.Name = value; }
        }

        [DispId(1)]
        public string
        DbType
        {
            get { return _ParameterAttribute.DbType; }
            set { _ParameterAttribute.DbType = value; }
        }

        [DispId(2)]
        public object
        TypeId
        {
            get { return _ParameterAttribute.TypeId; }
        }

        [DispId(3)]
        public VallaRel.ClrObject
        TypeId_
        {
            // Returns the same value as TypeId, passed through ClrUtils.AsClrObject for callers
            // that need a ClrObject rather than a raw object.
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ParameterAttribute.TypeId); }
        }

        [DispId(4)]
        public override bool
        Equals(object obj)
        {
            return _ParameterAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool
        Equals(VallaRel.ClrObject obj)
        {
            return _ParameterAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int
        GetHashCode()
        {
            return _ParameterAttribute.GetHashCode();
        }

        [DispId(7)]
        public bool
        Match(object obj)
        {
            // As in Equals, the argument is passed through ClrUtils.UnwrapObject before the
            // framework Match sees it, so both Match overloads prepare it the same way.
            return _ParameterAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool
        Match(VallaRel.ClrObject obj)
        {
            return _ParameterAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool
        IsDefaultAttribute()
        {
            return _ParameterAttribute.IsDefaultAttribute();
        }

        [DispId(10)]
        public override string
        ToString()
        {
            return _ParameterAttribute.ToString();
        }

        [DispId(11)]
        public VallaRel.Attribute
        AsAttribute()
        {
            // Passes the inner attribute to ClrUtils.Wrap to present it as a VallaRel.Attribute,
            // the type the constructor above accepts.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Attribute>(_ParameterAttribute);
        }

        [DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute
        AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ParameterAttribute);
        }

        [DispId(13)]
        public new VallaRel.Type
        GetType()
        {
            return _ParameterAttribute.GetType();
        }

        [DispId(14)]
        public VallaRel.Type
        GetWrappedType()
        {
            // base.GetType is object.GetType on this wrapper, so the result is the VallaRel
            // ParameterAttribute type rather than the framework type that GetType returns.
            return base.GetType();
        }

        [DispId(15)]
        public object
        Unwrap()
        {
            return _ParameterAttribute;
        }

        [DispId(16)]
        public VallaRel.IntPtr
        AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ParameterAttribute);
        }

        [DispId(17)]
        public VallaRel.ClrObject
        AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ParameterAttribute);
        }
    }
}
