using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using VallaRel.Common;

namespace VallaRel.ServiceModel
{
/// <summary>
/// IDefaultCommunicationTimeouts interface supports WCF runtime implementations, and is not intended for use in an
/// application. Please see the System.ServiceModel.IDefaultCommunicationTimeouts interface documentation for details
/// </summary>
[global::System.Serializable, ComVisible(true), Guid("17F95385-5215-3463-BDB3-94F9CAAB1576")]
public class IDefaultCommunicationTimeouts : IClrObject
{
    /// <summary>
    /// No null check is made here, so a wrapper around null is possible. In that case, every member
    /// below will fail when it is accessed.
    /// </summary>
    private System.ServiceModel.IDefaultCommunicationTimeouts _IDefaultCommunicationTimeouts;

    /// <summary>
    /// Constructs a new IDefaultCommunicationTimeouts instance with the specified iDefaultCommunicationTimeouts object.
    /// </summary>
    /// <param name="iDefaultCommunicationTimeouts"></param>
    public IDefaultCommunicationTimeouts(System.ServiceModel.IDefaultCommunicationTimeouts iDefaultCommunicationTimeouts)
    {
        // The reference is stored as given and is not copied. Changes to the underlying object
        // show through every getter.
        _IDefaultCommunicationTimeouts = iDefaultCommunicationTimeouts;
    }
    
    /// <summary>
    /// Creates a new IDefaultCommunicationTimeouts object from the specified ClrObject.
    /// </summary>
    /// <param name="rObject"></param>
    /// <returns></returns>
    public static implicit operator IDefaultCommunicationTimeouts(ClrObject rObject)
    {
        // The cast throws InvalidCastException when the unwrapped object does not implement the
        // WCF IDefaultCommunicationTimeouts interface. A null ClrObject gives a null wrapper
        // instead.
        return rObject != (ClrObject)null ? new IDefaultCommunicationTimeouts((System.ServiceModel.IDefaultCommunicationTimeouts)ClrUtils.UnwrapObject(rObject)) : null;
    }

    /// <summary>
    /// Returns the underlying ClrObject instance
    /// </summary>
    /// <param name="iDefaultCommunicationTimeouts"></param>
    /// <returns></returns>
    public static implicit operator ClrObject(IDefaultCommunicationTimeouts iDefaultCommunicationTimeouts)
    {
        // This creates a new ClrObject on every conversion rather than returning a cached one.
        return iDefaultCommunicationTimeouts != null ? ClrUtils.AsClrObject(iDefaultCommunicationTimeouts._IDefaultCommunicationTimeouts) : null;
    }

    /// <summary>
    /// Returns the underlying IDefaultCommunicationTimeouts instance
    /// </summary>
    internal System.ServiceModel.IDefaultCommunicationTimeouts AsObject { get { return _IDefaultCommunicationTimeouts; } }

    /// <summary>
    /// Gets the default close timeout.
    /// </summary>
    [DispId(0)]
    public TimeSpan CloseTimeout { get { return (TimeSpan)_IDefaultCommunicationTimeouts.CloseTimeout; } }

    /// <summary>
    /// Gets the default open timeout.
    /// </summary>
    [DispId(1)]
    public TimeSpan OpenTimeout { get { return (TimeSpan)_IDefaultCommunicationTimeouts.OpenTimeout; } }

    /// <summary>
    /// Gets the default receive timeout.
    /// </summary>
    [DispId(2)]
    public TimeSpan ReceiveTimeout { get { return (TimeSpan)_IDefaultCommunicationTimeouts.ReceiveTimeout; } }

    /// <summary>
    /// Gets the default send timeout.
    /// </summary>
    [DispId(3)]
    public TimeSpan SendTimeout { get { return (TimeSpan)_IDefaultCommunicationTimeouts.SendTimeout; } }

    #region IClrObject members

    /// <summary>
    /// Returns the Type of the underlying instance.
    /// </summary>
    [DispId(4)]
    public Type GetType() { return ((object)_IDefaultCommunicationTimeouts).GetType(); }

    /// <summary>
    /// Returns the type of the IDefaultCommunicationTimeouts type. Note, this will not necessarily
    /// be the type of the underlying object.
    /// </summary>
    /// <returns></returns>
    [DispId(5)]
    public Type GetWrappedType() { return (Type)base.GetType(); }

    /// <summary>
    /// Returns the underlying instance which is of type object.
    /// </summary>
    [DispId(6)]
    public object Unwrap() { return _IDefaultCommunicationTimeouts; }

    /// <summary>
    /// Returns a pointer to the underlying instance. If the IDefaultCommunicationTimeouts object
    /// has been serialized and unserialized without being unwrapped, an exception will be thrown.
    /// </summary>
    /// <returns>
    /// A pointer to the underlying instance.
    /// </returns>
    [DispId(7)]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_IDefaultCommunicationTimeouts); }

    /// <summary>
    /// Returns a new ClrObject from the underlying instance. This method is intended for Clr
    /// users to make the object available to COM or other Clr consumers. COM or scripting
    /// consumers should typically use the IDefaultCommunicationTimeouts constructor to create a new
    /// IDefaultCommunicationTimeouts object.
    /// </summary>
    /// <returns>A new ClrObject representing the underlying instance</returns>
    [DispId(8)]
    public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IDefaultCommunicationTimeouts); }
    #endregion
}
}
