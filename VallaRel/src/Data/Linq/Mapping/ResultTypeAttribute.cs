/*
 * Wraps a LINQ to SQL System.Data.Linq.Mapping.ResultTypeAttribute, which records a result type,
 * for COM and late-bound callers using VallaRel types. There is no parameterless constructor, so a
 * new attribute always needs a VallaRel.Type; otherwise an existing one is wrapped directly or
 * recovered from a VallaRel.Attribute. The Type it reports is read-only, all members forward to
 * the single wrapped instance, and implicit conversions to and from the framework type and
 * VallaRel.ClrObject map null to null.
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
    /// Without a generated class interface, COM callers reach members through IClrObject or by late
    /// binding on the DispId values, which start again at 0 in this class.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    public class
    ResultTypeAttribute : IClrObject
    {
        private System.Data.Linq.Mapping.ResultTypeAttribute _ResultTypeAttribute;

        public ResultTypeAttribute(System.Data.Linq.Mapping.ResultTypeAttribute resultTypeAttribute) {
            _ResultTypeAttribute = resultTypeAttribute;
        }

        public ResultTypeAttribute(VallaRel.Type type) {
            // The cast from VallaRel.Type to System.Type happens before the framework constructor
            // runs, so if the conversion throws, no attribute is created.
            _ResultTypeAttribute = new System.Data.Linq.Mapping.ResultTypeAttribute((System.Type)type);
        }

        /// <summary>
        /// Reuses the wrapping constructor with the value ClrUtils.UnWrap extracts for the
        /// framework ResultTypeAttribute type.
        /// </summary>
        public ResultTypeAttribute(VallaRel.Attribute attribute) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Linq.Mapping.ResultTypeAttribute>(attribute))
        {}

        public static implicit operator
        ResultTypeAttribute(System.Data.Linq.Mapping.ResultTypeAttribute resultTypeAttribute)
        {
            return (resultTypeAttribute == null) ? null : new ResultTypeAttribute(resultTypeAttribute);
        }

        public static implicit operator
        System.Data.Linq.Mapping.ResultTypeAttribute(ResultTypeAttribute resultTypeAttribute)
        {
            return (resultTypeAttribute == null) ? null : resultTypeAttribute._ResultTypeAttribute;
        }

        public static implicit operator
        ResultTypeAttribute(VallaRel.ClrObject rObject)
        {
            // The result of ClrUtils.UnwrapObject is cast, so a value of any other type throws
            // InvalidCastException. Only a null ClrObject short-circuits to null.
            return (rObject == null) ? null :
                    new ResultTypeAttribute((System.Data.Linq.Mapping.ResultTypeAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator
        VallaRel.ClrObject(ResultTypeAttribute resultTypeAttribute)
        {
            // In this direction, ClrUtils.AsClrObject receives the inner attribute, not the
            // wrapper.
            return (resultTypeAttribute == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(resultTypeAttribute._ResultTypeAttribute);
        }

        [DispId(0)]
        public VallaRel.Type
        Type
        {
            get { return _ResultTypeAttribute.Type; }
        }

        [DispId(1)]
        public object
        TypeId
        {
            // This is the raw TypeId of the inner attribute. TypeId_ below gives the same value
            // through ClrUtils.AsClrObject.
            get { return _ResultTypeAttribute.TypeId; }
        }

        [DispId(2)]
        public VallaRel.ClrObject
        TypeId_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ResultTypeAttribute.TypeId); }
        }

        [DispId(3)]
        public override bool
        Equals(object obj)
        {
            return _ResultTypeAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool
        Equals(VallaRel.ClrObject obj)
        {
            return _ResultTypeAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int
        GetHashCode()
        {
            return _ResultTypeAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool
        Match(object obj)
        {
            return _ResultTypeAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool
        Match(VallaRel.ClrObject obj)
        {
            return _ResultTypeAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool
        IsDefaultAttribute()
        {
            // Forwards with no arguments, so the answer is whatever the framework attribute
            // reports for itself.
            return _ResultTypeAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string
        ToString()
        {
            return _ResultTypeAttribute.ToString();
        }

        [DispId(10)]
        public VallaRel.Attribute
        AsAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Attribute>(_ResultTypeAttribute);
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute
        AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ResultTypeAttribute);
        }

        [DispId(12)]
        public new VallaRel.Type
        GetType()
        {
            return _ResultTypeAttribute.GetType();
        }

        [DispId(13)]
        public VallaRel.Type
        GetWrappedType()
        {
            // This is object.GetType of the wrapper, giving the VallaRel ResultTypeAttribute type,
            // while GetType above gives the framework type of the inner attribute.
            return base.GetType();
        }

        [DispId(14)]
        public object
        Unwrap()
        {
            return _ResultTypeAttribute;
        }

        [DispId(15)]
        public VallaRel.IntPtr
        AsPointer()
        {
            // The pointer is taken for the inner attribute, not for this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_ResultTypeAttribute);
        }

        [DispId(16)]
        public VallaRel.ClrObject
        AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ResultTypeAttribute);
        }
    }
}
