/*
 * Wraps a transport token assertion provider so its assertion can be fetched through a dispatch
 * ID. GetTransportTokenAssertion calls the implementation on each request and casts the returned
 * element to VallaRel.Xml.XmlElement. The caller therefore gets the result of that conversion
 * rather than the raw CLR element.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels {

/// <summary>
/// <referenceLink target="System.ServiceModel.Channels.ITransportTokenAssertionProvider"
/// </summary>
public class ITransportTokenAssertionProvider : IClrObject
{

    /// <summary>
    /// Keeps the provider by reference. Null makes GetTransportTokenAssertion throw
    /// NullReferenceException.
    /// </summary>
    public ITransportTokenAssertionProvider(System.ServiceModel.Channels.ITransportTokenAssertionProvider iTransportTokenAssertionProvider) { _ITransportTokenAssertionProvider = iTransportTokenAssertionProvider; }

    #region Class : ITransportTokenAssertionProvider

    /// <summary>
    /// Null stays null. Otherwise the object is unwrapped and cast, which throws
    /// InvalidCastException if it is not such a provider.
    /// </summary>
    public static implicit operator ITransportTokenAssertionProvider(ClrObject rObject) => (rObject == null) ? null : new ITransportTokenAssertionProvider((System.ServiceModel.Channels.ITransportTokenAssertionProvider)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    public static implicit operator ClrObject(ITransportTokenAssertionProvider iTransportTokenAssertionProvider) => (iTransportTokenAssertionProvider == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(iTransportTokenAssertionProvider._ITransportTokenAssertionProvider);

    private System.ServiceModel.Channels.ITransportTokenAssertionProvider _ITransportTokenAssertionProvider;
    /// <summary>
    /// Gives typed internal access to the provider, the same reference Unwrap returns as object.
    /// </summary>
    internal System.ServiceModel.Channels.ITransportTokenAssertionProvider AsObject => _ITransportTokenAssertionProvider;

    #endregion
    #region Methods

    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.ITransportTokenAssertionProvider.GetTransportTokenAssertion"
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public VallaRel.Xml.XmlElement GetTransportTokenAssertion() => (VallaRel.Xml.XmlElement)_ITransportTokenAssertionProvider.GetTransportTokenAssertion();

    #endregion

    #region IObject & IClrObject

    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Type GetType() => (System.Type)((System.Object)_ITransportTokenAssertionProvider).GetType();
    /// <summary>
    /// Uses object.GetType on the wrapper, so it names this wrapper class and not the provider's.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public System.Type GetWrappedType() => (System.Type)base.GetType();
    [System.Runtime.InteropServices.DispId(3)]
    public System.Object Unwrap() => _ITransportTokenAssertionProvider;
    [System.Runtime.InteropServices.DispId(4)]
    public VallaRel.IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_ITransportTokenAssertionProvider);
	[System.Runtime.InteropServices.DispId(5)]
    public VallaRel.ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_ITransportTokenAssertionProvider);

    #endregion
}
}
