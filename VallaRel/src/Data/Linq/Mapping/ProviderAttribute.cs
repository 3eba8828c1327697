/*
 * Exposes a LINQ to SQL System.Data.Linq.Mapping.ProviderAttribute, which names a provider type,
 * to COM and late-bound callers through VallaRel types. The inner attribute is wrapped as given,
 * created empty, created from a VallaRel.Type, or taken out of a VallaRel.Attribute with
 * ClrUtils.UnWrap; every member then reads from or forwards to that one instance. The provider
 * Type has no setter here, so it can only be chosen at construction. Implicit conversions to and
 * from the framework type and VallaRel.ClrObject keep null as null.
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
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    public class
    ProviderAttribute : IClrObject
    {
        private System.Data.Linq.Mapping.ProviderAttribute _ProviderAttribute;

        /// <summary>
        /// There is no null check, so a null attribute gives a wrapper whose members throw
        /// NullReferenceException when used.
        /// </summary>
        public ProviderAttribute(System.Data.Linq.Mapping.ProviderAttribute providerAttribute) {
            _ProviderAttribute = providerAttribute;
        }

        public ProviderAttribute() {
            _ProviderAttribute = new System.Data.Linq.Mapping.ProviderAttribute();
        }

        public ProviderAttribute(VallaRel.Type type) {
            // An explicit cast turns the VallaRel.Type into a System.Type before it reaches the
            // framework constructor. This and the parameterless form are the only constructors
            // that create a new attribute.
            _ProviderAttribute = new System.Data.Linq.Mapping.ProviderAttribute((System.Type)type);
        }

        public ProviderAttribute(VallaRel.Attribute attribute) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Linq.Mapping.ProviderAttribute>(attribute))
        {}

        public static implicit operator
        ProviderAttribute(System.Data.Linq.Mapping.ProviderAttribute providerAttribute)
        {
            // Every conversion allocates a new wrapper, so two conversions of one attribute give
            // two different wrapper objects around it.
            return (providerAttribute == null) ? null : new ProviderAttribute(providerAttribute);
        }

        public static implicit operator
        System.Data.Linq.Mapping.ProviderAttribute(ProviderAttribute providerAttribute)
        {
            return (providerAttribute == null) ? null : providerAttribute._ProviderAttribute;
        }

        public static implicit operator
        ProviderAttribute(VallaRel.ClrObject rObject)
        {
            // A ClrObject whose unwrapped value is not a ProviderAttribute fails the cast with
            // InvalidCastException instead of yielding null.
            return (rObject == null) ? null :
                    new ProviderAttribute((System.Data.Linq.Mapping.ProviderAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator
        VallaRel.ClrObject(ProviderAttribute providerAttribute)
        {
            return (providerAttribute == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(providerAttribute._ProviderAttribute);
        }

        [DispId(0)]
        public VallaRel.Type
        Type
        {
            // The framework System.Type is returned and converted to VallaRel.Type by the declared
            // return type.
            get { return _ProviderAttribute.Type; }
        }

        [DispId(1)]
        public object
        TypeId
        {
            get { return _ProviderAttribute.TypeId; }
        }

        [DispId(2)]
        public VallaRel.ClrObject
        TypeId_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ProviderAttribute.TypeId); }
        }

        [DispId(3)]
        public override bool
        Equals(object obj)
        {
            return _ProviderAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool
        Equals(VallaRel.ClrObject obj)
        {
            return _ProviderAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int
        GetHashCode()
        {
            return _ProviderAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool
        Match(object obj)
        {
            // The framework Match receives the argument only after ClrUtils.UnwrapObject, the same
            // step both Equals overloads take.
            return _ProviderAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool
        Match(VallaRel.ClrObject obj)
        {
            return _ProviderAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool
        IsDefaultAttribute()
        {
            return _ProviderAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string
        ToString()
        {
            return _ProviderAttribute.ToString();
        }

        [DispId(10)]
        public VallaRel.Attribute
        AsAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Attribute>(_ProviderAttribute);
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute
        AsIAttribute()
        {
            // Presents the same inner attribute through ClrUtils.Wrap as the VallaRel _Attribute
            // interface type, instead of the VallaRel.Attribute class that AsAttribute gives.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ProviderAttribute);
        }

        [DispId(12)]
        public new VallaRel.Type
        GetType()
        {
            return _ProviderAttribute.GetType();
        }

        [DispId(13)]
        public VallaRel.Type
        GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public object
        Unwrap()
        {
            return _ProviderAttribute;
        }

        [DispId(15)]
        public VallaRel.IntPtr
        AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ProviderAttribute);
        }

        [DispId(16)]
        public VallaRel.ClrObject
        AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ProviderAttribute);
        }
    }
}
