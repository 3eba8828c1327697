/*
 * Wraps one System.Xml.Serialization.XmlElementAttribute so it can be reached through the
 * IClrObject surface and late-bound dispatch. Every property and method reads or writes the single
 * wrapped instance held in _XmlElementAttribute, so the wrapper carries no settings of its own.
 * Implicit operators convert to and from the framework attribute and ClrObject, and each of them
 * maps null to null. Arguments that may arrive wrapped go through ClrUtils.UnwrapObject before
 * they reach the framework methods. Results that leave as ClrObject or as another wrapper type are
 * built by ClrUtils on the way out.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Xml.Serialization;

namespace VallaRel.Xml.Serialization
{
    public class XmlElementAttribute : IClrObject
    {
        /// <summary>
        /// The one attribute instance that every member reads and writes; no member reassigns it
        /// after construction.
        /// </summary>
        private System.Xml.Serialization.XmlElementAttribute _XmlElementAttribute;

        /// <summary>
        /// Keeps the given reference without a null check; if null is passed, later property and
        /// method calls throw NullReferenceException.
        /// </summary>
        public XmlElementAttribute(System.Xml.Serialization.XmlElementAttribute xmlElementAttribute)
        {
            _XmlElementAttribute = xmlElementAttribute;
        }

        public XmlElementAttribute()
        {
            _XmlElementAttribute = new System.Xml.Serialization.XmlElementAttribute();
        }

        public XmlElementAttribute(string elementName)
        {
            _XmlElementAttribute = new System.Xml.Serialization.XmlElementAttribute(elementName);
        }

        /// <summary>
        /// The parameter is converted to System.Type with an explicit cast before it reaches the
        /// framework constructor, and the Type property converts the same way in both directions.
        /// </summary>
        public XmlElementAttribute(Type type)
        {
            _XmlElementAttribute = new System.Xml.Serialization.XmlElementAttribute((System.Type)type);
        }

        public XmlElementAttribute(string elementName, Type type)
        {
            _XmlElementAttribute = new System.Xml.Serialization.XmlElementAttribute(elementName, (System.Type)type);
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the framework attribute from the Attribute wrapper, and the
        /// result then goes through the first constructor.
        /// </summary>
        public XmlElementAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlElementAttribute>(attribute))
        { }

        /// <summary>
        /// Null stays null instead of becoming a wrapper around null. Each conversion builds a new
        /// wrapper, so converting the same attribute twice gives two wrappers that share one
        /// underlying object.
        /// </summary>
        public static implicit operator XmlElementAttribute(System.Xml.Serialization.XmlElementAttribute xmlElementAttribute)
        {
            if (xmlElementAttribute != null)
                return new XmlElementAttribute(xmlElementAttribute);
            return null;
        }

        /// <summary>
        /// Returns the held instance itself, so changes made through the wrapper or through the
        /// framework object are visible through both.
        /// </summary>
        public static implicit operator System.Xml.Serialization.XmlElementAttribute(XmlElementAttribute xmlElementAttribute)
        {
            if (xmlElementAttribute != null)
                return xmlElementAttribute._XmlElementAttribute;
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast to the framework type, which throws InvalidCastException
        /// when the ClrObject holds something else.
        /// </summary>
        public static implicit operator XmlElementAttribute(ClrObject rObject)
        {
            if (rObject == null)
                return null;
            return new XmlElementAttribute((System.Xml.Serialization.XmlElementAttribute)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(XmlElementAttribute xmlElementAttribute)
        {
            if (xmlElementAttribute != null)
                return ClrUtils.AsClrObject(xmlElementAttribute._XmlElementAttribute);
            return null;
        }

        /// <summary>
        /// DispId values number the members consecutively from 0 for COM dispatch; renumbering one
        /// changes the ID that late-bound callers use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type Type
        {
            get
            {
                return (Type)_XmlElementAttribute.Type;
            }
            set
            {
                _XmlElementAttribute.Type = (System.Type)value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string ElementName
        {
            get
            {
                return _XmlElementAttribute.ElementName;
            }
            set
            {
                _XmlElementAttribute.ElementName = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Namespace
        {
            get
            {
                return _XmlElementAttribute.Namespace;
            }
            set
            {
                _XmlElementAttribute.Namespace = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string DataType
        {
            get
            {
                return _XmlElementAttribute.DataType;
            }
            set
            {
                _XmlElementAttribute.DataType = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool IsNullable
        {
            get
            {
                return _XmlElementAttribute.IsNullable;
            }
            set
            {
                _XmlElementAttribute.IsNullable = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.Xml.Schema.XmlSchemaForm Form
        {
            get
            {
                return _XmlElementAttribute.Form;
            }
            set
            {
                _XmlElementAttribute.Form = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public int Order
        {
            get
            {
                return _XmlElementAttribute.Order;
            }
            set
            {
                _XmlElementAttribute.Order = value;
            }
        }


        /// <summary>
        /// TypeId is offered twice, raw here and wrapped by ClrUtils.AsClrObject in TypeId_.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public object TypeId
        {
            get
            {
                return _XmlElementAttribute.TypeId;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_XmlElementAttribute.TypeId);
            }
        }

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject before the wrapped attribute's Equals
        /// sees it; attribute equality compares type and field values, so two separately built
        /// attributes with the same settings compare equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
        {
            return _XmlElementAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _XmlElementAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates to the wrapped attribute so that hash codes stay consistent with the Equals
        /// overloads above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            return _XmlElementAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Match(object obj)
        {
            return _XmlElementAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool Match(ClrObject obj)
        {
            return _XmlElementAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool IsDefaultAttribute()
        {
            return _XmlElementAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        {
            return _XmlElementAttribute.ToString();
        }

        /// <summary>
        /// Both views are built by ClrUtils.Wrap from the same wrapped instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_XmlElementAttribute);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_XmlElementAttribute);
        }

        /// <summary>
        /// Hides object.GetType: it reports the framework attribute's type, whereas GetWrappedType
        /// reports the runtime type of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetType()
        {
            return (Type)_XmlElementAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Hands out the held instance itself, the same reference the implicit conversion returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap()
        {
            return _XmlElementAttribute;
        }

        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlElementAttribute);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlElementAttribute);
        }

    }
}
