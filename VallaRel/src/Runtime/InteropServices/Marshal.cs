/*
 * Exposes the static System.Runtime.InteropServices.Marshal API as instance methods, each tagged
 * with a DispId so the class can be reached through dispatch-style late binding. Non-generic
 * members forward straight to the library. Before the call they apply UnwrapObject to object or
 * ClrObject arguments, and the members whose names end in an underscore apply AsClrObject to the
 * result. A generic library method cannot be named here with a type known only at run time. Those
 * overloads therefore take the type arguments as leading Type parameters and call
 * InvokeGenericMethod on a lazily created ClrObject built over the library's Marshal type. The
 * only shared state is that one cached ClrObject, and the only call order needed is the library's
 * own pairing of allocation and free calls.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices.ComTypes;
using VallaRel.Reflection;
using VallaRel.Security;
using System.Runtime.InteropServices;
namespace VallaRel.Runtime.InteropServices
{
	public class Marshal
	{
		/// <summary>
		/// Holds the ClrObject that every generic overload goes through; it stays null until
		/// _instance is first read.
		/// </summary>
		private static ClrObject _Instance;
		internal static ClrObject _instance
		{
			get
			{
				// Built on the first read from the library's Marshal type and IntPtr.Zero, then
				// returned unchanged on every later read, so all generic overloads share this one
				// object.
				if (_Instance == null)
				{
					_Instance = new ClrObject(typeof(System.Runtime.InteropServices.Marshal), System.IntPtr.Zero);
				}
				return _Instance;
			}
		}
		/// <summary>
		/// DispIds run from 0 upward in declaration order and no two members share one, not even
		/// overloads of the same name. A late-bound caller picks a member by this number, so
		/// renumbering or inserting members changes which method existing callers reach.
		/// </summary>
		[DispId(0)]
		public int SystemDefaultCharSize
		{
			get => System.Runtime.InteropServices.Marshal.SystemDefaultCharSize;
		}
		/// <summary>
		/// Reports the largest byte count one character can take in the current ANSI code page, for
		/// example 1 on single-byte code pages and 2 on double-byte ones.
		/// </summary>
		[DispId(1)]
		public int SystemMaxDBCSCharSize
		{
			get => System.Runtime.InteropServices.Marshal.SystemMaxDBCSCharSize;
		}
		/// <summary>
		/// Without a length the library reads ANSI bytes up to the first null. With a length it
		/// takes exactly len characters, so PtrToStringAnsi(p, 3) over the bytes a, b, c, d and 0
		/// yields "abc".
		/// </summary>
		[DispId(2)]
		public string PtrToStringAnsi(IntPtr ptr)
		{
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ptr);
		}
		[DispId(3)]
		public string PtrToStringAnsi(IntPtr ptr, int len)
		{
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ptr, len);
		}
		/// <summary>
		/// For the Uni form len counts UTF-16 characters, not bytes, so len 5 reads 10 bytes
		/// starting at ptr.
		/// </summary>
		[DispId(4)]
		public string PtrToStringUni(IntPtr ptr, int len)
		{
			return System.Runtime.InteropServices.Marshal.PtrToStringUni(ptr, len);
		}
		/// <summary>
		/// Auto chooses ANSI or Unicode by the platform's default character size, the same value
		/// SystemDefaultCharSize reports.
		/// </summary>
		[DispId(5)]
		public string PtrToStringAuto(IntPtr ptr, int len)
		{
			return System.Runtime.InteropServices.Marshal.PtrToStringAuto(ptr, len);
		}
		[DispId(6)]
		public string PtrToStringUni(IntPtr ptr)
		{
			return System.Runtime.InteropServices.Marshal.PtrToStringUni(ptr);
		}
		[DispId(7)]
		public string PtrToStringAuto(IntPtr ptr)
		{
			return System.Runtime.InteropServices.Marshal.PtrToStringAuto(ptr);
		}
		/// <summary>
		/// SizeOf on an instance returns the unmanaged size of the unwrapped object's type, not its
		/// managed size. The object and ClrObject overloads end in the same library call once
		/// UnwrapObject has run.
		/// </summary>
		[DispId(8)]
		public int SizeOf(object structure)
		{
			return System.Runtime.InteropServices.Marshal.SizeOf(structure.UnwrapObject());
		}
		[DispId(9)]
		public int SizeOf(ClrObject structure)
		{
			return System.Runtime.InteropServices.Marshal.SizeOf(structure.UnwrapObject());
		}
		/// <summary>
		/// Generic SizeOf&lt;T&gt;. The first type array holds the type argument and the second
		/// holds the parameter types that choose the overload, here a single T. The unwrapped
		/// structure is the one argument.
		/// </summary>
		[DispId(10)]
		public int SizeOf(Type T, object structure)
		{
			return _instance.InvokeGenericMethod<int>("SizeOf", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { T }), new object[] { structure.UnwrapObject() });
		}
		[DispId(11)]
		public int SizeOf(Type T, ClrObject structure)
		{
			return _instance.InvokeGenericMethod<int>("SizeOf", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { T }), new object[] { structure.UnwrapObject() });
		}
		/// <summary>
		/// Needs no instance. For a struct with an int followed by a byte, under sequential layout
		/// and default packing, the result is 8 because the byte is padded out to the int's
		/// alignment.
		/// </summary>
		[DispId(12)]
		public int SizeOf(Type t)
		{
			return System.Runtime.InteropServices.Marshal.SizeOf(t);
		}
		/// <summary>
		/// The returned IntPtr is a byte offset, not an address. For the fields int a and then long
		/// b under sequential layout, OffsetOf for b gives 8.
		/// </summary>
		[DispId(13)]
		public IntPtr OffsetOf(Type t, string fieldName)
		{
			return System.Runtime.InteropServices.Marshal.OffsetOf(t, fieldName);
		}
		/// <summary>
		/// The caller must already have pinned the array, for example with a pinned GCHandle. The
		/// returned address stays valid only while that pin is held.
		/// </summary>
		[DispId(14)]
		public IntPtr UnsafeAddrOfPinnedArrayElement(Array arr, int index)
		{
			return System.Runtime.InteropServices.Marshal.UnsafeAddrOfPinnedArrayElement(arr, index);
		}
		/// <summary>
		/// The parameter types given are T[] and int, which selects
		/// UnsafeAddrOfPinnedArrayElement&lt;T&gt;(T[], int). The array is unwrapped from its
		/// GenericArray holder before the call.
		/// </summary>
		[DispId(15)]
		public IntPtr UnsafeAddrOfPinnedArrayElement(Type T, GenericArray arr, int index)
		{
			return _instance.InvokeGenericMethod<IntPtr>("UnsafeAddrOfPinnedArrayElement", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { T.MakeArrayType(), typeof(int) }), new object[] { arr.UnwrapObject(), index });
		}
		/// <summary>
		/// The eight array-to-pointer Copy overloads pass each typed array wrapper straight to the
		/// library's Copy for the matching element type. startIndex and length count elements, so
		/// startIndex 2 and length 3 on an Int32Array copy elements 2 to 4, which is 12 bytes, to
		/// destination.
		/// </summary>
		[DispId(16)]
		public void Copy(Int32Array source, int startIndex, IntPtr destination, int length)
		{
			System.Runtime.InteropServices.Marshal.Copy(source, startIndex, destination, length);
		}
		[DispId(17)]
		public void Copy(CharArray source, int startIndex, IntPtr destination, int length)
		{
			System.Runtime.InteropServices.Marshal.Copy(source, startIndex, destination, length);
		}
		[DispId(18)]
		public void Copy(Int16Array source, int startIndex, IntPtr destination, int length)
		{
			System.Runtime.InteropServices.Marshal.Copy(source, startIndex, destination, length);
		}
		[DispId(19)]
		public void Copy(Int64Array source, int startIndex, IntPtr destination, int length)
		{
			System.Runtime.InteropServices.Marshal.Copy(source, startIndex, destination, length);
		}
		[DispId(20)]
		public void Copy(SingleArray source, int startIndex, IntPtr destination, int length)
		{
			System.Runtime.InteropServices.Marshal.Copy(source, startIndex, destination, length);
		}
		[DispId(21)]
		public void Copy(DoubleArray source, int startIndex, IntPtr destination, int length)
		{
			System.Runtime.InteropServices.Marshal.Copy(source, startIndex, destination, length);
		}
		[DispId(22)]
		public void Copy(ByteArray source, int startIndex, IntPtr destination, int length)
		{
			System.Runtime.InteropServices.Marshal.Copy(source, startIndex, destination, length);
		}
		[DispId(23)]
		public void Copy(IntPtrArray source, int startIndex, IntPtr destination, int length)
		{
			System.Runtime.InteropServices.Marshal.Copy(source, startIndex, destination, length);
		}
		/// <summary>
		/// The pointer-to-array direction swaps the argument order: the source pointer comes first,
		/// then the destination array. startIndex and length count destination elements, and the
		/// library throws if startIndex plus length runs past the end of the array.
		/// </summary>
		[DispId(24)]
		public void Copy(IntPtr source, Int32Array destination, int startIndex, int length)
		{
			System.Runtime.InteropServices.Marshal.Copy(source, destination, startIndex, length);
		}
		[DispId(25)]
		public void Copy(IntPtr source, CharArray destination, int startIndex, int length)
		{
			System.Runtime.InteropServices.Marshal.Copy(source, destination, startIndex, length);
		}
		[DispId(26)]
		public void Copy(IntPtr source, Int16Array destination, int startIndex, int length)
		{
			System.Runtime.InteropServices.Marshal.Copy(source, destination, startIndex, length);
		}
		[DispId(27)]
		public void Copy(IntPtr source, Int64Array destination, int startIndex, int length)
		{
			System.Runtime.InteropServices.Marshal.Copy(source, destination, startIndex, length);
		}
		[DispId(28)]
		public void Copy(IntPtr source, SingleArray destination, int startIndex, int length)
		{
			System.Runtime.InteropServices.Marshal.Copy(source, destination, startIndex, length);
		}
		[DispId(29)]
		public void Copy(IntPtr source, DoubleArray destination, int startIndex, int length)
		{
			System.Runtime.InteropServices.Marshal.Copy(source, destination, startIndex, length);
		}
		[DispId(30)]
		public void Copy(IntPtr source, ByteArray destination, int startIndex, int length)
		{
			System.Runtime.InteropServices.Marshal.Copy(source, destination, startIndex, length);
		}
		[DispId(31)]
		public void Copy(IntPtr source, IntPtrArray destination, int startIndex, int length)
		{
			System.Runtime.InteropServices.Marshal.Copy(source, destination, startIndex, length);
		}
		/// <summary>
		/// Each Read group offers four shapes. An object or ClrObject base is unwrapped and passed
		/// to the library's object-based overload. The other two are an IntPtr with an offset, and
		/// an IntPtr alone, which means offset 0.
		/// </summary>
		[DispId(32)]
		public byte ReadByte(object ptr, int ofs)
		{
			return System.Runtime.InteropServices.Marshal.ReadByte(ptr.UnwrapObject(), ofs);
		}
		[DispId(33)]
		public byte ReadByte(ClrObject ptr, int ofs)
		{
			return System.Runtime.InteropServices.Marshal.ReadByte(ptr.UnwrapObject(), ofs);
		}
		/// <summary>
		/// ofs is a byte count added to ptr before the read, so ReadByte(p, 3) reads the fourth
		/// byte of the block.
		/// </summary>
		[DispId(34)]
		public byte ReadByte(IntPtr ptr, int ofs)
		{
			return System.Runtime.InteropServices.Marshal.ReadByte(ptr, ofs);
		}
		[DispId(35)]
		public byte ReadByte(IntPtr ptr)
		{
			return System.Runtime.InteropServices.Marshal.ReadByte(ptr);
		}
		[DispId(36)]
		public short ReadInt16(object ptr, int ofs)
		{
			return System.Runtime.InteropServices.Marshal.ReadInt16(ptr.UnwrapObject(), ofs);
		}
		[DispId(37)]
		public short ReadInt16(ClrObject ptr, int ofs)
		{
			return System.Runtime.InteropServices.Marshal.ReadInt16(ptr.UnwrapObject(), ofs);
		}
		[DispId(38)]
		public short ReadInt16(IntPtr ptr, int ofs)
		{
			return System.Runtime.InteropServices.Marshal.ReadInt16(ptr, ofs);
		}
		[DispId(39)]
		public short ReadInt16(IntPtr ptr)
		{
			return System.Runtime.InteropServices.Marshal.ReadInt16(ptr);
		}
		/// <summary>
		/// ReadInt32(p, 4) reads the four bytes starting 4 bytes past p, in the machine's byte
		/// order; the offset does not need to be aligned.
		/// </summary>
		[DispId(40)]
		public int ReadInt32(object ptr, int ofs)
		{
			return System.Runtime.InteropServices.Marshal.ReadInt32(ptr.UnwrapObject(), ofs);
		}
		[DispId(41)]
		public int ReadInt32(ClrObject ptr, int ofs)
		{
			return System.Runtime.InteropServices.Marshal.ReadInt32(ptr.UnwrapObject(), ofs);
		}
		[DispId(42)]
		public int ReadInt32(IntPtr ptr, int ofs)
		{
			return System.Runtime.InteropServices.Marshal.ReadInt32(ptr, ofs);
		}
		[DispId(43)]
		public int ReadInt32(IntPtr ptr)
		{
			return System.Runtime.InteropServices.Marshal.ReadInt32(ptr);
		}
		/// <summary>
		/// ReadIntPtr reads 4 bytes in a 32-bit process and 8 in a 64-bit one, so offsets that walk
		/// an array of pointers must step by IntPtr.Size.
		/// </summary>
		[DispId(44)]
		public IntPtr ReadIntPtr(object ptr, int ofs)
		{
			return System.Runtime.InteropServices.Marshal.ReadIntPtr(ptr.UnwrapObject(), ofs);
		}
		[DispId(45)]
		public IntPtr ReadIntPtr(ClrObject ptr, int ofs)
		{
			return System.Runtime.InteropServices.Marshal.ReadIntPtr(ptr.UnwrapObject(), ofs);
		}
		[DispId(46)]
		public IntPtr ReadIntPtr(IntPtr ptr, int ofs)
		{
			return System.Runtime.InteropServices.Marshal.ReadIntPtr(ptr, ofs);
		}
		[DispId(47)]
		public IntPtr ReadIntPtr(IntPtr ptr)
		{
			return System.Runtime.InteropServices.Marshal.ReadIntPtr(ptr);
		}
		[DispId(48)]
		public long ReadInt64(object ptr, int ofs)
		{
			return System.Runtime.InteropServices.Marshal.ReadInt64(ptr.UnwrapObject(), ofs);
		}
		[DispId(49)]
		public long ReadInt64(ClrObject ptr, int ofs)
		{
			return System.Runtime.InteropServices.Marshal.ReadInt64(ptr.UnwrapObject(), ofs);
		}
		[DispId(50)]
		public long ReadInt64(IntPtr ptr, int ofs)
		{
			return System.Runtime.InteropServices.Marshal.ReadInt64(ptr, ofs);
		}
		[DispId(51)]
		public long ReadInt64(IntPtr ptr)
		{
			return System.Runtime.InteropServices.Marshal.ReadInt64(ptr);
		}
		/// <summary>
		/// In the Write groups the IntPtr-with-offset form comes first and the value to store is
		/// always the last argument. Offsets follow the same byte rule as the Read calls.
		/// </summary>
		[DispId(52)]
		public void WriteByte(IntPtr ptr, int ofs, byte val)
		{
			System.Runtime.InteropServices.Marshal.WriteByte(ptr, ofs, val);
		}
		[DispId(53)]
		public void WriteByte(object ptr, int ofs, byte val)
		{
			System.Runtime.InteropServices.Marshal.WriteByte(ptr.UnwrapObject(), ofs, val);
		}
		[DispId(54)]
		public void WriteByte(ClrObject ptr, int ofs, byte val)
		{
			System.Runtime.InteropServices.Marshal.WriteByte(ptr.UnwrapObject(), ofs, val);
		}
		[DispId(55)]
		public void WriteByte(IntPtr ptr, byte val)
		{
			System.Runtime.InteropServices.Marshal.WriteByte(ptr, val);
		}
		[DispId(56)]
		public void WriteInt16(IntPtr ptr, int ofs, short val)
		{
			System.Runtime.InteropServices.Marshal.WriteInt16(ptr, ofs, val);
		}
		[DispId(57)]
		public void WriteInt16(object ptr, int ofs, short val)
		{
			System.Runtime.InteropServices.Marshal.WriteInt16(ptr.UnwrapObject(), ofs, val);
		}
		[DispId(58)]
		public void WriteInt16(ClrObject ptr, int ofs, short val)
		{
			System.Runtime.InteropServices.Marshal.WriteInt16(ptr.UnwrapObject(), ofs, val);
		}
		[DispId(59)]
		public void WriteInt16(IntPtr ptr, short val)
		{
			System.Runtime.InteropServices.Marshal.WriteInt16(ptr, val);
		}
		/// <summary>
		/// The Char overloads of WriteInt16 store the character's 16-bit code unit, so 'A' writes
		/// the value 65 as two bytes at ptr plus ofs.
		/// </summary>
		[DispId(60)]
		public void WriteInt16(IntPtr ptr, int ofs, Char val)
		{
			System.Runtime.InteropServices.Marshal.WriteInt16(ptr, ofs, val);
		}
		[DispId(61)]
		public void WriteInt16(object ptr, int ofs, Char val)
		{
			System.Runtime.InteropServices.Marshal.WriteInt16(ptr.UnwrapObject(), ofs, val);
		}
		[DispId(62)]
		public void WriteInt16(ClrObject ptr, int ofs, Char val)
		{
			System.Runtime.InteropServices.Marshal.WriteInt16(ptr.UnwrapObject(), ofs, val);
		}
		[DispId(63)]
		public void WriteInt16(IntPtr ptr, Char val)
		{
			System.Runtime.InteropServices.Marshal.WriteInt16(ptr, val);
		}
		[DispId(64)]
		public void WriteInt32(IntPtr ptr, int ofs, int val)
		{
			System.Runtime.InteropServices.Marshal.WriteInt32(ptr, ofs, val);
		}
		[DispId(65)]
		public void WriteInt32(object ptr, int ofs, int val)
		{
			System.Runtime.InteropServices.Marshal.WriteInt32(ptr.UnwrapObject(), ofs, val);
		}
		[DispId(66)]
		public void WriteInt32(ClrObject ptr, int ofs, int val)
		{
			System.Runtime.InteropServices.Marshal.WriteInt32(ptr.UnwrapObject(), ofs, val);
		}
		[DispId(67)]
		public void WriteInt32(IntPtr ptr, int val)
		{
			System.Runtime.InteropServices.Marshal.WriteInt32(ptr, val);
		}
		/// <summary>
		/// WriteIntPtr stores 4 or 8 bytes depending on the process's pointer size, the same width
		/// ReadIntPtr reads back.
		/// </summary>
		[DispId(68)]
		public void WriteIntPtr(IntPtr ptr, int ofs, IntPtr val)
		{
			System.Runtime.InteropServices.Marshal.WriteIntPtr(ptr, ofs, val);
		}
		[DispId(69)]
		public void WriteIntPtr(object ptr, int ofs, IntPtr val)
		{
			System.Runtime.InteropServices.Marshal.WriteIntPtr(ptr.UnwrapObject(), ofs, val);
		}
		[DispId(70)]
		public void WriteIntPtr(ClrObject ptr, int ofs, IntPtr val)
		{
			System.Runtime.InteropServices.Marshal.WriteIntPtr(ptr.UnwrapObject(), ofs, val);
		}
		[DispId(71)]
		public void WriteIntPtr(IntPtr ptr, IntPtr val)
		{
			System.Runtime.InteropServices.Marshal.WriteIntPtr(ptr, val);
		}
		[DispId(72)]
		public void WriteInt64(IntPtr ptr, int ofs, long val)
		{
			System.Runtime.InteropServices.Marshal.WriteInt64(ptr, ofs, val);
		}
		[DispId(73)]
		public void WriteInt64(object ptr, int ofs, long val)
		{
			System.Runtime.InteropServices.Marshal.WriteInt64(ptr.UnwrapObject(), ofs, val);
		}
		[DispId(74)]
		public void WriteInt64(ClrObject ptr, int ofs, long val)
		{
			System.Runtime.InteropServices.Marshal.WriteInt64(ptr.UnwrapObject(), ofs, val);
		}
		[DispId(75)]
		public void WriteInt64(IntPtr ptr, long val)
		{
			System.Runtime.InteropServices.Marshal.WriteInt64(ptr, val);
		}
		/// <summary>
		/// Returns the error code saved by the last platform-invoke call that was marked with
		/// SetLastError. Reading it after any other call can give a stale or unrelated value.
		/// </summary>
		[DispId(76)]
		public int GetLastWin32Error()
		{
			return System.Runtime.InteropServices.Marshal.GetLastWin32Error();
		}
		/// <summary>
		/// Converts that same saved error code to an HRESULT by setting the Win32 facility and
		/// failure bits, so error 5 becomes 0x80070005.
		/// </summary>
		[DispId(77)]
		public int GetHRForLastWin32Error()
		{
			return System.Runtime.InteropServices.Marshal.GetHRForLastWin32Error();
		}
		/// <summary>
		/// Prelink does the one-time setup of a platform-invoke method without calling it;
		/// PrelinkAll below does the same for every such method of a type.
		/// </summary>
		[DispId(78)]
		public void Prelink(MethodInfo m)
		{
			System.Runtime.InteropServices.Marshal.Prelink(m);
		}
		[DispId(79)]
		public void PrelinkAll(Type c)
		{
			System.Runtime.InteropServices.Marshal.PrelinkAll(c);
		}
		[DispId(80)]
		public int NumParamBytes(MethodInfo m)
		{
			return System.Runtime.InteropServices.Marshal.NumParamBytes(m);
		}
		[DispId(81)]
		public IntPtr GetExceptionPointers()
		{
			return System.Runtime.InteropServices.Marshal.GetExceptionPointers();
		}
		[DispId(82)]
		public int GetExceptionCode()
		{
			return System.Runtime.InteropServices.Marshal.GetExceptionCode();
		}
		/// <summary>
		/// With fDeleteOld set to true, the library first frees any substructures already
		/// referenced from the memory at ptr and only then writes. It must therefore be false when
		/// that memory has never held a marshaled copy of the structure.
		/// </summary>
		[DispId(83)]
		public void StructureToPtr(object structure, IntPtr ptr, bool fDeleteOld)
		{
			System.Runtime.InteropServices.Marshal.StructureToPtr(structure.UnwrapObject(), ptr, fDeleteOld);
		}
		[DispId(84)]
		public void StructureToPtr(ClrObject structure, IntPtr ptr, bool fDeleteOld)
		{
			System.Runtime.InteropServices.Marshal.StructureToPtr(structure.UnwrapObject(), ptr, fDeleteOld);
		}
		/// <summary>
		/// Generic StructureToPtr&lt;T&gt;. The parameter types T, IntPtr and bool select the
		/// overload, and the object that InvokeGenericMethod returns is discarded because the
		/// library method returns void.
		/// </summary>
		[DispId(85)]
		public void StructureToPtr(Type T, object structure, IntPtr ptr, bool fDeleteOld)
		{
			_instance.InvokeGenericMethod<object>("StructureToPtr", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { T, typeof(System.IntPtr), typeof(bool) }), new object[] { structure.UnwrapObject(), ptr, fDeleteOld });
		}
		[DispId(86)]
		public void StructureToPtr(Type T, ClrObject structure, IntPtr ptr, bool fDeleteOld)
		{
			_instance.InvokeGenericMethod<object>("StructureToPtr", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { T, typeof(System.IntPtr), typeof(bool) }), new object[] { structure.UnwrapObject(), ptr, fDeleteOld });
		}
		/// <summary>
		/// This form fills an existing object from the memory at ptr. structure must therefore be
		/// an instance of a class, and the library throws if it is given a boxed value type.
		/// </summary>
		[DispId(87)]
		public void PtrToStructure(IntPtr ptr, object structure)
		{
			System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, structure.UnwrapObject());
		}
		[DispId(88)]
		public void PtrToStructure(IntPtr ptr, ClrObject structure)
		{
			System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, structure.UnwrapObject());
		}
		/// <summary>
		/// The parameter types IntPtr and then T select the two-argument generic
		/// PtrToStructure&lt;T&gt;, matching the argument order of ptr and then the unwrapped
		/// structure.
		/// </summary>
		[DispId(89)]
		public void PtrToStructure(Type T, IntPtr ptr, object structure)
		{
			_instance.InvokeGenericMethod<object>("PtrToStructure", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IntPtr), T }), new object[] { (System.IntPtr)ptr, structure.UnwrapObject() });
		}
		[DispId(90)]
		public void PtrToStructure(Type T, IntPtr ptr, ClrObject structure)
		{
			_instance.InvokeGenericMethod<object>("PtrToStructure", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IntPtr), T }), new object[] { ptr, structure.UnwrapObject() });
		}
		/// <summary>
		/// Returns a new object of structureType built from the memory at ptr. The underscore
		/// variant below returns the same result wrapped by AsClrObject, and it needs a different
		/// name because C# cannot overload on return type alone.
		/// </summary>
		[DispId(91)]
		public object PtrToStructure(IntPtr ptr, Type structureType)
		{
			return System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, (System.Type)structureType);
		}
		[DispId(92)]
		public ClrObject PtrToStructure_(IntPtr ptr, Type structureType)
		{
			return System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, (System.Type)structureType).AsClrObject();
		}
		/// <summary>
		/// Only IntPtr is listed as a parameter type, which selects
		/// PtrToStructure&lt;T&gt;(IntPtr); that method returns a new T.
		/// </summary>
		[DispId(93)]
		public object PtrToStructure(Type T, IntPtr ptr)
		{
			return _instance.InvokeGenericMethod<object>("PtrToStructure", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IntPtr) }), new object[] { (System.IntPtr)ptr });
		}
		[DispId(94)]
		public ClrObject PtrToStructure_(Type T, IntPtr ptr)
		{
			return _instance.InvokeGenericMethod<ClrObject>("PtrToStructure", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IntPtr) }), new object[] { ptr });
		}
		/// <summary>
		/// Frees the substructures referenced from the block at ptr, such as strings that
		/// StructureToPtr allocated. The block itself is not freed and still needs FreeHGlobal or
		/// FreeCoTaskMem from whoever allocated it.
		/// </summary>
		[DispId(95)]
		public void DestroyStructure(IntPtr ptr, Type structuretype)
		{
			System.Runtime.InteropServices.Marshal.DestroyStructure(ptr, structuretype);
		}
		[DispId(96)]
		public void DestroyStructure(Type T, IntPtr ptr)
		{
			_instance.InvokeGenericMethod<object>("DestroyStructure", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IntPtr) }), new object[] { ptr });
		}
		[DispId(97)]
		public IntPtr GetHINSTANCE(Module m)
		{
			return System.Runtime.InteropServices.Marshal.GetHINSTANCE(m);
		}
		/// <summary>
		/// Throws only for failure codes; a success code such as 0 returns without throwing.
		/// </summary>
		[DispId(98)]
		public void ThrowExceptionForHR(int errorCode)
		{
			System.Runtime.InteropServices.Marshal.ThrowExceptionForHR(errorCode);
		}
		[DispId(99)]
		public void ThrowExceptionForHR(int errorCode, IntPtr errorInfo)
		{
			System.Runtime.InteropServices.Marshal.ThrowExceptionForHR(errorCode, errorInfo);
		}
		/// <summary>
		/// Returns null for success codes rather than an exception object, so callers must check
		/// the result before using it.
		/// </summary>
		[DispId(100)]
		public Exception GetExceptionForHR(int errorCode)
		{
			return System.Runtime.InteropServices.Marshal.GetExceptionForHR(errorCode);
		}
		[DispId(101)]
		public Exception GetExceptionForHR(int errorCode, IntPtr errorInfo)
		{
			return System.Runtime.InteropServices.Marshal.GetExceptionForHR(errorCode, errorInfo);
		}
		[DispId(102)]
		public int GetHRForException(Exception e)
		{
			return System.Runtime.InteropServices.Marshal.GetHRForException(e);
		}
		/// <summary>
		/// The caller owns memory from AllocHGlobal and must release it with FreeHGlobal, not
		/// FreeCoTaskMem. If the allocation fails the library throws OutOfMemoryException instead
		/// of returning zero.
		/// </summary>
		[DispId(103)]
		public IntPtr AllocHGlobal(IntPtr cb)
		{
			return System.Runtime.InteropServices.Marshal.AllocHGlobal(cb);
		}
		/// <summary>
		/// The int form limits one request to int.MaxValue bytes, while the IntPtr form above
		/// allows larger sizes in a 64-bit process.
		/// </summary>
		[DispId(104)]
		public IntPtr AllocHGlobal(int cb)
		{
			return System.Runtime.InteropServices.Marshal.AllocHGlobal(cb);
		}
		[DispId(105)]
		public void FreeHGlobal(IntPtr hglobal)
		{
			System.Runtime.InteropServices.Marshal.FreeHGlobal(hglobal);
		}
		/// <summary>
		/// ReAllocHGlobal may move the block. On success the old pv must no longer be used, and
		/// only the returned pointer may be freed.
		/// </summary>
		[DispId(106)]
		public IntPtr ReAllocHGlobal(IntPtr pv, IntPtr cb)
		{
			return System.Runtime.InteropServices.Marshal.ReAllocHGlobal(pv, cb);
		}
		/// <summary>
		/// The three StringToHGlobal forms copy s, plus a terminating null, into new global memory
		/// that the caller frees with FreeHGlobal. For plain ASCII text Ansi uses one byte per
		/// character and Uni two, so "hi" takes 3 or 6 bytes; a null s gives IntPtr.Zero.
		/// </summary>
		[DispId(107)]
		public IntPtr StringToHGlobalAnsi(string s)
		{
			return System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(s);
		}
		[DispId(108)]
		public IntPtr StringToHGlobalUni(string s)
		{
			return System.Runtime.InteropServices.Marshal.StringToHGlobalUni(s);
		}
		[DispId(109)]
		public IntPtr StringToHGlobalAuto(string s)
		{
			return System.Runtime.InteropServices.Marshal.StringToHGlobalAuto(s);
		}
		/// <summary>
		/// ITypeLib and ITypeInfo in these signatures come from the imported ComTypes namespace, so
		/// each one is converted with UnWrap to the library's ComTypes interface before the call.
		/// </summary>
		[DispId(110)]
		public string GetTypeLibName(ITypeLib typelib)
		{
			return System.Runtime.InteropServices.Marshal.GetTypeLibName(typelib.UnWrap<System.Runtime.InteropServices.ComTypes.ITypeLib>());
		}
		[DispId(111)]
		public Guid GetTypeLibGuid(ITypeLib typelib)
		{
			return System.Runtime.InteropServices.Marshal.GetTypeLibGuid(typelib.UnWrap<System.Runtime.InteropServices.ComTypes.ITypeLib>());
		}
		[DispId(112)]
		public int GetTypeLibLcid(ITypeLib typelib)
		{
			return System.Runtime.InteropServices.Marshal.GetTypeLibLcid(typelib.UnWrap<System.Runtime.InteropServices.ComTypes.ITypeLib>());
		}
		[DispId(113)]
		public Guid GetTypeLibGuidForAssembly(Assembly asm)
		{
			return System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(asm);
		}
		/// <summary>
		/// Both version numbers come back through out parameters passed straight to the library, so
		/// no local copies are needed here as they are in QueryInterface.
		/// </summary>
		[DispId(114)]
		public void GetTypeLibVersionForAssembly(Assembly inputAssembly, out int majorVersion, out int minorVersion)
		{
			System.Runtime.InteropServices.Marshal.GetTypeLibVersionForAssembly(inputAssembly, out majorVersion, out minorVersion);
		}
		[DispId(115)]
		public string GetTypeInfoName(ITypeInfo typeInfo)
		{
			return System.Runtime.InteropServices.Marshal.GetTypeInfoName(typeInfo.UnWrap<System.Runtime.InteropServices.ComTypes.ITypeInfo>());
		}
		[DispId(116)]
		public Type GetTypeForITypeInfo(IntPtr piTypeInfo)
		{
			return System.Runtime.InteropServices.Marshal.GetTypeForITypeInfo(piTypeInfo);
		}
		[DispId(117)]
		public Type GetTypeFromCLSID(Guid clsid)
		{
			return System.Runtime.InteropServices.Marshal.GetTypeFromCLSID(clsid);
		}
		[DispId(118)]
		public IntPtr GetITypeInfoForType(Type t)
		{
			return System.Runtime.InteropServices.Marshal.GetITypeInfoForType(t);
		}
		/// <summary>
		/// Each of the following calls that returns an interface pointer adds a COM reference. The
		/// caller owns that reference and must balance it with Release.
		/// </summary>
		[DispId(119)]
		public IntPtr GetIUnknownForObject(object o)
		{
			return System.Runtime.InteropServices.Marshal.GetIUnknownForObject(o.UnwrapObject());
		}
		[DispId(120)]
		public IntPtr GetIUnknownForObject(ClrObject o)
		{
			return System.Runtime.InteropServices.Marshal.GetIUnknownForObject(o.UnwrapObject());
		}
		[DispId(121)]
		public IntPtr GetIUnknownForObjectInContext(object o)
		{
			return System.Runtime.InteropServices.Marshal.GetIUnknownForObjectInContext(o.UnwrapObject());
		}
		[DispId(122)]
		public IntPtr GetIUnknownForObjectInContext(ClrObject o)
		{
			return System.Runtime.InteropServices.Marshal.GetIUnknownForObjectInContext(o.UnwrapObject());
		}
		[DispId(123)]
		public IntPtr GetIDispatchForObject(object o)
		{
			return System.Runtime.InteropServices.Marshal.GetIDispatchForObject(o.UnwrapObject());
		}
		[DispId(124)]
		public IntPtr GetIDispatchForObject(ClrObject o)
		{
			return System.Runtime.InteropServices.Marshal.GetIDispatchForObject(o.UnwrapObject());
		}
		[DispId(125)]
		public IntPtr GetIDispatchForObjectInContext(object o)
		{
			return System.Runtime.InteropServices.Marshal.GetIDispatchForObjectInContext(o.UnwrapObject());
		}
		[DispId(126)]
		public IntPtr GetIDispatchForObjectInContext(ClrObject o)
		{
			return System.Runtime.InteropServices.Marshal.GetIDispatchForObjectInContext(o.UnwrapObject());
		}
		[DispId(127)]
		public IntPtr GetComInterfaceForObject(object o, Type T)
		{
			return System.Runtime.InteropServices.Marshal.GetComInterfaceForObject(o.UnwrapObject(), T);
		}
		[DispId(128)]
		public IntPtr GetComInterfaceForObject(ClrObject o, Type T)
		{
			return System.Runtime.InteropServices.Marshal.GetComInterfaceForObject(o.UnwrapObject(), T);
		}
		/// <summary>
		/// Generic GetComInterfaceForObject&lt;T, TInterface&gt; has two type arguments but only
		/// one parameter type, T, which matches the single unwrapped object argument.
		/// </summary>
		[DispId(129)]
		public IntPtr GetComInterfaceForObject(Type T, Type TInterface, object o)
		{
			return _instance.InvokeGenericMethod<IntPtr>("GetComInterfaceForObject", ClrUtils.CreateTypeArray(new System.Type[] { T, TInterface }), ClrUtils.CreateTypeArray(new System.Type[] { T }), new object[] { o.UnwrapObject() });
		}
		[DispId(130)]
		public IntPtr GetComInterfaceForObject(Type T, Type TInterface, ClrObject o)
		{
			return _instance.InvokeGenericMethod<IntPtr>("GetComInterfaceForObject", ClrUtils.CreateTypeArray(new System.Type[] { T, TInterface }), ClrUtils.CreateTypeArray(new System.Type[] { T }), new object[] { o.UnwrapObject() });
		}
		[DispId(131)]
		public IntPtr GetComInterfaceForObject(object o, Type T, CustomQueryInterfaceMode mode)
		{
			return System.Runtime.InteropServices.Marshal.GetComInterfaceForObject(o.UnwrapObject(), T, mode);
		}
		[DispId(132)]
		public IntPtr GetComInterfaceForObject(ClrObject o, Type T, CustomQueryInterfaceMode mode)
		{
			return System.Runtime.InteropServices.Marshal.GetComInterfaceForObject(o.UnwrapObject(), T, mode);
		}
		[DispId(133)]
		public IntPtr GetComInterfaceForObjectInContext(object o, Type t)
		{
			return System.Runtime.InteropServices.Marshal.GetComInterfaceForObjectInContext(o.UnwrapObject(), t);
		}
		[DispId(134)]
		public IntPtr GetComInterfaceForObjectInContext(ClrObject o, Type t)
		{
			return System.Runtime.InteropServices.Marshal.GetComInterfaceForObjectInContext(o.UnwrapObject(), t);
		}
		/// <summary>
		/// Returns a runtime-callable wrapper, which may be shared with other callers that hold the
		/// same pointer. GetUniqueObjectForIUnknown below always creates a new wrapper instead.
		/// </summary>
		[DispId(135)]
		public object GetObjectForIUnknown(IntPtr pUnk)
		{
			return System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(pUnk);
		}
		[DispId(136)]
		public ClrObject GetObjectForIUnknown_(IntPtr pUnk)
		{
			return System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(pUnk).AsClrObject();
		}
		[DispId(137)]
		public object GetUniqueObjectForIUnknown(IntPtr unknown)
		{
			return System.Runtime.InteropServices.Marshal.GetUniqueObjectForIUnknown(unknown);
		}
		[DispId(138)]
		public ClrObject GetUniqueObjectForIUnknown_(IntPtr unknown)
		{
			return System.Runtime.InteropServices.Marshal.GetUniqueObjectForIUnknown(unknown).AsClrObject();
		}
		[DispId(139)]
		public object GetTypedObjectForIUnknown(IntPtr pUnk, Type t)
		{
			return System.Runtime.InteropServices.Marshal.GetTypedObjectForIUnknown(pUnk, t);
		}
		[DispId(140)]
		public ClrObject GetTypedObjectForIUnknown_(IntPtr pUnk, Type t)
		{
			return System.Runtime.InteropServices.Marshal.GetTypedObjectForIUnknown(pUnk, t).AsClrObject();
		}
		[DispId(141)]
		public IntPtr CreateAggregatedObject(IntPtr pOuter, object o)
		{
			return System.Runtime.InteropServices.Marshal.CreateAggregatedObject(pOuter, o.UnwrapObject());
		}
		[DispId(142)]
		public IntPtr CreateAggregatedObject(IntPtr pOuter, ClrObject o)
		{
			return System.Runtime.InteropServices.Marshal.CreateAggregatedObject(pOuter, o.UnwrapObject());
		}
		/// <summary>
		/// pOuter is the outer object's IUnknown pointer. The parameter types IntPtr and then T
		/// select the generic CreateAggregatedObject&lt;T&gt;.
		/// </summary>
		[DispId(143)]
		public IntPtr CreateAggregatedObject(Type T, IntPtr pOuter, object o)
		{
			return _instance.InvokeGenericMethod<IntPtr>("CreateAggregatedObject", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IntPtr), T }), new object[] { pOuter, o.UnwrapObject() });
		}
		[DispId(144)]
		public IntPtr CreateAggregatedObject(Type T, IntPtr pOuter, ClrObject o)
		{
			return _instance.InvokeGenericMethod<IntPtr>("CreateAggregatedObject", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IntPtr), T }), new object[] { pOuter, o.UnwrapObject() });
		}
		[DispId(145)]
		public void CleanupUnusedObjectsInCurrentContext()
		{
			System.Runtime.InteropServices.Marshal.CleanupUnusedObjectsInCurrentContext();
		}
		[DispId(146)]
		public bool AreComObjectsAvailableForCleanup()
		{
			return System.Runtime.InteropServices.Marshal.AreComObjectsAvailableForCleanup();
		}
		/// <summary>
		/// Returns true only when the unwrapped object is a runtime-callable wrapper around a COM
		/// object.
		/// </summary>
		[DispId(147)]
		public bool IsComObject(object o)
		{
			return System.Runtime.InteropServices.Marshal.IsComObject(o.UnwrapObject());
		}
		[DispId(148)]
		public bool IsComObject(ClrObject o)
		{
			return System.Runtime.InteropServices.Marshal.IsComObject(o.UnwrapObject());
		}
		/// <summary>
		/// CoTaskMem allocations pair with FreeCoTaskMem and ReAllocCoTaskMem, in the same way the
		/// HGlobal methods pair with each other; pointers from the two families must not be mixed.
		/// </summary>
		[DispId(149)]
		public IntPtr AllocCoTaskMem(int cb)
		{
			return System.Runtime.InteropServices.Marshal.AllocCoTaskMem(cb);
		}
		[DispId(150)]
		public IntPtr StringToCoTaskMemUni(string s)
		{
			return System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(s);
		}
		[DispId(151)]
		public IntPtr StringToCoTaskMemAuto(string s)
		{
			return System.Runtime.InteropServices.Marshal.StringToCoTaskMemAuto(s);
		}
		[DispId(152)]
		public IntPtr StringToCoTaskMemAnsi(string s)
		{
			return System.Runtime.InteropServices.Marshal.StringToCoTaskMemAnsi(s);
		}
		[DispId(153)]
		public void FreeCoTaskMem(IntPtr ptr)
		{
			System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ptr);
		}
		[DispId(154)]
		public IntPtr ReAllocCoTaskMem(IntPtr pv, int cb)
		{
			return System.Runtime.InteropServices.Marshal.ReAllocCoTaskMem(pv, cb);
		}
		/// <summary>
		/// ReleaseComObject lowers the wrapper's reference count by one and returns the new count.
		/// FinalReleaseComObject sets the count to zero and returns 0, after which the wrapper can
		/// no longer be used.
		/// </summary>
		[DispId(155)]
		public int ReleaseComObject(object o)
		{
			return System.Runtime.InteropServices.Marshal.ReleaseComObject(o.UnwrapObject());
		}
		[DispId(156)]
		public int ReleaseComObject(ClrObject o)
		{
			return System.Runtime.InteropServices.Marshal.ReleaseComObject(o.UnwrapObject());
		}
		[DispId(157)]
		public int FinalReleaseComObject(object o)
		{
			return System.Runtime.InteropServices.Marshal.FinalReleaseComObject(o.UnwrapObject());
		}
		[DispId(158)]
		public int FinalReleaseComObject(ClrObject o)
		{
			return System.Runtime.InteropServices.Marshal.FinalReleaseComObject(o.UnwrapObject());
		}
		/// <summary>
		/// GetComObjectData and SetComObjectData unwrap the COM object, the key and the data alike.
		/// SetComObjectData returns false when data is already stored under that key, and the old
		/// value then stays in place.
		/// </summary>
		[DispId(159)]
		public object GetComObjectData(object obj, object key)
		{
			return System.Runtime.InteropServices.Marshal.GetComObjectData(obj.UnwrapObject(), key.UnwrapObject());
		}
		[DispId(160)]
		public ClrObject GetComObjectData(ClrObject obj, ClrObject key)
		{
			return System.Runtime.InteropServices.Marshal.GetComObjectData(obj.UnwrapObject(), key.UnwrapObject()).AsClrObject();
		}
		[DispId(161)]
		public bool SetComObjectData(object obj, object key, object data)
		{
			return System.Runtime.InteropServices.Marshal.SetComObjectData(obj.UnwrapObject(), key.UnwrapObject(), data.UnwrapObject());
		}
		[DispId(162)]
		public bool SetComObjectData(ClrObject obj, ClrObject key, ClrObject data)
		{
			return System.Runtime.InteropServices.Marshal.SetComObjectData(obj.UnwrapObject(), key.UnwrapObject(), data.UnwrapObject());
		}
		[DispId(163)]
		public object CreateWrapperOfType(object o, Type t)
		{
			return System.Runtime.InteropServices.Marshal.CreateWrapperOfType(o.UnwrapObject(), t);
		}
		[DispId(164)]
		public ClrObject CreateWrapperOfType(ClrObject o, Type t)
		{
			return System.Runtime.InteropServices.Marshal.CreateWrapperOfType(o.UnwrapObject(), t).AsClrObject();
		}
		/// <summary>
		/// The two type arguments are the source type and the wrapper type, and the single
		/// parameter type T matches the unwrapped object.
		/// </summary>
		[DispId(165)]
		public object CreateWrapperOfType(Type T, Type TWrapper, object o)
		{
			return _instance.InvokeGenericMethod<object>("CreateWrapperOfType", ClrUtils.CreateTypeArray(new System.Type[] { T, TWrapper }), ClrUtils.CreateTypeArray(new System.Type[] { T }), new object[] { o.UnwrapObject() });
		}
		[DispId(166)]
		public ClrObject CreateWrapperOfType(Type T, Type TWrapper, ClrObject o)
		{
			return _instance.InvokeGenericMethod<ClrObject>("CreateWrapperOfType", ClrUtils.CreateTypeArray(new System.Type[] { T, TWrapper }), ClrUtils.CreateTypeArray(new System.Type[] { T }), new object[] { o.UnwrapObject() });
		}
		[DispId(167)]
		public bool IsTypeVisibleFromCom(Type t)
		{
			return System.Runtime.InteropServices.Marshal.IsTypeVisibleFromCom(t);
		}
		/// <summary>
		/// iid goes through a local of the library's Guid type and is written back after the call,
		/// and ppv is filled from the library's out value. The int returned is an HRESULT: 0 means
		/// the interface was found and ppv holds a new reference.
		/// </summary>
		[DispId(168)]
		public int QueryInterface(IntPtr pUnk, ref Guid iid, out IntPtr ppv)
		{
			System.Guid iid_ = iid;
			var retVal = System.Runtime.InteropServices.Marshal.QueryInterface(pUnk, ref iid_, out var _ppv);
			iid = iid_;
			ppv = _ppv;
			return retVal;
		}
		/// <summary>
		/// AddRef and Release return the new reference count. Every pointer received from
		/// QueryInterface or from the Get...ForObject methods needs exactly one Release.
		/// </summary>
		[DispId(169)]
		public int AddRef(IntPtr pUnk)
		{
			return System.Runtime.InteropServices.Marshal.AddRef(pUnk);
		}
		[DispId(170)]
		public int Release(IntPtr pUnk)
		{
			return System.Runtime.InteropServices.Marshal.Release(pUnk);
		}
		/// <summary>
		/// FreeBSTR releases strings made by StringToBSTR. PtrToStringBSTR reads the length stored
		/// just before the characters, so any embedded nulls are kept in the result.
		/// </summary>
		[DispId(171)]
		public void FreeBSTR(IntPtr ptr)
		{
			System.Runtime.InteropServices.Marshal.FreeBSTR(ptr);
		}
		[DispId(172)]
		public IntPtr StringToBSTR(string s)
		{
			return System.Runtime.InteropServices.Marshal.StringToBSTR(s);
		}
		[DispId(173)]
		public string PtrToStringBSTR(IntPtr ptr)
		{
			return System.Runtime.InteropServices.Marshal.PtrToStringBSTR(ptr);
		}
		/// <summary>
		/// pDstNativeVariant must point to memory that can hold one VARIANT. The library writes the
		/// converted value there and does not allocate that memory.
		/// </summary>
		[DispId(174)]
		public void GetNativeVariantForObject(object obj, IntPtr pDstNativeVariant)
		{
			System.Runtime.InteropServices.Marshal.GetNativeVariantForObject(obj.UnwrapObject(), pDstNativeVariant);
		}
		[DispId(175)]
		public void GetNativeVariantForObject(ClrObject obj, IntPtr pDstNativeVariant)
		{
			System.Runtime.InteropServices.Marshal.GetNativeVariantForObject(obj.UnwrapObject(), pDstNativeVariant);
		}
		/// <summary>
		/// The parameter types T and then IntPtr select GetNativeVariantForObject&lt;T&gt;,
		/// matching the argument order of the object and then the destination.
		/// </summary>
		[DispId(176)]
		public void GetNativeVariantForObject(Type T, object obj, IntPtr pDstNativeVariant)
		{
			_instance.InvokeGenericMethod<object>("GetNativeVariantForObject", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { T, typeof(System.IntPtr) }), new object[] { obj.UnwrapObject(), pDstNativeVariant });
		}
		[DispId(177)]
		public void GetNativeVariantForObject(Type T, ClrObject obj, IntPtr pDstNativeVariant)
		{
			_instance.InvokeGenericMethod<object>("GetNativeVariantForObject", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { T, typeof(System.IntPtr) }), new object[] { obj.UnwrapObject(), pDstNativeVariant });
		}
		[DispId(178)]
		public object GetObjectForNativeVariant(IntPtr pSrcNativeVariant)
		{
			return System.Runtime.InteropServices.Marshal.GetObjectForNativeVariant(pSrcNativeVariant);
		}
		[DispId(179)]
		public ClrObject GetObjectForNativeVariant_(IntPtr pSrcNativeVariant)
		{
			return System.Runtime.InteropServices.Marshal.GetObjectForNativeVariant(pSrcNativeVariant).AsClrObject();
		}
		[DispId(180)]
		public object GetObjectForNativeVariant(Type T, IntPtr pSrcNativeVariant)
		{
			return _instance.InvokeGenericMethod<object>("GetObjectForNativeVariant", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IntPtr) }), new object[] { pSrcNativeVariant });
		}
		[DispId(181)]
		public ClrObject GetObjectForNativeVariant_(Type T, IntPtr pSrcNativeVariant)
		{
			return _instance.InvokeGenericMethod<ClrObject>("GetObjectForNativeVariant", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IntPtr) }), new object[] { pSrcNativeVariant });
		}
		/// <summary>
		/// cVars counts VARIANTs laid out one after another starting at aSrcNativeVariant. The
		/// library's result is returned as an ObjectArray.
		/// </summary>
		[DispId(182)]
		public ObjectArray GetObjectsForNativeVariants(IntPtr aSrcNativeVariant, int cVars)
		{
			return System.Runtime.InteropServices.Marshal.GetObjectsForNativeVariants(aSrcNativeVariant, cVars);
		}
		/// <summary>
		/// The generic form returns its typed array through InvokeGenericMethod as a GenericArray.
		/// </summary>
		[DispId(183)]
		public GenericArray GetObjectsForNativeVariants(Type T, IntPtr aSrcNativeVariant, int cVars)
		{
			return _instance.InvokeGenericMethod<GenericArray>("GetObjectsForNativeVariants", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IntPtr), typeof(int) }), new object[] { aSrcNativeVariant, cVars });
		}
		[DispId(184)]
		public int GetStartComSlot(Type t)
		{
			return System.Runtime.InteropServices.Marshal.GetStartComSlot(t);
		}
		[DispId(185)]
		public int GetEndComSlot(Type t)
		{
			return System.Runtime.InteropServices.Marshal.GetEndComSlot(t);
		}
		/// <summary>
		/// memberType is copied to a local, passed by ref, and the library's value is copied back.
		/// This tells the caller whether the slot belongs to a method or to a property getter or
		/// setter, and the result is cast to MemberInfo.
		/// </summary>
		[DispId(186)]
		public MemberInfo GetMethodInfoForComSlot(Type t, int slot, ref ComMemberType memberType)
		{
			var memberType_ = memberType;
			var retVal = (MemberInfo)System.Runtime.InteropServices.Marshal.GetMethodInfoForComSlot(t, slot, ref memberType_);
			memberType = memberType_;
			return retVal;
		}
		[DispId(187)]
		public int GetComSlotForMethodInfo(MemberInfo m)
		{
			return System.Runtime.InteropServices.Marshal.GetComSlotForMethodInfo(m);
		}
		[DispId(188)]
		public Guid GenerateGuidForType(Type type)
		{
			return System.Runtime.InteropServices.Marshal.GenerateGuidForType(type);
		}
		[DispId(189)]
		public string GenerateProgIdForType(Type type)
		{
			return System.Runtime.InteropServices.Marshal.GenerateProgIdForType(type);
		}
		[DispId(190)]
		public object BindToMoniker(string monikerName)
		{
			return System.Runtime.InteropServices.Marshal.BindToMoniker(monikerName);
		}
		[DispId(191)]
		public ClrObject BindToMoniker_(string monikerName)
		{
			return System.Runtime.InteropServices.Marshal.BindToMoniker(monikerName).AsClrObject();
		}
		/// <summary>
		/// Finds an already running instance registered under progID and does not start a new one;
		/// the library throws when no such instance is registered.
		/// </summary>
		[DispId(192)]
		public object GetActiveObject(string progID)
		{
			return System.Runtime.InteropServices.Marshal.GetActiveObject(progID);
		}
		[DispId(193)]
		public ClrObject GetActiveObject_(string progID)
		{
			return System.Runtime.InteropServices.Marshal.GetActiveObject(progID).AsClrObject();
		}
		[DispId(194)]
		public void ChangeWrapperHandleStrength(object otp, bool fIsWeak)
		{
			System.Runtime.InteropServices.Marshal.ChangeWrapperHandleStrength(otp.UnwrapObject(), fIsWeak);
		}
		[DispId(195)]
		public void ChangeWrapperHandleStrength(ClrObject otp, bool fIsWeak)
		{
			System.Runtime.InteropServices.Marshal.ChangeWrapperHandleStrength(otp.UnwrapObject(), fIsWeak);
		}
		[DispId(196)]
		public Delegate GetDelegateForFunctionPointer(IntPtr ptr, Type t)
		{
			return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(ptr, t);
		}
		/// <summary>
		/// The generic form returns a delegate of type TDelegate typed as object. The older form
		/// above takes the delegate type as an ordinary argument instead.
		/// </summary>
		[DispId(197)]
		public object GetDelegateForFunctionPointer(Type TDelegate, IntPtr ptr)
		{
			return _instance.InvokeGenericMethod<object>("GetDelegateForFunctionPointer", ClrUtils.CreateTypeArray(new System.Type[] { TDelegate }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IntPtr) }), new object[] { ptr });
		}
		[DispId(198)]
		public ClrObject GetDelegateForFunctionPointer_(Type TDelegate, IntPtr ptr)
		{
			return _instance.InvokeGenericMethod<ClrObject>("GetDelegateForFunctionPointer", ClrUtils.CreateTypeArray(new System.Type[] { TDelegate }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IntPtr) }), new object[] { ptr });
		}
		/// <summary>
		/// The caller must keep the delegate reachable for as long as native code may call the
		/// returned pointer, because the pointer does not keep the delegate alive.
		/// </summary>
		[DispId(199)]
		public IntPtr GetFunctionPointerForDelegate(Delegate d)
		{
			return System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(d);
		}
		/// <summary>
		/// The parameter type list repeats TDelegate because
		/// GetFunctionPointerForDelegate&lt;TDelegate&gt; takes the delegate itself as its only
		/// argument.
		/// </summary>
		[DispId(200)]
		public IntPtr GetFunctionPointerForDelegate(Type TDelegate, object d)
		{
			return _instance.InvokeGenericMethod<IntPtr>("GetFunctionPointerForDelegate", ClrUtils.CreateTypeArray(new System.Type[] { TDelegate }), ClrUtils.CreateTypeArray(new System.Type[] { TDelegate }), new object[] { d.UnwrapObject() });
		}
		[DispId(201)]
		public IntPtr GetFunctionPointerForDelegate(Type TDelegate, ClrObject d)
		{
			return _instance.InvokeGenericMethod<IntPtr>("GetFunctionPointerForDelegate", ClrUtils.CreateTypeArray(new System.Type[] { TDelegate }), ClrUtils.CreateTypeArray(new System.Type[] { TDelegate }), new object[] { d.UnwrapObject() });
		}
		/// <summary>
		/// Each SecureString conversion copies the secret into unmanaged memory as plain text.
		/// Release it with the matching ZeroFree method, which clears the bytes before freeing
		/// them: a BSTR with ZeroFreeBSTR, and a CoTaskMem result with the CoTaskMem free of the
		/// same encoding.
		/// </summary>
		[DispId(202)]
		public IntPtr SecureStringToBSTR(SecureString s)
		{
			return System.Runtime.InteropServices.Marshal.SecureStringToBSTR(s);
		}
		[DispId(203)]
		public IntPtr SecureStringToCoTaskMemAnsi(SecureString s)
		{
			return System.Runtime.InteropServices.Marshal.SecureStringToCoTaskMemAnsi(s);
		}
		[DispId(204)]
		public IntPtr SecureStringToCoTaskMemUnicode(SecureString s)
		{
			return System.Runtime.InteropServices.Marshal.SecureStringToCoTaskMemUnicode(s);
		}
		[DispId(205)]
		public void ZeroFreeBSTR(IntPtr s)
		{
			System.Runtime.InteropServices.Marshal.ZeroFreeBSTR(s);
		}
		[DispId(206)]
		public void ZeroFreeCoTaskMemAnsi(IntPtr s)
		{
			System.Runtime.InteropServices.Marshal.ZeroFreeCoTaskMemAnsi(s);
		}
		[DispId(207)]
		public void ZeroFreeCoTaskMemUnicode(IntPtr s)
		{
			System.Runtime.InteropServices.Marshal.ZeroFreeCoTaskMemUnicode(s);
		}
		/// <summary>
		/// The GlobalAlloc conversions pair with ZeroFreeGlobalAllocAnsi and
		/// ZeroFreeGlobalAllocUnicode below, one for each encoding.
		/// </summary>
		[DispId(208)]
		public IntPtr SecureStringToGlobalAllocAnsi(SecureString s)
		{
			return System.Runtime.InteropServices.Marshal.SecureStringToGlobalAllocAnsi(s);
		}
		[DispId(209)]
		public IntPtr SecureStringToGlobalAllocUnicode(SecureString s)
		{
			return System.Runtime.InteropServices.Marshal.SecureStringToGlobalAllocUnicode(s);
		}
		[DispId(210)]
		public void ZeroFreeGlobalAllocAnsi(IntPtr s)
		{
			System.Runtime.InteropServices.Marshal.ZeroFreeGlobalAllocAnsi(s);
		}
		[DispId(211)]
		public void ZeroFreeGlobalAllocUnicode(IntPtr s)
		{
			System.Runtime.InteropServices.Marshal.ZeroFreeGlobalAllocUnicode(s);
		}
	}
}
