/*
 * Wraps a System.Net.Sockets.SocketInformation value so its protocol data and options can be read,
 * set and compared through ClrObject, ByteArray and late-bound dispatch. Because SocketInformation
 * is a struct, the field holds this wrapper's own copy: the setters change only that copy, and
 * each conversion back to the framework type hands out a further copy. The implicit conversions
 * map a null wrapper to a default SocketInformation and a null ClrObject to a null wrapper.
 */
using VallaRel.Common;

namespace VallaRel.Net.Sockets
{
    public class SocketInformation : IClrObject
    {
        private System.Net.Sockets.SocketInformation _SocketInformation;
        public SocketInformation(System.Net.Sockets.SocketInformation socketInformation)
        {
            _SocketInformation = socketInformation;
        }

        /// <summary>
        /// Always builds a wrapper, because a struct argument can never be null.
        /// </summary>
        public static implicit operator SocketInformation(System.Net.Sockets.SocketInformation socketInformation)
        {
            return new SocketInformation(socketInformation);
        }
        public static implicit operator System.Net.Sockets.SocketInformation(SocketInformation socketInformation)
        {
            // A null wrapper becomes a default SocketInformation with no protocol data and default
            // options, since the struct type has no null.
            return socketInformation != null ? socketInformation._SocketInformation : new System.Net.Sockets.SocketInformation();
        }
        public static implicit operator SocketInformation(ClrObject rObject)
        {
            // Unboxes what the ClrObject unwraps, so anything other than a boxed SocketInformation
            // throws InvalidCastException.
            return rObject != null ? new SocketInformation((System.Net.Sockets.SocketInformation)rObject.UnwrapObject()) : null;
        }
        public static implicit operator ClrObject(SocketInformation socketInformation)
        {
            // The cast to object boxes a copy of the struct before it is wrapped.
            return socketInformation != null ? ((object)socketInformation._SocketInformation).AsClrObject() : null;
        }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public ByteArray ProtocolInformation
        {
            // The setter converts the ByteArray to byte[] and stores it only in this wrapper's
            // copy; a struct the wrapper was built from keeps its old value.
            get => _SocketInformation.ProtocolInformation; set => _SocketInformation.ProtocolInformation = (byte[])value;
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.Net.Sockets.SocketInformationOptions Options
        {
            get => _SocketInformation.Options; set => _SocketInformation.Options = value;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override bool Equals(object obj)
        {
            return _SocketInformation.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool Equals(ClrObject obj)
        {
            return _SocketInformation.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override int GetHashCode()
        {
            return _SocketInformation.GetHashCode();
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override string ToString()
        {
            return _SocketInformation.ToString();
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ValueType AsValueType()
        {
            return _SocketInformation.Wrap<ValueType>();
        }

        /// <summary>
        /// Reports SocketInformation's type, while GetWrappedType returns this wrapper class's own
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public new Type GetType()
        {
            return _SocketInformation.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public object Unwrap()
        {
            return _SocketInformation;
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return _SocketInformation.AsPointer();
        }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ClrObject AsClrObject()
        {
            return _SocketInformation.AsClrObject();
        }
    }
}
