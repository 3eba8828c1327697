/*
 * Wraps a System.Xml.Schema.XmlSchemaChoice, the particle that allows one of several alternatives,
 * so late-bound callers can build or inspect it. All state lives in the one framework object held
 * in the private field; each property reads or writes that object directly and each method
 * delegates to it. Implicit operators move between the wrapper, the framework type and ClrObject,
 * with null mapping to null. The occurrence bounds are reachable both as strings and as decimals,
 * which are two views of the same value on the framework particle.
 */
using VallaRel.Common;
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using ClrObject = VallaRel.ClrObject;
using Xml = VallaRel.Xml;
using _XmlSchemaObject = VallaRel.Xml.Schema.XmlSchemaObject;
using _XmlSchemaGroupBase = VallaRel.Xml.Schema.XmlSchemaGroupBase;
using _XmlSchemaObjectCollection = VallaRel.Xml.Schema.XmlSchemaObjectCollection;
using _XmlSchemaAnnotation = VallaRel.Xml.Schema.XmlSchemaAnnotation;
using _XmlAttributeArray = VallaRel.Xml.XmlAttributeArray;


namespace VallaRel.Xml.Schema
{
    public class XmlSchemaChoice : IClrObject
    {
        /// <summary>
        /// Shared by reference with whoever built or parsed the choice, so changes here show up in
        /// the containing schema.
        /// </summary>
        private System.Xml.Schema.XmlSchemaChoice _XmlSchemaChoice;
        public XmlSchemaChoice(System.Xml.Schema.XmlSchemaChoice xmlSchemaChoice)
        {
            _XmlSchemaChoice = xmlSchemaChoice;
        }
        public XmlSchemaChoice()
        {
            _XmlSchemaChoice = new System.Xml.Schema.XmlSchemaChoice();
        }
        /// <summary>
        /// Recovers the specific wrapper from the base group wrapper; ClrUtils.UnWrap is asked for
        /// an XmlSchemaChoice, so the base wrapper passed in is expected to hold one.
        /// </summary>
        public XmlSchemaChoice( _XmlSchemaGroupBase xmlschemagroupbase ) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaChoice>(xmlschemagroupbase)) {}

        public static implicit operator XmlSchemaChoice(System.Xml.Schema.XmlSchemaChoice xmlSchemaChoice)
	    {
            // A new wrapper is made on every conversion, so wrappers of one choice are equal only
            // through Equals, not by reference.
            return xmlSchemaChoice != null ? new XmlSchemaChoice(xmlSchemaChoice) : null;
	    }
        public static implicit operator System.Xml.Schema.XmlSchemaChoice(XmlSchemaChoice xmlSchemaChoice)
	    {
            return xmlSchemaChoice != null ? xmlSchemaChoice._XmlSchemaChoice : null;
	    }
        
