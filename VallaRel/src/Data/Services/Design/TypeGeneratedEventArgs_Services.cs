/*
 * Wraps a System.Data.Services.Design.TypeGeneratedEventArgs behind IClrObject. Callers can
 * inspect the item a generated type comes from and adjust the type's base type, interfaces,
 * members and attributes. The wrapper adopts an existing instance, takes one recovered from an
 * EventArgs wrapper through ClrUtils.UnWrap, or builds a new one with default or given values.
 * TypeSource returns a GlobalItem wrapper through that class's implicit conversion, and BaseType
 * can be replaced. The three lists come back through ClrUtils.Wrap as GenericList wrappers.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Data.Services.Design
{
  public class TypeGeneratedEventArgs_Services : IClrObject
  {
    /// <summary>
    /// Every property reads or writes this object, so a BaseType change made through the wrapper
    /// lands on the platform arguments themselves.
    /// </summary>
    private System.Data.Services.Design.TypeGeneratedEventArgs _TypeGeneratedEventArgs;

    public TypeGeneratedEventArgs_Services(System.Data.Services.Design.TypeGeneratedEventArgs typeGeneratedEventArgs)
    {
      _TypeGeneratedEventArgs = typeGeneratedEventArgs;
    }

    public TypeGeneratedEventArgs_Services()
    {
      // Unlike the two-argument constructor, this gives the platform object no type source or base
      // type.
      _TypeGeneratedEventArgs = new System.Data.Services.Design.TypeGeneratedEventArgs();
    }

    public TypeGeneratedEventArgs_Services(VallaRel.Data.Metadata.Edm.GlobalItem typeSource, VallaRel.CodeDom.CodeTypeReference baseType)
    {
      // typeSource reaches the platform constructor through GlobalItem's implicit conversion,
      // which returns the stored item, or null for a null wrapper. baseType is converted to the
      // platform CodeTypeReference.
      _TypeGeneratedEventArgs = new System.Data.Services.Design.TypeGeneratedEventArgs(typeSource, baseType);
    }

    /// <summary>
    /// Counterpart to AsEventArgs. ClrUtils.UnWrap extracts the platform arguments from the
    /// EventArgs wrapper before the first constructor stores them.
    /// </summary>
    public TypeGeneratedEventArgs_Services(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Data.Services.Design.TypeGeneratedEventArgs>(eventargs))
    {
    }
  
    public static implicit operator TypeGeneratedEventArgs_Services(System.Data.Services.Design.TypeGeneratedEventArgs typeGeneratedEventArgs)
    {
      if (typeGeneratedEventArgs != null)
        return new TypeGeneratedEventArgs_Services(typeGeneratedEventArgs);
      else
        return null;
    }

    public static implicit operator System.Data.Services.Design.TypeGeneratedEventArgs(TypeGeneratedEventArgs_Services typeGeneratedEventArgs)
    {
      if (typeGeneratedEventArgs != null)
        return typeGeneratedEventArgs._TypeGeneratedEventArgs;
      else
        return null;
    }


    public static implicit operator TypeGeneratedEventArgs_Services(ClrObject rObject)
    {
      // A null ClrObject gives null. A non-null unwrapped object that is not a
      // TypeGeneratedEventArgs makes the cast throw InvalidCastException.
      if (rObject != ((ClrObject) null))
        return new TypeGeneratedEventArgs_Services((System.Data.Services.Design.TypeGeneratedEventArgs) ClrUtils.UnwrapObject(rObject));
      else
        return ((TypeGeneratedEventArgs_Services) null);
    }

    public static implicit operator ClrObject(TypeGeneratedEventArgs_Services typeGeneratedEventArgs)
    {
      if (typeGeneratedEventArgs != null)
        return ClrUtils.AsClrObject(typeGeneratedEventArgs._TypeGeneratedEventArgs);
      else
        return null;
    }

    // ======================================================[ PROPERTIES [ R/O ] [ Instance  ] ] ===============================================================

    [System.Runtime.InteropServices.DispId(0)]
    public VallaRel.Data.Metadata.Edm.GlobalItem TypeSource
    { 
      get
      {
        // GlobalItem's implicit conversion turns the platform source into a wrapper, or into null
        // when there is none.
        return _TypeGeneratedEventArgs.TypeSource;
      }
    }

    // ======================================================[ PROPERTIES [ R/W ] [ Instance  ] ] ===============================================================

    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.CodeDom.CodeTypeReference BaseType
    { 
      get
      {
        // Reading converts the current platform value to the VallaRel type. Writing converts it
        // back and stores it in the shared platform object.
        return _TypeGeneratedEventArgs.BaseType;
      }
      set
      {
        _TypeGeneratedEventArgs.BaseType = value;
      }
    }

    // ======================================================[ PROPERTIES [ R/O ] [ Instance  ] ] ===============================================================

    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.Collections.Generic.GenericList AdditionalInterfaces
    { 
      get
      {
        // The lists have no setters, and each read applies ClrUtils.Wrap to the platform list.
        // Entries change only through the returned wrapper, never by assigning another list.
        return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericList>(_TypeGeneratedEventArgs.AdditionalInterfaces);
      }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public VallaRel.Collections.Generic.GenericList AdditionalMembers
    { 
      get
      {
        return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericList>(_TypeGeneratedEventArgs.AdditionalMembers);
      }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public VallaRel.Collections.Generic.GenericList AdditionalAttributes
    { 
      get
      {
        return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericList>(_TypeGeneratedEventArgs.AdditionalAttributes);
      }
    }


    // ======================================================[ METHODS [ OVERRIDE = True ] [ Static == False ] ] ==============================================

    // MethodKind: Function or Procedure

    // METHOD  [ OVERRIDE ] : [ToString]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(5)]
    public override String ToString()    
    {           
      return _TypeGeneratedEventArgs.ToString();
    }

    // METHOD  [ OVERRIDE ] : [Equals]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(6)]
    public override bool Equals(Object obj)    
    {           
      // Equality is decided by the platform arguments' own Equals on what ClrUtils.UnwrapObject
      // returns. The ClrObject overload below does the same.
      return _TypeGeneratedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(7)]
    public bool Equals(ClrObject obj)    
    {           
      return _TypeGeneratedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    // METHOD  [ OVERRIDE ] : [GetHashCode]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(8)]
    public override int GetHashCode()    
    {           
      return _TypeGeneratedEventArgs.GetHashCode();
    }

    // ======================================================[ METHODS [ NOT OVERRIDE ] [ Static == False ] ] ==============================================

    // MethodKind: Function

    // METHOD  [ WRAP RESULT ] : [AsEventArgs]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(9)]
    public EventArgs AsEventArgs()    
    {           
      // Hands the same platform arguments to ClrUtils.Wrap typed as EventArgs, which the
      // EventArgs-taking constructor above accepts.
      return ClrUtils.Wrap<EventArgs>(_TypeGeneratedEventArgs);
    }

    // ======================================================[ METHODS [ NOT OVERRIDE ] [ Instance ] ] ==============================================

    // MethodKind: Function or Procedure

    // METHOD  [ WRAPPED ] : [GetType]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(10)]
    public VallaRel.Type GetType()    
    {           
      return _TypeGeneratedEventArgs.GetType();
    }

    [System.Runtime.InteropServices.DispId(11)]
    public System.Type GetWrappedType()    
    {           
      // Returns TypeGeneratedEventArgs_Services itself, since base.GetType is object.GetType on
      // this wrapper.
      return base.GetType();
    }

    // METHOD : [Unwrap]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(12)]
    public object Unwrap()    
    {           
      // Returns the stored platform reference itself.
      return _TypeGeneratedEventArgs;
    }

    // METHOD : [AsPointer]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(13)]
    public VallaRel.IntPtr AsPointer()    
    {           
      return ClrUtils.AsPointer(_TypeGeneratedEventArgs);
    }

    // METHOD : [AsClrObject]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(14)]
    public ClrObject AsClrObject()    
    {           
      return ClrUtils.AsClrObject(_TypeGeneratedEventArgs);
    }


   
  }
}
