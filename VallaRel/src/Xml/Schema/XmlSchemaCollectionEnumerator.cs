/*
 * Wraps a framework XmlSchemaCollectionEnumerator so late-bound callers can step through the
 * schemas of a schema collection one at a time. The only constructor takes an existing enumerator,
 * so a wrapper is always made from one handed out elsewhere rather than created empty. Current and
 * MoveNext forward to the inner enumerator, which holds the position; callers call MoveNext and
 * read Current only after it returns true. Implicit operators convert to and from the framework
 * type and ClrObject, mapping null to null.
 */
using VallaRel.Common;
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using _IEnumerator = VallaRel.Collections.IEnumerator;
using ClrObject = VallaRel.ClrObject;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaCollectionEnumerator : IClrObject
    {
        /// <summary>
        /// The position lives in this shared object, so two wrappers around the same enumerator
        /// advance together.
        /// </summary>
        private System.Xml.Schema.XmlSchemaCollectionEnumerator _XmlSchemaCollectionEnumerator;
        public XmlSchemaCollectionEnumerator(System.Xml.Schema.XmlSchemaCollectionEnumerator xmlSchemaCollectionEnumerator)
        {
            _XmlSchemaCollectionEnumerator = xmlSchemaCollectionEnumerator;
        }

        public static implicit operator XmlSchemaCollectionEnumerator(System.Xml.Schema.XmlSchemaCollectionEnumerator xmlSchemaCollectionEnumerator)
	    {
            return xmlSchemaCollectionEnumerator != null ? new XmlSchemaCollectionEnumerator(xmlSchemaCollectionEnumerator) : null;
	    }
        public static implicit operator System.Xml.Schema.XmlSchemaCollectionEnumerator(XmlSchemaCollectionEnumerator xmlSchemaCollectionEnumerator)
	    {
            return xmlSchemaCollectionEnumerator != null ? xmlSchemaCollectionEnumerator._XmlSchemaCollectionEnumerator : null;
	    }
        
        public static implicit operator VallaRel.Xml.Schema.XmlSchemaCollectionEnumerator(ClrObject rObject) 
        {
          return (rObject != null) ? new VallaRel.Xml.Schema.XmlSchemaCollectionEnumerator((System.Xml.Schema.XmlSchemaCollectionEnumerator) ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(VallaRel.Xml.Schema.XmlSchemaCollectionEnumerator xmlSchemaCollectionEnumerator) 
        {
            return xmlSchemaCollectionEnumerator != null ? ClrUtils.AsClrObject(xmlSchemaCollectionEnumerator._XmlSchemaCollectionEnumerator) : null;
        }
        [DispId(0)]
        public XmlSchema Current
        {
            get
            {
                // Read only after MoveNext has returned true; before the first MoveNext, or once
                // it has returned false, there is no current schema to read.
                return this._XmlSchemaCollectionEnumerator.Current;
            }
        }
        [DispId(1)]
        public bool MoveNext()
        {
            // Advances the inner enumerator; false means every schema has been visited.
            return this._XmlSchemaCollectionEnumerator.MoveNext();
        }
        [DispId(2)]
        public override string ToString()
        {
            return this._XmlSchemaCollectionEnumerator.ToString();
        }
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped through ClrUtils.UnwrapObject so that a wrapper and its bare
            // enumerator compare as the same object.
            return this._XmlSchemaCollectionEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return this._XmlSchemaCollectionEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public override int GetHashCode()
        {
            return this._XmlSchemaCollectionEnumerator.GetHashCode();
        }
        [DispId(6)]
        public _IEnumerator AsIEnumerator()
        {
            // Offers the same inner enumerator through the general IEnumerator wrapper, so generic
            // iteration code can drive it.
            return ClrUtils.Wrap<_IEnumerator>(this._XmlSchemaCollectionEnumerator);
        }
        [DispId(7)]
        public Type GetType()
        {
            return this._XmlSchemaCollectionEnumerator.GetType();
        }
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            return this._XmlSchemaCollectionEnumerator;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object) this._XmlSchemaCollectionEnumerator);
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object) this._XmlSchemaCollectionEnumerator);
        }
    }
}
