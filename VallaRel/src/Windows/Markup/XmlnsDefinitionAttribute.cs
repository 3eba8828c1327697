/*
 * Wraps WPF's XmlnsDefinitionAttribute, which maps an XML namespace to a CLR namespace and
 * optionally an assembly, so it can be built, read and compared through DispId members or
 * ClrObject handles. Every member forwards to the one stored attribute, so the AssemblyName setter
 * changes that shared instance. Implicit conversions move between this wrapper, the WPF type and
 * ClrObject, mapping null to null. AsAttribute and AsIAttribute re-expose the same instance under
 * its base forms.
 */
using System;

namespace VallaRel.Windows.Markup
{
    public class XmlnsDefinitionAttribute : IClrObject
    {
        /// <summary>
        /// Never reassigned after construction; members dereference it without a null check.
        /// </summary>
        System.Windows.Markup.XmlnsDefinitionAttribute _XmlnsDefinitionAttribute;

        public XmlnsDefinitionAttribute(System.Windows.Markup.XmlnsDefinitionAttribute xmlnsDefinitionAttribute)
        {
            _XmlnsDefinitionAttribute = xmlnsDefinitionAttribute;
        }

        public XmlnsDefinitionAttribute(string xmlNamespace, string clrNamespace)
        {
            _XmlnsDefinitionAttribute = new System.Windows.Markup.XmlnsDefinitionAttribute(xmlNamespace, clrNamespace);
        }

        /// <summary>
        /// Accepts the Attribute wrapper form and recovers the WPF attribute with ClrUtils.UnWrap.
        /// It then chains to the wrapping constructor, so the existing instance is reused.
        /// </summary>
        public XmlnsDefinitionAttribute(Attribute attribute) :
            this(Common.ClrUtils.UnWrap<System.Windows.Markup.XmlnsDefinitionAttribute>(attribute))
        { }
        
        /// <summary>
        /// Makes a new wrapper on each conversion, so two conversions of one attribute are not
        /// reference-equal.
        /// </summary>
        public static implicit operator XmlnsDefinitionAttribute(System.Windows.Markup.XmlnsDefinitionAttribute xmlnsDefinitionAttribute)
        {
            return xmlnsDefinitionAttribute != null ? new XmlnsDefinitionAttribute(xmlnsDefinitionAttribute) : null;
        }

        public static implicit operator System.Windows.Markup.XmlnsDefinitionAttribute(XmlnsDefinitionAttribute xmlnsDefinitionAttribute)
        {
            return xmlnsDefinitionAttribute != null ? xmlnsDefinitionAttribute._XmlnsDefinitionAttribute : null;
        }

        public static implicit operator XmlnsDefinitionAttribute(ClrObject rObject)
        {
            return rObject != null ? new XmlnsDefinitionAttribute((System.Windows.Markup.XmlnsDefinitionAttribute)Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(XmlnsDefinitionAttribute xmlnsDefinitionAttribute)
        {
            return xmlnsDefinitionAttribute != null ? Common.ClrUtils.AsClrObject(xmlnsDefinitionAttribute._XmlnsDefinitionAttribute) : null;
        }

        [System.Runtime.InteropServices.DispId(0x0)]
        public string XmlNamespace
        {
            get
            {
                return _XmlnsDefinitionAttribute.XmlNamespace;
            }
        }

        [System.Runtime.InteropServices.DispId(0x1)]
        public string ClrNamespace
        {
            get
            {
                return _XmlnsDefinitionAttribute.ClrNamespace;
            }
        }

        /// <summary>
        /// Writes straight through to the wrapped attribute, so any wrapper or WPF reference to the
        /// same instance sees the new assembly name; no copy is kept here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x2)]
        public string AssemblyName
        {
            get
            {
                return _XmlnsDefinitionAttribute.AssemblyName;
            }
            set
            {
                _XmlnsDefinitionAttribute.AssemblyName = value;
            }
        }

        /// <summary>
        /// Attribute.TypeId, which by default is the attribute's own Type. TypeId_ returns the same
        /// value as a ClrObject handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x3)]
        public object TypeId
        {
            get
            {
                return _XmlnsDefinitionAttribute.TypeId;
            }
        }

        [System.Runtime.InteropServices.DispId(0x4)]
        public ClrObject TypeId_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_XmlnsDefinitionAttribute.TypeId);
            }
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject, and then Attribute.Equals on the
        /// wrapped instance decides by comparing type and field values. So two wrappers built from
        /// ("ns", "Ns.Core") compare equal even though they are different objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x5)]
        public override bool Equals(object obj)
        {
            return _XmlnsDefinitionAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(0x6)]
        public bool Equals(ClrObject obj)
        {
            return _XmlnsDefinitionAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(0x7)]
        public override int GetHashCode()
        {
            return _XmlnsDefinitionAttribute.GetHashCode();
        }

        /// <summary>
        /// Like Equals, the argument is unwrapped first, and the wrapped attribute's Match decides
        /// the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x8)]
        public bool Match(object obj)
        {
            return _XmlnsDefinitionAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(0x9)]
        public bool Match(ClrObject obj)
        {
            return _XmlnsDefinitionAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(0xA)]
        public bool IsDefaultAttribute()
        {
            return _XmlnsDefinitionAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(0xB)]
        public override string ToString()
        {
            return _XmlnsDefinitionAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(0xC)]
        public Attribute AsAttribute()
        {
            return Common.ClrUtils.Wrap<Attribute>(_XmlnsDefinitionAttribute);
        }

        [System.Runtime.InteropServices.DispId(0xD)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_XmlnsDefinitionAttribute);
        }

        /// <summary>
        /// Returns the wrapped attribute's runtime type, while GetWrappedType returns this
        /// wrapper's type. It hides object.GetType, so calls made through an object reference get
        /// the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0xE)]
        public Type GetType()
        {
            return _XmlnsDefinitionAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(0xF)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(0x10)]
        public object Unwrap()
        {
            return _XmlnsDefinitionAttribute;
        }

        [System.Runtime.InteropServices.DispId(0x11)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_XmlnsDefinitionAttribute);
        }

        [System.Runtime.InteropServices.DispId(0x12)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_XmlnsDefinitionAttribute);
        }
    }
}
