/*
 * Wraps an existing implementation of WCF's anonymous URI prefix matcher so a prefix can be
 * registered through a dispatch ID. Register casts the Uri to System.Uri and hands it straight to
 * the implementation. There is no parameterless constructor, so an instance always starts from an
 * implementation given to the constructor or reached through the ClrObject conversion.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels {

/// <summary>
/// <referenceLink target="System.ServiceModel.Channels.IAnonymousUriPrefixMatcher"
/// </summary>
public class IAnonymousUriPrefixMatcher : IClrObject
{

    /// <summary>
    /// Stores the reference as given. With null, Register and the other members that read the field
    /// throw NullReferenceException.
    /// </summary>
    public IAnonymousUriPrefixMatcher(System.ServiceModel.Channels.IAnonymousUriPrefixMatcher iAnonymousUriPrefixMatcher) { _IAnonymousUriPrefixMatcher = iAnonymousUriPrefixMatcher; }

    #region Class : IAnonymousUriPrefixMatcher

    /// <summary>
    /// A null ClrObject gives a null wrapper. Otherwise the unwrapped object is cast to the
    /// interface, which throws InvalidCastException if the object does not implement it.
    /// </summary>
    public static implicit operator IAnonymousUriPrefixMatcher(ClrObject rObject) => (rObject == null) ? null : new IAnonymousUriPrefixMatcher((System.ServiceModel.Channels.IAnonymousUriPrefixMatcher)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    public static implicit operator ClrObject(IAnonymousUriPrefixMatcher iAnonymousUriPrefixMatcher) => (iAnonymousUriPrefixMatcher == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(iAnonymousUriPrefixMatcher._IAnonymousUriPrefixMatcher);

    private System.ServiceModel.Channels.IAnonymousUriPrefixMatcher _IAnonymousUriPrefixMatcher;
    internal System.ServiceModel.Channels.IAnonymousUriPrefixMatcher AsObject => _IAnonymousUriPrefixMatcher;

    #endregion
    #region Methods

    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.IAnonymousUriPrefixMatcher.Register(System.Uri)"
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public void Register(Uri anonymousUriPrefix) => _IAnonymousUriPrefixMatcher.Register((System.Uri)anonymousUriPrefix);

    #endregion

    #region IObject & IClrObject

    /// <summary>
    /// Reports the implementing object's concrete runtime class, never the interface type itself.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Type GetType() => (System.Type)((System.Object)_IAnonymousUriPrefixMatcher).GetType();
    [System.Runtime.InteropServices.DispId(2)]
    public System.Type GetWrappedType() => (System.Type)base.GetType();
    [System.Runtime.InteropServices.DispId(3)]
    public System.Object Unwrap() => _IAnonymousUriPrefixMatcher;
    [System.Runtime.InteropServices.DispId(4)]
    public VallaRel.IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_IAnonymousUriPrefixMatcher);
	[System.Runtime.InteropServices.DispId(5)]
    public VallaRel.ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_IAnonymousUriPrefixMatcher);

    #endregion
}
}
