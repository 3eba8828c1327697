/*
 * Wraps a System.Data.Metadata.Edm.GlobalItem behind IClrObject, forwarding its properties and
 * most methods to one private reference and tagging each public member with a DispId. Four
 * implicit conversions move values between the platform type, this wrapper and ClrObject, and each
 * maps null to null. Platform results come back either through conversions into VallaRel types or
 * through ClrUtils.Wrap. Unwrap, AsPointer and AsClrObject hand the held item itself to other
 * code.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Data.Metadata.Edm
{
  public class GlobalItem : IClrObject
  {
    /// <summary>
    /// Set only by the constructors and never null-checked. If a wrapper was built around null,
    /// members that dereference it throw NullReferenceException.
    /// </summary>
    private System.Data.Metadata.Edm.GlobalItem _GlobalItem;

    public GlobalItem(System.Data.Metadata.Edm.GlobalItem globalItem)
    {
      _GlobalItem = globalItem;
    }

    /// <summary>
    /// Lets a caller holding the general MetadataItem wrapper reach global-item members.
    /// ClrUtils.UnWrap turns that wrapper into a platform GlobalItem before the constructor above
    /// stores it.
    /// </summary>
    public GlobalItem(VallaRel.Data.Metadata.Edm.MetadataItem metadataitem) :this( ClrUtils.UnWrap<System.Data.Metadata.Edm.GlobalItem>(metadataitem))
    {
    }

    /// <summary>
    /// Applied implicitly wherever a platform GlobalItem is returned as this wrapper, as in
    /// TypeGeneratedEventArgs_Services.TypeSource. A null item yields null, not a wrapper around
    /// null.
    /// </summary>
    public static implicit operator GlobalItem(System.Data.Metadata.Edm.GlobalItem globalItem)
    {
      if (globalItem != null)
        return new GlobalItem(globalItem);
      else
        return null;
    }

    /// <summary>
    /// Returns the held reference itself, so the caller gets the same platform object this wrapper
    /// forwards to.
    /// </summary>
    public static implicit operator System.Data.Metadata.Edm.GlobalItem(GlobalItem globalItem)
    {
      if (globalItem != null)
        return globalItem._GlobalItem;
      else
        return null;
    }


    /// <summary>
    /// A null ClrObject returns null before any unwrapping. If the unwrapped object is non-null and
    /// of some other type, the cast throws InvalidCastException.
    /// </summary>
    public static implicit operator GlobalItem(ClrObject rObject)
    {
      if (rObject != ((ClrObject) null))
        return new GlobalItem((System.Data.Metadata.Edm.GlobalItem) ClrUtils.UnwrapObject(rObject));
      else
        return ((GlobalItem) null);
    }

    public static implicit operator ClrObject(GlobalItem globalItem)
    {
      if (globalItem != null)
        return ClrUtils.AsClrObject(globalItem._GlobalItem);
      else
        return null;
    }

    // ======================================================[ PROPERTIES [ R/O ] [ Instance  ] ] ===============================================================

    [System.Runtime.InteropServices.DispId(0)]
    public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind
    { 
      // DispIds here run from 0 to 12 in declaration order. Late-bound COM callers can address
      // members by these numbers, so renumbering changes which member an id reaches.
      get
      {
        return _GlobalItem.BuiltInTypeKind;
      }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection MetadataProperties
    { 
      get
      {
        return ClrUtils.Wrap<VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection>(_GlobalItem.MetadataProperties);
      }
    }

    // ======================================================[ PROPERTIES [ R/W ] [ Instance  ] ] ===============================================================

    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.Data.Metadata.Edm.Documentation Documentation
    { 
      get
      {
        // The getter and setter both rely on conversions, declared outside this class, between the
        // platform Documentation and VallaRel's Documentation.
        return _GlobalItem.Documentation;
      }
      set
      {
        _GlobalItem.Documentation = value;
      }
    }


    // ======================================================[ METHODS [ OVERRIDE = True ] [ Static == False ] ] ==============================================

    // MethodKind: Function or Procedure

    // METHOD  [ OVERRIDE ] : [ToString]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(3)]
    public override String ToString()    
    {           
      return _GlobalItem.ToString();
    }

    // METHOD  [ OVERRIDE ] : [Equals]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(4)]
    public override bool Equals(Object obj)    
    {           
      // The argument goes through ClrUtils.UnwrapObject first, so the platform item's own Equals
      // decides the result against whatever that call returns.
      return _GlobalItem.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(5)]
    public bool Equals(ClrObject obj)    
    {           
      return _GlobalItem.Equals(ClrUtils.UnwrapObject(obj));
    }

    // METHOD  [ OVERRIDE ] : [GetHashCode]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(6)]
    public override int GetHashCode()    
    {           
      return _GlobalItem.GetHashCode();
    }

    // ======================================================[ METHODS [ NOT OVERRIDE ] [ Static == False ] ] ==============================================

    // MethodKind: Function

    // METHOD  [ WRAP RESULT ] : [AsMetadataItem]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(7)]
    public VallaRel.Data.Metadata.Edm.MetadataItem AsMetadataItem()    
    {           
      // Hands the same held item to ClrUtils.Wrap typed as a MetadataItem wrapper; no new platform
      // object is made here.
      return ClrUtils.Wrap<VallaRel.Data.Metadata.Edm.MetadataItem>(_GlobalItem);
    }

    // ======================================================[ METHODS [ NOT OVERRIDE ] [ Instance ] ] ==============================================

    // MethodKind: Function or Procedure

    // METHOD  [ WRAPPED ] : [GetType]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(8)]
    public VallaRel.Type GetType()    
    {           
      // Hides object.GetType and reports the held platform item's type, converted to
      // VallaRel.Type.
      return _GlobalItem.GetType();
    }

    [System.Runtime.InteropServices.DispId(9)]
    public System.Type GetWrappedType()    
    {           
      // This is object.GetType on this instance, so the result is the wrapper class itself, not
      // the platform type that GetType above reports.
      return base.GetType();
    }

    // METHOD : [Unwrap]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(10)]
    public object Unwrap()    
    {           
      return _GlobalItem;
    }

    // METHOD : [AsPointer]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(11)]
    public VallaRel.IntPtr AsPointer()    
    {           
      return ClrUtils.AsPointer(_GlobalItem);
    }

    // METHOD : [AsClrObject]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(12)]
    public ClrObject AsClrObject()    
    {           
      return ClrUtils.AsClrObject(_GlobalItem);
    }


   
  }
}
