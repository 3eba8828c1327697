/*
 * Wraps a System.Xml.XmlBinaryWriterSession, which assigns integer keys to dictionary strings, and
 * exposes TryAdd and Reset along with equality, hashing and unwrapping members. It converts
 * implicitly to and from both the raw session type and ClrObject, which lets
 * IXmlBinaryWriterInitializer.SetOutput cast a wrapper straight to the raw session. All state
 * lives in the inner session, so Reset affects every holder of that session.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
using System.Runtime.InteropServices;

namespace VallaRel.Xml
{
    public class XmlBinaryWriterSession : IClrObject
    {

        /// <summary>
        /// This field is assigned only by the constructors; conversions to the raw type hand out
        /// this same object.
        /// </summary>
        private System.Xml.XmlBinaryWriterSession _XmlBinaryWriterSession;

        public XmlBinaryWriterSession(System.Xml.XmlBinaryWriterSession xmlBinaryWriterSession)
        {
            _XmlBinaryWriterSession = xmlBinaryWriterSession;
        }

        /// <summary>
        /// Creates a fresh inner session for this wrapper.
        /// </summary>
        public XmlBinaryWriterSession()
        {
            _XmlBinaryWriterSession = new System.Xml.XmlBinaryWriterSession();
        }

        /// <summary>
        /// Each call allocates a new wrapper around the given session; a null session gives null.
        /// </summary>
        public static implicit operator XmlBinaryWriterSession(System.Xml.XmlBinaryWriterSession xmlBinaryWriterSession)
        {
            return xmlBinaryWriterSession == null ? null
                    : new XmlBinaryWriterSession(xmlBinaryWriterSession);
        }

        public static implicit operator System.Xml.XmlBinaryWriterSession(XmlBinaryWriterSession xmlBinaryWriterSession)
        {
            return xmlBinaryWriterSession == null ? null
                    : xmlBinaryWriterSession._XmlBinaryWriterSession;
        }

        public static implicit operator XmlBinaryWriterSession(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a
            // System.Xml.XmlBinaryWriterSession.
            return rObject == null ? null
                    : new XmlBinaryWriterSession(
                        (System.Xml.XmlBinaryWriterSession)ClrUtils.UnwrapObject(rObject));
        }


        public static implicit operator ClrObject(XmlBinaryWriterSession xmlBinaryWriterSession)
        {
            return xmlBinaryWriterSession == null ? null
                    : ClrUtils.AsClrObject(xmlBinaryWriterSession._XmlBinaryWriterSession);
        }







        /// <summary>
        /// The value wrapper is converted to the raw type, and key is an int passed straight
        /// through as an out argument, so unlike the TryLookup members it needs no temporary
        /// variable or conversion.
        /// </summary>
        [DispId(0)]
        public Boolean TryAdd(XmlDictionaryString value, out Int32 key)
        {
            return this._XmlBinaryWriterSession.TryAdd((System.Xml.XmlDictionaryString)value, out key);
        }

        /// <summary>
        /// Forwards to the inner session, so the reset is seen by every writer and wrapper that
        /// shares it.
        /// </summary>
        [DispId(1)]
        public void Reset()
        {
            this._XmlBinaryWriterSession.Reset();
        }

        [DispId(2)]
        public override String ToString()
        {
            return this._XmlBinaryWriterSession.ToString();
        }

        /// <summary>
        /// The argument is unwrapped through ClrUtils.UnwrapObject, and the inner session's Equals
        /// decides the result; GetHashCode also defers to the inner session.
        /// </summary>
        [DispId(3)]
        public override Boolean Equals(object obj)
        {
            return this._XmlBinaryWriterSession.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public Boolean Equals(ClrObject obj)
        {
            return this._XmlBinaryWriterSession.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override Int32 GetHashCode()
        {
            return this._XmlBinaryWriterSession.GetHashCode();
        }

        [DispId(6)]
        public new Type GetType()
        { return (Type)this._XmlBinaryWriterSession.GetType(); }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return this._XmlBinaryWriterSession;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._XmlBinaryWriterSession);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._XmlBinaryWriterSession);
        }



    }
}
