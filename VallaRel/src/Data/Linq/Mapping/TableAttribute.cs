/*
 * Makes a LINQ to SQL System.Data.Linq.Mapping.TableAttribute, whose Name gives a table name,
 * usable from COM and late-bound callers through VallaRel types. A caller either wraps an existing
 * attribute, lets the wrapper create a new one and then sets Name, or hands over a
 * VallaRel.Attribute to be unwrapped. Every member forwards to the one inner attribute, and
 * implicit conversions to and from the framework type and VallaRel.ClrObject keep null as null.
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
    TableAttribute : IClrObject
    {
        /// <summary>
        /// This is the single inner attribute that every member reads or changes. Only the
        /// constructors assign it.
        /// </summary>
        private System.Data.Linq.Mapping.TableAttribute _TableAttribute;

        public TableAttribute(System.Data.Linq.Mapping.TableAttribute tableAttribute) {
            _TableAttribute = tableAttribute;
        }

        public TableAttribute() {
            // The wrapper owns this new attribute until it is handed out through Unwrap or a
            // conversion, both of which return the same reference.
            _TableAttribute = new System.Data.Linq.Mapping.TableAttribute();
        }

        public TableAttribute(VallaRel.Attribute attribute) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Linq.Mapping.TableAttribute>(attribute))
        {}

        public static implicit operator
        TableAttribute(System.Data.Linq.Mapping.TableAttribute tableAttribute)
        {
            return (tableAttribute == null) ? null : new TableAttribute(tableAttribute);
        }

        public static implicit operator
        System.Data.Linq.Mapping.TableAttribute(TableAttribute tableAttribute)
        {
            // Returns the inner reference itself, so the framework object and this wrapper stay in
            // step.
            return (tableAttribute == null) ? null : tableAttribute._TableAttribute;
        }

        public static implicit operator
        TableAttribute(VallaRel.ClrObject rObject)
        {
            return (rObject == null) ? null :
                    new TableAttribute((System.Data.Linq.Mapping.TableAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator
        VallaRel.ClrObject(TableAttribute tableAttribute)
        {
            return (tableAttribute == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(tableAttribute._TableAttribute);
        }

        [DispId(0)]
        public string
        Name
        {
            get { return _TableAttribute.Name; }
            // Writes go into the inner attribute, so a Name set here is visible through any
            // framework reference to it.
            set { _TableAttribute.Name = value; }
        }

        [DispId(1)]
        public object
        TypeId
        {
            get { return _TableAttribute.TypeId; }
        }

        [DispId(2)]
        public VallaRel.ClrObject
        TypeId_
        {
            // Gives the same value as TypeId, passed through ClrUtils.AsClrObject for callers that
            // want a ClrObject.
            get { return VallaRel.Common.ClrUtils.AsClrObject(_TableAttribute.TypeId); }
        }

        [DispId(3)]
        public override bool
        Equals(object obj)
        {
            return _TableAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool
        Equals(VallaRel.ClrObject obj)
        {
            return _TableAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int
        GetHashCode()
        {
            return _TableAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool
        Match(object obj)
        {
            // The object overload unwraps with ClrUtils.UnwrapObject just as the ClrObject
            // overload below does, so both hand the framework Match whatever UnwrapObject returns.
            return _TableAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool
        Match(VallaRel.ClrObject obj)
        {
            return _TableAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool
        IsDefaultAttribute()
        {
            return _TableAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string
        ToString()
        {
            return _TableAttribute.ToString();
        }

        [DispId(10)]
        public VallaRel.Attribute
        AsAttribute()
        {
            // Hands the inner attribute to ClrUtils.Wrap to present it as a VallaRel.Attribute,
            // the type the third constructor accepts.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Attribute>(_TableAttribute);
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute
        AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_TableAttribute);
        }

        [DispId(12)]
        public new VallaRel.Type
        GetType()
        {
            return _TableAttribute.GetType();
        }

        [DispId(13)]
        public VallaRel.Type
        GetWrappedType()
        {
            // Reports the wrapper's own type via object.GetType, unlike GetType above, which
            // reports the inner attribute's type.
            return base.GetType();
        }

        [DispId(14)]
        public object
        Unwrap()
        {
            return _TableAttribute;
        }

        [DispId(15)]
        public VallaRel.IntPtr
        AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_TableAttribute);
        }

        [DispId(16)]
        public VallaRel.ClrObject
        AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_TableAttribute);
        }
    }
}
