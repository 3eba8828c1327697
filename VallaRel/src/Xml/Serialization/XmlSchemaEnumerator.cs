/*
 * Wraps a System.Xml.Serialization.XmlSchemaEnumerator so dispatch callers can walk the schemas of
 * an XmlSchemas collection. It follows the enumerator pattern: call MoveNext, read Current only
 * while MoveNext last returned true, then call Dispose. The wrapper keeps no position or other
 * state of its own, so all wrappers around the same enumerator advance together. AsIEnumerator and
 * AsIDisposable expose the same inner object under those interface views.
 */
using VallaRel.Xml.Schema;
using VallaRel.Collections;
using VallaRel.Common;
using System;

namespace VallaRel.Xml.Serialization
{

   public class XmlSchemaEnumerator:IClrObject
    {
        /// <summary>
        /// The inner enumerator, whose position is the only iteration state.
        /// </summary>
        private System.Xml.Serialization.XmlSchemaEnumerator _XmlSchemaEnumerator;
        public XmlSchemaEnumerator(System.Xml.Serialization.XmlSchemaEnumerator xmlSchemaEnumerator)
        {
            this._XmlSchemaEnumerator =  xmlSchemaEnumerator;
        }
        
        /// <summary>
        /// Creates the library enumerator over the list after casting it to the library XmlSchemas.
        /// </summary>
        public XmlSchemaEnumerator(XmlSchemas list)
        {
            this._XmlSchemaEnumerator =  new System.Xml.Serialization.XmlSchemaEnumerator((System.Xml.Serialization.XmlSchemas)list);
        }
        
        /// <summary>
        /// The new wrapper shares the given enumerator, so moving either one moves both.
        /// </summary>
        public static implicit operator XmlSchemaEnumerator(System.Xml.Serialization.XmlSchemaEnumerator xmlSchemaEnumerator)
        {
            if((object)xmlSchemaEnumerator!=null)
                return new XmlSchemaEnumerator((System.Xml.Serialization.XmlSchemaEnumerator)xmlSchemaEnumerator);
            return null;
        }
        public static implicit operator System.Xml.Serialization.XmlSchemaEnumerator(XmlSchemaEnumerator xmlSchemaEnumerator)
        {
            if((object)xmlSchemaEnumerator!=null)
                return xmlSchemaEnumerator._XmlSchemaEnumerator;
            return null;
        }
        /// <summary>
        /// The unwrapped object must be a library schema enumerator, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator XmlSchemaEnumerator(ClrObject rObject)
        {
            if(rObject!=null)
                return new XmlSchemaEnumerator((System.Xml.Serialization.XmlSchemaEnumerator)ClrUtils.UnwrapObject((ClrObject)rObject));
            return null;
        }
        public static implicit operator ClrObject(XmlSchemaEnumerator xmlSchemaEnumerator)
        {
            if(xmlSchemaEnumerator!=null)
                return ClrUtils.AsClrObject((object)xmlSchemaEnumerator._XmlSchemaEnumerator);
            return null;
        }
        #region public properties
        /// <summary>
        /// Read-only; on each read, the library schema is returned through the declared VallaRel
        /// XmlSchema type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)] public VallaRel.Xml.Schema.XmlSchema Current {
            get{
                    return this._XmlSchemaEnumerator.Current;
                }
        }
        #endregion
        #region public methods
        /// <summary>
        /// Forwards disposal to the inner enumerator; the wrapper holds no resources of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)] public void Dispose() {
            _XmlSchemaEnumerator.Dispose();
        }
        /// <summary>
        /// Advances the shared inner position and reports whether a current schema exists.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)] public bool MoveNext() {
            return _XmlSchemaEnumerator.MoveNext();
        }
        [System.Runtime.InteropServices.DispId(3)] public override string ToString() {
            return _XmlSchemaEnumerator.ToString();
        }
        [System.Runtime.InteropServices.DispId(4)] public override bool Equals(object obj) {
            return _XmlSchemaEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj) {
            return _XmlSchemaEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode() {
            return _XmlSchemaEnumerator.GetHashCode();
        }
        /// <summary>
        /// Both interface views are built by ClrUtils.Wrap from the inner enumerator rather than
        /// from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>((object)_XmlSchemaEnumerator);
        }
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>((object)_XmlSchemaEnumerator);
        }
        /// <summary>
        /// Hides object.GetType to report the inner enumerator's type; GetWrappedType gives the
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]new public Type GetType()
        {
            return _XmlSchemaEnumerator.GetType();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return _XmlSchemaEnumerator;
        }
        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlSchemaEnumerator);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlSchemaEnumerator);
        }
        #endregion
    }
}
