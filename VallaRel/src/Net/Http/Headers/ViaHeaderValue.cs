/*
 * Wraps a framework Via header entry, which records a protocol name and version, the intermediary
 * that received the message, and an optional comment, for COM dispatch. Each member forwards to
 * one private framework instance. The four read-only properties pass the framework strings through
 * unchanged. The implicit conversions link this wrapper, the framework type and ClrObject, and
 * they map null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Http.Headers;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.Net.Http.Headers
{
    [ClassInterface(ClassInterfaceType.None)]
    public class ViaHeaderValue : IClrObject
    {
        /// <summary>
        /// Every member reads this framework value. The first constructor stores it as given,
        /// including null, and member calls then throw NullReferenceException.
        /// </summary>
        private System.Net.Http.Headers.ViaHeaderValue _ViaHeaderValue;

        public ViaHeaderValue(System.Net.Http.Headers.ViaHeaderValue viaHeaderValue)
        {
            _ViaHeaderValue = viaHeaderValue;
        }

        /// <summary>
        /// The protocol version and the receiving host are both required by the framework
        /// constructor. For example, "1.1" with "example-proxy" gives ToString "1.1 example-proxy".
        /// </summary>
        public ViaHeaderValue(String protocolVersion, String receivedBy)
        {
            _ViaHeaderValue = new System.Net.Http.Headers.ViaHeaderValue(protocolVersion, receivedBy);
        }

        public ViaHeaderValue(String protocolVersion, String receivedBy, String protocolName)
        {
            _ViaHeaderValue = new System.Net.Http.Headers.ViaHeaderValue(protocolVersion, receivedBy, protocolName);
        }

        /// <summary>
        /// The framework requires the comment to be a parenthesised comment. For example, "1.1",
        /// "example-proxy", "HTTP" and "(cached)" give ToString "HTTP/1.1 example-proxy (cached)".
        /// </summary>
        public ViaHeaderValue(String protocolVersion, String receivedBy, String protocolName, String comment)
        {
            _ViaHeaderValue = new System.Net.Http.Headers.ViaHeaderValue(protocolVersion, receivedBy, protocolName, comment);
        }

        public static implicit operator ViaHeaderValue(System.Net.Http.Headers.ViaHeaderValue viaHeaderValue)
        {
            if (viaHeaderValue != null)
                return new ViaHeaderValue(viaHeaderValue);
            else
                return null;
        }

        public static implicit operator System.Net.Http.Headers.ViaHeaderValue(ViaHeaderValue viaHeaderValue)
        {
            if (viaHeaderValue != null)
                return viaHeaderValue._ViaHeaderValue;
            else
                return null;
        }

        public static implicit operator ViaHeaderValue(ClrObject rObject)
        {
            if (rObject != null)
                return new ViaHeaderValue((System.Net.Http.Headers.ViaHeaderValue)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(ViaHeaderValue viaHeaderValue)
        {
            if (viaHeaderValue != null)
                return ClrUtils.AsClrObject(viaHeaderValue._ViaHeaderValue);
            else
                return null;
        }

        [DispId(0)]
        public string ProtocolName
        {
            // This is null when the value was built without a protocol name, and ToString then
            // leaves out the "name/" prefix.
            get { return _ViaHeaderValue.ProtocolName; }
        }

        [DispId(1)]
        public string ProtocolVersion
        {
            get { return _ViaHeaderValue.ProtocolVersion; }
        }

        [DispId(2)]
        public string ReceivedBy
        {
            get { return _ViaHeaderValue.ReceivedBy; }
        }

        [DispId(3)]
        public string Comment
        {
            get { return _ViaHeaderValue.Comment; }
        }

        [DispId(4)]
        public override string ToString()
        {
            return _ViaHeaderValue.ToString();
        }

        [DispId(5)]
        public override bool Equals(Object obj)
        {
            // Both Equals overloads unwrap the argument through ClrUtils.UnwrapObject, so the
            // framework's value comparison sees the framework object and not the wrapper.
            return _ViaHeaderValue.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _ViaHeaderValue.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _ViaHeaderValue.GetHashCode();
        }

        [DispId(8)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_ViaHeaderValue);
        }

        #region IClrObject Members

        /// <summary>
        /// Hides object.GetType and returns the framework value's type. GetWrappedType returns this
        /// wrapper's own runtime type.
        /// </summary>
        [DispId(9)]
        public new Type GetType()
        {
            return _ViaHeaderValue.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public Object Unwrap()
        {
            return _ViaHeaderValue;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ViaHeaderValue);
        }

        [DispId(13)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ViaHeaderValue);
        }

        #endregion
    }
}
