/*
 * Wraps a System.Xml.IXmlLineInfo so that line and column positions can be queried through the
 * wrapper layer. LineNumber, LinePosition and HasLineInfo each read the inner object at call time,
 * so their values follow the inner object instead of being captured when the wrapper is made.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
using System.Runtime.InteropServices;

namespace VallaRel.Xml
{
    public class IXmlLineInfo : IClrObject
    {

        /// <summary>
        /// This is the only state; it is set once by the constructor and read by every member.
        /// </summary>
        private System.Xml.IXmlLineInfo _IXmlLineInfo;

        public IXmlLineInfo(System.Xml.IXmlLineInfo iXmlLineInfo)
        {
            _IXmlLineInfo = iXmlLineInfo;
        }

        public static implicit operator IXmlLineInfo(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds something other than a
            // System.Xml.IXmlLineInfo.
            return rObject == null ? null
                    : new IXmlLineInfo(
                        (System.Xml.IXmlLineInfo)ClrUtils.UnwrapObject(rObject));
        }


        public static implicit operator ClrObject(IXmlLineInfo iXmlLineInfo)
        {
            return iXmlLineInfo == null ? null
                    : ClrUtils.AsClrObject(iXmlLineInfo._IXmlLineInfo);
        }

        internal System.Xml.IXmlLineInfo AsObject
        {
            get { return _IXmlLineInfo; }
        }




        /// <summary>
        /// The value is returned unchanged from the inner object; whether it is meaningful is
        /// reported separately by HasLineInfo.
        /// </summary>
        [DispId(0)]
        public Int32 LineNumber { get { return this._IXmlLineInfo.LineNumber; } }

        [DispId(1)]
        public Int32 LinePosition { get { return this._IXmlLineInfo.LinePosition; } }


        /// <summary>
        /// Forwards to the inner object, so the answer can change between calls if the inner object
        /// changes.
        /// </summary>
        [DispId(2)]
        public Boolean HasLineInfo()
        {
            return this._IXmlLineInfo.HasLineInfo();
        }

        [DispId(3)]
        public new Type GetType()
        { return (Type)this._IXmlLineInfo.GetType(); }

        [DispId(4)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(5)]
        public object Unwrap()
        {
            return this._IXmlLineInfo;
        }

        [DispId(6)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._IXmlLineInfo);
        }

        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._IXmlLineInfo);
        }



    }
}
