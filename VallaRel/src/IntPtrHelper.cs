/*
 * Gives DispId-addressed access to pointer-sized values: building them from integers, raw pointers
 * or a GC handle, offsetting them, and converting them back to integers, pointers or text. Each
 * method converts between System.IntPtr and the returned IntPtr type with explicit casts around
 * the framework call. The two unsafe members require the assembly to be compiled with unsafe code
 * enabled.
 */
using System;


namespace VallaRel
{
    public class IntPtrHelper
    {
        public IntPtrHelper()
        {
        }

        [System.Runtime.InteropServices.DispId(0)]
        public IntPtr Zero { get { return (IntPtr)System.IntPtr.Zero; } }

        /// <summary>
        /// This is 4 in a 32-bit process and 8 in a 64-bit one, which decides whether
        /// GetIntPtr(long) can overflow.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int Size { get { return System.IntPtr.Size; } }

        [System.Runtime.InteropServices.DispId(2)]
        public IntPtr GetIntPtr(object Value)
        {
            // The result identifies a newly allocated GCHandle, not the object's memory. The
            // handle keeps Value alive until it is recovered with GCHandle.FromIntPtr and freed,
            // and each call allocates one more handle.
            return (IntPtr)(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(Value);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public IntPtr GetIntPtr(System.IntPtr intPtr)
        {
            return (IntPtr)intPtr;
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public IntPtr GetIntPtr(int value)
        {
            // A negative int is sign-extended in a 64-bit process, so -1 stays -1.
            return (IntPtr)new System.IntPtr(value);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public IntPtr GetIntPtr(long value)
        {
            // In a 32-bit process, a value outside the int range makes the System.IntPtr
            // constructor throw OverflowException.
            return (IntPtr)new System.IntPtr(value);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public unsafe IntPtr GetIntPtr(void* value)
        {
            return (IntPtr)new System.IntPtr(value);
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr Add(IntPtr pointer, int offset)
        {
            // offset counts bytes and is not scaled by any element size, so adding 4 to 0x1000
            // gives 0x1004.
            return (IntPtr)System.IntPtr.Add((System.IntPtr)pointer, offset);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(IntPtr p, object obj)
        { return p.Equals(obj); }

        [System.Runtime.InteropServices.DispId(9)]
        public int GetHashCode(IntPtr p)
        { return p.GetHashCode(); }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr Subtract(IntPtr pointer, int offset)
        {
            // Mirrors Add: 0x1004 minus 4 gives 0x1000.
            return (IntPtr)System.IntPtr.Subtract((System.IntPtr)pointer, offset);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public int ToInt32(IntPtr p) { return p.ToInt32(); }

        [System.Runtime.InteropServices.DispId(12)]
        public long ToInt64(IntPtr p) { return p.ToInt64(); }

        [System.Runtime.InteropServices.DispId(13)]
        public unsafe void* ToPointer(IntPtr p)
        {
            // p is cast to System.IntPtr first, because ToPointer is called on the framework type.
            return ((System.IntPtr)p).ToPointer();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public string ToString(IntPtr p)
        { return p.ToString(); }

        [System.Runtime.InteropServices.DispId(15)]
        public string ToString(IntPtr p, string format)
        { return p.ToString(format); }
    }
}
