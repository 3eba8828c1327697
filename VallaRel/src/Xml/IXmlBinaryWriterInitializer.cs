/*
 * Wraps a System.Xml.IXmlBinaryWriterInitializer so that callers working with ClrObject values and
 * DispId-numbered members can give a binary XML writer its output. The wrapper holds one inner
 * object, which is set in the constructor, and every member forwards to it. The two implicit
 * operators convert between this wrapper and ClrObject, and map null to null in both directions.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
using System.Runtime.InteropServices;

namespace VallaRel.Xml
{
    public class IXmlBinaryWriterInitializer : IClrObject
    {

        /// <summary>
        /// This field is the only state and is assigned only by the constructor, which does not
        /// check for null; with a null here, every forwarding member throws NullReferenceException.
        /// </summary>
        private System.Xml.IXmlBinaryWriterInitializer _IXmlBinaryWriterInitializer;

        public IXmlBinaryWriterInitializer(System.Xml.IXmlBinaryWriterInitializer iXmlBinaryWriterInitializer)
        {
            _IXmlBinaryWriterInitializer = iXmlBinaryWriterInitializer;
        }

        public static implicit operator IXmlBinaryWriterInitializer(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a
            // System.Xml.IXmlBinaryWriterInitializer.
            return rObject == null ? null
                    : new IXmlBinaryWriterInitializer(
                        (System.Xml.IXmlBinaryWriterInitializer)ClrUtils.UnwrapObject(rObject));
        }


        public static implicit operator ClrObject(IXmlBinaryWriterInitializer iXmlBinaryWriterInitializer)
        {
            return iXmlBinaryWriterInitializer == null ? null
                    : ClrUtils.AsClrObject(iXmlBinaryWriterInitializer._IXmlBinaryWriterInitializer);
        }

        internal System.Xml.IXmlBinaryWriterInitializer AsObject
        {
            get { return _IXmlBinaryWriterInitializer; }
        }







        /// <summary>
        /// DispId fixes the COM dispatch number of each member, so callers that bind by number
        /// reach a different member if these values are changed or reused.
        /// </summary>
        [DispId(0)]
        public void SetOutput(VallaRel.IO.Stream stream, IXmlDictionary dictionary, XmlBinaryWriterSession session, Boolean ownsStream)
        {
            // Each argument is converted before the call: the dictionary goes through
            // ClrUtils.UnWrap, the stream and the session through casts (a null session wrapper
            // becomes null), and ownsStream passes through unchanged.
            this._IXmlBinaryWriterInitializer.SetOutput((System.IO.Stream)stream, ClrUtils.UnWrap<System.Xml.IXmlDictionary>(dictionary), (System.Xml.XmlBinaryWriterSession)session, ownsStream);
        }

        /// <summary>
        /// The new modifier hides object.GetType, and this version returns the inner object's
        /// runtime type; a call through an object-typed reference still reaches object.GetType and
        /// gets the wrapper type.
        /// </summary>
        [DispId(1)]
        public new Type GetType()
        { return (Type)this._IXmlBinaryWriterInitializer.GetType(); }

        /// <summary>
        /// base.GetType is object.GetType on the wrapper itself, so this reports the wrapper's own
        /// type.
        /// </summary>
        [DispId(2)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return this._IXmlBinaryWriterInitializer;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._IXmlBinaryWriterInitializer);
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._IXmlBinaryWriterInitializer);
        }







    }
}
