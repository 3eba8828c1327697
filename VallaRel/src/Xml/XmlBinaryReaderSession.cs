/*
 * Wraps a System.Xml.XmlBinaryReaderSession, which holds string entries by integer id, and exposes
 * adding, lookup, clearing and equality through DispId-numbered members. It can create its own
 * inner session and converts implicitly to and from both the raw System.Xml type and ClrObject, so
 * it can be passed wherever either form is expected. Add, the TryLookup overloads, Clear and
 * AsIXmlDictionary all work on the same inner session, so an entry added through one is visible to
 * the others.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
using System.Runtime.InteropServices;

namespace VallaRel.Xml
{
    public class XmlBinaryReaderSession : IClrObject
    {

        /// <summary>
        /// This field is assigned only by the constructors and is shared by every view that is
        /// handed out from it.
        /// </summary>
        private System.Xml.XmlBinaryReaderSession _XmlBinaryReaderSession;

        public XmlBinaryReaderSession(System.Xml.XmlBinaryReaderSession xmlBinaryReaderSession)
        {
            _XmlBinaryReaderSession = xmlBinaryReaderSession;
        }

        /// <summary>
        /// Creates a fresh inner session, so this wrapper starts with no entries of its own.
        /// </summary>
        public XmlBinaryReaderSession()
        {
            _XmlBinaryReaderSession = new System.Xml.XmlBinaryReaderSession();
        }

        /// <summary>
        /// Each conversion from the raw type allocates a new wrapper, so repeated conversions of
        /// one session give distinct wrapper objects that share one inner session.
        /// </summary>
        public static implicit operator XmlBinaryReaderSession(System.Xml.XmlBinaryReaderSession xmlBinaryReaderSession)
        {
            return xmlBinaryReaderSession == null ? null
                    : new XmlBinaryReaderSession(xmlBinaryReaderSession);
        }

        /// <summary>
        /// Returns the inner session itself rather than a copy, and null for a null wrapper.
        /// </summary>
        public static implicit operator System.Xml.XmlBinaryReaderSession(XmlBinaryReaderSession xmlBinaryReaderSession)
        {
            return xmlBinaryReaderSession == null ? null
                    : xmlBinaryReaderSession._XmlBinaryReaderSession;
        }

        public static implicit operator XmlBinaryReaderSession(ClrObject rObject)
        {
            return rObject == null ? null
                    : new XmlBinaryReaderSession(
                        (System.Xml.XmlBinaryReaderSession)ClrUtils.UnwrapObject(rObject));
        }


        public static implicit operator ClrObject(XmlBinaryReaderSession xmlBinaryReaderSession)
        {
            return xmlBinaryReaderSession == null ? null
                    : ClrUtils.AsClrObject(xmlBinaryReaderSession._XmlBinaryReaderSession);
        }







        /// <summary>
        /// The cast applies the implicit conversion to the raw result. For example, after Add(3,
        /// "name"), TryLookup(3, out r) returns true with r.Key 3 and r.Value "name".
        /// </summary>
        [DispId(0)]
        public XmlDictionaryString Add(Int32 id, String value)
        {
            return (XmlDictionaryString)this._XmlBinaryReaderSession.Add(id, value);
        }

        /// <summary>
        /// Uses the same steps as IXmlDictionary.TryLookup: a default result, then the converted
        /// raw result, where a raw null becomes a null wrapper.
        /// </summary>
        [DispId(1)]
        public Boolean TryLookup(Int32 key, out XmlDictionaryString result)
        {
            result = ClrUtils.GetDefault<XmlDictionaryString>();
            System.Xml.XmlDictionaryString xmlDictionaryString_result = ClrUtils.GetDefault<System.Xml.XmlDictionaryString>();
            var return_value = this._XmlBinaryReaderSession.TryLookup(key, out xmlDictionaryString_result);
            result = xmlDictionaryString_result;
            return return_value;
        }

        [DispId(2)]
        public Boolean TryLookup(String value, out XmlDictionaryString result)
        {
            result = ClrUtils.GetDefault<XmlDictionaryString>();
            System.Xml.XmlDictionaryString xmlDictionaryString_result = ClrUtils.GetDefault<System.Xml.XmlDictionaryString>();
            var return_value = this._XmlBinaryReaderSession.TryLookup(value, out xmlDictionaryString_result);
            result = xmlDictionaryString_result;
            return return_value;
        }

        /// <summary>
        /// The value wrapper is converted to the raw type before the call, and a null wrapper is
        /// passed as null.
        /// </summary>
        [DispId(3)]
        public Boolean TryLookup(XmlDictionaryString value, out XmlDictionaryString result)
        {
            result = ClrUtils.GetDefault<XmlDictionaryString>();
            System.Xml.XmlDictionaryString xmlDictionaryString_result = ClrUtils.GetDefault<System.Xml.XmlDictionaryString>();
            var return_value = this._XmlBinaryReaderSession.TryLookup((System.Xml.XmlDictionaryString)value, out xmlDictionaryString_result);
            result = xmlDictionaryString_result;
            return return_value;
        }

        /// <summary>
        /// Empties the inner session, which every wrapper or dictionary view built on that session
        /// also sees.
        /// </summary>
        [DispId(4)]
        public void Clear()
        {
            this._XmlBinaryReaderSession.Clear();
        }

        [DispId(5)]
        public override String ToString()
        {
            return this._XmlBinaryReaderSession.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, and the result is decided by the
        /// inner session's Equals.
        /// </summary>
        [DispId(6)]
        public override Boolean Equals(object obj)
        {
            return this._XmlBinaryReaderSession.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This overload takes ClrObject arguments and unwraps them the same way before the inner
        /// Equals decides.
        /// </summary>
        [DispId(7)]
        public Boolean Equals(ClrObject obj)
        {
            return this._XmlBinaryReaderSession.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates to the inner session, so hashing follows the same object as the delegated
        /// Equals.
        /// </summary>
        [DispId(8)]
        public override Int32 GetHashCode()
        {
            return this._XmlBinaryReaderSession.GetHashCode();
        }

        /// <summary>
        /// Hands the same inner session to ClrUtils.Wrap, so its entries can be looked up through
        /// the IXmlDictionary wrapper.
        /// </summary>
        [DispId(9)]
        public IXmlDictionary AsIXmlDictionary()
        {
            return ClrUtils.Wrap<IXmlDictionary>(this._XmlBinaryReaderSession);
        }

        [DispId(10)]
        public new Type GetType()
        { return (Type)this._XmlBinaryReaderSession.GetType(); }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return this._XmlBinaryReaderSession;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._XmlBinaryReaderSession);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._XmlBinaryReaderSession);
        }



    }
}
