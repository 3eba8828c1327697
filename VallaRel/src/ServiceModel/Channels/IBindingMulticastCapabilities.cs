/*
 * Wraps a binding's multicast capability so its one IsMulticast flag can be read through a
 * dispatch ID. The flag is fetched from the implementation on each read, and the conversion,
 * unwrap and type members work as in the other interface wrappers.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels {

/// <summary>
/// <referenceLink target="System.ServiceModel.Channels.IBindingMulticastCapabilities"
/// </summary>
public class IBindingMulticastCapabilities : IClrObject
{

    /// <summary>
    /// Stores the implementation by reference without a null check, so a null here surfaces as
    /// NullReferenceException on the first IsMulticast read.
    /// </summary>
    public IBindingMulticastCapabilities(System.ServiceModel.Channels.IBindingMulticastCapabilities iBindingMulticastCapabilities) { _IBindingMulticastCapabilities = iBindingMulticastCapabilities; }

    #region Class : IBindingMulticastCapabilities

    /// <summary>
    /// Unwraps and then casts. An object lacking the interface throws InvalidCastException, and
    /// null stays null.
    /// </summary>
    public static implicit operator IBindingMulticastCapabilities(ClrObject rObject) => (rObject == null) ? null : new IBindingMulticastCapabilities((System.ServiceModel.Channels.IBindingMulticastCapabilities)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    public static implicit operator ClrObject(IBindingMulticastCapabilities iBindingMulticastCapabilities) => (iBindingMulticastCapabilities == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(iBindingMulticastCapabilities._IBindingMulticastCapabilities);

    private System.ServiceModel.Channels.IBindingMulticastCapabilities _IBindingMulticastCapabilities;
    internal System.ServiceModel.Channels.IBindingMulticastCapabilities AsObject => _IBindingMulticastCapabilities;

    #endregion
    #region Properties

    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.IBindingMulticastCapabilities.IsMulticast"
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool IsMulticast => _IBindingMulticastCapabilities.IsMulticast;
	#endregion

    #region IObject & IClrObject

    /// <summary>
    /// Gives the implementing object's concrete type converted to VallaRel.Type, not the interface
    /// and not this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Type GetType() => (System.Type)((System.Object)_IBindingMulticastCapabilities).GetType();
    [System.Runtime.InteropServices.DispId(2)]
    public System.Type GetWrappedType() => (System.Type)base.GetType();
    /// <summary>
    /// Returns the implementation that was passed in, unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public System.Object Unwrap() => _IBindingMulticastCapabilities;
    [System.Runtime.InteropServices.DispId(4)]
    public VallaRel.IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_IBindingMulticastCapabilities);
	[System.Runtime.InteropServices.DispId(5)]
    public VallaRel.ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_IBindingMulticastCapabilities);

    #endregion
}
}
