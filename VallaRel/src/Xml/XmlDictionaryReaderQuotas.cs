/*
 * Wraps a System.Xml.XmlDictionaryReaderQuotas, the set of limits a dictionary reader applies, and
 * exposes each limit as a read-write property. Getters and setters go straight to the inner
 * object, so a change made through this wrapper is seen by anything that holds the same inner
 * instance, such as another wrapper built from it. CopyTo moves the limits into another wrapper's
 * inner object, and the remaining members forward equality, hashing and type queries.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
using System.Runtime.InteropServices;

namespace VallaRel.Xml
{
    public class XmlDictionaryReaderQuotas : IClrObject
    {

        /// <summary>
        /// This is the single inner object; every property reads or writes it directly.
        /// </summary>
        private System.Xml.XmlDictionaryReaderQuotas _XmlDictionaryReaderQuotas;

        public XmlDictionaryReaderQuotas(System.Xml.XmlDictionaryReaderQuotas xmlDictionaryReaderQuotas)
        {
            _XmlDictionaryReaderQuotas = xmlDictionaryReaderQuotas;
        }

        /// <summary>
        /// Creates a new inner quotas object, so the limits start at whatever the System.Xml
        /// constructor sets.
        /// </summary>
        public XmlDictionaryReaderQuotas()
        {
            _XmlDictionaryReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas();
        }

        public static implicit operator XmlDictionaryReaderQuotas(System.Xml.XmlDictionaryReaderQuotas xmlDictionaryReaderQuotas)
        {
            return xmlDictionaryReaderQuotas == null ? null
                    : new XmlDictionaryReaderQuotas(xmlDictionaryReaderQuotas);
        }

        /// <summary>
        /// The casts in IXmlMtomReaderInitializer.SetInput use this conversion; it returns the
        /// inner object itself, so that call receives this very instance.
        /// </summary>
        public static implicit operator System.Xml.XmlDictionaryReaderQuotas(XmlDictionaryReaderQuotas xmlDictionaryReaderQuotas)
        {
            return xmlDictionaryReaderQuotas == null ? null
                    : xmlDictionaryReaderQuotas._XmlDictionaryReaderQuotas;
        }

        public static implicit operator XmlDictionaryReaderQuotas(ClrObject rObject)
        {
            return rObject == null ? null
                    : new XmlDictionaryReaderQuotas(
                        (System.Xml.XmlDictionaryReaderQuotas)ClrUtils.UnwrapObject(rObject));
        }


        public static implicit operator ClrObject(XmlDictionaryReaderQuotas xmlDictionaryReaderQuotas)
        {
            return xmlDictionaryReaderQuotas == null ? null
                    : ClrUtils.AsClrObject(xmlDictionaryReaderQuotas._XmlDictionaryReaderQuotas);
        }







        /// <summary>
        /// The value passes through unchanged, and validation, if any, happens in the inner setter.
        /// </summary>
        [DispId(0)]
        public Int32 MaxStringContentLength { get { return this._XmlDictionaryReaderQuotas.MaxStringContentLength; } set { this._XmlDictionaryReaderQuotas.MaxStringContentLength = value; } }

        [DispId(1)]
        public Int32 MaxArrayLength { get { return this._XmlDictionaryReaderQuotas.MaxArrayLength; } set { this._XmlDictionaryReaderQuotas.MaxArrayLength = value; } }

        [DispId(2)]
        public Int32 MaxBytesPerRead { get { return this._XmlDictionaryReaderQuotas.MaxBytesPerRead; } set { this._XmlDictionaryReaderQuotas.MaxBytesPerRead = value; } }

        [DispId(3)]
        public Int32 MaxDepth { get { return this._XmlDictionaryReaderQuotas.MaxDepth; } set { this._XmlDictionaryReaderQuotas.MaxDepth = value; } }

        [DispId(4)]
        public Int32 MaxNameTableCharCount { get { return this._XmlDictionaryReaderQuotas.MaxNameTableCharCount; } set { this._XmlDictionaryReaderQuotas.MaxNameTableCharCount = value; } }

        /// <summary>
        /// This property is read-only and is returned as the System.Xml enum type itself, not as a
        /// wrapper.
        /// </summary>
        [DispId(5)]
        public System.Xml.XmlDictionaryReaderQuotaTypes ModifiedQuotas { get { return this._XmlDictionaryReaderQuotas.ModifiedQuotas; } }






        /// <summary>
        /// The destination wrapper is converted by the implicit operator, so a null destination
        /// reaches the inner CopyTo as null.
        /// </summary>
        [DispId(6)]
        public void CopyTo(XmlDictionaryReaderQuotas quotas)
        {
            this._XmlDictionaryReaderQuotas.CopyTo((System.Xml.XmlDictionaryReaderQuotas)quotas);
        }

        [DispId(7)]
        public override String ToString()
        {
            return this._XmlDictionaryReaderQuotas.ToString();
        }

        /// <summary>
        /// The argument is unwrapped through ClrUtils.UnwrapObject, and the inner object's Equals
        /// decides the result.
        /// </summary>
        [DispId(8)]
        public override Boolean Equals(object obj)
        {
            return this._XmlDictionaryReaderQuotas.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public Boolean Equals(ClrObject obj)
        {
            return this._XmlDictionaryReaderQuotas.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override Int32 GetHashCode()
        {
            // Defers to the inner object, which matches the delegated Equals.
            return this._XmlDictionaryReaderQuotas.GetHashCode();
        }

        [DispId(11)]
        public new Type GetType()
        { return (Type)this._XmlDictionaryReaderQuotas.GetType(); }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return this._XmlDictionaryReaderQuotas;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._XmlDictionaryReaderQuotas);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._XmlDictionaryReaderQuotas);
        }



    }
}
