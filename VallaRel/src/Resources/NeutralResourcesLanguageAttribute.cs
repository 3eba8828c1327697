/*
 * Wraps a System.Resources.NeutralResourcesLanguageAttribute, which tells ResourceManager the
 * culture of the main assembly's own resources. Through Location, it also says whether that
 * culture's resources sit in the main assembly or in a satellite. Each constructor leaves one
 * library attribute in the private field, and every member forwards to it. Implicit operators
 * convert among the wrapper, the System attribute and ClrObject, and map null to null.
 */
using System;
using System.Resources;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Resources {
  public class NeutralResourcesLanguageAttribute : IClrObject {
    /// <summary>
    /// Sole state of the wrapper, set once by a constructor and returned as is by Unwrap and by the
    /// conversion to the System type.
    /// </summary>
    private System.Resources.NeutralResourcesLanguageAttribute _NeutralResourcesLanguageAttribute;
    public NeutralResourcesLanguageAttribute(System.Resources.NeutralResourcesLanguageAttribute neutralResourcesLanguageAttribute) {
      _NeutralResourcesLanguageAttribute = neutralResourcesLanguageAttribute;
    }
    /// <summary>
    /// The library throws ArgumentNullException for a null cultureName, and Location defaults to
    /// UltimateResourceFallbackLocation.MainAssembly.
    /// </summary>
    public NeutralResourcesLanguageAttribute(string cultureName) {
      _NeutralResourcesLanguageAttribute = new System.Resources.NeutralResourcesLanguageAttribute(cultureName);
    }
    /// <summary>
    /// With UltimateResourceFallbackLocation.Satellite, ResourceManager looks for neutral resources
    /// in a satellite assembly, and a missing one surfaces as MissingSatelliteAssemblyException.
    /// </summary>
    public NeutralResourcesLanguageAttribute(string cultureName, System.Resources.UltimateResourceFallbackLocation location) {
      _NeutralResourcesLanguageAttribute = new System.Resources.NeutralResourcesLanguageAttribute(cultureName, location);
    }
    /// <summary>
    /// Recovers the library attribute from an Attribute wrapper with ClrUtils.UnWrap, then chains
    /// to the storing constructor.
    /// </summary>
    public NeutralResourcesLanguageAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Resources.NeutralResourcesLanguageAttribute>(attribute)) { }

    public static implicit operator NeutralResourcesLanguageAttribute(System.Resources.NeutralResourcesLanguageAttribute neutralResourcesLanguageAttribute) {
      return neutralResourcesLanguageAttribute != null ? new NeutralResourcesLanguageAttribute(neutralResourcesLanguageAttribute) : null;
    }
    public static implicit operator System.Resources.NeutralResourcesLanguageAttribute(NeutralResourcesLanguageAttribute neutralResourcesLanguageAttribute) {
      return neutralResourcesLanguageAttribute != null ? neutralResourcesLanguageAttribute._NeutralResourcesLanguageAttribute : null;
    }
    public static implicit operator NeutralResourcesLanguageAttribute(ClrObject rObject) {
      return rObject != null ? new NeutralResourcesLanguageAttribute((System.Resources.NeutralResourcesLanguageAttribute)ClrUtils.UnwrapObject(rObject)) : null;
    }
    public static implicit operator ClrObject(NeutralResourcesLanguageAttribute neutralResourcesLanguageAttribute) {
      return neutralResourcesLanguageAttribute != null ? ClrUtils.AsClrObject(neutralResourcesLanguageAttribute._NeutralResourcesLanguageAttribute) : null;
    }
    /// <summary>
    /// DispId values give each member a fixed dispatch identifier for COM late binding; they run
    /// from 0 to 17 in declaration order.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public string CultureName { get { return _NeutralResourcesLanguageAttribute.CultureName; } }
    [System.Runtime.InteropServices.DispId(1)]
    public System.Resources.UltimateResourceFallbackLocation Location { get { return _NeutralResourcesLanguageAttribute.Location; } }
    [System.Runtime.InteropServices.DispId(2)]
    public object TypeId { get { return _NeutralResourcesLanguageAttribute.TypeId; } }
    /// <summary>
    /// Returns the same value as TypeId, passed through ClrUtils.AsClrObject for callers that need
    /// the ClrObject form.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_NeutralResourcesLanguageAttribute.TypeId); } }
    [System.Runtime.InteropServices.DispId(4)]
    public override bool Equals(object obj) { return _NeutralResourcesLanguageAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
    [System.Runtime.InteropServices.DispId(5)]
    public bool Equals(ClrObject obj) { return _NeutralResourcesLanguageAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
    [System.Runtime.InteropServices.DispId(6)]
    public override int GetHashCode() { return _NeutralResourcesLanguageAttribute.GetHashCode(); }
    /// <summary>
    /// Both Match overloads unwrap the argument with ClrUtils.UnwrapObject first, as Equals does,
    /// so the library compares against the underlying object and never against a wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public bool Match(object obj) { return _NeutralResourcesLanguageAttribute.Match(ClrUtils.UnwrapObject(obj)); }
    [System.Runtime.InteropServices.DispId(8)]
    public bool Match(ClrObject obj) { return _NeutralResourcesLanguageAttribute.Match(ClrUtils.UnwrapObject(obj)); }
    [System.Runtime.InteropServices.DispId(9)]
    public bool IsDefaultAttribute() { return _NeutralResourcesLanguageAttribute.IsDefaultAttribute(); }
    [System.Runtime.InteropServices.DispId(10)]
    public override string ToString() { return _NeutralResourcesLanguageAttribute.ToString(); }
    /// <summary>
    /// The As methods hand the same library attribute to ClrUtils.Wrap, typed as its Attribute base
    /// or the _Attribute interface.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public Attribute AsAttribute() { return ClrUtils.Wrap<Attribute>(_NeutralResourcesLanguageAttribute); }
    [System.Runtime.InteropServices.DispId(12)]
    public _Attribute AsIAttribute() { return ClrUtils.Wrap<_Attribute>(_NeutralResourcesLanguageAttribute); }
    [System.Runtime.InteropServices.DispId(13)]
    public Type GetType() { return (Type)_NeutralResourcesLanguageAttribute.GetType(); }
    /// <summary>
    /// Unlike GetType, which reports the wrapped attribute's type, this calls base.GetType and
    /// reports the wrapper class itself.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public Type GetWrappedType() { return (Type)base.GetType(); }
    [System.Runtime.InteropServices.DispId(15)]
    public object Unwrap() { return _NeutralResourcesLanguageAttribute; }
    [System.Runtime.InteropServices.DispId(16)]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_NeutralResourcesLanguageAttribute); }
    [System.Runtime.InteropServices.DispId(17)]
    public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_NeutralResourcesLanguageAttribute); }
  }
}
