/*
 * Wraps a System.IO.MemoryMappedFiles.MemoryMappedViewAccessor so it can be handled as an
 * IClrObject, and forwards each property and typed read or write straight to the held accessor.
 * Implicit conversions move between this wrapper, the framework accessor and ClrObject, and turn
 * null into null instead of wrapping it. A Type known only at run time can't be given as a C#
 * generic argument, so the structure and array reads and writes go through _instance and
 * InvokeGenericMethod, naming the type argument and parameter types explicitly. Each DispId
 * attribute gives a member a fixed dispatch number.
 */
using VallaRel.Common;
using VallaRel.Win32.SafeHandles;
using System;
using System.Runtime.InteropServices;
namespace VallaRel.IO.MemoryMappedFiles
{
    public class MemoryMappedViewAccessor : IClrObject
    {
        /// <summary>
        /// Set by the constructor and read by every forwarding member. The implicit operators only
        /// build a wrapper from non-null input.
        /// </summary>
        private System.IO.MemoryMappedFiles.MemoryMappedViewAccessor _MemoryMappedViewAccessor;
        /// <summary>
        /// Cache behind _instance. It stays null until the first generic Read, ReadArray, Write or
        /// WriteArray call.
        /// </summary>
        private ClrObject _Instance;

        public MemoryMappedViewAccessor(System.IO.MemoryMappedFiles.MemoryMappedViewAccessor memoryMappedViewAccessor)
        {
            _MemoryMappedViewAccessor = memoryMappedViewAccessor;
        }

        /// <summary>
        /// Unwraps the VallaRel accessor to the framework accessor before chaining to the main
        /// constructor, so both constructors end up holding the same kind of object.
        /// </summary>
        public MemoryMappedViewAccessor(UnmanagedMemoryAccessor unmanagedmemoryaccessor)
            : this(ClrUtils.UnWrap<System.IO.MemoryMappedFiles.MemoryMappedViewAccessor>(unmanagedmemoryaccessor))
        {
        }

        public static implicit operator MemoryMappedViewAccessor(System.IO.MemoryMappedFiles.MemoryMappedViewAccessor memoryMappedViewAccessor)
        {
            if (memoryMappedViewAccessor != null)
            {
                return new MemoryMappedViewAccessor(memoryMappedViewAccessor);
            }
            return null;
        }

        /// <summary>
        /// Hands back the held accessor itself rather than a new object.
        /// </summary>
        public static implicit operator System.IO.MemoryMappedFiles.MemoryMappedViewAccessor(MemoryMappedViewAccessor memoryMappedViewAccessor)
        {
            if (memoryMappedViewAccessor != null)
            {
                return memoryMappedViewAccessor._MemoryMappedViewAccessor;
            }
            return null;
        }

