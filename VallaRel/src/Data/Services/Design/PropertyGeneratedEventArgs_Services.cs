/*
 * Wraps a System.Data.Services.Design.PropertyGeneratedEventArgs behind IClrObject. It exposes the
 * data the platform supplies for one generated property and the parts that can be changed. The
 * wrapper adopts an existing instance, including one recovered from an EventArgs wrapper through
 * ClrUtils.UnWrap, or creates one with default or given values. The source item comes back as a
 * MetadataItem wrapper through that class's implicit conversion, and the return type can be
 * replaced. The statement and attribute lists are exposed through ClrUtils.Wrap as GenericList
 * wrappers.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Data.Services.Design
{
  public class PropertyGeneratedEventArgs_Services : IClrObject
  {
    /// <summary>
    /// All properties read through this reference, so a ReturnType set here is visible to anyone
    /// holding the same platform object.
    /// </summary>
    private System.Data.Services.Design.PropertyGeneratedEventArgs _PropertyGeneratedEventArgs;

    public PropertyGeneratedEventArgs_Services(System.Data.Services.Design.PropertyGeneratedEventArgs propertyGeneratedEventArgs)
    {
      _PropertyGeneratedEventArgs = propertyGeneratedEventArgs;
    }

    public PropertyGeneratedEventArgs_Services()
    {
      // Unlike the three-argument constructor, this gives the platform object no property source,
      // backing field name or return type.
      _PropertyGeneratedEventArgs = new System.Data.Services.Design.PropertyGeneratedEventArgs();
    }

    public PropertyGeneratedEventArgs_Services(VallaRel.Data.Metadata.Edm.MetadataItem propertySource, System.String backingFieldName, VallaRel.CodeDom.CodeTypeReference returnType)
    {
      // propertySource reaches the platform constructor through MetadataItem's implicit
      // conversion, which returns the stored item, or null for a null wrapper. returnType is
      // converted to the platform CodeTypeReference.
      _PropertyGeneratedEventArgs = new System.Data.Services.Design.PropertyGeneratedEventArgs(propertySource, backingFieldName, returnType);
    }

    /// <summary>
    /// Counterpart to AsEventArgs below. ClrUtils.UnWrap pulls the platform arguments out of the
    /// EventArgs wrapper before the first constructor stores them.
    /// </summary>
    public PropertyGeneratedEventArgs_Services(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Data.Services.Design.PropertyGeneratedEventArgs>(eventargs))
    {
    }
  
    public static implicit operator PropertyGeneratedEventArgs_Services(System.Data.Services.Design.PropertyGeneratedEventArgs propertyGeneratedEventArgs)
    {
      if (propertyGeneratedEventArgs != null)
        return new PropertyGeneratedEventArgs_Services(propertyGeneratedEventArgs);
      else
        return null;
    }

    public static implicit operator System.Data.Services.Design.PropertyGeneratedEventArgs(PropertyGeneratedEventArgs_Services propertyGeneratedEventArgs)
    {
      if (propertyGeneratedEventArgs != null)
        return propertyGeneratedEventArgs._PropertyGeneratedEventArgs;
      else
        return null;
    }


    public static implicit operator PropertyGeneratedEventArgs_Services(ClrObject rObject)
    {
      // A null ClrObject gives null. A non-null unwrapped object of another type makes the cast
      // throw InvalidCastException.
      if (rObject != ((ClrObject) null))
        return new PropertyGeneratedEventArgs_Services((System.Data.Services.Design.PropertyGeneratedEventArgs) ClrUtils.UnwrapObject(rObject));
      else
        return ((PropertyGeneratedEventArgs_Services) null);
    }

    public static implicit operator ClrObject(PropertyGeneratedEventArgs_Services propertyGeneratedEventArgs)
    {
      if (propertyGeneratedEventArgs != null)
        return ClrUtils.AsClrObject(propertyGeneratedEventArgs._PropertyGeneratedEventArgs);
      else
        return null;
    }

    // ======================================================[ PROPERTIES [ R/O ] [ Instance  ] ] ===============================================================

    [System.Runtime.InteropServices.DispId(0)]
    public VallaRel.Data.Metadata.Edm.MetadataItem PropertySource
    { 
      get
      {
        // Goes through MetadataItem's implicit conversion, so a null source gives null instead of
        // a wrapper around null.
        return _PropertyGeneratedEventArgs.PropertySource;
      }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public System.String BackingFieldName
    { 
      get
      {
        // Read-only here. Within this class only the three-argument constructor supplies a value.
        return _PropertyGeneratedEventArgs.BackingFieldName;
      }
    }

    // ======================================================[ PROPERTIES [ R/W ] [ Instance  ] ] ===============================================================

    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.CodeDom.CodeTypeReference ReturnType
    { 
      // Can be replaced after construction. The setter converts the VallaRel CodeTypeReference
      // back to the platform type and writes it into the shared platform object.
      get
      {
        return _PropertyGeneratedEventArgs.ReturnType;
      }
      set
      {
        _PropertyGeneratedEventArgs.ReturnType = value;
      }
    }

    // ======================================================[ PROPERTIES [ R/O ] [ Instance  ] ] ===============================================================

    [System.Runtime.InteropServices.DispId(3)]
    public VallaRel.Collections.Generic.GenericList AdditionalGetStatements
    { 
      get
      {
        // The three list properties have no setters, and each read applies ClrUtils.Wrap to the
        // platform's list. The list itself cannot be swapped through this class, and any change
        // goes through what Wrap returns.
        return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericList>(_PropertyGeneratedEventArgs.AdditionalGetStatements);
      }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public VallaRel.Collections.Generic.GenericList AdditionalSetStatements
    { 
      get
      {
        return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericList>(_PropertyGeneratedEventArgs.AdditionalSetStatements);
      }
    }

    [System.Runtime.InteropServices.DispId(5)]
    public VallaRel.Collections.Generic.GenericList AdditionalAttributes
    { 
      get
      {
        return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericList>(_PropertyGeneratedEventArgs.AdditionalAttributes);
      }
    }


    // ======================================================[ METHODS [ OVERRIDE = True ] [ Static == False ] ] ==============================================

    // MethodKind: Function or Procedure

    // METHOD  [ OVERRIDE ] : [ToString]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(6)]
    public override String ToString()    
    {           
      return _PropertyGeneratedEventArgs.ToString();
    }

    // METHOD  [ OVERRIDE ] : [Equals]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(7)]
    public override bool Equals(Object obj)    
    {           
      // Compares on the platform arguments after ClrUtils.UnwrapObject has processed the argument,
      // as the ClrObject overload below also does.
      return _PropertyGeneratedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(8)]
    public bool Equals(ClrObject obj)    
    {           
      return _PropertyGeneratedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    // METHOD  [ OVERRIDE ] : [GetHashCode]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(9)]
    public override int GetHashCode()    
    {           
      return _PropertyGeneratedEventArgs.GetHashCode();
    }

    // ======================================================[ METHODS [ NOT OVERRIDE ] [ Static == False ] ] ==============================================

    // MethodKind: Function

    // METHOD  [ WRAP RESULT ] : [AsEventArgs]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(10)]
    public EventArgs AsEventArgs()    
    {           
      // Hands the same platform arguments to ClrUtils.Wrap typed as EventArgs, the form that the
      // EventArgs-taking constructor above accepts.
      return ClrUtils.Wrap<EventArgs>(_PropertyGeneratedEventArgs);
    }

    // ======================================================[ METHODS [ NOT OVERRIDE ] [ Instance ] ] ==============================================

    // MethodKind: Function or Procedure

    // METHOD  [ WRAPPED ] : [GetType]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(11)]
    public VallaRel.Type GetType()    
    {           
      // Reports the platform arguments' type. GetWrappedType below reports this wrapper's class
      // instead.
      return _PropertyGeneratedEventArgs.GetType();
    }

    [System.Runtime.InteropServices.DispId(12)]
    public System.Type GetWrappedType()    
    {           
      return base.GetType();
    }

    // METHOD : [Unwrap]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(13)]
    public object Unwrap()    
    {           
      // Returns the stored platform reference itself.
      return _PropertyGeneratedEventArgs;
    }

    // METHOD : [AsPointer]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(14)]
    public VallaRel.IntPtr AsPointer()    
    {           
      return ClrUtils.AsPointer(_PropertyGeneratedEventArgs);
    }

    // METHOD : [AsClrObject]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(15)]
    public ClrObject AsClrObject()    
    {           
      return ClrUtils.AsClrObject(_PropertyGeneratedEventArgs);
    }


   
  }
}
