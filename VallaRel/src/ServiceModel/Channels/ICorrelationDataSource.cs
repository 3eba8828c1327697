/*
 * Wraps a correlation data source so its DataSources collection can be read through a dispatch ID.
 * Each read fetches the collection from the implementation again and passes it to ClrUtils.Wrap as
 * a generic collection wrapper, so nothing is cached here. The remaining members convert, unwrap
 * and report types as in the other interface wrappers.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels {

/// <summary>
/// <referenceLink target="System.ServiceModel.Channels.ICorrelationDataSource"
/// </summary>
public class ICorrelationDataSource : IClrObject
{

    /// <summary>
    /// Keeps the reference as given. Null makes DataSources throw NullReferenceException.
    /// </summary>
    public ICorrelationDataSource(System.ServiceModel.Channels.ICorrelationDataSource iCorrelationDataSource) { _ICorrelationDataSource = iCorrelationDataSource; }

    #region Class : ICorrelationDataSource

    /// <summary>
    /// Null stays null. A ClrObject whose object lacks the interface throws InvalidCastException at
    /// the cast.
    /// </summary>
    public static implicit operator ICorrelationDataSource(ClrObject rObject) => (rObject == null) ? null : new ICorrelationDataSource((System.ServiceModel.Channels.ICorrelationDataSource)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    public static implicit operator ClrObject(ICorrelationDataSource iCorrelationDataSource) => (iCorrelationDataSource == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(iCorrelationDataSource._ICorrelationDataSource);

    private System.ServiceModel.Channels.ICorrelationDataSource _ICorrelationDataSource;
    internal System.ServiceModel.Channels.ICorrelationDataSource AsObject => _ICorrelationDataSource;

    #endregion
    #region Properties

    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.ICorrelationDataSource.DataSources"
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public VallaRel.Collections.Generic.GenericICollection DataSources => VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(_ICorrelationDataSource.DataSources);
	#endregion

    #region IObject & IClrObject

    /// <summary>
    /// Reports the concrete class of the implementation, converted to VallaRel.Type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Type GetType() => (System.Type)((System.Object)_ICorrelationDataSource).GetType();
    [System.Runtime.InteropServices.DispId(2)]
    public System.Type GetWrappedType() => (System.Type)base.GetType();
    /// <summary>
    /// Returns the wrapped implementation itself, as the internal AsObject does.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public System.Object Unwrap() => _ICorrelationDataSource;
    [System.Runtime.InteropServices.DispId(4)]
    public VallaRel.IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_ICorrelationDataSource);
	[System.Runtime.InteropServices.DispId(5)]
    public VallaRel.ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_ICorrelationDataSource);

    #endregion
}
}
