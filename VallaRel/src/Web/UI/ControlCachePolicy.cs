/*
 * Wraps an existing System.Web.UI.ControlCachePolicy. No constructor here creates one, so
 * instances come only from a framework object or from a ClrObject via the implicit conversions,
 * which map null to null. Properties read and write through to the held policy, converting
 * TimeSpan, the vary-by parameters and the cache dependency between library and framework types on
 * each access. The remaining members forward the setters, the Object overrides and the IClrObject
 * accessors to the same instance.
 */
using VallaRel.Common;

namespace VallaRel.Web.UI {

  public class ControlCachePolicy : IClrObject {

    #region constructors
    /// <summary>
    /// Assigned only in the constructor. A null argument is stored as is, and any member then
    /// throws NullReferenceException.
    /// </summary>
    private System.Web.UI.ControlCachePolicy _ControlCachePolicy;
    public ControlCachePolicy(System.Web.UI.ControlCachePolicy controlCachePolicy)
    {
      _ControlCachePolicy = controlCachePolicy;
    }
    #endregion constructors

    #region casting operators
    /// <summary>
    /// Each non-null conversion builds a fresh wrapper around the same policy, so there is not one
    /// unique wrapper per policy.
    /// </summary>
    public static implicit operator ControlCachePolicy(System.Web.UI.ControlCachePolicy controlCachePolicy)
    {
      if (controlCachePolicy != null)
        return new VallaRel.Web.UI.ControlCachePolicy(controlCachePolicy);
      else
        return null;
    }
    
    /// <summary>
    /// Returns the held policy itself, so a change made through either side is visible to both.
    /// </summary>
    public static implicit operator System.Web.UI.ControlCachePolicy(ControlCachePolicy controlCachePolicy)
    {
      if (controlCachePolicy != null)
        return controlCachePolicy._ControlCachePolicy;
      else
        return null;
    }

    /// <summary>
    /// Throws InvalidCastException if the ClrObject holds anything other than a framework
    /// ControlCachePolicy.
    /// </summary>
    public static implicit operator ControlCachePolicy(ClrObject rObject)
    {
      if (!(rObject == null))
        return new VallaRel.Web.UI.ControlCachePolicy((System.Web.UI.ControlCachePolicy)rObject.UnwrapObject());
      else
        return null;
    }

    public static implicit operator ClrObject(ControlCachePolicy controlCachePolicy)
    {
      if (controlCachePolicy != null)
        return controlCachePolicy._ControlCachePolicy.AsClrObject();
      else
        return null;
    }
    #endregion casting operators

    #region Properties
    [System.Runtime.InteropServices.DispId(0)]
    public bool SupportsCaching
    {
      get {                     
        return _ControlCachePolicy.SupportsCaching;
      }
    }
    [System.Runtime.InteropServices.DispId(1)]
    public bool Cached
    {
      get {                     
        return _ControlCachePolicy.Cached;
      }
      set {                    
        _ControlCachePolicy.Cached = value;
      }
    }
    [System.Runtime.InteropServices.DispId(2)]
    public TimeSpan Duration 
    {
      get {                     
        // Converted with explicit casts in both directions: to the library TimeSpan when read, and
        // back to the framework's TimeSpan when assigned.
        return (TimeSpan)_ControlCachePolicy.Duration;
      }
      set {                    
        _ControlCachePolicy.Duration = (System.TimeSpan)value;
      }
    }
    [System.Runtime.InteropServices.DispId(3)]
    public HttpCacheVaryByParams VaryByParams
    {
      get {                     
        // Read-only here. Each read casts the framework object to the library
        // HttpCacheVaryByParams type.
        return (HttpCacheVaryByParams)_ControlCachePolicy.VaryByParams;
      }
    }
    [System.Runtime.InteropServices.DispId(4)]
    public string VaryByControl
    {
      get {                     
        return _ControlCachePolicy.VaryByControl;
      }
      set {                    
        _ControlCachePolicy.VaryByControl = value;
      }
    }
    /// <summary>
    /// Uses the CacheDependency conversions. Reading twice gives two distinct wrappers around one
    /// framework dependency, and assigning null passes null to the framework.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public VallaRel.Web.Caching.CacheDependency Dependency
    {
      get {                     
        return _ControlCachePolicy.Dependency;
      }
      set {                    
        _ControlCachePolicy.Dependency = value;
      }
    }
    [System.Runtime.InteropServices.DispId(6)]
    public string ProviderName
    {
      get {                     
        return _ControlCachePolicy.ProviderName;
      }
      set {                    
        _ControlCachePolicy.ProviderName = value;
      }
    }
    #endregion Properties

    #region Methods
    [System.Runtime.InteropServices.DispId(7)]
    public void SetVaryByCustom(string varyByCustom)
    { _ControlCachePolicy.SetVaryByCustom(varyByCustom); }

    [System.Runtime.InteropServices.DispId(8)]
    public void SetSlidingExpiration(bool useSlidingExpiration)
    { _ControlCachePolicy.SetSlidingExpiration(useSlidingExpiration); }

    /// <summary>
    /// The expiration time is passed on as a System.DateTime unchanged, unlike Duration, which is
    /// converted.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public void SetExpires(System.DateTime expirationTime)
    {
      _ControlCachePolicy.SetExpires(expirationTime);
    }

    #region overrides of Object

    [System.Runtime.InteropServices.DispId(10)]
    public override string ToString()
    { return _ControlCachePolicy.ToString(); }

    /// <summary>
    /// Equality and hash code come from the held policy, compared against the argument after
    /// UnwrapObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public override bool Equals(object obj) 
    { return _ControlCachePolicy.Equals(obj.UnwrapObject()); }

    [System.Runtime.InteropServices.DispId(12)]
    public bool Equals(ClrObject obj)
    { return _ControlCachePolicy.Equals(obj.UnwrapObject()); }

    [System.Runtime.InteropServices.DispId(13)]
    public override int GetHashCode()
    { return _ControlCachePolicy.GetHashCode(); }

    /// <summary>
    /// Hides Object.GetType only through this static type and reports the framework object's type.
    /// GetWrappedType reports the wrapper class itself.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public new Type GetType()
    {
      return (Type)_ControlCachePolicy.GetType();
    }

    [System.Runtime.InteropServices.DispId(15)]
    public Type GetWrappedType()
    { return (Type)base.GetType(); }
    #endregion overrides of Object

    #region IClrObject
    [System.Runtime.InteropServices.DispId(16)]
    public object Unwrap()
    {
      return _ControlCachePolicy;
    }

    /// <summary>
    /// The return type is written as VallaRel.IntPtr in full because this file does not import
    /// System.
    /// </summary>
    [System.Runtime.InteropServices.DispId(17)]
    public VallaRel.IntPtr AsPointer()
    {
      return _ControlCachePolicy.AsPointer();
    }

    [System.Runtime.InteropServices.DispId(18)]
    public ClrObject AsClrObject()
    {
      return _ControlCachePolicy.AsClrObject();
    }
    #endregion IClrObject

    #endregion Methods

  }
}
