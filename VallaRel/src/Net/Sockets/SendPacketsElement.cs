/*
 * Wraps one System.Net.Sockets.SendPacketsElement so it can be built, read and compared through
 * this library's ClrObject and ByteArray types and through late-bound dispatch. Each constructor
 * either adopts a framework element or builds one from a file path or a byte buffer, and every
 * property and method then reads that single held element, which nothing outside the constructors
 * reassigns. The implicit conversions move between the wrapper, the framework type and ClrObject,
 * and each maps null to null.
 */
using System;
using System.Net.Sockets;
using VallaRel.Common;

namespace VallaRel.Net.Sockets
{
    public class SendPacketsElement : IClrObject
    {
        private System.Net.Sockets.SendPacketsElement _SendPacketsElement;
        public SendPacketsElement(System.Net.Sockets.SendPacketsElement sendPacketsElement)
        {
            _SendPacketsElement = sendPacketsElement;
        }
        public SendPacketsElement(string filepath)
        {
            _SendPacketsElement = new System.Net.Sockets.SendPacketsElement(filepath);
        }
        /// <summary>
        /// Sends count bytes of the file starting at offset; the framework treats a count of zero
        /// as the whole file.
        /// </summary>
        public SendPacketsElement(string filepath, int offset, int count)
        {
            _SendPacketsElement = new System.Net.Sockets.SendPacketsElement(filepath, offset, count);
        }
        public SendPacketsElement(string filepath, int offset, int count, bool endOfPacket)
        {
            _SendPacketsElement = new System.Net.Sockets.SendPacketsElement(filepath, offset, count, endOfPacket);
        }
        /// <summary>
        /// The ByteArray is converted to byte[] before the framework constructor sees it; in the
        /// overloads below offset and count must lie inside that array, or the framework
        /// constructor throws ArgumentOutOfRangeException.
        /// </summary>
        public SendPacketsElement(ByteArray buffer)
        {
            _SendPacketsElement = new System.Net.Sockets.SendPacketsElement((byte[])buffer);
        }
        public SendPacketsElement(ByteArray buffer, int offset, int count)
        {
            _SendPacketsElement = new System.Net.Sockets.SendPacketsElement((byte[])buffer, offset, count);
        }
        public SendPacketsElement(ByteArray buffer, int offset, int count, bool endOfPacket)
        {
            _SendPacketsElement = new System.Net.Sockets.SendPacketsElement((byte[])buffer, offset, count, endOfPacket);
        }

        public static implicit operator SendPacketsElement(System.Net.Sockets.SendPacketsElement sendPacketsElement)
        {
            return sendPacketsElement != null ? new SendPacketsElement(sendPacketsElement) : null;
        }
        public static implicit operator System.Net.Sockets.SendPacketsElement(SendPacketsElement sendPacketsElement)
        {
            return sendPacketsElement?._SendPacketsElement;
        }
        /// <summary>
        /// Casts whatever the ClrObject unwraps to the framework element, so any other type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator SendPacketsElement(ClrObject rObject)
        {
            return rObject != null ? new SendPacketsElement((System.Net.Sockets.SendPacketsElement)rObject.UnwrapObject()) : null;
        }
        public static implicit operator ClrObject(SendPacketsElement sendPacketsElement)
        {
            return sendPacketsElement != null ? sendPacketsElement._SendPacketsElement.AsClrObject() : null;
        }

        /// <summary>
        /// DispId values fix the dispatch identifiers that late-bound COM callers bind to, so
        /// renumbering a member changes what those callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string FilePath { get => _SendPacketsElement.FilePath; }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public ByteArray Buffer { get => _SendPacketsElement.Buffer; }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Int32 Count { get => _SendPacketsElement.Count; }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Int32 Offset { get => _SendPacketsElement.Offset; }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public Boolean EndOfPacket { get => _SendPacketsElement.EndOfPacket; }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override string ToString()
        {
            return _SendPacketsElement.ToString();
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override bool Equals(object obj)
        {
            return _SendPacketsElement.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool Equals(ClrObject obj)
        {
            return _SendPacketsElement.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override int GetHashCode()
        {
            return _SendPacketsElement.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType and reports the framework element's type; GetWrappedType below
        /// returns this wrapper class's own type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public new Type GetType()
        {
            return _SendPacketsElement.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public Object Unwrap()
        {
            return _SendPacketsElement;
        }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public IntPtr AsPointer()
        {
            return _SendPacketsElement.AsPointer();
        }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public ClrObject AsClrObject()
        {
            return _SendPacketsElement.AsClrObject();
        }
    }
}
