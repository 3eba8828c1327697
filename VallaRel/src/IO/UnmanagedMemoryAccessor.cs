/*
 * Wraps a System.IO.UnmanagedMemoryAccessor as an IClrObject, forwarding the typed Read and Write
 * calls for primitives, Char and Decimal straight to the held accessor at a given byte position.
 * The generic struct and array overloads cannot be called directly with a runtime Type, so they go
 * through a lazily built ClrObject, passing the generic argument plus the exact parameter types
 * and exchanging values through an object array. Implicit operators convert among the wrapper, the
 * .NET accessor and ClrObject, mapping null to null. DispId attributes number the exposed members
 * from 0 to 45.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using IO = System.IO;


namespace VallaRel.IO {
public class UnmanagedMemoryAccessor : IClrObject {

	private System.IO.UnmanagedMemoryAccessor _UnmanagedMemoryAccessor;
	/// <summary>
	/// Cache for the ClrObject form of the accessor, filled on first use by the _instance property
	/// and used only by the generic overloads.
	/// </summary>
	private ClrObject                          _Instance;

	public UnmanagedMemoryAccessor(System.IO.UnmanagedMemoryAccessor unmanagedMemoryAccessor) { _UnmanagedMemoryAccessor = unmanagedMemoryAccessor; }

	/// <summary>
	/// The VallaRel SafeBuffer is cast to the .NET SafeBuffer; offset and capacity are checked by
	/// the .NET constructor against the buffer's length.
	/// </summary>
	public UnmanagedMemoryAccessor(VallaRel.Runtime.InteropServices.SafeBuffer buffer, long offset, long capacity) : this(new System.IO.UnmanagedMemoryAccessor((System.Runtime.InteropServices.SafeBuffer)buffer, offset, capacity)) { }

	/// <summary>
	/// The access mode is cast to System.IO.FileAccess and passed with the buffer, offset and
	/// capacity to the .NET constructor.
	/// </summary>
	public UnmanagedMemoryAccessor(VallaRel.Runtime.InteropServices.SafeBuffer buffer, long offset, long capacity, IO::FileAccess access) : this(new System.IO.UnmanagedMemoryAccessor((System.Runtime.InteropServices.SafeBuffer)buffer, offset, capacity, (System.IO.FileAccess)access)) { }

	public static implicit operator UnmanagedMemoryAccessor(System.IO.UnmanagedMemoryAccessor unmanagedMemoryAccessor) { return unmanagedMemoryAccessor != null ? new UnmanagedMemoryAccessor(unmanagedMemoryAccessor) : null; }

	public static implicit operator System.IO.UnmanagedMemoryAccessor(UnmanagedMemoryAccessor unmanagedMemoryAccessor) { return unmanagedMemoryAccessor != null ? unmanagedMemoryAccessor._UnmanagedMemoryAccessor : null; }

	public static implicit operator UnmanagedMemoryAccessor(ClrObject rObject) { return rObject != null ? new UnmanagedMemoryAccessor((System.IO.UnmanagedMemoryAccessor)ClrUtils.UnwrapObject(rObject)) : null; }

	public static implicit operator ClrObject(UnmanagedMemoryAccessor unmanagedMemoryAccessor) { return unmanagedMemoryAccessor != null ? ClrUtils.AsClrObject(unmanagedMemoryAccessor._UnmanagedMemoryAccessor) : null; }

	/// <summary>
	/// Builds the ClrObject only once, so the struct and array calls that follow reuse the same
	/// instance.
	/// </summary>
	internal ClrObject _instance { get { if (_Instance == null) _Instance = AsClrObject(); return _Instance; } }

	[DispId(0)]
	public long Capacity { get { return _UnmanagedMemoryAccessor.Capacity; } }

	[DispId(1)]
	public bool CanRead { get { return _UnmanagedMemoryAccessor.CanRead; } }

	[DispId(2)]
	public bool CanWrite { get { return _UnmanagedMemoryAccessor.CanWrite; } }

	[DispId(3)]
	public void Dispose() { _UnmanagedMemoryAccessor.Dispose(); }

	[DispId(4)]
	public bool ReadBoolean(long position) { return _UnmanagedMemoryAccessor.ReadBoolean(position); }

	[DispId(5)]
	public byte ReadByte(long position) { return _UnmanagedMemoryAccessor.ReadByte(position); }

	/// <summary>
	/// The .NET char result is cast to Char; both names resolve to the same type here.
	/// </summary>
	[DispId(6)]
	public Char ReadChar(long position) { return (Char)_UnmanagedMemoryAccessor.ReadChar(position); }

	[DispId(7)]
	public short ReadInt16(long position) { return _UnmanagedMemoryAccessor.ReadInt16(position); }

	[DispId(8)]
	public int ReadInt32(long position) { return _UnmanagedMemoryAccessor.ReadInt32(position); }

	[DispId(9)]
	public long ReadInt64(long position) { return _UnmanagedMemoryAccessor.ReadInt64(position); }

	[DispId(10)]
	public Decimal ReadDecimal(long position) { return (Decimal)_UnmanagedMemoryAccessor.ReadDecimal(position); }

	[DispId(11)]
	public float ReadSingle(long position) { return _UnmanagedMemoryAccessor.ReadSingle(position); }

	[DispId(12)]
	public double ReadDouble(long position) { return _UnmanagedMemoryAccessor.ReadDouble(position); }

	[DispId(13)]
	public sbyte ReadSByte(long position) { return _UnmanagedMemoryAccessor.ReadSByte(position); }

	[DispId(14)]
	public ushort ReadUInt16(long position) { return _UnmanagedMemoryAccessor.ReadUInt16(position); }

	[DispId(15)]
	public uint ReadUInt32(long position) { return _UnmanagedMemoryAccessor.ReadUInt32(position); }

	[DispId(16)]
	public ulong ReadUInt64(long position) { return _UnmanagedMemoryAccessor.ReadUInt64(position); }

	/// <summary>
	/// Reads a struct of the runtime type T at position by invoking the generic Read through
	/// reflection, since T is known only at run time.
	/// </summary>
	[DispId(17)]
	public void Read(Type T, long position, out object structure) {
		// structure starts at the default object value so that the out parameter is assigned
		// before it is placed in the argument array.
		structure = ClrUtils.GetDefault<object>();
		// Slot 0 carries the position and slot 1 the by-ref struct slot; the value left in slot 1
		// after the call becomes the result.
		object[] a = new object[] { position, ClrUtils.UnwrapObject(structure) };
		// T.MakeByRefType lets the parameter list match the by-ref struct argument of Read,
		// alongside the long position.
		_instance.InvokeGenericMethod<object>("Read", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(long), T.MakeByRefType()), a);
		structure = ClrUtils.Wrap<object>(a[1]);
	}

	/// <summary>
	/// Same reflective Read as the object overload, except the result in slot 1 is returned wrapped
	/// as a ClrObject.
	/// </summary>
	[DispId(18)]
	public void Read(Type T, long position, out ClrObject structure) {
		structure = ClrUtils.GetDefault<ClrObject>();
		object[] a = new object[] { position, ClrUtils.UnwrapObject(structure) };
		_instance.InvokeGenericMethod<object>("Read", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(long), T.MakeByRefType()), a);
		structure = ClrUtils.AsClrObject(a[1]);
	}

	/// <summary>
	/// Passes T.MakeArrayType so the reflected signature matches ReadArray(long, T[], int, int);
	/// the array is unwrapped first, and the int the .NET method returns comes back unchanged.
	/// </summary>
	[DispId(19)]
	public int ReadArray(Type T, long position, GenericArray array, int offset, int count) { return _instance.InvokeGenericMethod<int>("ReadArray", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(long), T.MakeArrayType(), typeof(int), typeof(int)), position, ClrUtils.UnwrapObject(array), offset, count); }

	[DispId(20)]
	public void Write(long position, bool value) { _UnmanagedMemoryAccessor.Write(position, value); }

	[DispId(21)]
	public void Write(long position, byte value) { _UnmanagedMemoryAccessor.Write(position, value); }

	[DispId(22)]
	public void Write(long position, Char value) { _UnmanagedMemoryAccessor.Write(position, (char)value); }

	[DispId(23)]
	public void Write(long position, short value) { _UnmanagedMemoryAccessor.Write(position, value); }

	[DispId(24)]
	public void Write(long position, int value) { _UnmanagedMemoryAccessor.Write(position, value); }

	[DispId(25)]
	public void Write(long position, long value) { _UnmanagedMemoryAccessor.Write(position, value); }

	[DispId(26)]
	public void Write(long position, Decimal value) { _UnmanagedMemoryAccessor.Write(position, (decimal)value); }

	[DispId(27)]
	public void Write(long position, float value) { _UnmanagedMemoryAccessor.Write(position, value); }

	[DispId(28)]
	public void Write(long position, double value) { _UnmanagedMemoryAccessor.Write(position, value); }

	[DispId(29)]
	public void Write(long position, sbyte value) { _UnmanagedMemoryAccessor.Write(position, value); }

	[DispId(30)]
	public void Write(long position, ushort value) { _UnmanagedMemoryAccessor.Write(position, value); }

	[DispId(31)]
	public void Write(long position, uint value) { _UnmanagedMemoryAccessor.Write(position, value); }

	[DispId(32)]
	public void Write(long position, ulong value) { _UnmanagedMemoryAccessor.Write(position, value); }

	/// <summary>
	/// Writes a struct of runtime type T; the structure is unwrapped into slot 1, and whatever slot
	/// 1 holds after the call is wrapped and assigned back through ref.
	/// </summary>
	[DispId(33)]
	public void Write(Type T, long position, ref object structure) {
		object[] a = new object[] { position, ClrUtils.UnwrapObject(structure) };
		_instance.InvokeGenericMethod<object>("Write", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(long), T.MakeByRefType()), a);
		structure = ClrUtils.Wrap<object>(a[1]);
	}

	/// <summary>
	/// ClrObject form of the reflective Write, copying slot 1 back as a ClrObject.
	/// </summary>
	[DispId(34)]
	public void Write(Type T, long position, ref ClrObject structure) {
		object[] a = new object[] { position, ClrUtils.UnwrapObject(structure) };
		_instance.InvokeGenericMethod<object>("Write", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(long), T.MakeByRefType()), a);
		structure = ClrUtils.AsClrObject(a[1]);
	}

	/// <summary>
	/// Unwraps the array and writes count elements from offset through the generic WriteArray,
	/// located with the same T[] parameter layout as ReadArray.
	/// </summary>
	[DispId(35)]
	public void WriteArray(Type T, long position, GenericArray array, int offset, int count) { _instance.InvokeGenericMethod<object>("WriteArray", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(long), T.MakeArrayType(), typeof(int), typeof(int)), position, ClrUtils.UnwrapObject(array), offset, count); }

	[DispId(36)]
	public override string ToString() { return _UnmanagedMemoryAccessor.ToString(); }

	[DispId(37)]
	public override bool Equals(object obj) { return _UnmanagedMemoryAccessor.Equals(ClrUtils.UnwrapObject(obj)); }

	[DispId(38)]
	public bool Equals(ClrObject obj) { return _UnmanagedMemoryAccessor.Equals(ClrUtils.UnwrapObject(obj)); }

	[DispId(39)]
	public override int GetHashCode() { return _UnmanagedMemoryAccessor.GetHashCode(); }

	/// <summary>
	/// Exposes the held accessor through ClrUtils.Wrap as an IDisposable.
	/// </summary>
	[DispId(40)]
	public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_UnmanagedMemoryAccessor); }

	/// <summary>
	/// Hides object.GetType, returning the .NET accessor's type; GetWrappedType returns the wrapper
	/// class instead.
	/// </summary>
	[DispId(41)]
	public new Type GetType() { return _UnmanagedMemoryAccessor.GetType(); }

	[DispId(42)]
	public Type GetWrappedType() { return base.GetType(); }

	[DispId(43)]
	public object Unwrap() { return _UnmanagedMemoryAccessor; }

	[DispId(44)]
	public IntPtr AsPointer() { return ClrUtils.AsPointer(_UnmanagedMemoryAccessor); }

	/// <summary>
	/// Creates a fresh ClrObject on every call, unlike _instance, which keeps the first one.
	/// </summary>
	[DispId(45)]
	public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_UnmanagedMemoryAccessor); }
}
}
