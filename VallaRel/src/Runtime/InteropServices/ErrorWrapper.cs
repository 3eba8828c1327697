namespace VallaRel.Runtime.InteropServices
{
   using VallaRel.Common;
   using System;
   using System.Runtime.CompilerServices;

/// <summary>
        /// Wraps objects the marshaler should marshal as a Win32 HRESULT. 
        /// </summary>
   public class ErrorWrapper : IClrObject
   {
     /// <summary>
     /// Held by reference; the native ErrorWrapper only exposes ErrorCode, so once built its state
     /// cannot change through this class.
     /// </summary>
     private global::System.Runtime.InteropServices.ErrorWrapper _ErrorWrapper;
     /// <summary>
     /// COM Constructor
     /// </summary>
     public ErrorWrapper(global::System.Runtime.InteropServices.ErrorWrapper errorWrapper) { _ErrorWrapper = errorWrapper; }
     /// <summary>
     /// Constructor
     /// </summary>
     public ErrorWrapper (int errorCode){_ErrorWrapper = new global::System.Runtime.InteropServices.ErrorWrapper (errorCode);}
     /// <summary>
     /// Constructor
     /// </summary>
     public ErrorWrapper(object errorCode){_ErrorWrapper = new global::System.Runtime.InteropServices.ErrorWrapper (errorCode);}
     /// <summary>
     /// Constructor
     /// </summary>
     public ErrorWrapper(ClrObject errorCode){_ErrorWrapper = new global::System.Runtime.InteropServices.ErrorWrapper (ClrUtils.UnwrapObject(errorCode));}
     /// <summary>
     /// Constructor
     /// </summary>
     public ErrorWrapper(Exception e){_ErrorWrapper = new global::System.Runtime.InteropServices.ErrorWrapper (e);}

     /// <summary>Gets the error code associated with this object.</summary>
     [System.Runtime.InteropServices.DispId(0)]
     public int ErrorCode
     {
       // This is the HRESULT the marshaler passes across when the native wrapper is returned to
       // COM.
       get{return _ErrorWrapper.ErrorCode;}
     }
     /// <summary>Gets a string representation of the object.</summary>
     /// <returns>The string that represents the ErrorCode and its scalar value.</returns>
     [System.Runtime.InteropServices.DispId(1)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public override string ToString()
     {
       return _ErrorWrapper.ToString () ;
     }
     /// <summary>
     /// Called by the .NET infrastructure to test ErrorWrapper for equality.
     /// </summary>
     /// <param name="obj">The COM Object for ErrorWrapper.</param>
     /// <returns><b>true</b> = ErrorWrapper == COM Object</returns>
     [System.Runtime.InteropServices.DispId(2)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public override bool Equals(object obj)
     {
       // The argument is unwrapped before the compare, so a wrapper compares by its inner object.
       return _ErrorWrapper.Equals(ClrUtils.UnwrapObject(obj));
     }
     /// <summary>
     /// Called by the .NET infrastructure to test ErrorWrapper for equality.
     /// </summary>
     /// <param name="obj">The .NET ErrorWrapper Object.</param>
     /// <returns><b>true</b> = ErrorWrapper == .NET Object</returns>
     [System.Runtime.InteropServices.DispId(3)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public bool Equals(ClrObject obj)
     {
       // This overload is separate so a COM caller passing a ClrObject still compares the inner
       // objects.
       return _ErrorWrapper.Equals(ClrUtils.UnwrapObject(obj));
     }
     /// <summary>Default GetHashCode method which returns the hashcode value for the base Object class.</summary>
     [System.Runtime.InteropServices.DispId(4)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public override int GetHashCode()
     {
       // Same source as Equals, so two wrappers that are equal also hash alike.
       return _ErrorWrapper.GetHashCode() ;
     }

     /// <summary>Gets the type of the current instance.</summary>
     /// <returns>The underlying type.</returns>
     [System.Runtime.InteropServices.DispId(5)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public new VallaRel.Type GetType()
     {
        // This hides object.GetType and reports the native type, not this wrapper class.
        return _ErrorWrapper.GetType() as Type;
     }
     /// <summary>
     /// Returns a Type that represents the .NET Type of this 
     ///     instance as defined in the wrapper.
     /// </summary>
     /// <returns><see cref="Type"/></returns>
     [System.Runtime.InteropServices.DispId(6)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public Type GetWrappedType()
     {
        // This gives the wrapper class, which differs from GetType.
        return base.GetType() as Type;
     }
     /// <summary>
     /// Returns this instance as an internal object.
     /// </summary>
     /// <returns></returns>
     [System.Runtime.InteropServices.DispId(7)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public object Unwrap()
     {
       // The live inner instance is returned, so a caller can hand it straight to the marshaler.
       return _ErrorWrapper;
     }
     /// <summary>
     /// Returns this instance as a pointer in unmanaged memory. 
     /// </summary>
     /// <returns></returns>
     [System.Runtime.InteropServices.DispId(8)]
     public VallaRel.IntPtr AsPointer()
     {
       return ClrUtils.AsPointer(_ErrorWrapper);
     }
     /// <summary>
     /// Returns this instance wrapped as a ClrObject 
     /// </summary>
     /// <returns><see cref="ClrObject"/></returns>
     [System.Runtime.InteropServices.DispId(9)]
     public ClrObject AsClrObject()
     {
       return ClrUtils.AsClrObject(_ErrorWrapper);
     }
   
     /// <summary>
     /// implicitly convert a native ErrorWrapper object into an interop wrapper class
     /// </summary>
     /// <param name="errorWrapper"> Native ErrorWrapper object </param>
     /// <returns>The interop wrapper class</returns>
     public static implicit operator ErrorWrapper(global::System.Runtime.InteropServices.ErrorWrapper errorWrapper)
     {
        // Null gives null rather than a wrapper around null.
        if(errorWrapper != null)
        {
           return new ErrorWrapper(errorWrapper);
        }
        return null;
     }   
     /// <summary>
     /// implicity convert an interop wrapper class into a native ErrorWrapper object
     /// </summary>
     /// <param name="errorWrapper">The interop wrapper class </param>
     /// <returns>The Native object</returns>
     public static implicit operator global::System.Runtime.InteropServices.ErrorWrapper(ErrorWrapper errorWrapper)
     {
        if(errorWrapper != null)
        {
           // The inner instance is returned as is, with no copy.
           return errorWrapper._ErrorWrapper;
        }
        return null;
     }    
     /// <summary>
     /// implicitly convert a .NET Framework interop wrapper object into an interop wrapper class
     /// </summary>
     /// <param name="rObject">.NET Framework interop wrapper object</param>
     /// <returns>interop wrapper class</returns>
     public static implicit operator ErrorWrapper(ClrObject rObject) 
     {  
      // The cast throws InvalidCastException if the ClrObject holds another type.
      if (rObject != null) 
         return new ErrorWrapper((global::System.Runtime.InteropServices.ErrorWrapper) ClrUtils.UnwrapObject(rObject)) ;
      return null;
     }
     /// <summary>
     /// implicity convert an interop wrapper class into a native ErrorWrapper object
     /// </summary>
     /// <param name="ErrorWrapper">The interop wrapper class </param>
     /// <returns>The .NET Framework wrapper oject</returns>
     public static implicit operator ClrObject(ErrorWrapper errorWrapper) 
     {  
        // Null maps to null so callers need not check for a ClrObject that wraps nothing.
        if (errorWrapper != null) 
            return ClrUtils.AsClrObject(errorWrapper._ErrorWrapper) ;
        return null;
     }
   }
}
