/*
 * Wraps a System.Xml.Serialization.XmlAnyAttributeAttribute in an IClrObject so that callers
 * working with ClrObject values or dispatch IDs can build, compare and inspect it. Every member
 * forwards to the one held instance, and ClrUtils converts arguments and results between the raw
 * object and its ClrObject form. Implicit conversions run both ways between the wrapper, the raw
 * attribute and ClrObject, and each one maps null to null rather than to an empty wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using VallaRel.Common;

namespace VallaRel.Xml.Serialization
{
    public class XmlAnyAttributeAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped attribute. Every member reads it, and the conversion back to the raw type
        /// returns this same reference rather than a new one.
        /// </summary>
        private System.Xml.Serialization.XmlAnyAttributeAttribute _XmlAnyAttributeAttribute;

        public XmlAnyAttributeAttribute(System.Xml.Serialization.XmlAnyAttributeAttribute xmlAnyAttributeAttribute)
        {
            // Stores the argument as given with no null check, so a null only shows up later as a
            // NullReferenceException from the first member that forwards to it.
            this._XmlAnyAttributeAttribute = xmlAnyAttributeAttribute;
        }

        public XmlAnyAttributeAttribute()
        {
            this._XmlAnyAttributeAttribute = new System.Xml.Serialization.XmlAnyAttributeAttribute();
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the raw attribute from the given Attribute, and the constructor
        /// above then stores it.
        /// </summary>
        public XmlAnyAttributeAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlAnyAttributeAttribute>(attribute))
        {
        }

        public static implicit operator XmlAnyAttributeAttribute(System.Xml.Serialization.XmlAnyAttributeAttribute xmlAnyAttributeAttribute)
        {
            if (xmlAnyAttributeAttribute != null)
                return new XmlAnyAttributeAttribute(xmlAnyAttributeAttribute);
            return null;
        }

        public static implicit operator System.Xml.Serialization.XmlAnyAttributeAttribute(XmlAnyAttributeAttribute xmlAnyAttributeAttribute)
        {
            if (xmlAnyAttributeAttribute != null)
                return xmlAnyAttributeAttribute._XmlAnyAttributeAttribute;
            return null;
        }

        public static implicit operator XmlAnyAttributeAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new XmlAnyAttributeAttribute((System.Xml.Serialization.XmlAnyAttributeAttribute)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(XmlAnyAttributeAttribute xmlAnyAttributeAttribute)
        {
            if (xmlAnyAttributeAttribute != null)
                return ClrUtils.AsClrObject(xmlAnyAttributeAttribute._XmlAnyAttributeAttribute);
            return null;
        }

        /// <summary>
        /// Each member has a fixed DispId, numbered from 0 in member order. Late-bound callers use
        /// these values, so renumbering changes which member those callers reach.
        /// </summary>
        [DispId(0)]
        public object TypeId
        {
            get
            {
                return _XmlAnyAttributeAttribute.TypeId;
            }
        }

        [DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_XmlAnyAttributeAttribute.TypeId);
            }
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the inner attribute's Equals
            // sees it, so the comparison is made on the unwrapped value.
            return (bool)_XmlAnyAttributeAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_XmlAnyAttributeAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _XmlAnyAttributeAttribute.GetHashCode();
        }

        [DispId(5)]
        public bool Match(object obj)
        {
            return (bool)_XmlAnyAttributeAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Match(ClrObject obj)
        {
            return (bool)_XmlAnyAttributeAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            return (bool)_XmlAnyAttributeAttribute.IsDefaultAttribute();
        }

        [DispId(8)]
        public override string ToString()
        {
            return _XmlAnyAttributeAttribute.ToString();
        }

        [DispId(9)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_XmlAnyAttributeAttribute);
        }

        [DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_XmlAnyAttributeAttribute);
        }

        [DispId(11)]
        public new Type GetType()
        {
            return (Type)_XmlAnyAttributeAttribute.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            // Returns the same inner reference as the implicit conversion to the raw type, so
            // changes made through it are shared with this wrapper.
            return _XmlAnyAttributeAttribute;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlAnyAttributeAttribute);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlAnyAttributeAttribute);
        }

    }
}
