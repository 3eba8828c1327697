/*
 * Wraps one System.Resources.SatelliteContractVersionAttribute, the attribute naming the satellite
 * assembly version that a main assembly's resources expect, behind DispId-numbered members. The
 * instance comes from an existing attribute, a version string, or an Attribute wrapper that is
 * unwrapped and passed to the first constructor. Reads such as Version and TypeId, comparisons
 * such as Equals and Match, and the view methods AsAttribute and AsIAttribute all act on the
 * single inner attribute. The implicit operators convert between wrapper, raw attribute and
 * ClrObject, and map null to null.
 */
using System;
using System.Runtime.InteropServices;
namespace VallaRel.Resources {
using Common;
using Runtime.InteropServices;
public class SatelliteContractVersionAttribute : IClrObject {
    /// <summary>
    /// Holds the inner attribute for the wrapper's whole life; no member reassigns it.
    /// </summary>
    private System.Resources.SatelliteContractVersionAttribute _SatelliteContractVersionAttribute;
    public SatelliteContractVersionAttribute(System.Resources.SatelliteContractVersionAttribute satelliteContractVersionAttribute) {
        _SatelliteContractVersionAttribute = satelliteContractVersionAttribute;
    }
    public SatelliteContractVersionAttribute(string version) {
        _SatelliteContractVersionAttribute = new System.Resources.SatelliteContractVersionAttribute(version);
    }
    /// <summary>
    /// ClrUtils.UnWrap extracts the raw attribute from the Attribute wrapper and the chained
    /// constructor stores it, so both construction paths end in the same field.
    /// </summary>
    public SatelliteContractVersionAttribute(Attribute attribute): this(ClrUtils.UnWrap<System.Resources.SatelliteContractVersionAttribute>(attribute)) {
    }
    public static implicit operator SatelliteContractVersionAttribute(System.Resources.SatelliteContractVersionAttribute satelliteContractVersionAttribute) { if (satelliteContractVersionAttribute != null) return new SatelliteContractVersionAttribute(satelliteContractVersionAttribute); return null; }
    public static implicit operator System.Resources.SatelliteContractVersionAttribute(SatelliteContractVersionAttribute satelliteContractVersionAttribute) { if (satelliteContractVersionAttribute != null) return satelliteContractVersionAttribute._SatelliteContractVersionAttribute; return null; }
    public static implicit operator SatelliteContractVersionAttribute(ClrObject rObject) { if (rObject != (ClrObject) null) return new SatelliteContractVersionAttribute((System.Resources.SatelliteContractVersionAttribute)ClrUtils.UnwrapObject(rObject)); return null; }
    public static implicit operator ClrObject(SatelliteContractVersionAttribute satelliteContractVersionAttribute) { if (satelliteContractVersionAttribute != null) return ClrUtils.AsClrObject(satelliteContractVersionAttribute._SatelliteContractVersionAttribute); return null; }
    [DispId(0)]
    public string Version { get { return _SatelliteContractVersionAttribute.Version; } }
    [DispId(1)]
    public object TypeId { get { return _SatelliteContractVersionAttribute.TypeId; } }
    [DispId(2)]
    public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_SatelliteContractVersionAttribute.TypeId); } }
    [DispId(3)]
    public override bool Equals(object obj) {
        return _SatelliteContractVersionAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispId(4)]
    public bool Equals(ClrObject obj) {
        return _SatelliteContractVersionAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispId(5)]
    public override int GetHashCode() {
        return _SatelliteContractVersionAttribute.GetHashCode();
    }
    [DispId(6)]
    public bool Match(object obj) {
        // Forwards to the attribute's Match after unwrapping obj; the ClrObject overload below
        // does the same for an argument that is already wrapped.
        return _SatelliteContractVersionAttribute.Match(ClrUtils.UnwrapObject(obj));
    }
    [DispId(7)]
    public bool Match(ClrObject obj) {
        return _SatelliteContractVersionAttribute.Match(ClrUtils.UnwrapObject(obj));
    }
    [DispId(8)]
    public bool IsDefaultAttribute() {
        return _SatelliteContractVersionAttribute.IsDefaultAttribute();
    }
    [DispId(9)]
    public override string ToString() {
        return _SatelliteContractVersionAttribute.ToString();
    }
    [DispId(10)]
    public Attribute AsAttribute() {
        // AsAttribute and AsIAttribute wrap the same inner instance and differ only in the wrapper
        // type they return.
        return ClrUtils.Wrap<Attribute>(_SatelliteContractVersionAttribute);
    }
    [DispId(11)]
    public _Attribute AsIAttribute() {
        return ClrUtils.Wrap<_Attribute>(_SatelliteContractVersionAttribute);
    }
    [DispId(12)]
    public Type GetType() {
        return (Type)_SatelliteContractVersionAttribute.GetType();
    }
    [DispId(13)]
    public Type GetWrappedType() {
        return (Type)base.GetType();
    }
    [DispId(14)]
    public object Unwrap() {
        return _SatelliteContractVersionAttribute;
    }
    [DispId(15)]
    public IntPtr AsPointer() {
        return ClrUtils.AsPointer(_SatelliteContractVersionAttribute);
    }
    [DispId(16)]
    public ClrObject AsClrObject() {
        return ClrUtils.AsClrObject(_SatelliteContractVersionAttribute);
    }
}
}
