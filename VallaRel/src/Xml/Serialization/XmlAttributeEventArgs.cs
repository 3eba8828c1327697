/*
 * Exposes a System.Xml.Serialization.XmlAttributeEventArgs as read-only members with fixed DispId
 * numbers. This is the data the serializer passes when it meets an XML attribute it cannot map
 * during deserialization. There is no parameterless constructor. A wrapper is built only around an
 * existing instance, given directly, taken from an EventArgs wrapper, or passed through the
 * implicit operators, which map null to null. Every property reads straight through to the wrapped
 * instance.
 */
namespace VallaRel.Xml.Serialization
{
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class XmlAttributeEventArgs : IClrObject
    {
        /// <summary>
        /// The wrapped event data. It is set only by the constructors and is never replaced
        /// afterwards.
        /// </summary>
        private System.Xml.Serialization.XmlAttributeEventArgs _XmlAttributeEventArgs;

        /// <summary>
        /// Stores the instance without a null check, so with a null argument every member throws
        /// NullReferenceException.
        /// </summary>
        public XmlAttributeEventArgs(System.Xml.Serialization.XmlAttributeEventArgs xmlAttributeEventArgs)
        {
            _XmlAttributeEventArgs = xmlAttributeEventArgs;
        }

        /// <summary>
        /// Extracts the event arguments carried by an EventArgs wrapper, such as one produced by
        /// AsEventArgs.
        /// </summary>
        public XmlAttributeEventArgs(VallaRel.EventArgs eventargs)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.Serialization.XmlAttributeEventArgs>(eventargs))
        { }

        public static implicit operator XmlAttributeEventArgs(System.Xml.Serialization.XmlAttributeEventArgs xmlAttributeEventArgs)
        {
            if(xmlAttributeEventArgs != null)
            {
                return new XmlAttributeEventArgs(xmlAttributeEventArgs);
            }

            return null;
        }

        public static implicit operator System.Xml.Serialization.XmlAttributeEventArgs(XmlAttributeEventArgs xmlAttributeEventArgs)
        {
            if(xmlAttributeEventArgs != null)
            {
                return xmlAttributeEventArgs._XmlAttributeEventArgs;
            }

            return null;
        }

        public static implicit operator XmlAttributeEventArgs(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new XmlAttributeEventArgs((System.Xml.Serialization.XmlAttributeEventArgs)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(XmlAttributeEventArgs xmlAttributeEventArgs)
        {
            if(xmlAttributeEventArgs != null)
            {
                return ClrUtils.AsClrObject(xmlAttributeEventArgs._XmlAttributeEventArgs);
            }

            return null;
        }

        /// <summary>
        /// The object being filled when the unknown attribute was met. ObjectBeingDeserialized_
        /// returns the same value wrapped as a ClrObject.
        /// </summary>
        [DispId(0)]
        public object ObjectBeingDeserialized { get { return _XmlAttributeEventArgs.ObjectBeingDeserialized; } }

        [DispId(1)]
        public ClrObject ObjectBeingDeserialized_ { get { return ClrUtils.AsClrObject(_XmlAttributeEventArgs.ObjectBeingDeserialized); } }

        [DispId(2)]
        public XmlAttribute Attr { get { return (XmlAttribute)_XmlAttributeEventArgs.Attr; } }

        /// <summary>
        /// LineNumber and LinePosition locate the unknown attribute in the input XML.
        /// </summary>
        [DispId(3)]
        public int LineNumber { get { return _XmlAttributeEventArgs.LineNumber; } }

        [DispId(4)]
        public int LinePosition { get { return _XmlAttributeEventArgs.LinePosition; } }

        /// <summary>
        /// Names, in one string, the attributes the serializer expected at that point.
        /// </summary>
        [DispId(5)]
        public string ExpectedAttributes { get { return _XmlAttributeEventArgs.ExpectedAttributes; } }

        [DispId(6)]
        public override string ToString()
        {
            return _XmlAttributeEventArgs.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _XmlAttributeEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _XmlAttributeEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _XmlAttributeEventArgs.GetHashCode();
        }

        /// <summary>
        /// Passes the same event arguments to ClrUtils.Wrap typed as EventArgs, and the EventArgs
        /// constructor above accepts the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.EventArgs AsEventArgs()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.EventArgs>(_XmlAttributeEventArgs);
        }

        [DispId(11)]
        public new Type GetType()
        {
            return (Type)_XmlAttributeEventArgs.GetType();
        }

        /// <summary>
        /// Returns this wrapper's own class, while GetType reports the type of the wrapped event
        /// arguments.
        /// </summary>
        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _XmlAttributeEventArgs;
        }

        [DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlAttributeEventArgs);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlAttributeEventArgs);
        }
    }
}
