using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Xml.Schema
{
    /// <summary>
    /// Wraps System.Xml.Schema.XmlSchemaObjectEnumerator for scripting clients. The wrapped
    /// enumerator's position is shared with every holder of the same object.
    /// </summary>
    public class XmlSchemaObjectEnumerator : IClrObject
    {
        public XmlSchemaObjectEnumerator(System.Xml.Schema.XmlSchemaObjectEnumerator xmlSchemaObjectEnumerator)
        {
            _XmlSchemaObjectEnumerator = xmlSchemaObjectEnumerator;
        }

        private System.Xml.Schema.XmlSchemaObjectEnumerator _XmlSchemaObjectEnumerator;
        
        #region Operator

        /// <summary>
        /// Convert a CLR type System.Xml.Schema.XmlSchemaObjectEnumerator into a VallaRel.Xml.Schema.XmlSchemaObjectEnumerator wrapper object.
        /// </summary>
        /// <param name="xmlSchemaObjectEnumerator">The object to wrap.</param>
        public static implicit operator XmlSchemaObjectEnumerator(System.Xml.Schema.XmlSchemaObjectEnumerator xmlSchemaObjectEnumerator)
        {
            if (xmlSchemaObjectEnumerator == null) { return null; }
            return new XmlSchemaObjectEnumerator(xmlSchemaObjectEnumerator);
        }
            
        /// <summary>
        /// Extract the underlying CLR (System.Xml.Schema.XmlSchemaObjectEnumerator) from its VallaRel.Xml.Schema.XmlSchemaObjectEnumerator wrapper object.
        /// </summary>
        /// <param name="xmlSchemaObjectEnumerator">The wrapper object from which the underlying CLR library object is extracted.</param>
        /// <returns>The underlying CLR object from the wrapper object.</returns>
        public static implicit operator System.Xml.Schema.XmlSchemaObjectEnumerator(XmlSchemaObjectEnumerator xmlSchemaObjectEnumerator)
        {
            if (xmlSchemaObjectEnumerator == null) { return null; }
            return xmlSchemaObjectEnumerator._XmlSchemaObjectEnumerator;
        }

        /// <summary>
        /// Convert a CLR COM Object ClrObject into a VallaRel.Xml.Schema.XmlSchemaObjectEnumerator wrapper object.
        /// </summary>
        /// <param name="rObject">The object to cast into a the CLR type System.Xml.Schema.XmlSchemaObjectEnumerator, and the wrap as a VallaRel.Xml.Schema.XmlSchemaObjectEnumerator.</param>
        public static implicit operator XmlSchemaObjectEnumerator(ClrObject rObject)
        {
            if (rObject == (ClrObject)null) { return null; }
            // If the held object is not an XmlSchemaObjectEnumerator, this throws
            // InvalidCastException.
            return new XmlSchemaObjectEnumerator((System.Xml.Schema.XmlSchemaObjectEnumerator)rObject.UnwrapObject());
        }
            
        /// <summary>
            /// Extract the underlying CLR (System.Xml.Schema.XmlSchemaObjectEnumerator) from its VallaRel.Xml.Schema.XmlSchemaObjectEnumerator wrapper object,
            /// and convert the CLR object into a CLR COM Object ClrObject.
            /// </summary>
            /// <param name="xmlSchemaObjectEnumerator">The wrapper object from which the underlying CLR library object is extracted.</param>
            /// <returns>The underlying CLR objecct from the wrapper object cast as a CLR COM compatible ClrObject.</returns>
        public static implicit operator ClrObject(XmlSchemaObjectEnumerator xmlSchemaObjectEnumerator)
            {
            if (xmlSchemaObjectEnumerator == null) { return null; }
            // This hands back the unwrapped enumerator rather than this wrapper, so converting
            // back builds a fresh wrapper around the same enumerator.
            return ((object)xmlSchemaObjectEnumerator._XmlSchemaObjectEnumerator).AsClrObject();
            }

        #endregion

        #region Properties

        [DispId(0)]
        public XmlSchemaObject Current
        {
            // Current is valid only after MoveNext has returned true. Before that, or after the
            // end, the inner enumerator throws.
            get { return (XmlSchemaObject)_XmlSchemaObjectEnumerator.Current; }
        }

        #endregion

        #region Methods

        [DispId(1)]
        public void Reset()
        {
            _XmlSchemaObjectEnumerator.Reset();    
        }

        [DispId(2)]
        public bool MoveNext()
        {
            return _XmlSchemaObjectEnumerator.MoveNext();
        }

        [DispId(3)]
        public override string ToString()
        {
            return _XmlSchemaObjectEnumerator.ToString();
        }

        /// <summary>
        /// Equality and the hash code are delegated to the wrapped enumerator, so two wrappers
        /// around one enumerator compare equal. A null obj throws here, because UnwrapObject is
        /// called on it as an extension.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _XmlSchemaObjectEnumerator.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSchemaObjectEnumerator.Equals(obj.UnwrapObject());
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _XmlSchemaObjectEnumerator.GetHashCode();
        }

        [DispId(7)]
        public IEnumerator AsIEnumerator()
        {
            return _XmlSchemaObjectEnumerator.Wrap<IEnumerator>();
        }

        [DispId(8)]
        public new Type GetType()
        {
            return _XmlSchemaObjectEnumerator.GetType();
        }

        [DispId(9)]
        public System.Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return this._XmlSchemaObjectEnumerator;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return _XmlSchemaObjectEnumerator.AsPointer();
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return _XmlSchemaObjectEnumerator.AsClrObject();
        }

        #endregion
    }
}
