/*
 * Wraps a System.Xml.Serialization.XmlSchemaProviderAttribute and forwards its properties and
 * Attribute members to it, each member tagged with a DispId. An instance is built from the inner
 * attribute, from a method name that creates a new inner attribute, or from a wrapped Attribute or
 * ClrObject that is unwrapped first. The implicit operators convert between the wrapper, the inner
 * attribute and ClrObject, mapping null to null. The comparison members unwrap their argument
 * before delegating, so two wrappers compare by their inner attributes.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Xml.Serialization
{
    /// <summary>
    ///     Decorates types and methods with required metadata that allows the
    ///     XmlSerializer class and the WebServices Description Language Utility (Wsdl.exe) tool
    ///     to consume the type or method.
    /// </summary>
    public class XmlSchemaProviderAttribute:IClrObject
    {
    #region IClrObject members
		private System.Xml.Serialization.XmlSchemaProviderAttribute _XmlSchemaProviderAttribute;
		public XmlSchemaProviderAttribute(System.Xml.Serialization.XmlSchemaProviderAttribute xmlSchemaProviderAttribute)
		{
			_XmlSchemaProviderAttribute = xmlSchemaProviderAttribute;
		}
		
		public static implicit operator XmlSchemaProviderAttribute(System.Xml.Serialization.XmlSchemaProviderAttribute xmlSchemaProviderAttribute)
		{
			if (xmlSchemaProviderAttribute == null)
				return null;
			else
				return new XmlSchemaProviderAttribute(xmlSchemaProviderAttribute);
		}

		public static implicit operator System.Xml.Serialization.XmlSchemaProviderAttribute(XmlSchemaProviderAttribute xmlSchemaProviderAttribute)
		{
			if (xmlSchemaProviderAttribute == null)
				return null;
			else
				return xmlSchemaProviderAttribute._XmlSchemaProviderAttribute;
		}
		
		public static implicit operator XmlSchemaProviderAttribute(ClrObject rObject)
		{
			// UnwrapObject must yield a System.Xml.Serialization.XmlSchemaProviderAttribute, or
			// the cast throws InvalidCastException.
			if (rObject == null) 
				return null;
			else
				return new XmlSchemaProviderAttribute((System.Xml.Serialization.XmlSchemaProviderAttribute)rObject.UnwrapObject());
		}
		
		/// <summary>
		/// Converts the inner attribute, not this wrapper, to ClrObject.
		/// </summary>
		public static implicit operator ClrObject(XmlSchemaProviderAttribute xmlSchemaProviderAttribute)
		{
			if (xmlSchemaProviderAttribute == null)
				return null;
			else
				return xmlSchemaProviderAttribute._XmlSchemaProviderAttribute.AsClrObject();
		}
    #endregion	
		
        /// <summary>
        ///     Initializes a new instance of the <see cref='XmlSchemaProviderAttribute'/> class, using the specified method.
        /// </summary>
        /// <param name='methodName'>
        ///     The name of the method containing the custom code that allows the XmlSerializer to apply 
        ///     the GetSchema method to the class.
        /// </param>
        public XmlSchemaProviderAttribute(string methodName) 
        {
            _XmlSchemaProviderAttribute = new System.Xml.Serialization.XmlSchemaProviderAttribute(methodName);
        }
        
        /// <summary>
        /// UnWrap pulls the inner attribute out of the wrapped Attribute and hands it to the
        /// constructor that stores it.
        /// </summary>
        public XmlSchemaProviderAttribute(Attribute attribute)
			:this(attribute.UnWrap<System.Xml.Serialization.XmlSchemaProviderAttribute>())
		{}
    #region IXmlSchemaProviderAttribute members
  
        /// <summary>
        /// Read-only here, because the method name is fixed when the inner attribute is created.
        /// </summary>
        [DispId(0)]
        public string MethodName { get { return _XmlSchemaProviderAttribute.MethodName; } }

        /// <summary>
        /// Writes go straight to the inner attribute, so every wrapper that holds the same inner
        /// attribute sees the change.
        /// </summary>
        [DispId(1)]
        public bool IsAny { get { return _XmlSchemaProviderAttribute.IsAny; } set { _XmlSchemaProviderAttribute.IsAny = value; } }
        #endregion
        #region _Attribute members
    
        [DispId(2)]
        public object TypeId { get { return _XmlSchemaProviderAttribute.TypeId; } }

        [DispId(3)]
        public ClrObject TypeId_ { get { return _XmlSchemaProviderAttribute.TypeId.AsClrObject(); } }

        /// <summary>
        /// The argument is unwrapped first, so comparing with another wrapper compares the two
        /// inner attributes, and Attribute.Equals then checks type and field values. GetHashCode is
        /// forwarded too, which keeps it consistent with Equals.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj) { return _XmlSchemaProviderAttribute.Equals(obj.UnwrapObject()); }

        [DispId(5)]
        public bool Equals(ClrObject obj) { return _XmlSchemaProviderAttribute.Equals(obj.UnwrapObject()); }
        

        [DispId(6)]
        public override int GetHashCode() { return _XmlSchemaProviderAttribute.GetHashCode(); }

        /// <summary>
        /// Forwards to Attribute.Match, which gives the same answer as Equals unless it is
        /// overridden.
        /// </summary>
        [DispId(7)]
        public bool Match(object obj) { return _XmlSchemaProviderAttribute.Match(obj.UnwrapObject()); }

        [DispId(8)]
        public bool Match(ClrObject obj) { return _XmlSchemaProviderAttribute.Match(obj.UnwrapObject()); }
        

        [DispId(9)]
        public bool IsDefaultAttribute() { return _XmlSchemaProviderAttribute.IsDefaultAttribute(); }

        [DispId(10)]
        public override string ToString() { return _XmlSchemaProviderAttribute.ToString(); }

        [DispId(11)]
        public Attribute AsAttribute() { return _XmlSchemaProviderAttribute.Wrap<Attribute>(); }

        [DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return _XmlSchemaProviderAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>(); }
        #endregion
        #region IClrObject members

        /// <summary>
        /// Hides object.GetType to report the inner attribute's type, while GetWrappedType reports
        /// this wrapper's type.
        /// </summary>
        [DispId(13)]
		public new Type GetType() { return _XmlSchemaProviderAttribute.GetType(); }

        [DispId(14)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(15)]
        public object Unwrap() { return _XmlSchemaProviderAttribute; }

        [DispId(16)]
        public IntPtr AsPointer() { return _XmlSchemaProviderAttribute.AsPointer(); }

        [DispId(17)]
        public ClrObject AsClrObject() { return _XmlSchemaProviderAttribute.AsClrObject(); }
        #endregion
    }
}
