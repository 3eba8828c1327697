/*
 * Wraps one System.Web.Caching.CacheDependency and exposes it through members tagged with dispatch
 * IDs 0 to 13, most of which forward straight to the held instance. Constructors either adopt an
 * existing framework dependency or build a new one from file names, cache keys, a start time and a
 * parent dependency. Implicit conversions move between the wrapper, the framework type and
 * ClrObject, and each conversion maps null to null. Other wrappers such as ControlCachePolicy can
 * therefore take or return a dependency in either form.
 */
using System;
using VallaRel.Common;


namespace VallaRel.Web.Caching {

  public class CacheDependency : IClrObject {
    
    /// <summary>
    /// Set only by the constructors and never reassigned. Every forwarding member reads it, so a
    /// wrapper built around null throws NullReferenceException on first member access.
    /// </summary>
    private System.Web.Caching.CacheDependency _CacheDependency;
    #region constructors
    /// <summary>
    /// Adopts the given instance without copying it. The implicit conversion from the framework
    /// type calls this constructor only for non-null values.
    /// </summary>
    public CacheDependency(System.Web.Caching.CacheDependency cacheDependency)
    {
      _CacheDependency = cacheDependency;
    }
  
    public CacheDependency(string filename)
    {
      _CacheDependency = new System.Web.Caching.CacheDependency(filename);
    }
  
    public CacheDependency(string filename, System.DateTime start)
    {
      _CacheDependency = new System.Web.Caching.CacheDependency(filename, start);
    }
  
    /// <summary>
    /// The StringArray overloads cast each list to string[] explicitly before calling the matching
    /// framework constructor, so files and cache keys reach ASP.NET as plain arrays.
    /// </summary>
    public CacheDependency(VallaRel.StringArray filenames)
    {
      _CacheDependency = new System.Web.Caching.CacheDependency((string[])filenames);
    }
  
    public CacheDependency(VallaRel.StringArray filenames, System.DateTime start)
    {
      _CacheDependency = new System.Web.Caching.CacheDependency((string[])filenames, start);
    }
  
    public CacheDependency(VallaRel.StringArray filenames, VallaRel.StringArray cachekeys)
    {
      _CacheDependency = new System.Web.Caching.CacheDependency((string[])filenames, (string[])cachekeys);
    }
  
    public CacheDependency(VallaRel.StringArray filenames, VallaRel.StringArray cachekeys, System.DateTime start)
    {
      _CacheDependency = new System.Web.Caching.CacheDependency((string[])filenames, (string[])cachekeys, start);
    }
  
    public CacheDependency(VallaRel.StringArray filenames, VallaRel.StringArray cachekeys, CacheDependency dependency)
    {
      // The parent wrapper goes through the implicit conversion below, so a null parent reaches
      // the framework as null and a non-null one as its held instance.
      _CacheDependency = new System.Web.Caching.CacheDependency((string[])filenames, (string[])cachekeys, (System.Web.Caching.CacheDependency)dependency);
    }
  
    public CacheDependency(VallaRel.StringArray filenames, VallaRel.StringArray cachekeys, CacheDependency dependency, System.DateTime start)
    {
      _CacheDependency = new System.Web.Caching.CacheDependency((string[])filenames, (string[])cachekeys, (System.Web.Caching.CacheDependency)dependency, start);
    }
    #endregion constructors

    #region casting operators
    /// <summary>
    /// Each call creates a new wrapper, so converting the same framework object twice yields two
    /// distinct wrappers that share one inner dependency.
    /// </summary>
    public static implicit operator CacheDependency(System.Web.Caching.CacheDependency cacheDependency)
    {
      if (cacheDependency != null)
        return new VallaRel.Web.Caching.CacheDependency(cacheDependency);
      else
        return null;
    }
    
    /// <summary>
    /// Returns the held instance itself rather than a copy.
    /// </summary>
    public static implicit operator System.Web.Caching.CacheDependency(CacheDependency cacheDependency)
    {
      if (cacheDependency != null)
        return cacheDependency._CacheDependency;
      else
        return null;
    }

    /// <summary>
    /// The explicit cast throws InvalidCastException when the ClrObject holds something other than
    /// a framework CacheDependency.
    /// </summary>
    public static implicit operator CacheDependency(ClrObject rObject)
    {
      if (!(rObject == null))
        return new VallaRel.Web.Caching.CacheDependency((System.Web.Caching.CacheDependency)rObject.UnwrapObject());
      else
        return null;
    }

    public static implicit operator ClrObject(CacheDependency cacheDependency)
    {
      if (cacheDependency != null)
        return cacheDependency._CacheDependency.AsClrObject();
      else
        return null;
    }
    #endregion casting operators

    #region Properties

    /// <summary>
    /// Dispatch IDs are fixed per member. A late-bound caller that stores an ID reaches a different
    /// member if the numbers change.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool HasChanged { get { return _CacheDependency.HasChanged; } }

    [System.Runtime.InteropServices.DispId(1)]
    public System.DateTime UtcLastModified { get { return _CacheDependency.UtcLastModified; } }
    #endregion Properties
  
    #region Methods

    /// <summary>
    /// Disposes the shared inner dependency itself, so every wrapper and ClrObject around the same
    /// instance sees it disposed.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public void Dispose()
    {
       _CacheDependency.Dispose();
    }
    
    [System.Runtime.InteropServices.DispId(3)]
    public string GetUniqueID()
    {
       return _CacheDependency.GetUniqueID();
    }

    [System.Runtime.InteropServices.DispId(4)]
    public override string ToString()
    {
      return _CacheDependency.ToString();
    }

    /// <summary>
    /// Equality and hash code are those of the held dependency, applied to the argument after
    /// UnwrapObject, not to the wrapper objects.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public override bool Equals(object obj) 
    { 
      return _CacheDependency.Equals(obj.UnwrapObject());
    }

    [System.Runtime.InteropServices.DispId(6)]
    public bool Equals(ClrObject obj) 
      {
      return _CacheDependency.Equals(obj.UnwrapObject());
    }

    [System.Runtime.InteropServices.DispId(7)]
    public override int GetHashCode()
    {
      return _CacheDependency.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(8)]
    public IDisposable AsIDisposable()
    {
      return _CacheDependency.Wrap<IDisposable>();
    }

    /// <summary>
    /// Declared with new, so it hides Object.GetType only when called through this static type. A
    /// call through an object reference still returns the wrapper's type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public new Type GetType()
    {
      return (Type)_CacheDependency.GetType();
    }

    /// <summary>
    /// base.GetType is Object.GetType, so this reports the wrapper class, while GetType above
    /// reports the held framework object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }
    #endregion Methods

    /// <summary>
    /// Returns the same reference that the implicit conversion to the framework type yields.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public object Unwrap()
    {
      return _CacheDependency;
    }

    [System.Runtime.InteropServices.DispId(12)]
    public IntPtr AsPointer()
    {
      return _CacheDependency.AsPointer();
    }

    [System.Runtime.InteropServices.DispId(13)]
    public ClrObject AsClrObject()
    {
      return _CacheDependency.AsClrObject();
    }

  }
}
