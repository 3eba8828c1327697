using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
/// <summary>
/// The IBindingRuntimePreferences interface supports WCF runtime implementations, and is not
/// intended for use in an application. Please see the
/// System.ServiceModel.Channels.IBindingRuntimePreferences interface documentation for details.
/// </summary>
[global::System.Serializable, ComVisible(true), Guid("0C1DD236-57B8-3932-84E9-86652897E245")]
public class IBindingRuntimePreferences : IClrObject
{
    /// <summary>
    /// No null check is made here, so ReceiveSynchronously and GetType fail on a wrapper built
    /// around null.
    /// </summary>
    private System.ServiceModel.Channels.IBindingRuntimePreferences _IBindingRuntimePreferences;

    /// <summary>
    /// Constructs a new IBindingRuntimePreferences instance with the specified iBindingRuntimePreferences
    /// </summary>
    /// <param name="iBindingRuntimePreferences"></param>
    public IBindingRuntimePreferences(System.ServiceModel.Channels.IBindingRuntimePreferences iBindingRuntimePreferences)
    {
        // The reference is kept as given. The preference is read from the live binding on each
        // access.
        _IBindingRuntimePreferences = iBindingRuntimePreferences;
    }

    /// <summary>
    /// Creates a new IBindingRuntimePreferences object from the specified ClrObject.
    /// </summary>
    /// <param name="rObject"></param>
    /// <returns></returns>
    public static implicit operator IBindingRuntimePreferences(ClrObject rObject)
    {
        // The cast throws InvalidCastException when the unwrapped object does not implement the
        // WCF IBindingRuntimePreferences interface. A null ClrObject gives a null wrapper instead.
        return rObject != (ClrObject)null ? new IBindingRuntimePreferences((System.ServiceModel.Channels.IBindingRuntimePreferences)ClrUtils.UnwrapObject(rObject)) : null;
    }

    /// <summary>
    /// Returns the underlying ClrObject instance
    /// </summary>
    /// <param name="iBindingRuntimePreferences"></param>
    /// <returns></returns>
    public static implicit operator ClrObject(IBindingRuntimePreferences iBindingRuntimePreferences)
    {
        // This wraps the stored binding in a new ClrObject on every conversion. A null wrapper
        // converts to null.
        return iBindingRuntimePreferences != null ? ClrUtils.AsClrObject(iBindingRuntimePreferences._IBindingRuntimePreferences) : null;
    }

    /// <summary>
    /// Returns the underlying IBindingRuntimePreferences instance.
    /// </summary>
    internal System.ServiceModel.Channels.IBindingRuntimePreferences AsObject { get { return _IBindingRuntimePreferences; } }
    
    /// <summary>
    /// Gets a value that indicates whether the system is to use either the receive or transmit thread to deliver messages.
    /// </summary>
    [DispId(0)]
    public bool ReceiveSynchronously { get { return (bool)_IBindingRuntimePreferences.ReceiveSynchronously; } }

    #region IClrObject members

    /// <summary>
    /// Returns the Type of the underlying instance.
    /// </summary>
    [DispId(1)]
    public Type GetType() { return ((object)_IBindingRuntimePreferences).GetType(); }

    /// <summary>
    /// Returns the type of the IBindingRuntimePreferences type. Note, this will not necessarily
    /// be the type of the underlying object.
    /// </summary>
    /// <returns></returns>
    [DispId(2)]
    public Type GetWrappedType() { return (Type)base.GetType(); }

    /// <summary>
    /// Returns the underlying instance which is of type object.
    /// </summary>
    [DispId(3)]
    public object Unwrap() { return _IBindingRuntimePreferences; }

    /// <summary>
    /// Returns a pointer to the underlying instance. If the IBindingRuntimePreferences object
    /// has been serialized and unserialized without being unwrapped, an exception will be thrown.
    /// </summary>
    /// <returns>
    /// A pointer to the underlying instance.
    /// </returns>
    [DispId(4)]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_IBindingRuntimePreferences); }

    /// <summary>
    /// Returns a new ClrObject from the underlying instance. This method is intended for Clr
    /// users to make the object available to COM or other Clr consumers. COM or scripting
    /// consumers should typically use the IBindingRuntimePreferences constructor to create a new
    /// IBindingRuntimePreferences object.
    /// </summary>
    /// <returns>A new ClrObject representing the underlying instance</returns>
    [DispId(5)]
    public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IBindingRuntimePreferences); }
    #endregion
}
}
