/*
 * Wraps a System.Resources.ResourceSet, the name/value table for a single culture, built from a
 * .resources file path, a stream or an IResourceReader. Lookups by name forward to the wrapped
 * set, optionally ignoring case. The GetObject_ variants return the same values in ClrObject form.
 * Close and Dispose release the set through the library, and later lookups on it fail. Implicit
 * operators convert among the wrapper, the System set and ClrObject, and map null to null.
 */
using System;
using System.Resources;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Resources {
  public class ResourceSet : IClrObject {
    private System.Resources.ResourceSet _ResourceSet;
    public ResourceSet(System.Resources.ResourceSet resourceSet) {
      _ResourceSet = resourceSet;
    }
    public ResourceSet(string fileName) {
      _ResourceSet = new System.Resources.ResourceSet(fileName);
    }
    public ResourceSet(Stream stream) {
      _ResourceSet = new System.Resources.ResourceSet((System.IO.Stream)stream);
    }
    public ResourceSet(IResourceReader reader) {
      // The reader is unwrapped to the library IResourceReader with ClrUtils.UnWrap, and the
      // library reads every entry from it into the set during construction.
      _ResourceSet = new System.Resources.ResourceSet(ClrUtils.UnWrap<System.Resources.IResourceReader>(reader));
    }

    public static implicit operator ResourceSet(System.Resources.ResourceSet resourceSet) {
      return resourceSet != null ? new ResourceSet(resourceSet) : null;
    }
    public static implicit operator System.Resources.ResourceSet(ResourceSet resourceSet) {
      return resourceSet != null ? resourceSet._ResourceSet : null;
    }
    public static implicit operator ResourceSet(ClrObject rObject) {
      return rObject != null ? new ResourceSet((System.Resources.ResourceSet)ClrUtils.UnwrapObject(rObject)) : null;
    }
    public static implicit operator ClrObject(ResourceSet resourceSet) {
      return resourceSet != null ? ClrUtils.AsClrObject(resourceSet._ResourceSet) : null;
    }
    /// <summary>
    /// DispId values give each member a fixed dispatch identifier for COM late binding; they run
    /// from 0 to 21 in declaration order.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public void Close() { _ResourceSet.Close(); }
    [System.Runtime.InteropServices.DispId(1)]
    public void Dispose() { _ResourceSet.Dispose(); }
    [System.Runtime.InteropServices.DispId(2)]
    public Type GetDefaultReader() { return (Type)_ResourceSet.GetDefaultReader(); }
    [System.Runtime.InteropServices.DispId(3)]
    public Type GetDefaultWriter() { return (Type)_ResourceSet.GetDefaultWriter(); }
    [System.Runtime.InteropServices.DispId(4)]
    public IDictionaryEnumerator GetEnumerator() { return ClrUtils.Wrap<IDictionaryEnumerator>(_ResourceSet.GetEnumerator()); }
    [System.Runtime.InteropServices.DispId(5)]
    public string GetString(string name) { return _ResourceSet.GetString(name); }
    /// <summary>
    /// With ignoreCase true, names match without regard to case. A name absent from this set
    /// returns null, with no fallback to another culture. A value that is not a string makes
    /// GetString throw InvalidOperationException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public string GetString(string name, bool ignoreCase) { return _ResourceSet.GetString(name, ignoreCase); }
    [System.Runtime.InteropServices.DispId(7)]
    public object GetObject(string name) { return _ResourceSet.GetObject(name); }
    /// <summary>
    /// Returns the same value as GetObject, passed through ClrUtils.AsClrObject to give the
    /// ClrObject form.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public ClrObject GetObject_(string name) { return ClrUtils.AsClrObject(_ResourceSet.GetObject(name)); }
    [System.Runtime.InteropServices.DispId(9)]
    public object GetObject(string name, bool ignoreCase) { return _ResourceSet.GetObject(name, ignoreCase); }
    [System.Runtime.InteropServices.DispId(10)]
    public ClrObject GetObject_(string name, bool ignoreCase) { return ClrUtils.AsClrObject(_ResourceSet.GetObject(name, ignoreCase)); }
    [System.Runtime.InteropServices.DispId(11)]
    public override string ToString() { return _ResourceSet.ToString(); }
    [System.Runtime.InteropServices.DispId(12)]
    public override bool Equals(object obj) { return _ResourceSet.Equals(ClrUtils.UnwrapObject(obj)); }
    [System.Runtime.InteropServices.DispId(13)]
    public bool Equals(ClrObject obj) { return _ResourceSet.Equals(ClrUtils.UnwrapObject(obj)); }
    [System.Runtime.InteropServices.DispId(14)]
    public override int GetHashCode() { return _ResourceSet.GetHashCode(); }
    /// <summary>
    /// Passes the same library set to ClrUtils.Wrap, typed as one of its interfaces.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_ResourceSet); }
    [System.Runtime.InteropServices.DispId(16)]
    public IEnumerable AsIEnumerable() { return ClrUtils.Wrap<IEnumerable>(_ResourceSet); }
    [System.Runtime.InteropServices.DispId(17)]
    public Type GetType() { return (Type)_ResourceSet.GetType(); }
    /// <summary>
    /// Reports this wrapper's own class via base.GetType, while GetType reports the wrapped set's
    /// type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public Type GetWrappedType() { return (Type)base.GetType(); }
    [System.Runtime.InteropServices.DispId(19)]
    public object Unwrap() { return _ResourceSet; }
    [System.Runtime.InteropServices.DispId(20)]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_ResourceSet); }
    [System.Runtime.InteropServices.DispId(21)]
    public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ResourceSet); }
  }
}
