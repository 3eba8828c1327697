/*
 * Wraps a System.Resources.ResourceManager so VallaRel and COM late-bound callers can look up
 * localized strings, objects and streams. A manager can be adopted as is, or built from a base
 * name and assembly, optionally with a ResourceSet type, or from a type that locates the
 * resources. Each culture-aware lookup converts the VallaRel CultureInfo to the System one and
 * passes it to the library. The library picks a ResourceSet for that culture and falls back
 * through parent cultures. All state lives in the wrapped manager, so IgnoreCase and the set cache
 * are shared with every other wrapper of it.
 */
using System;
using System.Resources;

using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Resources {
  public class ResourceManager : IClrObject {
    private System.Resources.ResourceManager _ResourceManager;
    public ResourceManager(System.Resources.ResourceManager resourceManager) {
      _ResourceManager = resourceManager;
    }
    /// <summary>
    /// baseName is the root name without culture or extension, e.g. "MyApp.Strings" for resources
    /// stored as MyApp.Strings.resources; the library throws ArgumentNullException for a null
    /// baseName.
    /// </summary>
    public ResourceManager(string baseName, Assembly assembly) {
      _ResourceManager = new System.Resources.ResourceManager(baseName, (System.Reflection.Assembly)assembly);
    }
    /// <summary>
    /// usingResourceSet picks the ResourceSet subclass the library creates for each culture; null
    /// keeps the default ResourceSet type.
    /// </summary>
    public ResourceManager(string baseName, Assembly assembly, Type usingResourceSet) {
      _ResourceManager = new System.Resources.ResourceManager(baseName, (System.Reflection.Assembly)assembly, (System.Type)usingResourceSet);
    }
    public ResourceManager(Type resourceSource) {
      _ResourceManager = new System.Resources.ResourceManager((System.Type)resourceSource);
    }

    public static implicit operator ResourceManager(System.Resources.ResourceManager resourceManager) {
      return resourceManager != null ? new ResourceManager(resourceManager) : null;
    }
    public static implicit operator System.Resources.ResourceManager(ResourceManager resourceManager) {
      return resourceManager != null ? resourceManager._ResourceManager : null;
    }
    public static implicit operator ResourceManager(ClrObject rObject) {
      return rObject != null ? new ResourceManager((System.Resources.ResourceManager)ClrUtils.UnwrapObject(rObject)) : null;
    }
    public static implicit operator ClrObject(ResourceManager resourceManager) {
      return resourceManager != null ? ClrUtils.AsClrObject(resourceManager._ResourceManager) : null;
    }
    [System.Runtime.InteropServices.DispId(0)]
    public string BaseName { get { return _ResourceManager.BaseName; } }
    [System.Runtime.InteropServices.DispId(1)]
    public bool IgnoreCase {
      get { return _ResourceManager.IgnoreCase; }
      // Setting IgnoreCase changes name matching for every later lookup on the wrapped manager,
      // including lookups made through other wrappers of it.
      set { _ResourceManager.IgnoreCase = value; }
    }
    [System.Runtime.InteropServices.DispId(2)]
    public Type ResourceSetType { get { return (Type)_ResourceManager.ResourceSetType; } }
    [System.Runtime.InteropServices.DispId(3)]
    public void ReleaseAllResources() { _ResourceManager.ReleaseAllResources(); }
    [System.Runtime.InteropServices.DispId(4)]
    public ResourceSet GetResourceSet(CultureInfo culture, bool createIfNotExists, bool tryParents) { return (ResourceSet)_ResourceManager.GetResourceSet((System.Globalization.CultureInfo)culture, createIfNotExists, tryParents); }
    [System.Runtime.InteropServices.DispId(5)]
    public string GetString(string name) { return _ResourceManager.GetString(name); }
    [System.Runtime.InteropServices.DispId(6)]
    public string GetString(string name, CultureInfo culture) { return _ResourceManager.GetString(name, (System.Globalization.CultureInfo)culture); }
    [System.Runtime.InteropServices.DispId(7)]
    public object GetObject(string name) { return _ResourceManager.GetObject(name); }
    [System.Runtime.InteropServices.DispId(8)]
    public ClrObject GetObject_(string name) { return ClrUtils.AsClrObject(_ResourceManager.GetObject(name)); }
    [System.Runtime.InteropServices.DispId(9)]
    public object GetObject(string name, global::VallaRel.Globalization.CultureInfo culture) { return _ResourceManager.GetObject(name, (System.Globalization.CultureInfo)culture); }
    [System.Runtime.InteropServices.DispId(10)]
    public ClrObject GetObject_(string name, CultureInfo culture) { return ClrUtils.AsClrObject(_ResourceManager.GetObject(name, (System.Globalization.CultureInfo)culture)); }
    [System.Runtime.InteropServices.DispId(11)]
    public UnmanagedMemoryStream GetStream(string name) { return (UnmanagedMemoryStream)_ResourceManager.GetStream(name); }
    [System.Runtime.InteropServices.DispId(12)]
    public UnmanagedMemoryStream GetStream(string name, CultureInfo culture) { return (UnmanagedMemoryStream)_ResourceManager.GetStream(name, (System.Globalization.CultureInfo)culture); }
    [System.Runtime.InteropServices.DispId(13)]
    public override string ToString() { return _ResourceManager.ToString(); }
    [System.Runtime.InteropServices.DispId(14)]
    public override bool Equals(object obj) { return _ResourceManager.Equals(ClrUtils.UnwrapObject(obj)); }
    [System.Runtime.InteropServices.DispId(15)]
    public bool Equals(ClrObject obj) { return _ResourceManager.Equals(ClrUtils.UnwrapObject(obj)); }
    [System.Runtime.InteropServices.DispId(16)]
    public override int GetHashCode() { return _ResourceManager.GetHashCode(); }
    [System.Runtime.InteropServices.DispId(17)]
    public Type GetType() { return (Type)_ResourceManager.GetType(); }
    /// <summary>
    /// Reports this wrapper's own class via base.GetType, whereas GetType reports the wrapped
    /// manager's type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public Type GetWrappedType() { return (Type)base.GetType(); }
    [System.Runtime.InteropServices.DispId(19)]
    public object Unwrap() { return _ResourceManager; }
    [System.Runtime.InteropServices.DispId(20)]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_ResourceManager); }
    [System.Runtime.InteropServices.DispId(21)]
    public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ResourceManager); }
  }
}
