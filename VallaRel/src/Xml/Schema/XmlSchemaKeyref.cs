/*
 * Exposes a library keyref constraint, which names the key it refers to, through a late-bound
 * wrapper. The wrapper keeps one library object and forwards each member to it. The four implicit
 * operators carry a value between the wrapper, the library keyref and ClrObject, and each turns
 * null into null. Setters convert wrapper arguments to library types before assigning, and getters
 * convert back, so the wrapper adds no state beyond the held reference.
 */
using System;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaKeyref : IClrObject
    {
        /// <summary>
        /// The only state this wrapper has. It is shared rather than copied, so any other holder of
        /// the same keyref sees every change made here.
        /// </summary>
        private System.Xml.Schema.XmlSchemaKeyref _XmlSchemaKeyref;

        /// <summary>
        /// Assumes a non-null argument, since no member checks the field before using it.
        /// </summary>
        public XmlSchemaKeyref(System.Xml.Schema.XmlSchemaKeyref xmlSchemaKeyref)
        {
            _XmlSchemaKeyref = xmlSchemaKeyref;
        }

        public XmlSchemaKeyref()
        {
            _XmlSchemaKeyref = new System.Xml.Schema.XmlSchemaKeyref();
        }

        /// <summary>
        /// Narrows a base identity-constraint wrapper to a keyref through UnWrap, then stores the
        /// result through the constructor above. AsXmlSchemaIdentityConstraint goes the other way.
        /// </summary>
        public XmlSchemaKeyref (XmlSchemaIdentityConstraint xmlschemaidentityconstraint)
            : this(Common.ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaKeyref>(xmlschemaidentityconstraint))
        {
        }
        
        public static implicit operator XmlSchemaKeyref(System.Xml.Schema.XmlSchemaKeyref xmlSchemaKeyref)
        {
            if(xmlSchemaKeyref != null)
            {
                return new XmlSchemaKeyref(xmlSchemaKeyref);
            }
            
            return null;
        }

        public static implicit operator System.Xml.Schema.XmlSchemaKeyref(XmlSchemaKeyref xmlSchemaKeyref)
        {
            if(xmlSchemaKeyref != null)
            {
                return xmlSchemaKeyref._XmlSchemaKeyref;
            }
            
            return null;
        }

        /// <summary>
        /// The null test uses whatever equality ClrObject defines. When it passes, the unwrapped
        /// object must be a library keyref, or the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator XmlSchemaKeyref(ClrObject rObject)
        {
            if(!(rObject == null))
            {
                return new XmlSchemaKeyref((System.Xml.Schema.XmlSchemaKeyref)Common.ClrUtils.UnwrapObject(rObject));
            }
            
            return null;
        }

        /// <summary>
        /// Builds the ClrObject from the held library object, not from the wrapper, so the
        /// receiving side sees the library keyref.
        /// </summary>
        public static implicit operator ClrObject(XmlSchemaKeyref xmlSchemaKeyref)
        {
            if(xmlSchemaKeyref != null)
            {
                return Common.ClrUtils.AsClrObject(xmlSchemaKeyref._XmlSchemaKeyref);
            }
            
            return null;
        }

        /// <summary>
        /// Refer takes dispatch id 0, which shifts every later id up by one compared with the key
        /// wrapper. For example, Name is id 0 on the key wrapper but id 1 here, so clients binding
        /// by id must use this numbering.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public XmlQualifiedName Refer
        {
            // Gives the qualified name of the key or unique constraint this keyref points to. The
            // setter converts the wrapper name to the library XmlQualifiedName before storing it.
            get { return (XmlQualifiedName)_XmlSchemaKeyref.Refer; }
            set { _XmlSchemaKeyref.Refer = (System.Xml.XmlQualifiedName)value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Name
        {
            get { return _XmlSchemaKeyref.Name; }
            set { _XmlSchemaKeyref.Name = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public XmlSchemaXPath Selector
        {
            get { return (XmlSchemaXPath)_XmlSchemaKeyref.Selector; }
            set { _XmlSchemaKeyref.Selector = (System.Xml.Schema.XmlSchemaXPath)value; }
        }

        /// <summary>
        /// Read-only in the library as well; field XPaths are added by editing the returned
        /// collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public XmlSchemaObjectCollection Fields
        {
            get { return (XmlSchemaObjectCollection)_XmlSchemaKeyref.Fields; }
        }

        /// <summary>
        /// Set by schema compilation rather than by callers, hence there is no setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public XmlQualifiedName QualifiedName
        {
            get { return (XmlQualifiedName)_XmlSchemaKeyref.QualifiedName; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string Id
        {
            get { return _XmlSchemaKeyref.Id; }
            set { _XmlSchemaKeyref.Id = value; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public XmlSchemaAnnotation Annotation
        {
            get { return (XmlSchemaAnnotation)_XmlSchemaKeyref.Annotation; }
            set { _XmlSchemaKeyref.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public XmlAttributeArray UnhandledAttributes
        {
            get { return (XmlAttributeArray)_XmlSchemaKeyref.UnhandledAttributes; }
            set { _XmlSchemaKeyref.UnhandledAttributes = (System.Xml.XmlAttribute[])value; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public int LineNumber
        {
            get { return _XmlSchemaKeyref.LineNumber; }
            set { _XmlSchemaKeyref.LineNumber = value; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public int LinePosition
        {
            get { return _XmlSchemaKeyref.LinePosition; }
            set { _XmlSchemaKeyref.LinePosition = value; }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public string SourceUri
        {
            get { return _XmlSchemaKeyref.SourceUri; }
            set { _XmlSchemaKeyref.SourceUri = value; }
        }

        /// <summary>
        /// Typed as the general schema-object wrapper, whatever kind of object the parent actually
        /// is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public XmlSchemaObject Parent
        {
            get { return (XmlSchemaObject)_XmlSchemaKeyref.Parent; }
            set { _XmlSchemaKeyref.Parent = (System.Xml.Schema.XmlSchemaObject)value; }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            get { return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaKeyref.Namespaces; }
            set { _XmlSchemaKeyref.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value; }
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            return _XmlSchemaKeyref.ToString();
        }
        
        /// <summary>
        /// Compares the held keyref with UnwrapObject's result for the argument, so equality
        /// follows the library object's Equals rather than wrapper identity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public override bool Equals(object obj)
        {
            return _XmlSchemaKeyref.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSchemaKeyref.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Taken from the same held object that Equals compares, so the hash stays consistent with
        /// equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public override int GetHashCode()
        {
            return _XmlSchemaKeyref.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public XmlSchemaIdentityConstraint AsXmlSchemaIdentityConstraint()
        {
            return Common.ClrUtils.Wrap<XmlSchemaIdentityConstraint>(_XmlSchemaKeyref);
        }

        /// <summary>
        /// Shadows object.GetType with the library type. Code holding this wrapper as object still
        /// gets the wrapper type from the inherited method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetType()
        {
            return _XmlSchemaKeyref.GetType();
        }
        
        /// <summary>
        /// Returns this wrapper's own class through the inherited method; it is the counterpart of
        /// the shadowing GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap()
        {
            return _XmlSchemaKeyref;
        }
        
        /// <summary>
        /// The pointer comes from ClrUtils for the held library object, not for the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_XmlSchemaKeyref);
        }

        /// <summary>
        /// Performs the same conversion as the implicit ClrObject operator, but without its null
        /// check, because the field is assumed to be set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_XmlSchemaKeyref);
        }
    }
}
