/*
 * Exposes HandleRef.ToIntPtr for wrapper instances; a null wrapper converts to default, giving
 * IntPtr.Zero.
 */
using System;

namespace VallaRel.Runtime.InteropServices {
  public class HandleRefHelper {
    [System.Runtime.InteropServices.DispId(0)]
    public IntPtr ToIntPtr(HandleRef value) {
      return System.Runtime.InteropServices.HandleRef.ToIntPtr(value);
    }
  }
}
