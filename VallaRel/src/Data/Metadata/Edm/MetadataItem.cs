/*
 * Wraps a System.Data.Metadata.Edm.MetadataItem behind IClrObject. It holds one private reference
 * and forwards the item's type kind, metadata properties, documentation, equality, hash and string
 * form to it. Implicit conversions link the platform type, this wrapper and ClrObject in both
 * directions, and each maps null to null. PropertyGeneratedEventArgs_Services.PropertySource
 * returns instances of this wrapper through the conversion from the platform type, and
 * GlobalItem.AsMetadataItem returns one through ClrUtils.Wrap.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Data.Metadata.Edm
{
  public class MetadataItem : IClrObject
  {
    /// <summary>
    /// This is the only state. No constructor checks it for null. When it is null, members that
    /// dereference it throw NullReferenceException, while Unwrap and GetWrappedType still return.
    /// </summary>
    private System.Data.Metadata.Edm.MetadataItem _MetadataItem;

    /// <summary>
    /// This is the class's only constructor, and it adopts an existing platform item. GlobalItem's
    /// constructor that takes this wrapper reverses the step through ClrUtils.UnWrap.
    /// </summary>
    public MetadataItem(System.Data.Metadata.Edm.MetadataItem metadataItem)
    {
      _MetadataItem = metadataItem;
    }

    public static implicit operator MetadataItem(System.Data.Metadata.Edm.MetadataItem metadataItem)
    {
      if (metadataItem != null)
        return new MetadataItem(metadataItem);
      else
        return null;
    }

    /// <summary>
    /// Returns the stored reference unchanged, or null for a null wrapper.
    /// PropertyGeneratedEventArgs_Services relies on this when it passes a wrapper to the platform
    /// constructor.
    /// </summary>
    public static implicit operator System.Data.Metadata.Edm.MetadataItem(MetadataItem metadataItem)
    {
      if (metadataItem != null)
        return metadataItem._MetadataItem;
      else
        return null;
    }


    /// <summary>
    /// A null ClrObject short-circuits to null. If ClrUtils.UnwrapObject gives a non-null object
    /// that is not a MetadataItem, the cast throws InvalidCastException.
    /// </summary>
    public static implicit operator MetadataItem(ClrObject rObject)
    {
      if (rObject != ((ClrObject) null))
        return new MetadataItem((System.Data.Metadata.Edm.MetadataItem) ClrUtils.UnwrapObject(rObject));
      else
        return ((MetadataItem) null);
    }

    public static implicit operator ClrObject(MetadataItem metadataItem)
    {
      if (metadataItem != null)
        return ClrUtils.AsClrObject(metadataItem._MetadataItem);
      else
        return null;
    }

    // ======================================================[ PROPERTIES [ R/O ] [ Instance  ] ] ===============================================================

    [System.Runtime.InteropServices.DispId(0)]
    public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind
    { 
      // Ids run from 0 to 11 and match GlobalItem's only up to 6. This class has no
      // AsMetadataItem, so from GetType on the same id names different members in the two
      // wrappers.
      get
      {
        return _MetadataItem.BuiltInTypeKind;
      }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection MetadataProperties
    { 
      get
      {
        // ClrUtils.Wrap is applied to the platform collection on every read.
        return ClrUtils.Wrap<VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection>(_MetadataItem.MetadataProperties);
      }
    }

    // ======================================================[ PROPERTIES [ R/W ] [ Instance  ] ] ===============================================================

    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.Data.Metadata.Edm.Documentation Documentation
    { 
      get
      {
        // Both directions pass through conversions between the platform and VallaRel Documentation
        // types, declared outside this class.
        return _MetadataItem.Documentation;
      }
      set
      {
        _MetadataItem.Documentation = value;
      }
    }


    // ======================================================[ METHODS [ OVERRIDE = True ] [ Static == False ] ] ==============================================

    // MethodKind: Function or Procedure

    // METHOD  [ OVERRIDE ] : [ToString]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(3)]
    public override String ToString()    
    {           
      return _MetadataItem.ToString();
    }

    // METHOD  [ OVERRIDE ] : [Equals]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(4)]
    public override bool Equals(Object obj)    
    {           
      // Compares on the platform item after ClrUtils.UnwrapObject has processed the argument. The
      // ClrObject overload below takes the same path.
      return _MetadataItem.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(5)]
    public bool Equals(ClrObject obj)    
    {           
      return _MetadataItem.Equals(ClrUtils.UnwrapObject(obj));
    }

    // METHOD  [ OVERRIDE ] : [GetHashCode]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(6)]
    public override int GetHashCode()    
    {           
      // Comes from the same held object that decides Equals.
      return _MetadataItem.GetHashCode();
    }

    // ======================================================[ METHODS [ NOT OVERRIDE ] [ Instance ] ] ==============================================

    // MethodKind: Function or Procedure

    // METHOD  [ WRAPPED ] : [GetType]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(7)]
    public VallaRel.Type GetType()    
    {           
      // Returns the platform item's type as VallaRel.Type. GetWrappedType below returns this
      // wrapper's class instead.
      return _MetadataItem.GetType();
    }

    [System.Runtime.InteropServices.DispId(8)]
    public System.Type GetWrappedType()    
    {           
      return base.GetType();
    }

    // METHOD : [Unwrap]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(9)]
    public object Unwrap()    
    {           
      return _MetadataItem;
    }

    // METHOD : [AsPointer]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(10)]
    public VallaRel.IntPtr AsPointer()    
    {           
      return ClrUtils.AsPointer(_MetadataItem);
    }

    // METHOD : [AsClrObject]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(11)]
    public ClrObject AsClrObject()    
    {           
      return ClrUtils.AsClrObject(_MetadataItem);
    }


   
  }
}
