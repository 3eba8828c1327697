namespace VallaRel.Runtime.InteropServices
{
   using VallaRel.Common;
   using System;
   using System.Runtime.CompilerServices;

/// <summary>
        /// Provides access to a managed object from unmanaged memory.
        /// </summary>
   public class GCHandle : IClrObject
   {
     /// <summary>
     /// GCHandle is a struct, so this field holds a copy. Free() through this wrapper does not
     /// reset other copies, and those copies still report IsAllocated as true.
     /// </summary>
     private global::System.Runtime.InteropServices.GCHandle _GCHandle;
     /// <summary>
     /// COM Constructor
     /// </summary>
     public GCHandle(global::System.Runtime.InteropServices.GCHandle gCHandle) { _GCHandle = gCHandle; }

     /// <summary>
     /// Gets or sets the object this handle represents.
     /// </summary>
     [System.Runtime.InteropServices.DispId(0)]
     public object Target
     {
       // This throws InvalidOperationException once the handle is freed or was never allocated.
       get { return _GCHandle.Target; }
       set { _GCHandle.Target = value; }
     }
     /// <summary>
     /// Returns a ClrObject wrapper of the current System.GCHandle.Target
     /// </summary>
     [System.Runtime.InteropServices.DispId(1)]
     public ClrObject Target_
     {
       get { return ClrUtils.AsClrObject(_GCHandle.Target) ; }
       // The value is unwrapped so the handle targets the native object and not the ClrObject
       // around it.
       set { _GCHandle.Target = ClrUtils.UnwrapObject(value) ; }
     }
     /// <summary>
     /// Gets a value indicating whether this handle has been allocated.
     /// </summary>
     [System.Runtime.InteropServices.DispId(2)]
     public bool IsAllocated
     {
       get {return _GCHandle.IsAllocated;}
     }
     /// <summary>Frees a GCHandle. </summary>
     [System.Runtime.InteropServices.DispId(3)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public void Free()
     {
       // Freeing twice, or freeing a default handle, throws InvalidOperationException. After this,
       // Target and AddrOfPinnedObject must not be used.
       _GCHandle.Free () ;
     }
     /// <summary>
     /// Returns an System.IntPtr that represents a pointer to the 
     ///     pinned object defined by the System.Runtime.InteropServices.GCHandle.
     /// </summary>
     /// <returns>Returns an System.IntPtr that represents a pointer to the 
     ///     pinned object defined by the System.Runtime.InteropServices.GCHandle.</returns>
     [System.Runtime.InteropServices.DispId(4)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public IntPtr AddrOfPinnedObject()
     {
       // This only works for handles allocated as Pinned; other handle types throw
       // InvalidOperationException.
       return (IntPtr) _GCHandle.AddrOfPinnedObject();
     }
     /// <summary>
     /// Serves as a hash function for a particular type.
     /// </summary>
     /// <returns>A hash code for the current object.</returns>
     [System.Runtime.InteropServices.DispId(5)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public override int GetHashCode()
     {
       // The hash is taken from the handle value, so wrappers over copies of one handle hash the
       // same.
       return _GCHandle.GetHashCode () ;
     }
     /// <summary>
     /// Determines whether a specified object is equal to the current object.
     /// </summary>
     /// <param name="o">The object to compare with the current object. </param>
     /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
     [System.Runtime.InteropServices.DispId(6)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public override bool Equals(object o)
     {
       // The argument is unwrapped, so equality compares handle values rather than wrapper
       // identities.
       return _GCHandle.Equals(ClrUtils.UnwrapObject(o));
     }
     /// <summary>
     /// Determines whether a specified object is equal to the current object.
     /// </summary>
     /// <param name="o">The object to compare with the current object. </param>
     /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
     [System.Runtime.InteropServices.DispId(7)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public bool Equals(ClrObject o)
     {
       // This is the ClrObject overload with the same unwrap-then-compare rule.
       return _GCHandle.Equals(ClrUtils.UnwrapObject(o));
     }  
     /// <summary>
     /// Returns a string that represents the current object.
     /// </summary>
     /// <returns>A string that represents the current object.</returns>
     [System.Runtime.InteropServices.DispId(8)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public override string ToString()
     {
       return _GCHandle.ToString () ;
     }

     /// <summary>
     /// Returns this instance cast as a <see cref="ValueType"/>
     /// </summary>
     /// <returns><see cref="ValueType"/></returns>
     [System.Runtime.InteropServices.DispId(9)]
     public ValueType AsValueType()
     {
        // Wrapping as ValueType boxes the struct, so the result holds its own copy of the handle.
        return global::VallaRel.Common.ClrUtils.Wrap<ValueType>(_GCHandle );
     }
     /// <summary>Gets the type of the current instance.</summary>
     /// <returns>The underlying type.</returns>
     [System.Runtime.InteropServices.DispId(10)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public new VallaRel.Type GetType()
     {
        // This reports the native GCHandle type, not this wrapper class.
        return _GCHandle.GetType() as Type;
     }
     /// <summary>
     /// Returns a Type that represents the .NET Type of this 
     ///     instance as defined in the wrapper.
     /// </summary>
     /// <returns><see cref="Type"/></returns>
     [System.Runtime.InteropServices.DispId(11)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public Type GetWrappedType()
     {
        return base.GetType() as Type;
     }
     /// <summary>
     /// Returns this instance as an internal object.
     /// </summary>
     /// <returns></returns>
     [System.Runtime.InteropServices.DispId(12)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public object Unwrap()
     {
       // This boxes a copy of the handle; freeing through the copy does not update this wrapper's
       // field.
       return _GCHandle;
     }
     /// <summary>
     /// Returns this instance as a pointer in unmanaged memory. 
     /// </summary>
     /// <returns></returns>
     [System.Runtime.InteropServices.DispId(13)]
     public VallaRel.IntPtr AsPointer()
     {
       // The struct is boxed before it is turned into a pointer, so the pointer refers to a copy
       // of the handle.
       return ClrUtils.AsPointer(_GCHandle);
     }
     /// <summary>
     /// Returns this instance wrapped as a ClrObject 
     /// </summary>
     /// <returns><see cref="ClrObject"/></returns>
     [System.Runtime.InteropServices.DispId(14)]
     public ClrObject AsClrObject()
     {
       return ClrUtils.AsClrObject(_GCHandle);
     }
   
     /// <summary>
     /// Converts the specified object to the specified type.
     /// </summary>
     /// <param name="gCHandle">Native GCHandle.</param>
     /// <returns>The converted value.</returns>
     [MethodImpl(MethodImplOptions.AggressiveInlining)]
     public static implicit operator GCHandle(global::System.Runtime.InteropServices.GCHandle  gCHandle)
     {
      // A struct cannot be null, so this always produces a wrapper, even for a default,
      // unallocated handle.
      return  new GCHandle( gCHandle);

     }

     /// <summary>
     /// Converts the specified object to the specified type.
     /// </summary>
     /// <param name="gCHandle">Interop wrapper class.</param>
     /// <returns>The converted value.</returns> 
     public static implicit operator global::System.Runtime.InteropServices.GCHandle (GCHandle  gCHandle)
     {
       if( gCHandle != null)
       {
          return  gCHandle._GCHandle;
       }
       // A null wrapper becomes a default handle, whose IsAllocated is false, instead of throwing.
       return default(global::System.Runtime.InteropServices.GCHandle);
     }

     /// <summary>
     /// Converts the specified object to the specified type.
     /// </summary>
     /// <param name="rObject">.NET Framework interop wrapper object.</param>
     /// <returns>The converted value.</returns>
     [MethodImpl(MethodImplOptions.AggressiveInlining)]
     public static implicit operator GCHandle (ClrObject rObject) 
     {
      // Unboxing throws InvalidCastException unless the ClrObject holds a GCHandle.
      return rObject != null ? new GCHandle( (global::System.Runtime.InteropServices.GCHandle) ClrUtils.UnwrapObject(rObject)) : null;
     }

     /// <summary>
     /// Converts the specified object to the specified type.
     /// </summary>
     /// <param name="gCHandle">Interop wrapper class.</param>
     /// <returns>The converted value.</returns> 
     public static implicit operator ClrObject( GCHandle  gCHandle) 
     {  
       // A null wrapper gives a null ClrObject.
       return  gCHandle != null ? ClrUtils.AsClrObject(gCHandle._GCHandle) : null;

     }
   }
}
