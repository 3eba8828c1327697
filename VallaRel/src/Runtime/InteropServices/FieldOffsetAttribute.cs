namespace VallaRel.Runtime.InteropServices
{
   using VallaRel.Common;
   using System;
   using System.Runtime.CompilerServices;

/// <summary>
        /// Indicates the physical position of fields within the unmanaged representation of a class or structure. 
        /// </summary>
   public class FieldOffsetAttribute : IClrObject
   {
     /// <summary>
     /// Every member forwards here, so a wrapper built from a null attribute fails on first use.
     /// </summary>
     private global::System.Runtime.InteropServices.FieldOffsetAttribute _FieldOffsetAttribute;
     /// <summary>
     /// COM Constructor
     /// </summary>
     public FieldOffsetAttribute(global::System.Runtime.InteropServices.FieldOffsetAttribute fieldOffsetAttribute) 
     { 
       // Stored by reference and never copied.
       _FieldOffsetAttribute = fieldOffsetAttribute; 
     }
     /// <summary>
     /// Constructor
     /// </summary>
     public FieldOffsetAttribute(int offset) 
     { 
       // A negative offset reaches the System constructor unchanged, and the wrapper adds no check
       // of its own.
       _FieldOffsetAttribute = new global::System.Runtime.InteropServices.FieldOffsetAttribute(offset); 
     }
     /// <summary>
     /// Constructor
     /// </summary>
     public FieldOffsetAttribute(Attribute attribute) : this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Runtime.InteropServices.FieldOffsetAttribute>(attribute))
     { 
     }

     /// <summary>Gets the physical position of the field within the unmanaged representation of the class or structure.</summary>
     /// <returns>An integer that specifies the physical position of the field, in bytes, within the type.</returns>
     [System.Runtime.InteropServices.DispId(0)]
     public int Value
     {
       // This is the offset in bytes; the wrapper has no setter, so changing it means building a
       // new wrapper.
       get{return _FieldOffsetAttribute . Value ;}
     }
     /// <summary>
     /// When implemented in a derived class, gets a unique identifier 
     ///     for this Attribute.
     /// </summary>
     [System.Runtime.InteropServices.DispId(1)]
     public object TypeId
     {
       get{ return _FieldOffsetAttribute.TypeId;}
     }
     /// <summary>
     /// Returns a ClrObject wrapper of the current System.Attribute.TypeId
     /// </summary>
     [System.Runtime.InteropServices.DispId(2)]
     public ClrObject TypeId_
     {
       // The TypeId is wrapped for scripting callers that can only pass ClrObject values back in.
       get { return ClrUtils.AsClrObject(_FieldOffsetAttribute.TypeId) ; }
     }
     /// <summary>
     /// Called by the .NET infrastructure to test FieldOffsetAttribute for equality.
     /// </summary>
     /// <param name="obj">The COM Object for FieldOffsetAttribute.</param>
     /// <returns><b>true</b> = FieldOffsetAttribute == COM Object</returns>
     [System.Runtime.InteropServices.DispId(3)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public override bool Equals(object obj)
     {
       // The argument is unwrapped first so that a wrapper compares by its inner attribute.
       return _FieldOffsetAttribute.Equals(ClrUtils.UnwrapObject(obj));
     }
     /// <summary>
     /// Called by the .NET infrastructure to test FieldOffsetAttribute for equality.
     /// </summary>
     /// <param name="obj">The .NET FieldOffsetAttribute Object.</param>
     /// <returns><b>true</b> = FieldOffsetAttribute == .NET Object</returns>
     [System.Runtime.InteropServices.DispId(4)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public bool Equals(ClrObject obj)
     {
       // This overload has its own DispId and uses the same unwrap-and-compare path for ClrObject
       // arguments.
       return _FieldOffsetAttribute.Equals(ClrUtils.UnwrapObject(obj));
     }
     /// <summary>Default GetHashCode method which returns the hashcode of the base System.Attribute</summary>
     [System.Runtime.InteropServices.DispId(5)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public override int GetHashCode()
     {
       // The hash is taken from the inner attribute so it stays consistent with the unwrapped
       // Equals.
       return _FieldOffsetAttribute.GetHashCode() ;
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
       // Match gets the unwrapped argument, so a wrapper and a native attribute are treated alike.
       return _FieldOffsetAttribute.Match(ClrUtils.UnwrapObject(obj));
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
       // Same as the object overload, for callers that pass a ClrObject.
       return _FieldOffsetAttribute.Match(ClrUtils.UnwrapObject(obj));
     }
     /// <summary>
     /// Indicates whether the value of this instance is the default value for the derived class.
     /// </summary>
     /// <returns><b>true</b> if this instance is the default attribute for the class; otherwise, <b>false</b>.</returns>
     [System.Runtime.InteropServices.DispId(8)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public bool IsDefaultAttribute()
     {
        return _FieldOffsetAttribute.IsDefaultAttribute();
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
       return _FieldOffsetAttribute.ToString () ;
     }
     /// <summary>
     /// Return this instance cast as an <see cref="Attribute"/>
     /// </summary>
     /// <returns><see cref="Attribute"/></returns>
     [System.Runtime.InteropServices.DispId(10)]
     public Attribute AsAttribute()
     {
        // The wrapper returned shares the same inner attribute.
        return global::VallaRel.Common.ClrUtils.Wrap<Attribute>(_FieldOffsetAttribute );
     }
     /// <summary>
     /// Return this instance cast as an <see cref="_Attribute"/>
     /// </summary>
     /// <returns><see cref="_Attribute"/></returns>
     [System.Runtime.InteropServices.DispId(11)]
     public _Attribute AsIAttribute()
     {
        return global::VallaRel.Common.ClrUtils.Wrap<_Attribute>(_FieldOffsetAttribute );
     }

     /// <summary>Gets the type of the current instance.</summary>
     /// <returns>The underlying type.</returns>
     [System.Runtime.InteropServices.DispId(12)]
     [MethodImpl(MethodImplOptions.NoInlining)]
     public new VallaRel.Type GetType()
     {
        // This hides object.GetType and reports the native attribute type.
        return _FieldOffsetAttribute.GetType() as Type;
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
        // This gives the wrapper class, unlike GetType.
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
       // The live inner instance is returned, not a copy.
       return _FieldOffsetAttribute;
     }
     /// <summary>
     /// Returns this instance as a pointer in unmanaged memory. 
     /// </summary>
     /// <returns></returns>
     [System.Runtime.InteropServices.DispId(15)]
     public VallaRel.IntPtr AsPointer()
     {
       return ClrUtils.AsPointer(_FieldOffsetAttribute);
     }
     /// <summary>
     /// Returns this instance wrapped as a ClrObject 
     /// </summary>
     /// <returns><see cref="ClrObject"/></returns>
     [System.Runtime.InteropServices.DispId(16)]
     public ClrObject AsClrObject()
     {
       return ClrUtils.AsClrObject(_FieldOffsetAttribute);
     }
   
     /// <summary>
     /// implicitly convert a native FieldOffsetAttribute object into an interop wrapper class
     /// </summary>
     /// <param name="fieldOffsetAttribute"> Native FieldOffsetAttribute object </param>
     /// <returns>The interop wrapper class</returns>
     public static implicit operator FieldOffsetAttribute(global::System.Runtime.InteropServices.FieldOffsetAttribute fieldOffsetAttribute)
     {
        // Null maps to null instead of an empty wrapper.
        if(fieldOffsetAttribute != null)
        {
           return new FieldOffsetAttribute(fieldOffsetAttribute);
        }
        return null;
     }   
     /// <summary>
     /// implicity convert an interop wrapper class into a native FieldOffsetAttribute object
     /// </summary>
     /// <param name="fieldOffsetAttribute">The interop wrapper class </param>
     /// <returns>The Native object</returns>
     public static implicit operator global::System.Runtime.InteropServices.FieldOffsetAttribute(FieldOffsetAttribute fieldOffsetAttribute)
     {
        if(fieldOffsetAttribute != null)
        {
           // The inner instance is returned unchanged.
           return fieldOffsetAttribute._FieldOffsetAttribute;
        }
        return null;
     }    
     /// <summary>
     /// implicitly convert a .NET Framework interop wrapper object into an interop wrapper class
     /// </summary>
     /// <param name="rObject">.NET Framework interop wrapper object</param>
     /// <returns>interop wrapper class</returns>
     public static implicit operator FieldOffsetAttribute(ClrObject rObject) 
     {  
      // The cast throws InvalidCastException when the ClrObject holds another type.
      if (rObject != null) 
         return new FieldOffsetAttribute((global::System.Runtime.InteropServices.FieldOffsetAttribute) ClrUtils.UnwrapObject(rObject)) ;
      return null;
     }
     /// <summary>
     /// implicity convert an interop wrapper class into a native FieldOffsetAttribute object
     /// </summary>
     /// <param name="FieldOffsetAttribute">The interop wrapper class </param>
     /// <returns>The .NET Framework wrapper oject</returns>
     public static implicit operator ClrObject(FieldOffsetAttribute fieldOffsetAttribute) 
     {  
        // A null wrapper becomes a null ClrObject.
        if (fieldOffsetAttribute != null) 
            return ClrUtils.AsClrObject(fieldOffsetAttribute._FieldOffsetAttribute) ;
        return null;
     }
   }
}