        public static implicit operator MemoryMappedViewAccessor(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast needs the ClrObject to hold a framework MemoryMappedViewAccessor; any
                // other type fails the cast with InvalidCastException.
                return new MemoryMappedViewAccessor((System.IO.MemoryMappedFiles.MemoryMappedViewAccessor)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(MemoryMappedViewAccessor memoryMappedViewAccessor)
        {
            if (memoryMappedViewAccessor != null)
            {
                // Builds a fresh ClrObject on each conversion, separate from the one cached in
                // _instance.
                return ClrUtils.AsClrObject(memoryMappedViewAccessor._MemoryMappedViewAccessor);
            }
            return null;
        }

        // helper property to get the wrapped object
        internal ClrObject _instance
        {
            get
            {
                // Created on first use and reused afterward, so repeated generic calls share one
                // ClrObject for the accessor.
                if (_Instance == null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

        #region MemoryMappedView properties wrappers

        [DispId(0)]
        public SafeMemoryMappedViewHandle SafeMemoryMappedViewHandle
        {
            get
            {
                // The cast turns the framework handle into the VallaRel SafeMemoryMappedViewHandle
                // type that this property exposes.
                return (SafeMemoryMappedViewHandle)_MemoryMappedViewAccessor.SafeMemoryMappedViewHandle;
            }
        }

        [DispId(1)]
        public long PointerOffset
        {
            get
            {
                return _MemoryMappedViewAccessor.PointerOffset;
            }
        }

        [DispId(2)]
        public long Capacity
        {
            get
            {
                return _MemoryMappedViewAccessor.Capacity;
            }
        }

        [DispId(3)]
        public bool CanRead
        {
            get
            {
                return _MemoryMappedViewAccessor.CanRead;
            }
        }

        [DispId(4)]
        public bool CanWrite
        {
            get
            {
                return _MemoryMappedViewAccessor.CanWrite;
            }
        }
        #endregion

        [DispId(5)]
        public void Flush()
        {
            _MemoryMappedViewAccessor.Flush();
        }

        [DispId(6)]
        public void Dispose()
        {
            // Disposes the held accessor. The wrapper keeps its reference, and later calls reach a
            // disposed accessor, which the framework answers with ObjectDisposedException.
            _MemoryMappedViewAccessor.Dispose();
        }

        [DispId(7)]
        public bool ReadBoolean(long position)
        {
            // position is a byte offset from the start of the view. The framework throws
            // ArgumentOutOfRangeException when fewer bytes than the type needs remain; for
            // example, ReadInt32 at Capacity - 3 has only 3 of the 4 bytes it needs.
            return _MemoryMappedViewAccessor.ReadBoolean(position);
        }

        [DispId(8)]
        public byte ReadByte(long position)
        {
            return _MemoryMappedViewAccessor.ReadByte(position);
        }

        [DispId(9)]
        public Char ReadChar(long position)
        {
            // Converts the framework char to the Char type named in this method's signature.
            return (Char)_MemoryMappedViewAccessor.ReadChar(position);
        }

        [DispId(10)]
        public short ReadInt16(long position)
        {
            return _MemoryMappedViewAccessor.ReadInt16(position);
        }

        [DispId(11)]
        public int ReadInt32(long position)
        {
            return _MemoryMappedViewAccessor.ReadInt32(position);
        }

        [DispId(12)]
        public long ReadInt64(long position)
        {
            return _MemoryMappedViewAccessor.ReadInt64(position);
        }

        [DispId(13)]
        public Decimal ReadDecimal(long position)
        {
            return (Decimal)_MemoryMappedViewAccessor.ReadDecimal(position);
        }

        [DispId(14)]
        public float ReadSingle(long position)
        {
            return _MemoryMappedViewAccessor.ReadSingle(position);
        }

        [DispId(15)]
        public double ReadDouble(long position)
        {
            return _MemoryMappedViewAccessor.ReadDouble(position);
        }

        [DispId(16)]
        public sbyte ReadSByte(long position)
        {
            return _MemoryMappedViewAccessor.ReadSByte(position);
        }

        [DispId(17)]
        public ushort ReadUInt16(long position)
        {
            return _MemoryMappedViewAccessor.ReadUInt16(position);
        }

        [DispId(18)]
        public uint ReadUInt32(long position)
        {
            return _MemoryMappedViewAccessor.ReadUInt32(position);
        }

        [DispId(19)]
        public ulong ReadUInt64(long position)
        {
            return _MemoryMappedViewAccessor.ReadUInt64(position);
        }

        [DispId(20)]
        public void Read(Type T, long position, out object structure)
        {
            // out requires a value before use. The default is passed as the initial by-ref
            // argument and then replaced by the value that was read.
            structure = ClrUtils.GetDefault<object>();
            object[] parameters = new object[] { position, ClrUtils.UnwrapObject(structure) };
            // The parameter types (long, T&) select the Read<T>(long, out T) overload.
            // MakeByRefType is what makes the out parameter match.
            _instance.InvokeGenericMethod<object>("Read", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(long), (System.Type)T.MakeByRefType() }), parameters);
            // Reads parameters[1] after the call because the by-ref result comes back through the
            // argument array, not through the return value.
            structure = ClrUtils.Wrap<object>(parameters[1]);
        }

        [DispId(21)]
        public void Read(Type T, long position, out ClrObject structure)
        {
            structure = ClrUtils.GetDefault<ClrObject>();
            object[] parameters = new object[] { position, ClrUtils.UnwrapObject(structure) };
            _instance.InvokeGenericMethod<object>("Read", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(long), (System.Type)T.MakeByRefType() }), parameters);
            // Same path as the object overload, but the result is returned as a ClrObject instead
            // of a Wrap<object> value.
            structure = ClrUtils.AsClrObject(parameters[1]);
        }

        [DispId(22)]
        public int ReadArray(Type T, long position, GenericArray array, int offset, int count)
        {
            // The parameter types (long, T[], int, int) pick ReadArray<T>. It fills count elements
            // starting at array index offset and returns how many it read; with offset 2 and count
            // 5 it fills indexes 2 through 6.
            return _instance.InvokeGenericMethod<int>("ReadArray", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(long), (System.Type)T.MakeArrayType(), typeof(int), typeof(int) }), new object[] { position, ClrUtils.UnwrapObject(array), offset, count });
        }

        [DispId(23)]
        public void Write(long position, bool value)
        {
            // The static type of value picks the framework overload, and that fixes how many bytes
            // are written at position: 1 for byte, 4 for int, 8 for long.
            _MemoryMappedViewAccessor.Write(position, value);
        }

        [DispId(24)]
        public void Write(long position, byte value)
        {
            _MemoryMappedViewAccessor.Write(position, value);
        }

