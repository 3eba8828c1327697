/*
 * Wraps a System.Xml.XmlDictionaryString, a string value paired with an integer key and the
 * dictionary it belongs to. The lookup and add members of the dictionary and session wrappers
 * return it, and each builds a new instance through the implicit conversion from the raw type. Two
 * wrappers from separate lookups are therefore different references, while Equals and GetHashCode
 * defer to the inner string objects.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
using System.Runtime.InteropServices;

namespace VallaRel.Xml
{
    public class XmlDictionaryString : IClrObject
    {

        /// <summary>
        /// This field is assigned only by the constructors, so each wrapper refers to one inner
        /// string for its whole life.
        /// </summary>
        private System.Xml.XmlDictionaryString _XmlDictionaryString;

        public XmlDictionaryString(System.Xml.XmlDictionaryString xmlDictionaryString)
        {
            _XmlDictionaryString = xmlDictionaryString;
        }

        /// <summary>
        /// The dictionary wrapper is unwrapped through ClrUtils.UnWrap, and value and key are
        /// passed unchanged; for example, key 5 with value "item" gives Key 5 and Value "item".
        /// </summary>
        public XmlDictionaryString(IXmlDictionary dictionary, String value, Int32 key)
        {
            _XmlDictionaryString = new System.Xml.XmlDictionaryString(
                    (System.Xml.IXmlDictionary)ClrUtils.UnWrap<System.Xml.IXmlDictionary>(dictionary),
                        value, key);
        }

        public static implicit operator XmlDictionaryString(System.Xml.XmlDictionaryString xmlDictionaryString)
        {
            // Always allocates a new wrapper for a non-null raw string, which is why repeated
            // lookups give distinct wrappers.
            return xmlDictionaryString == null ? null
                    : new XmlDictionaryString(xmlDictionaryString);
        }

        /// <summary>
        /// Returns the inner string itself; the TryLookup and TryAdd members of the other wrappers
        /// rely on this conversion when they pass a wrapper in.
        /// </summary>
        public static implicit operator System.Xml.XmlDictionaryString(XmlDictionaryString xmlDictionaryString)
        {
            return xmlDictionaryString == null ? null
                    : xmlDictionaryString._XmlDictionaryString;
        }

        public static implicit operator XmlDictionaryString(ClrObject rObject)
        {
            return rObject == null ? null
                    : new XmlDictionaryString(
                        (System.Xml.XmlDictionaryString)ClrUtils.UnwrapObject(rObject));
        }


        public static implicit operator ClrObject(XmlDictionaryString xmlDictionaryString)
        {
            return xmlDictionaryString == null ? null
                    : ClrUtils.AsClrObject(xmlDictionaryString._XmlDictionaryString);
        }







        /// <summary>
        /// The inner dictionary is passed through ClrUtils.Wrap on every read instead of being
        /// stored.
        /// </summary>
        [DispId(0)]
        public IXmlDictionary Dictionary { get { return ClrUtils.Wrap<IXmlDictionary>(this._XmlDictionaryString.Dictionary); } }

        /// <summary>
        /// Key and Value are read from the inner string on each access.
        /// </summary>
        [DispId(1)]
        public Int32 Key { get { return this._XmlDictionaryString.Key; } }

        [DispId(2)]
        public String Value { get { return this._XmlDictionaryString.Value; } }







        [DispId(3)]
        public override String ToString()
        {
            return this._XmlDictionaryString.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the inner Equals compares it.
        /// </summary>
        [DispId(4)]
        public override Boolean Equals(object obj)
        {
            return this._XmlDictionaryString.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public Boolean Equals(ClrObject obj)
        {
            return this._XmlDictionaryString.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override Int32 GetHashCode()
        {
            return this._XmlDictionaryString.GetHashCode();
        }

        [DispId(7)]
        public new Type GetType()
        { return (Type)this._XmlDictionaryString.GetType(); }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the inner string itself, the same object that the raw-type conversion hands out.
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            return this._XmlDictionaryString;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._XmlDictionaryString);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._XmlDictionaryString);
        }



    }
}
