/*
 * Wraps WPF's XmlnsPrefixAttribute, which pairs an XML namespace with a recommended prefix, so it
 * can be built, read and compared through DispId members or ClrObject handles. Both values are
 * read-only here, and every member forwards to the one stored attribute. Implicit conversions move
 * between this wrapper, the WPF type and ClrObject, mapping null to null. AsAttribute and
 * AsIAttribute expose the same instance under its base forms.
 */
using System;

namespace VallaRel.Windows.Markup
{
    public class XmlnsPrefixAttribute : IClrObject
    {
        /// <summary>
        /// Never reassigned after construction; members dereference it without a null check.
        /// </summary>
        System.Windows.Markup.XmlnsPrefixAttribute _XmlnsPrefixAttribute;

        public XmlnsPrefixAttribute(System.Windows.Markup.XmlnsPrefixAttribute xmlnsPrefixAttribute)
        {
            _XmlnsPrefixAttribute = xmlnsPrefixAttribute;
        }

        public XmlnsPrefixAttribute(string xmlNamespace, string prefix)
        {
            _XmlnsPrefixAttribute = new System.Windows.Markup.XmlnsPrefixAttribute(xmlNamespace, prefix);
        }

        /// <summary>
        /// Accepts the Attribute wrapper form and recovers the WPF attribute with ClrUtils.UnWrap.
        /// It then chains to the wrapping constructor, so no new WPF attribute is created.
        /// </summary>
        public XmlnsPrefixAttribute(Attribute attribute) :
            this(Common.ClrUtils.UnWrap<System.Windows.Markup.XmlnsPrefixAttribute>(attribute))
        { }
        
        /// <summary>
        /// Builds a fresh wrapper on every conversion. Wrappers of the same attribute are therefore
        /// not reference-equal, and Equals is the comparison to use.
        /// </summary>
        public static implicit operator XmlnsPrefixAttribute(System.Windows.Markup.XmlnsPrefixAttribute xmlnsPrefixAttribute)
        {
            return xmlnsPrefixAttribute != null ? new XmlnsPrefixAttribute(xmlnsPrefixAttribute) : null;
        }

        public static implicit operator System.Windows.Markup.XmlnsPrefixAttribute(XmlnsPrefixAttribute xmlnsPrefixAttribute)
        {
            return xmlnsPrefixAttribute != null ? xmlnsPrefixAttribute._XmlnsPrefixAttribute : null;
        }

        /// <summary>
        /// Casts the unwrapped object to the WPF attribute type; a non-null object of another type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator XmlnsPrefixAttribute(ClrObject rObject)
        {
            return rObject != null ? new XmlnsPrefixAttribute((System.Windows.Markup.XmlnsPrefixAttribute)Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(XmlnsPrefixAttribute xmlnsPrefixAttribute)
        {
            return xmlnsPrefixAttribute != null ? Common.ClrUtils.AsClrObject(xmlnsPrefixAttribute._XmlnsPrefixAttribute) : null;
        }

        [System.Runtime.InteropServices.DispId(0x0)]
        public string XmlNamespace
        {
            get
            {
                return _XmlnsPrefixAttribute.XmlNamespace;
            }
        }

        [System.Runtime.InteropServices.DispId(0x1)]
        public string Prefix
        {
            get
            {
                return _XmlnsPrefixAttribute.Prefix;
            }
        }

        /// <summary>
        /// Attribute.TypeId, which by default is the attribute's own Type. TypeId_ gives the same
        /// value as a ClrObject handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x2)]
        public object TypeId
        {
            get
            {
                return _XmlnsPrefixAttribute.TypeId;
            }
        }

        [System.Runtime.InteropServices.DispId(0x3)]
        public ClrObject TypeId_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_XmlnsPrefixAttribute.TypeId);
            }
        }

        /// <summary>
        /// The argument is unwrapped first, and then Attribute.Equals compares type and field
        /// values. So wrappers built separately from ("ns", "p") compare equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x4)]
        public override bool Equals(object obj)
        {
            return _XmlnsPrefixAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(0x5)]
        public bool Equals(ClrObject obj)
        {
            return _XmlnsPrefixAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(0x6)]
        public override int GetHashCode()
        {
            return _XmlnsPrefixAttribute.GetHashCode();
        }

        /// <summary>
        /// Unwraps the argument, then defers to the wrapped attribute's Match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x7)]
        public bool Match(object obj)
        {
            return _XmlnsPrefixAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(0x8)]
        public bool Match(ClrObject obj)
        {
            return _XmlnsPrefixAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(0x9)]
        public bool IsDefaultAttribute()
        {
            return _XmlnsPrefixAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(0xA)]
        public override string ToString()
        {
            return _XmlnsPrefixAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(0xB)]
        public Attribute AsAttribute()
        {
            return Common.ClrUtils.Wrap<Attribute>(_XmlnsPrefixAttribute);
        }

        /// <summary>
        /// Hands the same WPF attribute, not a copy, to ClrUtils.Wrap as the _Attribute form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0xC)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_XmlnsPrefixAttribute);
        }

        /// <summary>
        /// Returns the wrapped attribute's runtime type and hides object.GetType. GetWrappedType
        /// returns this wrapper's own type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0xD)]
        public Type GetType()
        {
            return _XmlnsPrefixAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(0xE)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(0xF)]
        public object Unwrap()
        {
            return _XmlnsPrefixAttribute;
        }

        [System.Runtime.InteropServices.DispId(0x10)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_XmlnsPrefixAttribute);
        }

        [System.Runtime.InteropServices.DispId(0x11)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_XmlnsPrefixAttribute);
        }
    }
}