        [DispId(25)]
        public void Write(long position, Char value)
        {
            _MemoryMappedViewAccessor.Write(position, (char)value);
        }

        [DispId(26)]
        public void Write(long position, short value)
        {
            _MemoryMappedViewAccessor.Write(position, value);
        }

        [DispId(27)]
        public void Write(long position, int value)
        {
            _MemoryMappedViewAccessor.Write(position, value);
        }

        [DispId(28)]
        public void Write(long position, long value)
        {
            _MemoryMappedViewAccessor.Write(position, value);
        }

        [DispId(29)]
        public void Write(long position, Decimal value)
        {
            _MemoryMappedViewAccessor.Write(position, (decimal)value);
        }

        [DispId(30)]
        public void Write(long position, float value)
        {
            _MemoryMappedViewAccessor.Write(position, value);
        }

        [DispId(31)]
        public void Write(long position, double value)
        {
            _MemoryMappedViewAccessor.Write(position, value);
        }

        [DispId(32)]
        public void Write(long position, sbyte value)
        {
            _MemoryMappedViewAccessor.Write(position, value);
        }

        [DispId(33)]
        public void Write(long position, ushort value)
        {
            _MemoryMappedViewAccessor.Write(position, value);
        }

        [DispId(34)]
        public void Write(long position, uint value)
        {
            _MemoryMappedViewAccessor.Write(position, value);
        }

        [DispId(35)]
        public void Write(long position, ulong value)
        {
            _MemoryMappedViewAccessor.Write(position, value);
        }

        [DispId(36)]
        public void Write(Type T, long position, ref object structure)
        {
            // The incoming structure is unwrapped into the argument array so the framework's
            // Write<T>(long, ref T) receives a raw value.
            object[] parameters = new object[] { position, ClrUtils.UnwrapObject(structure) };
            _instance.InvokeGenericMethod<object>("Write", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(long), (System.Type)T.MakeByRefType() }), parameters);
            // Copies the by-ref slot back into structure after the call, the same way Read does.
            structure = ClrUtils.Wrap<object>(parameters[1]);
        }

        [DispId(37)]
        public void Write(Type T, long position, ref ClrObject structure)
        {
            object[] parameters = new object[] { position, ClrUtils.UnwrapObject(structure) };
            _instance.InvokeGenericMethod<object>("Write", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(long), (System.Type)T.MakeByRefType() }), parameters);
            structure = ClrUtils.AsClrObject(parameters[1]);
        }

        [DispId(38)]
        public void WriteArray(Type T, long position, GenericArray array, int offset, int count)
        {
            // Writes count elements taken from array index offset onward. The int result of the
            // invoked method is not used.
            _instance.InvokeGenericMethod<object>("WriteArray", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(long), (System.Type)T.MakeArrayType(), typeof(int), typeof(int) }), new object[] { position, ClrUtils.UnwrapObject(array), offset, count });
        }

        //  Methods overriden from Object

        [DispId(39)]
        public override string ToString()
        {
            return _MemoryMappedViewAccessor.ToString();
        }

        [DispId(40)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument before comparing, so the result is whatever the held accessor's
            // Equals gives for the raw object.
            return _MemoryMappedViewAccessor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(41)]
        public bool Equals(ClrObject obj)
        {
            return _MemoryMappedViewAccessor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(42)]
        public override int GetHashCode()
        {
            // Taken from the held accessor so that it agrees with Equals above, which also
            // compares the held accessor.
            return _MemoryMappedViewAccessor.GetHashCode();
        }

        //  Wrapped native methods

        [DispId(43)]
        public UnmanagedMemoryAccessor AsUnmanagedMemoryAccessor()
        {
            // Presents the same held accessor through its UnmanagedMemoryAccessor base type.
            return ClrUtils.Wrap<UnmanagedMemoryAccessor>(_MemoryMappedViewAccessor);
        }

        [DispId(44)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_MemoryMappedViewAccessor);
        }

        [DispId(45)]
        public Type GetType()
        {
            // Returns the held accessor's runtime type, not this wrapper's; GetWrappedType returns
            // the wrapper's own type.
            return (Type)_MemoryMappedViewAccessor.GetType();
        }

        [DispId(46)]
        public Type GetWrappedType()
        {
            // base.GetType() returns this wrapper's own runtime type.
            return (Type)base.GetType();
        }

        [DispId(47)]
        public object Unwrap()
        {
            return _MemoryMappedViewAccessor;
        }

        [DispId(48)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MemoryMappedViewAccessor);
        }

        [DispId(49)]
        public ClrObject AsClrObject()
        {
            // Returns a new ClrObject on each call; _instance calls this once and keeps the
            // result.
            return ClrUtils.AsClrObject(_MemoryMappedViewAccessor);
        }
    }
}
