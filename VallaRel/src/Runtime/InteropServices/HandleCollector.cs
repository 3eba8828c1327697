namespace VallaRel.Runtime.InteropServices
{
   using VallaRel.Common;
   using System;
   using System.Runtime.CompilerServices;

/// <summary>
        /// Helps manage native resources. 
        /// </summary>
   public class HandleCollector : IClrObject
   {
     /// <summary>
     /// Add and Remove change counts shared with everyone who holds this same collector, so
     /// wrappers over one instance are not independent.
     /// </summary>
     private global::System.Runtime.InteropServices.HandleCollector _HandleCollector;
     /// <summary>
     /// COM Constructor
     /// </summary>
     public HandleCollector(global::System.Runtime.InteropServices.HandleCollector handleCollector) { _HandleCollector = handleCollector; }
     /// <summary>
     /// Constructor
     /// </summary>
     public HandleCollector(string name, int initialThreshold){_HandleCollector = new global::System.Runtime.InteropServices.HandleCollector (name, initialThreshold);}
     /// <summary>
     /// Constructor
     /// </summary>
     public HandleCollector(string name, int initialThreshold, int maximumThreshold){_HandleCollector = new global::System.Runtime.InteropServices.HandleCollector (name, initialThreshold, maximumThreshold);}

     /// <summary>Gets the count of currently active handles</summary>
     [System.Runtime.InteropServices.DispId(0)]
     public int Count
     {
       // Count is raised by Add and lowered by Remove; it is not a live census of real handles.
       get{return _HandleCollector.Count;}
     }
     /// <summary>Gets the initial threshold number of handles to create before attempting a garbage collection</summary>
     [System.Runtime.InteropServices.DispId(1)]
     public int InitialThreshold
     {
       get{return _HandleCollector.InitialThreshold;}
     }
     /// <summary>Gets the maximum threshold of handles that can be collected</summary>
     [System.Runtime.InteropServices.DispId(2)]
     public int MaximumThreshold
     {
       get{return _HandleCollector.MaximumThreshold;}
     }
     /// <summary>Gets the name of the handle collection statistic to be displayed.</summary>
     [System.Runtime.InteropServices.DispId(3)]
     public string Name
     {
       get{return _HandleCollector.Name;}
     }

     /// <summary>
     /// Adds a handle to the current count, and increments the collection.
     /// </summary>
     [System.Runtime.InteropServices.DispId(4)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public void Add()
     {
       // Each Add must be paired with a Remove when the native handle is released, or Count stays
       // high and keeps triggering garbage collections.
       _HandleCollector.Add () ;
     }
     /// <summary>
     /// Removes a handle from the current count, and increments the collection.
     /// </summary>
     [System.Runtime.InteropServices.DispId(5)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public void Remove()
     {
       // A Remove with no matching Add throws InvalidOperationException.
       _HandleCollector.Remove () ;
     }
     /// <summary>Gets a string representation of the current handle counts.</summary>
     /// <returns>The string that represents the current handle counts in the current or MaximumThreshold collections.</returns>
     [System.Runtime.InteropServices.DispId(6)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public override string ToString()
     {
       return _HandleCollector.ToString () ;
     }
     /// <summary>Gets a value indicating whether the current instance is equal to a specified object.</summary>
     /// <returns>true if the value of the obj parameter is equal to the value of the current instance; otherwise, false.</returns>
     [System.Runtime.InteropServices.DispId(7)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public override bool Equals(object obj)
     {
       // Collectors compare by reference, so only wrappers over the same instance are equal.
       return _HandleCollector.Equals(ClrUtils.UnwrapObject(obj));
     }
     /// <summary>Gets a value indicating whether the current instance is equal to a specified object.</summary>
     /// <returns>true if the value of the obj parameter is equal to the value of the current instance; otherwise, false.</returns>
     [System.Runtime.InteropServices.DispId(8)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public bool Equals(ClrObject obj)
     {
       return _HandleCollector.Equals(ClrUtils.UnwrapObject(obj));
     }  
     /// <summary>Returns the hash code for the current instance.</summary>
     /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
     [System.Runtime.InteropServices.DispId(9)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public override int GetHashCode()
     {
       // The hash comes from the inner instance, which matches the reference-based Equals.
       return _HandleCollector.GetHashCode() ;
     }

     /// <summary>Gets the type of the current instance.</summary>
     /// <returns>The underlying type.</returns>
     [System.Runtime.InteropServices.DispId(10)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public new VallaRel.Type GetType()
     {
        // This reports the native type, not this wrapper class.
        return _HandleCollector.GetType() as Type;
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
        // This gives the wrapper class.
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
       // The live shared collector is returned.
       return _HandleCollector;
     }
     /// <summary>
     /// Returns this instance as a pointer in unmanaged memory. 
     /// </summary>
     /// <returns></returns>
     [System.Runtime.InteropServices.DispId(13)]
     public VallaRel.IntPtr AsPointer()
     {
       return ClrUtils.AsPointer(_HandleCollector);
     }
     /// <summary>
     /// Returns this instance wrapped as a ClrObject 
     /// </summary>
     /// <returns><see cref="ClrObject"/></returns>
     [System.Runtime.InteropServices.DispId(14)]
     public ClrObject AsClrObject()
     {
       return ClrUtils.AsClrObject(_HandleCollector);
     }
   
     /// <summary>
     /// implicitly convert a native HandleCollector object into an interop wrapper class
     /// </summary>
     /// <param name="handleCollector"> Native HandleCollector object </param>
     /// <returns>The interop wrapper class</returns>
     public static implicit operator HandleCollector(global::System.Runtime.InteropServices.HandleCollector handleCollector)
     {
        // Null maps to null.
        if(handleCollector != null)
        {
           return new HandleCollector(handleCollector);
        }
        return null;
     }   
     /// <summary>
     /// implicity convert an interop wrapper class into a native HandleCollector object
     /// </summary>
     /// <param name="handleCollector">The interop wrapper class </param>
     /// <returns>The Native object</returns>
     public static implicit operator global::System.Runtime.InteropServices.HandleCollector(HandleCollector handleCollector)
     {
        if(handleCollector != null)
        {
           // The same collector is returned, so counts stay shared.
           return handleCollector._HandleCollector;
        }
        return null;
     }    
     /// <summary>
     /// implicitly convert a .NET Framework interop wrapper object into an interop wrapper class
     /// </summary>
     /// <param name="rObject">.NET Framework interop wrapper object</param>
     /// <returns>interop wrapper class</returns>
     public static implicit operator HandleCollector(ClrObject rObject) 
     {  
      // The cast throws InvalidCastException if the ClrObject holds another type.
      if (rObject != null) 
         return new HandleCollector((global::System.Runtime.InteropServices.HandleCollector) ClrUtils.UnwrapObject(rObject)) ;
      return null;
     }
     /// <summary>
     /// implicity convert an interop wrapper class into a native HandleCollector object
     /// </summary>
     /// <param name="HandleCollector">The interop wrapper class </param>
     /// <returns>The .NET Framework wrapper oject</returns>
     public static implicit operator ClrObject(HandleCollector handleCollector) 
     {  
        // A null wrapper gives a null ClrObject.
        if (handleCollector != null) 
            return ClrUtils.AsClrObject(handleCollector._HandleCollector) ;
        return null;
     }
   }
}
