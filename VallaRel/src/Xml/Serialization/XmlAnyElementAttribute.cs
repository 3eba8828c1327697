/*
 * Wraps a System.Xml.Serialization.XmlAnyElementAttribute in an IClrObject and exposes its Name,
 * Namespace and Order as read-write properties, along with the standard attribute members under
 * fixed dispatch IDs. The constructors either adopt an existing raw attribute or create a new one
 * from nothing, from a name, or from a name and namespace. All reads and writes go to that one
 * held instance, and ClrUtils converts arguments and results between raw objects and ClrObject
 * values. Implicit conversions to and from the raw type and ClrObject map null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using VallaRel.Common;

namespace VallaRel.Xml.Serialization
{
    public class XmlAnyElementAttribute : IClrObject
    {
        /// <summary>
        /// The single inner attribute. Property setters change it in place, so anyone holding the
        /// reference returned by Unwrap or by the conversion to the raw type sees those changes.
        /// </summary>
        private System.Xml.Serialization.XmlAnyElementAttribute _XmlAnyElementAttribute;

        public XmlAnyElementAttribute(System.Xml.Serialization.XmlAnyElementAttribute xmlAnyElementAttribute)
        {
            // There is no null check here. A null argument yields a wrapper whose members throw
            // NullReferenceException when first used.
            this._XmlAnyElementAttribute = xmlAnyElementAttribute;
        }

        public XmlAnyElementAttribute()
        {
            this._XmlAnyElementAttribute = new System.Xml.Serialization.XmlAnyElementAttribute();
        }

        public XmlAnyElementAttribute(string name)
        {
            this._XmlAnyElementAttribute = new System.Xml.Serialization.XmlAnyElementAttribute(name);
        }

        public XmlAnyElementAttribute(string name, string ns)
        {
            // Both strings go to the raw constructor as given; this wrapper does not validate the
            // name or namespace.
            this._XmlAnyElementAttribute = new System.Xml.Serialization.XmlAnyElementAttribute(name, ns);
        }

        /// <summary>
        /// Extracts the raw attribute from the given Attribute with ClrUtils.UnWrap and hands it to
        /// the adopting constructor.
        /// </summary>
        public XmlAnyElementAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlAnyElementAttribute>(attribute))
        {
        }

        public static implicit operator XmlAnyElementAttribute(System.Xml.Serialization.XmlAnyElementAttribute xmlAnyElementAttribute)
        {
            if (xmlAnyElementAttribute != null)
                return new XmlAnyElementAttribute(xmlAnyElementAttribute);
            return null;
        }

        public static implicit operator System.Xml.Serialization.XmlAnyElementAttribute(XmlAnyElementAttribute xmlAnyElementAttribute)
        {
            if (xmlAnyElementAttribute != null)
                return xmlAnyElementAttribute._XmlAnyElementAttribute;
            return null;
        }

        public static implicit operator XmlAnyElementAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new XmlAnyElementAttribute((System.Xml.Serialization.XmlAnyElementAttribute)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(XmlAnyElementAttribute xmlAnyElementAttribute)
        {
            if (xmlAnyElementAttribute != null)
                return ClrUtils.AsClrObject(xmlAnyElementAttribute._XmlAnyElementAttribute);
            return null;
        }

        /// <summary>
        /// DispIds start at 0 here as well. The same ID therefore names different members in this
        /// class and in the XmlAnyAttributeAttribute wrapper, and late-bound callers must use the
        /// IDs of the class they actually hold.
        /// </summary>
        [DispId(0)]
        public string Name
        {
            get
            {
                return _XmlAnyElementAttribute.Name;
            }
            set
            {
                // Writes straight through to the inner attribute. The Namespace and Order setters
                // below do the same.
                _XmlAnyElementAttribute.Name = value;
            }
        }

        [DispId(1)]
        public string Namespace
        {
            get
            {
                return _XmlAnyElementAttribute.Namespace;
            }
            set
            {
                _XmlAnyElementAttribute.Namespace = value;
            }
        }

        [DispId(2)]
        public int Order
        {
            get
            {
                return _XmlAnyElementAttribute.Order;
            }
            set
            {
                _XmlAnyElementAttribute.Order = value;
            }
        }

        [DispId(3)]
        public object TypeId
        {
            get
            {
                return _XmlAnyElementAttribute.TypeId;
            }
        }

        [DispId(4)]
        public ClrObject TypeId_
        {
            get
            {
                // Returns the same value as TypeId, converted by ClrUtils.AsClrObject for callers
                // that work only with ClrObject values.
                return ClrUtils.AsClrObject(_XmlAnyElementAttribute.TypeId);
            }
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the inner Equals compares it,
            // so the comparison is made on the unwrapped value.
            return (bool)_XmlAnyElementAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_XmlAnyElementAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            // Delegates to the inner attribute, so the hash comes from the same object that Equals
            // compares.
            return _XmlAnyElementAttribute.GetHashCode();
        }

        [DispId(8)]
        public bool Match(object obj)
        {
            return (bool)_XmlAnyElementAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Match(ClrObject obj)
        {
            return (bool)_XmlAnyElementAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool IsDefaultAttribute()
        {
            return (bool)_XmlAnyElementAttribute.IsDefaultAttribute();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _XmlAnyElementAttribute.ToString();
        }

        [DispId(12)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_XmlAnyElementAttribute);
        }

        [DispId(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_XmlAnyElementAttribute);
        }

        [DispId(14)]
        public new Type GetType()
        {
            return (Type)_XmlAnyElementAttribute.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _XmlAnyElementAttribute;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlAnyElementAttribute);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlAnyElementAttribute);
        }

    }
}
