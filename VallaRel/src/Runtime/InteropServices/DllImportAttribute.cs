namespace VallaRel.Runtime.InteropServices
{
   using VallaRel.Common;
   using System;
   using System.Runtime.CompilerServices;

/// <summary>
        /// Indicates that the attributed method is exposed by an unmanaged dynamic-link library 
        /// (DLL) as a static entry point. 
        /// </summary>
#pragma warning disable 0612, 0618
   public class DllImportAttribute : IClrObject
   {
     /// <summary>
     /// Every member forwards to this wrapped attribute, so a wrapper built from a null attribute
     /// fails on first use rather than at construction.
     /// </summary>
     private global::System.Runtime.InteropServices.DllImportAttribute _DllImportAttribute;
     /// <summary>
     /// COM Constructor
     /// </summary>
     public DllImportAttribute(global::System.Runtime.InteropServices.DllImportAttribute dllImportAttribute) 
     { 
       // The instance is stored as given, so setters on this wrapper change the same attribute
       // object other holders see.
       _DllImportAttribute = dllImportAttribute; 
     }
     /// <summary>
     /// Constructor
     /// </summary>
     public DllImportAttribute(string dllName) 
     { 
       // The DLL name becomes Value, which has no setter here; to point at another DLL, build a
       // new wrapper.
       _DllImportAttribute = new global::System.Runtime.InteropServices.DllImportAttribute(dllName); 
     }
     /// <summary>
     /// Constructor
     /// </summary>
     public DllImportAttribute(Attribute attribute) : this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Runtime.InteropServices.DllImportAttribute>(attribute))
     { 
     }

     /// <summary>
     /// Gets or sets the name of the entry point to be called.
     /// </summary>
     [System.Runtime.InteropServices.DispId(0)]
     public string EntryPoint
     {
       // Setting EntryPoint on an attribute already applied to a method does not change how that
       // method binds, since the runtime reads metadata and not this instance.
       get { return _DllImportAttribute.EntryPoint; }
       set { _DllImportAttribute.EntryPoint = value; }
     }
     /// <summary>
     /// Gets or sets the character set used for marshaling strings.
     /// </summary>
     [System.Runtime.InteropServices.DispId(1)]
     public global::System.Runtime.InteropServices.CharSet CharSet
     {
       get { return _DllImportAttribute.CharSet; }
       set { _DllImportAttribute.CharSet = value; }
     }
     /// <summary>
     /// Indicates whether the callee calls the SetLastError Win32 API 
     /// function before returning from the attributed method.
     /// </summary>
     [System.Runtime.InteropServices.DispId(2)]
     public bool SetLastError
     {
       get { return _DllImportAttribute.SetLastError; }
       set { _DllImportAttribute.SetLastError = value; }
     }
     /// <summary>
     /// Controls whether the runtime will search the entry point name for an 
     ///     alternative entry point name
     /// </summary>
     [System.Runtime.InteropServices.DispId(3)]
     public bool ExactSpelling
     {
       get { return _DllImportAttribute.ExactSpelling; }
       set { _DllImportAttribute.ExactSpelling = value; }
     }
     /// <summary>
     /// Indicates whether unmanaged methods that have HRESULT or retval signatures
     ///     are translated with the signature transformation described previously.
     /// </summary>
     [System.Runtime.InteropServices.DispId(4)]
     public bool PreserveSig
     {
       get { return _DllImportAttribute.PreserveSig; }
       set { _DllImportAttribute.PreserveSig = value; }
     }
     /// <summary>
     /// Indicates the calling convention of an entry point.
     /// </summary>
     [System.Runtime.InteropServices.DispId(5)]
     public global::System.Runtime.InteropServices.CallingConvention CallingConvention
     {
       get { return _DllImportAttribute.CallingConvention; }
       set { _DllImportAttribute.CallingConvention = value; }
     }
     /// <summary>
     /// Controls whether to enable best-fit mapping behavior when 
     ///     converting Unicode characters to ANSI characters.
     /// </summary>
     [System.Runtime.InteropServices.DispId(6)]
     public bool BestFitMapping
     {
       get { return _DllImportAttribute.BestFitMapping; }
       set { _DllImportAttribute.BestFitMapping = value; }
     }
     /// <summary>
     /// Indicates whether an exception is thrown on the conversion of an unmappable 
     ///     Unicode character for Interop marshaling.
     /// </summary>
     [System.Runtime.InteropServices.DispId(7)]
     public bool ThrowOnUnmappableChar
     {
       get { return _DllImportAttribute.ThrowOnUnmappableChar; }
       set { _DllImportAttribute.ThrowOnUnmappableChar = value; }
     }
     /// <summary>Gets the name of the DLL file that contains the entry point.</summary>
     [System.Runtime.InteropServices.DispId(8)]
     public string Value
     {
       get { return _DllImportAttribute.Value; }
    }
     /// <summary>
     /// When implemented in a derived class, gets a unique identifier 
     ///     for this Attribute.
     /// </summary>
     [System.Runtime.InteropServices.DispId(9)]
     public object TypeId
     {
       get{ return _DllImportAttribute.TypeId;}
     }
     /// <summary>
     /// Returns a ClrObject wrapper of the current System.Attribute.TypeId
     /// </summary>
     [System.Runtime.InteropServices.DispId(10)]
     public ClrObject TypeId_
     {
       // TypeId comes back as a ClrObject so that scripting clients, which cannot use a raw
       // object, can still pass it back into Equals or Match.
       get { return ClrUtils.AsClrObject(_DllImportAttribute.TypeId) ; }
     }

     /// <summary>
     /// Called by the .NET infrastructure to test DllImportAttribute for equality.
     /// </summary>
     /// <param name="obj">The COM Object for DllImportAttribute.</param>
     /// <returns><b>true</b> = DllImportAttribute == COM Object</returns>
     [System.Runtime.InteropServices.DispId(11)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public override bool Equals(object obj)
     {
       // The argument is unwrapped first, so passing another wrapper compares the inner attributes
       // rather than wrapper identities.
       return _DllImportAttribute.Equals(ClrUtils.UnwrapObject(obj));
     }
     /// <summary>
     /// Called by the .NET infrastructure to test DllImportAttribute for equality.
     /// </summary>
     /// <param name="obj">The .NET DllImportAttribute Object.</param>
     /// <returns><b>true</b> = DllImportAttribute == .NET Object</returns>
     [System.Runtime.InteropServices.DispId(12)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public bool Equals(ClrObject obj)
     {
       // This overload gets its own DispId so COM callers that pass a ClrObject reach the same
       // unwrap-and-compare path.
       return _DllImportAttribute.Equals(ClrUtils.UnwrapObject(obj));
     }
     /// <summary>Default GetHashCode method which returns the hashcode of the base System.Attribute</summary>
     [System.Runtime.InteropServices.DispId(13)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public override int GetHashCode()
     {
       // The hash comes from the inner attribute, which keeps it consistent with Equals, since
       // Equals also compares inner objects.
       return _DllImportAttribute.GetHashCode() ;
     }
     /// <summary>
     /// When overridden in a derived class, returns whether the value of the given object 
     ///     equals that of the current object.
     /// </summary>
     /// <param name="obj">A <see cref="COMObject"/> representing an object of the derived class</param>
     /// <returns><b>true</b> if the given object equals that of the current object; otherwise, <b>false</b></returns>
     [System.Runtime.InteropServices.DispId(14)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public bool Match(object obj)
     {
       // Match is given the unwrapped argument, so a wrapper and the native attribute it wraps
       // match the same way.
       return _DllImportAttribute.Match(ClrUtils.UnwrapObject(obj));
     }
     /// <summary>
     /// When overridden in a derived class, returns whether the value of the given object 
     ///     equals that of the current object.
     /// </summary>
     /// <param name="obj">A .NET <see cref="Attribute"/> representing an object of the derived class</param>
     /// <returns><b>true</b> if the given object equals that of the current object; otherwise, <b>false</b></returns>
     [System.Runtime.InteropServices.DispId(15)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public bool Match(ClrObject obj)
     {
       return _DllImportAttribute.Match(ClrUtils.UnwrapObject(obj));
     }
     /// <summary>
     /// Indicates whether the value of this instance is the default value for the derived class.
     /// </summary>
     /// <returns><b>true</b> if this instance is the default attribute for the class; otherwise, <b>false</b>.</returns>
     [System.Runtime.InteropServices.DispId(16)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public bool IsDefaultAttribute()
     {
        return _DllImportAttribute.IsDefaultAttribute();
     }
     /// <summary>
     /// When overridden in a derived class, returns a <see cref="String">String</see> containing
     ///     the name of the derived class.
     /// </summary>
     /// <returns>A <see cref="String">String</see> containing the name of the derived class.</returns>
     [System.Runtime.InteropServices.DispId(17)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public override string ToString()
     {
       return _DllImportAttribute.ToString () ;
     }
     /// <summary>
     /// Return this instance cast as an <see cref="Attribute"/>
     /// </summary>
     /// <returns><see cref="Attribute"/></returns>
     [System.Runtime.InteropServices.DispId(18)]
     public Attribute AsAttribute()
     {
        // Wrap returns a wrapper over the same inner attribute, so changes made through either
        // view are visible in the other.
        return global::VallaRel.Common.ClrUtils.Wrap<Attribute>(_DllImportAttribute );
     }
     /// <summary>
     /// Return this instance cast as an <see cref="_Attribute"/>
     /// </summary>
     /// <returns><see cref="_Attribute"/></returns>
     [System.Runtime.InteropServices.DispId(19)]
     public _Attribute AsIAttribute()
     {
        return global::VallaRel.Common.ClrUtils.Wrap<_Attribute>(_DllImportAttribute );
     }

     /// <summary>Gets the type of the current instance.</summary>
     /// <returns>The underlying type.</returns>
     [System.Runtime.InteropServices.DispId(20)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public new VallaRel.Type GetType()
     {
        // This hides object.GetType so COM clients get the native attribute type; use
        // GetWrappedType for the wrapper class.
        return _DllImportAttribute.GetType() as Type;
     }
     /// <summary>
     /// Returns a Type that represents the .NET Type of this 
     ///     instance as defined in the wrapper.
     /// </summary>
     /// <returns><see cref="Type"/></returns>
     [System.Runtime.InteropServices.DispId(21)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public Type GetWrappedType()
     {
        // base.GetType() gives the wrapper class itself, not the wrapped System type.
        return base.GetType() as Type;
     }
     /// <summary>
     /// Returns this instance as an internal object.
     /// </summary>
     /// <returns></returns>
     [System.Runtime.InteropServices.DispId(22)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public object Unwrap()
     {
       // Callers get the live inner attribute, not a copy.
       return _DllImportAttribute;
     }
     /// <summary>
     /// Returns this instance as a pointer in unmanaged memory. 
     /// </summary>
     /// <returns></returns>
     [System.Runtime.InteropServices.DispId(23)]
     public VallaRel.IntPtr AsPointer()
     {
       return ClrUtils.AsPointer(_DllImportAttribute);
     }
     /// <summary>
     /// Returns this instance wrapped as a ClrObject 
     /// </summary>
     /// <returns><see cref="ClrObject"/></returns>
     [System.Runtime.InteropServices.DispId(24)]
     public ClrObject AsClrObject()
     {
       return ClrUtils.AsClrObject(_DllImportAttribute);
     }
   
     /// <summary>
     /// implicitly convert a native DllImportAttribute object into an interop wrapper class
     /// </summary>
     /// <param name="dllImportAttribute"> Native DllImportAttribute object </param>
     /// <returns>The interop wrapper class</returns>
     public static implicit operator DllImportAttribute(global::System.Runtime.InteropServices.DllImportAttribute dllImportAttribute)
     {
        // Null maps to null, so converting a missing attribute does not produce a wrapper around
        // null.
        if(dllImportAttribute != null)
        {
           return new DllImportAttribute(dllImportAttribute);
        }
        return null;
     }   
     /// <summary>
     /// implicity convert an interop wrapper class into a native DllImportAttribute object
     /// </summary>
     /// <param name="dllImportAttribute">The interop wrapper class </param>
     /// <returns>The Native object</returns>
     public static implicit operator global::System.Runtime.InteropServices.DllImportAttribute(DllImportAttribute dllImportAttribute)
     {
        if(dllImportAttribute != null)
        {
           // The same inner instance goes back out; the wrapper does not copy it.
           return dllImportAttribute._DllImportAttribute;
        }
        return null;
     }    
     /// <summary>
     /// implicitly convert a .NET Framework interop wrapper object into an interop wrapper class
     /// </summary>
     /// <param name="rObject">.NET Framework interop wrapper object</param>
     /// <returns>interop wrapper class</returns>
     public static implicit operator DllImportAttribute(ClrObject rObject) 
     {  
      // The cast throws InvalidCastException when the ClrObject holds something other than a
      // DllImportAttribute.
      if (rObject != null) 
         return new DllImportAttribute((global::System.Runtime.InteropServices.DllImportAttribute) ClrUtils.UnwrapObject(rObject)) ;
      return null;
     }
     /// <summary>
     /// implicity convert an interop wrapper class into a native DllImportAttribute object
     /// </summary>
     /// <param name="DllImportAttribute">The interop wrapper class </param>
     /// <returns>The .NET Framework wrapper oject</returns>
     public static implicit operator ClrObject(DllImportAttribute dllImportAttribute) 
     {  
        // A null wrapper gives a null ClrObject instead of a ClrObject that wraps null.
        if (dllImportAttribute != null) 
            return ClrUtils.AsClrObject(dllImportAttribute._DllImportAttribute) ;
        return null;
     }
   }
#pragma warning restore 0612, 0618
}
