/*
 * Wraps a System.Xml.IXmlDictionary and exposes its three TryLookup overloads under DispId
 * numbers. Each overload calls the inner dictionary with a raw System.Xml.XmlDictionaryString out
 * variable, then converts that result into the XmlDictionaryString wrapper, so callers only see
 * the wrapper type. The conversions to and from ClrObject keep null as null, and the other members
 * expose the single wrapped field.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
using System.Runtime.InteropServices;

namespace VallaRel.Xml
{
    public class IXmlDictionary : IClrObject
    {

        /// <summary>
        /// This field is assigned only in the constructor, and all lookups go to it.
        /// </summary>
        private System.Xml.IXmlDictionary _IXmlDictionary;

        public IXmlDictionary(System.Xml.IXmlDictionary iXmlDictionary)
        {
            _IXmlDictionary = iXmlDictionary;
        }

        public static implicit operator IXmlDictionary(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject does not hold a
            // System.Xml.IXmlDictionary.
            return rObject == null ? null
                    : new IXmlDictionary(
                        (System.Xml.IXmlDictionary)ClrUtils.UnwrapObject(rObject));
        }


        public static implicit operator ClrObject(IXmlDictionary iXmlDictionary)
        {
            return iXmlDictionary == null ? null
                    : ClrUtils.AsClrObject(iXmlDictionary._IXmlDictionary);
        }

        internal System.Xml.IXmlDictionary AsObject
        {
            get { return _IXmlDictionary; }
        }







        /// <summary>
        /// Looks up an entry by its string text. result is set to its default first and then
        /// overwritten by the converted raw result; the implicit conversion turns a raw null into a
        /// null wrapper and any other value into a new wrapper, so two successful lookups of the
        /// same entry give two distinct wrapper objects.
        /// </summary>
        [DispId(0)]
        public Boolean TryLookup(String value, out XmlDictionaryString result)
        {
            result = ClrUtils.GetDefault<XmlDictionaryString>();
            System.Xml.XmlDictionaryString xmlDictionaryString_result = ClrUtils.GetDefault<System.Xml.XmlDictionaryString>();
            var return_value = this._IXmlDictionary.TryLookup(value, out xmlDictionaryString_result);
            result = xmlDictionaryString_result;
            return return_value;
        }

        /// <summary>
        /// Looks up an entry by integer key, using the same steps as the string overload: a default
        /// result, then the converted raw result.
        /// </summary>
        [DispId(1)]
        public Boolean TryLookup(Int32 key, out XmlDictionaryString result)
        {
            result = ClrUtils.GetDefault<XmlDictionaryString>();
            System.Xml.XmlDictionaryString xmlDictionaryString_result = ClrUtils.GetDefault<System.Xml.XmlDictionaryString>();
            var return_value = this._IXmlDictionary.TryLookup(key, out xmlDictionaryString_result);
            result = xmlDictionaryString_result;
            return return_value;
        }

        /// <summary>
        /// The value wrapper is converted to the raw type before the call, so a null wrapper
        /// reaches the inner TryLookup as null.
        /// </summary>
        [DispId(2)]
        public Boolean TryLookup(XmlDictionaryString value, out XmlDictionaryString result)
        {
            result = ClrUtils.GetDefault<XmlDictionaryString>();
            System.Xml.XmlDictionaryString xmlDictionaryString_result = ClrUtils.GetDefault<System.Xml.XmlDictionaryString>();
            var return_value = this._IXmlDictionary.TryLookup((System.Xml.XmlDictionaryString)value, out xmlDictionaryString_result);
            result = xmlDictionaryString_result;
            return return_value;
        }

        /// <summary>
        /// Reports the runtime type of whatever object implements the inner interface, for example
        /// the inner session when this wrapper comes from XmlBinaryReaderSession.AsIXmlDictionary.
        /// </summary>
        [DispId(3)]
        public new Type GetType()
        { return (Type)this._IXmlDictionary.GetType(); }

        [DispId(4)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the same reference that the field holds, so changes made through it affect this
        /// wrapper too.
        /// </summary>
        [DispId(5)]
        public object Unwrap()
        {
            return this._IXmlDictionary;
        }

        [DispId(6)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._IXmlDictionary);
        }

        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._IXmlDictionary);
        }







    }
}
