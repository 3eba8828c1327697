namespace VallaRel.Runtime.InteropServices
{
   using VallaRel.Common;
   using System;
   using System.Runtime.CompilerServices;

/// <summary>
        /// Supplies an explicit System.Guid when an automatic GUID is undesirable 
        /// </summary>
   public class GuidAttribute : IClrObject
   {
     /// <summary>
     /// Every member forwards here, so a wrapper over a null attribute fails on first use.
     /// </summary>
     private global::System.Runtime.InteropServices.GuidAttribute _GuidAttribute;
     /// <summary>
     /// COM Constructor
     /// </summary>
     public GuidAttribute(global::System.Runtime.InteropServices.GuidAttribute guidAttribute) 
     { 
       // Stored by reference, not copied.
       _GuidAttribute = guidAttribute; 
     }
     /// <summary>
     /// Constructor
     /// </summary>
     public GuidAttribute(string guid) 
     { 
       // The string is kept as given; the wrapper does not parse or validate it as a GUID.
       _GuidAttribute = new global::System.Runtime.InteropServices.GuidAttribute(guid); 
     }
     /// <summary>
     /// Constructor
     /// </summary>
     public GuidAttribute(Attribute attribute) : this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Runtime.InteropServices.GuidAttribute>(attribute))
     { 
     }

     /// <summary>Identifier for this attribute</summary>
     [System.Runtime.InteropServices.DispId(0)]
     public string Value
     {
       // This returns the string exactly as stored, with no normalising of case or braces.
       get { return _GuidAttribute.Value; }
    }
     /// <summary>
     /// When implemented in a derived class, gets a unique identifier 
     ///     for this Attribute.
     /// </summary>
     [System.Runtime.InteropServices.DispId(1)]
     public object TypeId
     {
       get{ return _GuidAttribute.TypeId;}
     }
     /// <summary>
     /// Returns a ClrObject wrapper of the current System.Attribute.TypeId
     /// </summary>
     [System.Runtime.InteropServices.DispId(2)]
     public ClrObject TypeId_
     {
       // The TypeId is wrapped so scripting callers can pass it back into Equals or Match.
       get { return ClrUtils.AsClrObject(_GuidAttribute.TypeId) ; }
     }

     /// <summary>
     /// Called by the .NET infrastructure to test GuidAttribute for equality.
     /// </summary>
     /// <param name="obj">The COM Object for GuidAttribute.</param>
     /// <returns><b>true</b> = GuidAttribute == COM Object</returns>
     [System.Runtime.InteropServices.DispId(3)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public override bool Equals(object obj)
     {
       // The argument is unwrapped, so a wrapper compares by its inner attribute.
       return _GuidAttribute.Equals(ClrUtils.UnwrapObject(obj));
     }
     /// <summary>
     /// Called by the .NET infrastructure to test GuidAttribute for equality.
     /// </summary>
     /// <param name="obj">The .NET GuidAttribute Object.</param>
     /// <returns><b>true</b> = GuidAttribute == .NET Object</returns>
     [System.Runtime.InteropServices.DispId(4)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public bool Equals(ClrObject obj)
     {
       // This is the ClrObject overload with the same unwrap-and-compare rule.
       return _GuidAttribute.Equals(ClrUtils.UnwrapObject(obj));
     }
     /// <summary>Default GetHashCode method which returns the hashcode of the base System.Attribute</summary>
     [System.Runtime.InteropServices.DispId(5)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public override int GetHashCode()
     {
       // The hash is taken from the inner attribute so it stays consistent with Equals.
       return _GuidAttribute.GetHashCode() ;
     }
     /// <summary>
     /// When overridden in a derived class, returns whether the value of the given object 
     ///     equals that of the current object.
     /// </summary>
     /// <param name="obj">A <see cref="COMObject"/> representing an object of the derived class</param>
     /// <returns><b>true</b> if the given object equals that of the current object; otherwise, <b>false</b></returns>
     [System.Runtime.InteropServices.DispId(6)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public bool Match(object obj)
     {
       // Match works on the unwrapped argument.
       return _GuidAttribute.Match(ClrUtils.UnwrapObject(obj));
     }
     /// <summary>
     /// When overridden in a derived class, returns whether the value of the given object 
     ///     equals that of the current object.
     /// </summary>
     /// <param name="obj">A .NET <see cref="Attribute"/> representing an object of the derived class</param>
     /// <returns><b>true</b> if the given object equals that of the current object; otherwise, <b>false</b></returns>
     [System.Runtime.InteropServices.DispId(7)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public bool Match(ClrObject obj)
     {
       // This is the ClrObject form of Match.
       return _GuidAttribute.Match(ClrUtils.UnwrapObject(obj));
     }
     /// <summary>
     /// Indicates whether the value of this instance is the default value for the derived class.
     /// </summary>
     /// <returns><b>true</b> if this instance is the default attribute for the class; otherwise, <b>false</b>.</returns>
     [System.Runtime.InteropServices.DispId(8)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public bool IsDefaultAttribute()
     {
        return _GuidAttribute.IsDefaultAttribute();
     }
     /// <summary>
     /// When overridden in a derived class, returns a <see cref="String">String</see> containing
     ///     the name of the derived class.
     /// </summary>
     /// <returns>A <see cref="String">String</see> containing the name of the derived class.</returns>
     [System.Runtime.InteropServices.DispId(9)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public override string ToString()
     {
       return _GuidAttribute.ToString () ;
     }
     /// <summary>
     /// Return this instance cast as an <see cref="Attribute"/>
     /// </summary>
     /// <returns><see cref="Attribute"/></returns>
     [System.Runtime.InteropServices.DispId(10)]
     public Attribute AsAttribute()
     {
        // The wrapper returned shares this inner attribute.
        return global::VallaRel.Common.ClrUtils.Wrap<Attribute>(_GuidAttribute );
     }
     /// <summary>
     /// Return this instance cast as an <see cref="_Attribute"/>
     /// </summary>
     /// <returns><see cref="_Attribute"/></returns>
     [System.Runtime.InteropServices.DispId(11)]
     public _Attribute AsIAttribute()
     {
        return global::VallaRel.Common.ClrUtils.Wrap<_Attribute>(_GuidAttribute );
     }

     /// <summary>Gets the type of the current instance.</summary>
     /// <returns>The underlying type.</returns>
     [System.Runtime.InteropServices.DispId(12)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public new VallaRel.Type GetType()
     {
        // This hides object.GetType and reports the native type.
        return _GuidAttribute.GetType() as Type;
     }
     /// <summary>
     /// Returns a Type that represents the .NET Type of this 
     ///     instance as defined in the wrapper.
     /// </summary>
     /// <returns><see cref="Type"/></returns>
     [System.Runtime.InteropServices.DispId(13)]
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
     [System.Runtime.InteropServices.DispId(14)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public object Unwrap()
     {
       // The live inner instance is returned.
       return _GuidAttribute;
     }
     /// <summary>
     /// Returns this instance as a pointer in unmanaged memory. 
     /// </summary>
     /// <returns></returns>
     [System.Runtime.InteropServices.DispId(15)]
     public VallaRel.IntPtr AsPointer()
     {
       return ClrUtils.AsPointer(_GuidAttribute);
     }
     /// <summary>
     /// Returns this instance wrapped as a ClrObject 
     /// </summary>
     /// <returns><see cref="ClrObject"/></returns>
     [System.Runtime.InteropServices.DispId(16)]
     public ClrObject AsClrObject()
     {
       return ClrUtils.AsClrObject(_GuidAttribute);
     }
   
     /// <summary>
     /// implicitly convert a native GuidAttribute object into an interop wrapper class
     /// </summary>
     /// <param name="guidAttribute"> Native GuidAttribute object </param>
     /// <returns>The interop wrapper class</returns>
     public static implicit operator GuidAttribute(global::System.Runtime.InteropServices.GuidAttribute guidAttribute)
     {
        // Null maps to null.
        if(guidAttribute != null)
        {
           return new GuidAttribute(guidAttribute);
        }
        return null;
     }   
     /// <summary>
     /// implicity convert an interop wrapper class into a native GuidAttribute object
     /// </summary>
     /// <param name="guidAttribute">The interop wrapper class </param>
     /// <returns>The Native object</returns>
     public static implicit operator global::System.Runtime.InteropServices.GuidAttribute(GuidAttribute guidAttribute)
     {
        if(guidAttribute != null)
        {
           // The inner instance is returned without copying.
           return guidAttribute._GuidAttribute;
        }
        return null;
     }    
     /// <summary>
     /// implicitly convert a .NET Framework interop wrapper object into an interop wrapper class
     /// </summary>
     /// <param name="rObject">.NET Framework interop wrapper object</param>
     /// <returns>interop wrapper class</returns>
     public static implicit operator GuidAttribute(ClrObject rObject) 
     {  
      // The cast throws InvalidCastException when the ClrObject holds another type.
      if (rObject != null) 
         return new GuidAttribute((global::System.Runtime.InteropServices.GuidAttribute) ClrUtils.UnwrapObject(rObject)) ;
      return null;
     }
     /// <summary>
     /// implicity convert an interop wrapper class into a native GuidAttribute object
     /// </summary>
     /// <param name="GuidAttribute">The interop wrapper class </param>
     /// <returns>The .NET Framework wrapper oject</returns>
     public static implicit operator ClrObject(GuidAttribute guidAttribute) 
     {  
        // A null wrapper gives a null ClrObject.
        if (guidAttribute != null) 
            return ClrUtils.AsClrObject(guidAttribute._GuidAttribute) ;
        return null;
     }
   }
}
