/*
 * Exposes the static members of System.UIntPtr, and its instance methods, as instance methods with
 * DispId values. Where the original is an instance method, the UIntPtr to act on is passed as the
 * first argument. Each member is a single call and keeps no state.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel
{
//A helper class for structure UIntPtr
public class UIntPtrHelper
{
     [System.Runtime.InteropServices.DispId(0)]
     //GetUIntPtr
     public UIntPtr GetUIntPtr(UInt32 value)
     {
          return new System.UIntPtr((System.UInt32) value);
     }

     [System.Runtime.InteropServices.DispId(1)]
     //GetUIntPtr
     public UIntPtr GetUIntPtr(UInt64 value)
     {
          // In a 32-bit process, a value above UInt32.MaxValue makes the constructor throw
          // OverflowException.
          return new System.UIntPtr((System.UInt64) value);
     }

     [System.Runtime.InteropServices.DispId(2)]
     //GetUIntPtr
     public unsafe UIntPtr GetUIntPtr(void* value)
     {
          return new System.UIntPtr(value);
     }

     [System.Runtime.InteropServices.DispId(3)]
     //Zero
     public UIntPtr Zero
     {
          get 
          {
               return System.UIntPtr.Zero;
          }
     }

     [System.Runtime.InteropServices.DispId(4)]
     //Size
     public Int32 Size
     {
          get 
          {
               // 4 in a 32-bit process, 8 in a 64-bit one.
               return System.UIntPtr.Size;
          }
     }

     [System.Runtime.InteropServices.DispId(5)]
     //Add
     public UIntPtr Add(UIntPtr pointer, Int32 offset)
     {
          // The offset counts bytes: 0x1000 plus 16 gives 0x1010. Subtract below works the same
          // way downward.
          return System.UIntPtr.Add(pointer, offset);
     }

     [System.Runtime.InteropServices.DispId(6)]
     //Equals
     public Boolean Equals(UIntPtr p, object obj)
     {
          // True only when obj is a boxed UIntPtr with the same value.
          return p.Equals(obj);
     }

     [System.Runtime.InteropServices.DispId(7)]
     //GetHashCode
     public Int32 GetHashCode(UIntPtr p)
     {
          return p.GetHashCode();
     }

     [System.Runtime.InteropServices.DispId(8)]
     //Subtract
     public UIntPtr Subtract(UIntPtr pointer, Int32 offset)
     {
          return System.UIntPtr.Subtract(pointer, offset);
     }

     [System.Runtime.InteropServices.DispId(9)]
     //ToUInt32
     public UInt32 ToUInt32(UIntPtr p)
     {
          // In a 64-bit process, a value above UInt32.MaxValue throws OverflowException.
          return p.ToUInt32();
     }

     [System.Runtime.InteropServices.DispId(10)]
     //ToUInt64
     public UInt64 ToUInt64(UIntPtr p)
     {
          return p.ToUInt64();
     }

     [System.Runtime.InteropServices.DispId(11)]
     //ToPointer
     public unsafe void* ToPointer(UIntPtr p)
     {
          return ((System.UIntPtr) p).ToPointer();
     }

     [System.Runtime.InteropServices.DispId(12)]
     //ToString
     public string ToString(UIntPtr p)
     {
          return p.ToString();
     }
}
}
