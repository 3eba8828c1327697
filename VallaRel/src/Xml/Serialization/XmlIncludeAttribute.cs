/*
 * Wraps System.Xml.Serialization.XmlIncludeAttribute, the attribute that names an extra type for
 * XmlSerializer, behind an IClrObject with fixed COM dispatch IDs. Calls go to the single wrapped
 * instance in the private field. ClrObject arguments are unwrapped through ClrUtils first, and
 * results are wrapped again as ClrObject, Attribute or pointer where the signature asks. The
 * implicit operators convert between the wrapper, the raw attribute and ClrObject, turning null
 * into null.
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
    /// This attribute enables you to specify an explicit list of types that the <see cref="XmlSerializer"/> can recognize during the serialization or deserialization of an object.
    /// When included on a base class, the XmlInclude attribute 
    /// instructs the <see cref="XmlSerializer"/> to recognize the included type when it serializes or deserializes any instance.
    /// </summary>
    /// <seealso cref="VallaRel.Common.IClrObject" />
    public class XmlIncludeAttribute : IClrObject
    {
        /// <summary>
        /// The raw attribute that every member forwards to; the included type is stored on it, not
        /// on the wrapper.
        /// </summary>
        private System.Xml.Serialization.XmlIncludeAttribute _XmlIncludeAttribute;
        public XmlIncludeAttribute(System.Xml.Serialization.XmlIncludeAttribute xmlIncludeAttribute)
        {
            this._XmlIncludeAttribute = xmlIncludeAttribute;
        }
        public XmlIncludeAttribute(Type type)
        {
            // The VallaRel.Type argument is converted to a System.Type for the framework
            // constructor, which stores it as the included type.
            this._XmlIncludeAttribute = new System.Xml.Serialization.XmlIncludeAttribute(type);
        }
        /// <summary>
        /// Unwraps a general Attribute wrapper via ClrUtils.UnWrap and hands the raw attribute to
        /// the wrapping constructor.
        /// </summary>
        public XmlIncludeAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlIncludeAttribute>(attribute)) { }

        #region Conversion Operators
        public static implicit operator XmlIncludeAttribute(System.Xml.Serialization.XmlIncludeAttribute xmlIncludeAttribute)
        {
            if (xmlIncludeAttribute != null)
                return new XmlIncludeAttribute(xmlIncludeAttribute);
            return null;
        }
        public static implicit operator System.Xml.Serialization.XmlIncludeAttribute(XmlIncludeAttribute xmlIncludeAttribute)
        {
            if (xmlIncludeAttribute != null)
                return xmlIncludeAttribute._XmlIncludeAttribute;
            return null;
        }
        public static implicit operator XmlIncludeAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new XmlIncludeAttribute((System.Xml.Serialization.XmlIncludeAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(XmlIncludeAttribute xmlIncludeAttribute)
        {
            if (xmlIncludeAttribute != null)
                return ClrUtils.AsClrObject(xmlIncludeAttribute._XmlIncludeAttribute);
            return null;
        }
        #endregion

        /// <summary>
        /// Dispatch IDs run from 0 in declaration order and identify each member to late-bound COM
        /// callers; they must stay unique, and renumbering breaks callers bound by ID.
        /// </summary>
        [DispId(0)]
        public Type Type
        {
            // Converts the stored System.Type to VallaRel.Type on read and back on write.
            get { return _XmlIncludeAttribute.Type; }
            // Writing changes the shared underlying attribute, so code holding the raw object, for
            // example one obtained through the implicit operator, sees the new type.
            set { _XmlIncludeAttribute.Type = value; }
        }

        [DispId(1)]
        public object TypeId
        {
            get { return _XmlIncludeAttribute.TypeId; }
        }

        [DispId(2)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(_XmlIncludeAttribute.TypeId); }
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Unwrapping lets Attribute.Equals see the raw object; it compares the attributes'
            // types and field values, so two separate instances naming the same type compare
            // equal.
            return _XmlIncludeAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _XmlIncludeAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _XmlIncludeAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool Match(object obj)
        {
            // Attribute.Match falls back to Equals unless the attribute type overrides it, so the
            // same unwrapping step is needed here.
            return _XmlIncludeAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _XmlIncludeAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _XmlIncludeAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _XmlIncludeAttribute.ToString();
        }

        [DispId(10)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_XmlIncludeAttribute);
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_XmlIncludeAttribute);
        }

        [DispId(12)]
        public Type GetType()
        {
            // Reports the wrapped attribute's type as a VallaRel.Type, whereas GetWrappedType
            // returns the runtime type of this wrapper class.
            return _XmlIncludeAttribute.GetType();
        }
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(14)]
        public object Unwrap()
        {
            return _XmlIncludeAttribute;
        }
        [DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlIncludeAttribute);
        }
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlIncludeAttribute);
        }
    }
}
