/*
 * Exposes System.Buffer's byte-level array operations to COM. Each member forwards to the library
 * with offsets, indices and counts measured in bytes, not elements.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    [Guid("283E3A90-7C14-42C5-9194-97E18B885458")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class Buffer
    {
        
        /// <summary>
        /// For an int array, srcOffset 4 starts at the second element; only arrays of primitive
        /// types are accepted.
        /// </summary>
        [DispId(0)]
        public void BlockCopy(Array src, int srcOffset, Array dst, int dstOffset, int count) => System.Buffer.BlockCopy(src, srcOffset, dst, dstOffset, count);
        [DispId(1)]
        public byte GetByte(Array array, int index) => System.Buffer.GetByte(array, index);
        [DispId(2)]
        public void SetByte(Array array, int index, byte value) => System.Buffer.SetByte(array, index,value);
        /// <summary>
        /// Returns the total size in bytes, for example 12 for a three-element int array.
        /// </summary>
        [DispId(3)]
        public int ByteLength(Array array) => System.Buffer.ByteLength(array); 
    }
}