        public static implicit operator VallaRel.Xml.Schema.XmlSchemaChoice(ClrObject rObject) 
        {
          // The cast throws InvalidCastException if the ClrObject holds a non-null object of
          // another type.
          return (rObject != null) ? new VallaRel.Xml.Schema.XmlSchemaChoice((System.Xml.Schema.XmlSchemaChoice) ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(VallaRel.Xml.Schema.XmlSchemaChoice xmlSchemaChoice) 
        {
            return xmlSchemaChoice != null ? ClrUtils.AsClrObject(xmlSchemaChoice._XmlSchemaChoice) : null;
        }
        /// <summary>
        /// Dispatch numbers here run 0 to 22 in declaration order; late-bound callers depend on
        /// them staying fixed.
        /// </summary>
        [DispId(0)]
        public _XmlSchemaObjectCollection Items
        {
            // Items has no setter: the collection itself cannot be replaced, so alternatives are
            // added to or removed from the returned collection in place.
            get
            {
                return this._XmlSchemaChoice.Items;
            }
        }
        [DispId(1)]
        public string MinOccursString
        {
            get
            {
                return this._XmlSchemaChoice.MinOccursString;
            }
            set
            {
                this._XmlSchemaChoice.MinOccursString = value;
            }
        }
        [DispId(2)]
        public string MaxOccursString
        {
            get
            {
                // The string forms accept "unbounded" for the upper bound, which the framework
                // particle stores in MaxOccurs as decimal.MaxValue; setting either form updates
                // the value the other reports.
                return this._XmlSchemaChoice.MaxOccursString;
            }
            set
            {
                this._XmlSchemaChoice.MaxOccursString = value;
            }
        }
        [DispId(3)]
        public Decimal MinOccurs
        {
            get
            {
                // The bounds are decimals because the framework particle declares them so, which
                // lets an unbounded maximum be held as decimal.MaxValue.
                return this._XmlSchemaChoice.MinOccurs;
            }
            set
            {
                this._XmlSchemaChoice.MinOccurs = value;
            }
        }
        [DispId(4)]
        public Decimal MaxOccurs
        {
            get
            {
                return this._XmlSchemaChoice.MaxOccurs;
            }
            set
            {
                this._XmlSchemaChoice.MaxOccurs = value;
            }
        }
        [DispId(5)]
        public string Id
        {
            get
            {
                return this._XmlSchemaChoice.Id;
            }
            set
            {
                this._XmlSchemaChoice.Id = value;
            }
        }
        [DispId(6)]
        public _XmlSchemaAnnotation Annotation
        {
            get
            {
                return this._XmlSchemaChoice.Annotation;
            }
            set
            {
                this._XmlSchemaChoice.Annotation = value;
            }
        }
        [DispId(7)]
        public _XmlAttributeArray UnhandledAttributes
        {
            get
            {
                return this._XmlSchemaChoice.UnhandledAttributes;
            }
            set
            {
                this._XmlSchemaChoice.UnhandledAttributes = value;
            }
        }
        [DispId(8)]
        public int LineNumber
        {
            get
            {
                return this._XmlSchemaChoice.LineNumber;
            }
            set
            {
                this._XmlSchemaChoice.LineNumber = value;
            }
        }
        [DispId(9)]
        public int LinePosition
        {
            get
            {
                return this._XmlSchemaChoice.LinePosition;
            }
            set
            {
                this._XmlSchemaChoice.LinePosition = value;
            }
        }
        [DispId(10)]
        public string SourceUri
        {
            get
            {
                return this._XmlSchemaChoice.SourceUri;
            }
            set
            {
                this._XmlSchemaChoice.SourceUri = value;
            }
        }
        [DispId(11)]
        public _XmlSchemaObject Parent
        {
            get
            {
                return this._XmlSchemaChoice.Parent;
            }
            set
            {
                this._XmlSchemaChoice.Parent = value;
            }
        }
        [DispId(12)]
        public Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            get
            {
                return this._XmlSchemaChoice.Namespaces;
            }
            set
            {
                this._XmlSchemaChoice.Namespaces = value;
            }
        }
        [DispId(13)]
        public override string ToString()
        {
            return this._XmlSchemaChoice.ToString();
        }
        [DispId(14)]
        public override bool Equals(object obj)
        {
            // obj goes through ClrUtils.UnwrapObject first, so passing either a wrapper or the
            // bare framework choice compares the underlying objects.
            return this._XmlSchemaChoice.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return this._XmlSchemaChoice.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(16)]
        public override int GetHashCode()
        {
            return this._XmlSchemaChoice.GetHashCode();
        }
        [DispId(17)]
        public _XmlSchemaGroupBase AsXmlSchemaGroupBase()
        {
            // Hands the inner choice to ClrUtils.Wrap typed as the base group wrapper, for code
            // written against XmlSchemaGroupBase.
            return ClrUtils.Wrap<_XmlSchemaGroupBase>(this._XmlSchemaChoice);
        }
        [DispId(18)]
        public Type GetType()
        {
            // Gives the inner framework object's type; GetWrappedType returns this wrapper's own
            // runtime type through base.GetType().
            return this._XmlSchemaChoice.GetType();
        }
        [DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(20)]
        public object Unwrap()
        {
            return this._XmlSchemaChoice;
        }
        [DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object) this._XmlSchemaChoice);
        }
        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object) this._XmlSchemaChoice);
        }
    }
}
