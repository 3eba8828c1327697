/*
 * Each method calls the matching static System.Runtime.InteropServices.GCHandle member and turns
 * the returned struct into the GCHandle wrapper class through that class's implicit conversion
 * operator. Arguments are passed through ClrUtils.UnwrapObject first, so a ClrObject argument is
 * handled as the object it wraps.
 */
namespace VallaRel.Runtime.InteropServices
{
   using System;

   /// <summary>
   /// Provides methods to allocate and convert GCHandle wrappers.
   /// </summary>
   public class GCHandleHelper
   {
     [System.Runtime.InteropServices.DispId(0)]
     public GCHandle Alloc(object value)
     {
       // With no GCHandleType given, the library allocates a Normal handle.
       return (GCHandle) global::System.Runtime.InteropServices.GCHandle.Alloc(VallaRel.Common.ClrUtils.UnwrapObject(value));
     }
     [System.Runtime.InteropServices.DispId(1)]
     public GCHandle Alloc(ClrObject value)
     {
       return (GCHandle) global::System.Runtime.InteropServices.GCHandle.Alloc(VallaRel.Common.ClrUtils.UnwrapObject(value));
     }
     [System.Runtime.InteropServices.DispId(2)]
     public GCHandle Alloc(object value, global::System.Runtime.InteropServices.GCHandleType type)
     {
       // Passing Pinned here is what lets AddrOfPinnedObject be called on the returned wrapper.
       return (GCHandle) global::System.Runtime.InteropServices.GCHandle.Alloc(VallaRel.Common.ClrUtils.UnwrapObject(value), type);
     }
     [System.Runtime.InteropServices.DispId(3)]
     public GCHandle Alloc(ClrObject value, global::System.Runtime.InteropServices.GCHandleType type)
     {
       return (GCHandle) global::System.Runtime.InteropServices.GCHandle.Alloc(VallaRel.Common.ClrUtils.UnwrapObject(value), type);
     }
     [System.Runtime.InteropServices.DispId(4)]
     public GCHandle FromIntPtr(IntPtr value)
     {
       return (GCHandle) global::System.Runtime.InteropServices.GCHandle.FromIntPtr((IntPtr) value);
     }
     [System.Runtime.InteropServices.DispId(5)]
     public IntPtr ToIntPtr(GCHandle value)
     {
       // The cast goes through the wrapper's conversion operator, which turns a null wrapper into
       // a default GCHandle struct.
       return (IntPtr) global::System.Runtime.InteropServices.GCHandle.ToIntPtr((global::System.Runtime.InteropServices.GCHandle) value);
     }
   }
}
