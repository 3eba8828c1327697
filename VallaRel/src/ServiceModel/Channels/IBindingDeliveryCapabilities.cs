/*
 * Exposes a binding's two delivery capability flags, ordered delivery and queued delivery,
 * read-only through dispatch IDs. Both properties ask the wrapped implementation on every read, so
 * they report its current answer rather than a value captured when the wrapper was built. The
 * remaining members convert to and from ClrObject, unwrap, and report types.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels {

/// <summary>
/// <referenceLink target="System.ServiceModel.Channels.IBindingDeliveryCapabilities"
/// </summary>
public class IBindingDeliveryCapabilities : IClrObject
{

    /// <summary>
    /// Keeps the implementation by reference. A null argument makes both property reads throw
    /// NullReferenceException.
    /// </summary>
    public IBindingDeliveryCapabilities(System.ServiceModel.Channels.IBindingDeliveryCapabilities iBindingDeliveryCapabilities) { _IBindingDeliveryCapabilities = iBindingDeliveryCapabilities; }

    #region Class : IBindingDeliveryCapabilities

    /// <summary>
    /// Null maps to null. Any other ClrObject is unwrapped and cast, so an object without this
    /// interface throws InvalidCastException here rather than at a later property read.
    /// </summary>
    public static implicit operator IBindingDeliveryCapabilities(ClrObject rObject) => (rObject == null) ? null : new IBindingDeliveryCapabilities((System.ServiceModel.Channels.IBindingDeliveryCapabilities)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    public static implicit operator ClrObject(IBindingDeliveryCapabilities iBindingDeliveryCapabilities) => (iBindingDeliveryCapabilities == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(iBindingDeliveryCapabilities._IBindingDeliveryCapabilities);

    private System.ServiceModel.Channels.IBindingDeliveryCapabilities _IBindingDeliveryCapabilities;
    /// <summary>
    /// Gives other VallaRel code typed access to the implementation. Unwrap returns the same
    /// reference typed as object.
    /// </summary>
    internal System.ServiceModel.Channels.IBindingDeliveryCapabilities AsObject => _IBindingDeliveryCapabilities;

    #endregion
    #region Properties

    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.IBindingDeliveryCapabilities.AssuresOrderedDelivery"
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool AssuresOrderedDelivery => _IBindingDeliveryCapabilities.AssuresOrderedDelivery;
	/// <summary>
	/// <referenceLink target="System.ServiceModel.Channels.IBindingDeliveryCapabilities.QueuedDelivery"
	/// </summary>
	[System.Runtime.InteropServices.DispId(1)]
    public bool QueuedDelivery => _IBindingDeliveryCapabilities.QueuedDelivery;

    #endregion

    #region IObject & IClrObject

    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.Type GetType() => (System.Type)((System.Object)_IBindingDeliveryCapabilities).GetType();
    /// <summary>
    /// Returns the wrapper's own class through object.GetType, while GetType above reports the
    /// implementation's class.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public System.Type GetWrappedType() => (System.Type)base.GetType();
    [System.Runtime.InteropServices.DispId(4)]
    public System.Object Unwrap() => _IBindingDeliveryCapabilities;
    [System.Runtime.InteropServices.DispId(5)]
    public VallaRel.IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_IBindingDeliveryCapabilities);
	[System.Runtime.InteropServices.DispId(6)]
    public VallaRel.ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_IBindingDeliveryCapabilities);

    #endregion
}
}
