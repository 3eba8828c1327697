/*
 * Wraps a System.Xml.Serialization.XmlIgnoreAttribute in a COM-visible IClrObject so late-bound
 * callers can create, compare and convert the attribute. Every member forwards to the one wrapped
 * instance in the private field. ClrObject arguments are unwrapped through ClrUtils before each
 * call, and results are wrapped back where a ClrObject, Attribute or pointer is expected. The
 * implicit operators let the wrapper, the raw attribute and ClrObject stand in for one another,
 * with null mapping to null in each direction.
 */
namespace VallaRel.Xml.Serialization
{
    using VallaRel.Common;
    using System;
    using System.Data.Services.Common;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using Attribute = VallaRel.Attribute;
    using Type = VallaRel.Type;

    /// <summary>
    /// Represents the target of the <see cref="XmlIgnoreAttribute"/> attribute, which specifies that 
    /// the <see cref="XmlSerializer"/> will ignore the public field or read/write property value when serializing or deserializing.
    /// </summary>
    /// <seealso cref="VallaRel.Common.IClrObject" />
    public class XmlIgnoreAttribute : IClrObject
    {
        /// <summary>
        /// The raw attribute that every member reads; it must not be null for any member to work,
        /// and only the constructors set it.
        /// </summary>
        private System.Xml.Serialization.XmlIgnoreAttribute _XmlIgnoreAttribute;
        public XmlIgnoreAttribute(System.Xml.Serialization.XmlIgnoreAttribute xmlIgnoreAttribute)
        {
            this._XmlIgnoreAttribute = xmlIgnoreAttribute;
        }
        public XmlIgnoreAttribute()
        {
            this._XmlIgnoreAttribute = new System.Xml.Serialization.XmlIgnoreAttribute();
        }
        /// <summary>
        /// Recovers the raw attribute from a general Attribute wrapper via ClrUtils.UnWrap, then
        /// delegates to the wrapping constructor, so every constructor ends by setting the same
        /// field.
        /// </summary>
        public XmlIgnoreAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlIgnoreAttribute>(attribute)) { }

        #region Conversion Operators
        public static implicit operator XmlIgnoreAttribute(System.Xml.Serialization.XmlIgnoreAttribute xmlIgnoreAttribute)
        {
            if (xmlIgnoreAttribute != null)
                return new XmlIgnoreAttribute(xmlIgnoreAttribute);
            return null;
        }
        public static implicit operator System.Xml.Serialization.XmlIgnoreAttribute(XmlIgnoreAttribute xmlIgnoreAttribute)
        {
            if (xmlIgnoreAttribute != null)
                return xmlIgnoreAttribute._XmlIgnoreAttribute;
            return null;
        }
        public static implicit operator XmlIgnoreAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new XmlIgnoreAttribute((System.Xml.Serialization.XmlIgnoreAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(XmlIgnoreAttribute xmlIgnoreAttribute)
        {
            if (xmlIgnoreAttribute != null)
                return ClrUtils.AsClrObject(xmlIgnoreAttribute._XmlIgnoreAttribute);
            return null;
        }
        #endregion

        /// <summary>
        /// DispId gives each member a fixed dispatch ID for late-bound COM calls; the IDs must stay
        /// unique within the class, and renumbering changes what callers bound by ID invoke.
        /// </summary>
        [DispId(0)]
        public object TypeId
        {
            // Attribute.TypeId defaults to the attribute's own Type, so attributes of the same
            // kind share this value unless the type overrides it.
            get { return _XmlIgnoreAttribute.TypeId; }
        }

        [DispId(1)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(_XmlIgnoreAttribute.TypeId); }
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so the comparison is made against the underlying
            // object, not against a wrapper instance.
            return _XmlIgnoreAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _XmlIgnoreAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _XmlIgnoreAttribute.GetHashCode();
        }

        [DispId(5)]
        public bool Match(object obj)
        {
            return _XmlIgnoreAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _XmlIgnoreAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _XmlIgnoreAttribute.IsDefaultAttribute();
        }

        [DispId(8)]
        public override string ToString()
        {
            return _XmlIgnoreAttribute.ToString();
        }

        [DispId(9)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_XmlIgnoreAttribute);
        }

        [DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_XmlIgnoreAttribute);
        }

        [DispId(11)]
        public Type GetType()
        {
            // Returns the wrapped attribute's type converted to VallaRel.Type, while
            // GetWrappedType reports the runtime type of this wrapper class itself.
            return _XmlIgnoreAttribute.GetType();
        }
        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(13)]
        public object Unwrap()
        {
            return _XmlIgnoreAttribute;
        }
        [DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlIgnoreAttribute);
        }
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlIgnoreAttribute);
        }
    }
}
