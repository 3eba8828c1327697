/*
 * Wraps a library key constraint so it can be passed across a late-bound dispatch boundary. One
 * field holds the library object, and every property and method forwards to it. Implicit
 * conversions move values between the wrapper, the library type and ClrObject, and each one turns
 * null into null. Property setters convert wrapper arguments to library types before storing them,
 * and getters convert back, so the library object only ever holds library types. Identity, hashing
 * and type queries also defer to the held object.
 */
using System;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaKey : IClrObject
    {
        /// <summary>
        /// The held library object. It is assigned by reference, not copied, so edits made through
        /// this wrapper and through any other holder of the same object show up in both.
        /// </summary>
        private System.Xml.Schema.XmlSchemaKey _XmlSchemaKey;

        public XmlSchemaKey(System.Xml.Schema.XmlSchemaKey xmlSchemaKey)
        {
            // Callers must pass a non-null key, because every member dereferences this field
            // without checking it.
            _XmlSchemaKey = xmlSchemaKey;
        }

        public XmlSchemaKey()
        {
            _XmlSchemaKey = new System.Xml.Schema.XmlSchemaKey();
        }

        /// <summary>
        /// Narrows a base identity-constraint wrapper back to the key type. It asks UnWrap for the
        /// library key type and chains to the storing constructor, which is the reverse of
        /// AsXmlSchemaIdentityConstraint.
        /// </summary>
        public XmlSchemaKey (XmlSchemaIdentityConstraint xmlschemaidentityconstraint)
            : this(Common.ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaKey>(xmlschemaidentityconstraint))
        {
        }
        
        public static implicit operator XmlSchemaKey(System.Xml.Schema.XmlSchemaKey xmlSchemaKey)
        {
            if(xmlSchemaKey != null)
            {
                return new XmlSchemaKey(xmlSchemaKey);
            }
            
            return null;
        }

        public static implicit operator System.Xml.Schema.XmlSchemaKey(XmlSchemaKey xmlSchemaKey)
        {
            if(xmlSchemaKey != null)
            {
                return xmlSchemaKey._XmlSchemaKey;
            }
            
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast to the library key type, so a ClrObject holding any other
        /// kind of object throws InvalidCastException here instead of producing a wrapper.
        /// </summary>
        public static implicit operator XmlSchemaKey(ClrObject rObject)
        {
            if(!(rObject == null))
            {
                return new XmlSchemaKey((System.Xml.Schema.XmlSchemaKey)Common.ClrUtils.UnwrapObject(rObject));
            }
            
            return null;
        }

        public static implicit operator ClrObject(XmlSchemaKey xmlSchemaKey)
        {
            if(xmlSchemaKey != null)
            {
                return Common.ClrUtils.AsClrObject(xmlSchemaKey._XmlSchemaKey);
            }
            
            return null;
        }

        /// <summary>
        /// DispId gives each member a fixed dispatch identifier that late-bound callers bind to.
        /// The ids run in declaration order from zero, so inserting or reordering members changes
        /// ids that existing callers depend on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get { return _XmlSchemaKey.Name; }
            set { _XmlSchemaKey.Name = value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public XmlSchemaXPath Selector
        {
            get { return (XmlSchemaXPath)_XmlSchemaKey.Selector; }
            set { _XmlSchemaKey.Selector = (System.Xml.Schema.XmlSchemaXPath)value; }
        }

        /// <summary>
        /// There is no setter because the library exposes this collection read-only; field paths
        /// are changed by editing the returned collection rather than replacing it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public XmlSchemaObjectCollection Fields
        {
            get { return (XmlSchemaObjectCollection)_XmlSchemaKey.Fields; }
        }

        /// <summary>
        /// Read-only, as in the library, where this value is set by schema compilation rather than
        /// by callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public XmlQualifiedName QualifiedName
        {
            get { return (XmlQualifiedName)_XmlSchemaKey.QualifiedName; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string Id
        {
            get { return _XmlSchemaKey.Id; }
            set { _XmlSchemaKey.Id = value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public XmlSchemaAnnotation Annotation
        {
            get { return (XmlSchemaAnnotation)_XmlSchemaKey.Annotation; }
            set { _XmlSchemaKey.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value; }
        }

        /// <summary>
        /// The setter converts the wrapper array to XmlAttribute[] before storing it, so the
        /// library sees plain attribute nodes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public XmlAttributeArray UnhandledAttributes
        {
            get { return (XmlAttributeArray)_XmlSchemaKey.UnhandledAttributes; }
            set { _XmlSchemaKey.UnhandledAttributes = (System.Xml.XmlAttribute[])value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public int LineNumber
        {
            get { return _XmlSchemaKey.LineNumber; }
            set { _XmlSchemaKey.LineNumber = value; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public int LinePosition
        {
            get { return _XmlSchemaKey.LinePosition; }
            set { _XmlSchemaKey.LinePosition = value; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public string SourceUri
        {
            get { return _XmlSchemaKey.SourceUri; }
            set { _XmlSchemaKey.SourceUri = value; }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public XmlSchemaObject Parent
        {
            get { return (XmlSchemaObject)_XmlSchemaKey.Parent; }
            set { _XmlSchemaKey.Parent = (System.Xml.Schema.XmlSchemaObject)value; }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            get { return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaKey.Namespaces; }
            set { _XmlSchemaKey.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value; }
        }
        
        /// <summary>
        /// ToString, Equals and GetHashCode all defer to the held object, which keeps hash codes
        /// consistent with equality when wrappers are used as dictionary keys.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _XmlSchemaKey.ToString();
        }
        
        /// <summary>
        /// The argument passes through UnwrapObject first, so equality is decided by the held
        /// object's Equals against the unwrapped value, not by comparing wrapper instances.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            return _XmlSchemaKey.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSchemaKey.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _XmlSchemaKey.GetHashCode();
        }
        
        /// <summary>
        /// Re-wraps the same held object as the base identity-constraint wrapper, so both wrappers
        /// share one library object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public XmlSchemaIdentityConstraint AsXmlSchemaIdentityConstraint()
        {
            return Common.ClrUtils.Wrap<XmlSchemaIdentityConstraint>(_XmlSchemaKey);
        }

        /// <summary>
        /// Hides object.GetType rather than overriding it, so it reports the library type only when
        /// called through this class. Called through an object reference, it returns the wrapper's
        /// own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            return _XmlSchemaKey.GetType();
        }
        
        /// <summary>
        /// Reports the wrapper class itself by calling the inherited GetType, which the hiding
        /// method above bypasses.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the held object itself, so changes made through it are visible through this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _XmlSchemaKey;
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_XmlSchemaKey);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_XmlSchemaKey);
        }
    }
}
