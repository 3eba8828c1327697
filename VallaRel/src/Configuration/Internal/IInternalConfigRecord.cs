/*
 * Wraps a framework configuration record so callers can read its path, stream name and init-error
 * state, fetch sections, and request a refresh or removal, each call forwarding to the held
 * record. Section lookups come in pairs: one returns the section as object, and the underscore
 * twin wraps the same result as ClrObject.
 */
using System;
using System.Configuration;
using System.Configuration.Internal;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration.Internal
{
  public class IInternalConfigRecord : IClrObject
  {
    /// <summary>
    /// The only state; the constructor stores it without a null check, so every member depends on
    /// it being set.
    /// </summary>
    private System.Configuration.Internal.IInternalConfigRecord _IInternalConfigRecord;
    
    public IInternalConfigRecord(System.Configuration.Internal.IInternalConfigRecord iInternalConfigRecord)
    {
      this._IInternalConfigRecord = iInternalConfigRecord;
    }
    
    /// <summary>
    /// The cast throws InvalidCastException when the unwrapped object is not a configuration
    /// record, and a null ClrObject gives null.
    /// </summary>
    public static implicit operator IInternalConfigRecord(ClrObject rObject)
    {
      if (rObject != null)
        return new IInternalConfigRecord((System.Configuration.Internal.IInternalConfigRecord) ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }
    
    public static implicit operator ClrObject(IInternalConfigRecord iInternalConfigRecord)
    {
      if (iInternalConfigRecord != null)
        return ClrUtils.AsClrObject(iInternalConfigRecord._IInternalConfigRecord);
      else
        return null;
    }
    
    /// <summary>
    /// Lets other wrappers in this assembly reach the framework record without going through
    /// ClrUtils.
    /// </summary>
    internal System.Configuration.Internal.IInternalConfigRecord AsObject { get { return _IInternalConfigRecord; } }
    
    [DispId(0)] 
    public string ConfigPath
    {
      get
      {
        return this._IInternalConfigRecord.ConfigPath;
      }
    }
    
    [DispId(1)]
    public string StreamName
    {
      get
      {
        return this._IInternalConfigRecord.StreamName;
      }
    }
    
    [DispId(2)]
    public bool HasInitErrors
    {
      get
      {
        return this._IInternalConfigRecord.HasInitErrors;
      }
    }
    
    /// <summary>
    /// Forwards to the record, so any init error it holds is raised to the caller here, not when
    /// the wrapper is built.
    /// </summary>
    [DispId(3)]
    public void ThrowIfInitErrors()
    {
      this._IInternalConfigRecord.ThrowIfInitErrors();
    }
    
    [DispId(4)]
    public Object GetSection(string configKey)
    {
      return (Object) this._IInternalConfigRecord.GetSection(configKey); 
    }
    
    [DispId(5)]
    public ClrObject GetSection_(string configKey)
    {
      return ClrUtils.AsClrObject(this._IInternalConfigRecord.GetSection(configKey)); 
    }
    
    [DispId(6)]
    public Object GetLkgSection(string configKey)
    {
      return (Object) this._IInternalConfigRecord.GetLkgSection(configKey); 
    }
    
    [DispId(7)]
    public ClrObject GetLkgSection_(string configKey)
    {
      return ClrUtils.AsClrObject(this._IInternalConfigRecord.GetLkgSection(configKey)); 
    }
    
    [DispId(8)]
    public void RefreshSection(string configKey)
    {
      this._IInternalConfigRecord.RefreshSection(configKey);
    }
    
    [DispId(9)]
    public void Remove()
    {
      this._IInternalConfigRecord.Remove();
    }
    
    /// <summary>
    /// Hides object.GetType, so only calls made through this class see the record's runtime type;
    /// GetWrappedType returns the wrapper's own type.
    /// </summary>
    [DispId(10)]
    public Type GetType()
    {
      return (Type)this._IInternalConfigRecord.GetType();
    }
    
    [DispId(11)]
    public Type GetWrappedType()
    {
      return (Type) base.GetType(); 
    }
    
    [DispId(12)]
    public object Unwrap() { return _IInternalConfigRecord; }
    
    [DispId(13)]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_IInternalConfigRecord); }
    
    [DispId(14)]
    public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IInternalConfigRecord); }
  }
}
