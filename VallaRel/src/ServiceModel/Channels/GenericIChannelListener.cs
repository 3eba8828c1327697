using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
/// <summary>
/// Generic IChannelListener&lt;T&gt; type for use by scripting languages such
/// as JavaScript, Python, and Ruby that do not support Generics.
/// 
/// This type wraps a generic IChannelListener&lt;T&gt; instance
/// and provides dynamic access to the AcceptChannel and related methods. Naturally, this type
/// can also be used by strongly-typed languages such as TouchDevelop or TypeScript, as well as
/// directly by C# or Visual Basic code.
/// </summary>
[global::System.Serializable, ComVisible(true), Guid("9320EDB9-D6F4-382A-B3C7-45CEDC06E184")]
public class GenericIChannelListener : IClrObject
{
    /// <summary>
    /// Holds the listener through ClrObject so that every accept call is made late-bound by method
    /// name. The closed IChannelListener&lt;T&gt; type is never named at compile time.
    /// </summary>
    private ClrObject _instance;
    /// <summary>
    /// Holds the channel type argument that was captured at construction. It is exposed as T
    /// because scripting callers cannot read generic arguments themselves.
    /// </summary>
    private Type _t;

    /// <summary>
    /// Constructs a new GenericIChannelListener instance initialized from the specified generic object.
    /// </summary>
    /// <param name="genericObject"></param>
    public GenericIChannelListener(object genericObject)
    {
        // A null argument is rejected before unwrapping, because UnwrapObject and GetType would
        // otherwise fail with a less specific error.
        if (genericObject == null)
            throw new ArgumentNullException("genericObject");

        // The argument may arrive already wrapped, for example as a ClrObject from COM. It is
        // unwrapped first so that the type checks below inspect the real listener and not its
        // wrapper.
        object returnObject = ClrUtils.UnwrapObject(genericObject); // Unwrap the genericObject
        Type type = returnObject.GetType(); // Get its type
        // This check comes before ValidateGenericType and catches non-generic listeners with its
        // own message. For that reason, a plain IChannelListener is refused even though it is a
        // listener.
        if (!type.IsGenericType)
            throw new ApplicationException("Object is not a generic type");
        // Only objects that pass this check are accepted. This is what allows the member calls
        // below to assume that AcceptChannel and the Begin/End methods exist.
        if (!ClrUtils.ValidateGenericType(type, typeof(System.ServiceModel.Channels.IChannelListener<>)))
            throw new ApplicationException("Object is not of generic type 'System.ServiceModel.Channels.IChannelListener<>'");
        // The instance is stored wrapped, so that the invocations below can be made by name on
        // whatever closed type it has.
        _instance = ClrUtils.AsClrObject(returnObject); // Wrap it again
        // IChannelListener<> has exactly one type parameter, so index 0 is always present once
        // validation has passed. For IChannelListener<IReplyChannel>, T is IReplyChannel.
        _t = (Type)type.GetGenericArguments()[0]; // Get the generic type arguments
    }

    /// <summary>
    /// Creates a new GenericIChannelListener object from the specified ClrObject. The ClrObject
    /// should contain a generic IChannelListener&lt;T&gt; object.
    /// </summary>
    /// <param name="rObject"></param>
    /// <returns></returns>
    public static implicit operator GenericIChannelListener(ClrObject rObject)
    {
        // A null ClrObject converts to a null wrapper instead of throwing. A non-null one goes
        // through the constructor and gets the same validation.
        return rObject != (ClrObject)null ? new GenericIChannelListener(ClrUtils.UnwrapObject(rObject)) : null;
    }

    /// <summary>
    /// Returns the underlying ClrObject instance
    /// </summary>
    /// <param name="genericObj"></param>
    /// <returns></returns>
    public static implicit operator ClrObject(GenericIChannelListener genericObj)
    {
        // This hands back the stored ClrObject itself and does not create a new wrapper. Any null
        // wrapper converts to null.
        return genericObj != null ? genericObj._instance : null;
    }

    /// <summary>
    /// Gets the generic type of the underlying object's type. Use this property get the type of
    /// the underlying generic type.
    /// </summary>
    [DispId(0)]
    public Type T { get { return _t; } }

    /// <summary>
    /// Represents the method that accepts an incoming request for a channel that matches the message
    /// filter associated with the request handler.
    /// </summary>
    /// <returns>The System.ServiceModel.Channels.IChannel to accept.</returns>
    [DispId(1)]
    public Object AcceptChannel()
    {
        // The call is resolved by name with no argument types, so it binds the parameterless
        // overload. The channel is returned as a plain object.
        return _instance.InvokeMethod<Object>("AcceptChannel");
    }

    /// <summary>
    /// Represents the method that accepts an incoming request for a channel that matches the message
    /// filter associated with the request handler.
    /// </summary>
    /// <returns>The System.ServiceModel.Channels.IChannel to accept.</returns>
    [DispId(2)]
    public ClrObject AcceptChannel_()
    {
        // This does the same as the Object overload, but returns the channel wrapped as a
        // ClrObject for callers that keep working late-bound. The trailing underscore keeps its
        // signature distinct from the Object overload.
        return _instance.InvokeMethod<ClrObject>("AcceptChannel");
    }

    /// <summary>
    /// Represents the method that accepts an incoming request for a channel that matches the message
    /// filter associated with the request handler.
    /// </summary>
    /// <param name="timeout">
    /// A System.TimeSpan that indicates the time allowed to accept the channel is exceeded.
    /// </param>
    /// <returns>The System.ServiceModel.Channels.IChannel to accept that matches the message
    /// filter associated with the request handler.</returns>
    [DispId(3)]
    public Object AcceptChannel(TimeSpan timeout)
    {
        // The TimeSpan type array is given explicitly so the call binds the timeout overload and
        // not the parameterless AcceptChannel.
        return _instance.InvokeMethod<Object>("AcceptChannel", 
            ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.TimeSpan) }), 
            new object[] { timeout });
    }

    /// <summary>
    /// Represents the method that accepts an incoming request for a channel that matches the message
    /// filter associated with the request handler.
    /// </summary>
    /// <param name="timeout">
    /// A System.TimeSpan that indicates the time allowed to accept the channel is exceeded.
    /// </param>
    /// <returns>The System.ServiceModel.Channels.IChannel to accept that matches the message
    /// filter associated with the request handler.</returns>
    [DispId(4)]
    public ClrObject AcceptChannel_(TimeSpan timeout)
    {
        // This uses the same explicit TimeSpan binding as the Object overload, and only the return
        // wrapping differs.
        return _instance.InvokeMethod<ClrObject>("AcceptChannel",
            ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.TimeSpan) }),
            new object[] { timeout });
    }

    /// <summary>
    /// Begins an asynchronous operation to accept an incoming request for a channel that matches
    /// the message filter associated with the asychronous request handler.
    /// </summary>
    /// <param name="callback">A Action&lt;System.IAyncResult&gt; that represents an optional callback
    /// to invoke when the AcceptChannel is finished. This parameter can be null.</param>
    /// <param name="state">
    /// A __NOT_CLR_COMPLIANT object that represents any user-defined data.this parameter can be null.
    /// </param>
    /// <returns>
    /// returns A System.IAsyncResult that references the asynchronous operation.
    /// </returns>
    [DispId(5)]
    public IAsyncResult BeginAcceptChannel(AsyncCallback callback, Object state)
    {
        // The caller's callback is wrapped so that it receives the IAsyncResult through
        // ClrUtils.Wrap. A null callback stays null, because the call itself accepts a null
        // callback.
        return _instance.InvokeMethod<IAsyncResult>("BeginAcceptChannel",
            ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.AsyncCallback), typeof(System.Object) }),
            new object[] { callback == null ? null : (AsyncCallback)(ar => callback(ClrUtils.Wrap<IAsyncResult>(ar))), state });
    }

    /// <summary>
    /// Begins an asynchronous operation to accept an incoming request for a channel that matches
    /// the message filter associated with the asychronous request handler.
    /// </summary>
    /// <param name="callback">A Action&lt;System.IAyncResult&gt; that represents an optional callback
    /// to invoke when the AcceptChannel is finished. This parameter can be null.</param>
    /// <param name="state">
    /// A __NOT_CLR_COMPLIANT object that represents any user-defined data.this parameter can be null.
    /// </param>
    /// <returns>
    /// returns A System.IAsyncResult that references the asynchronous operation.
    /// </returns>
    [DispId(6)]
    public IAsyncResult BeginAcceptChannel(AsyncCallback callback, ClrObject state)
    {
        // The state parameter is typed ClrObject here, but the call still binds the Object
        // parameter. The state therefore reaches the listener as the ClrObject the caller passed,
        // and EndAcceptChannel receives it unchanged.
        return _instance.InvokeMethod<IAsyncResult>("BeginAcceptChannel",
            ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.AsyncCallback), typeof(System.Object) }),
            new object[] { callback == null ? null : (AsyncCallback)(ar => callback(ClrUtils.Wrap<IAsyncResult>(ar))), state });
    }

    /// <summary>
    /// Begins an asynchronous operation to accept an incoming request for a channel that matches
    /// the message filter associated with the asychronous request handler.
    /// </summary>
    /// <param name="timeout">
    /// A System.TimeSpan that indicates the time allowed to accept the channel is exceeded.
    /// </param>
    /// <param name="callback">A Action&lt;System.IAyncResult&gt; that represents an optional callback
    /// to invoke when the accept channel operation is finished. This parameter can be null.</param>
    /// <param name="state">
    /// A __NOT_CLR_COMPLIANT object that represents any user-defined data.this parameter can be null.
    /// </param>
    /// <returns>
    /// An object that implements IAsyncResult that references the asynchronous operation.
    /// </returns>
    [DispId(7)]
    public IAsyncResult BeginAcceptChannel(TimeSpan timeout, AsyncCallback callback, Object state)
    {
        // The argument order must match the type array: timeout, then callback, then state. A
        // mismatch would bind a different overload or fail.
        return _instance.InvokeMethod<IAsyncResult>("BeginAcceptChannel",
            ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(System.Object) }),
            new object[] { timeout, callback == null ? null : (AsyncCallback)(ar => callback(ClrUtils.Wrap<IAsyncResult>(ar))), state });
    }

    /// <summary>
    /// Begins an asynchronous operation to accept an incoming request for a channel that matches
    /// the message filter associated with the asychronous request handler.
    /// </summary>
    /// <param name="timeout">
    /// A System.TimeSpan that indicates the time allowed to accept the channel is exceeded.
    /// </param>
    /// <param name="callback">A Action&lt;System.IAyncResult&gt; that represents an optional callback
    /// to invoke when the accept channel operation is finished. This parameter can be null.</param>
    /// <param name="state">
    /// A __NOT_CLR_COMPLIANT object that represents any user-defined data.this parameter can be null.
    /// </param>
    /// <returns>
    /// An object that implements IAsyncResult that references the asynchronous operation.
    /// </returns>
    [DispId(8)]
    public IAsyncResult BeginAcceptChannel(TimeSpan timeout, AsyncCallback callback, ClrObject state)
    {
        // The state is passed as the ClrObject the caller supplied, the same as in the
        // two-argument ClrObject overload.
        return _instance.InvokeMethod<IAsyncResult>("BeginAcceptChannel",
            ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(System.Object) }),
            new object[] { timeout, callback == null ? null : (AsyncCallback)(ar => callback(ClrUtils.Wrap<IAsyncResult>(ar))), state });
    }

    /// <summary>
    /// Completes the asynchronous operation to accept a channel.
    /// </summary>
    /// <param name="result">
    /// The System.IAsyncResult that is returned from the call to BeginAcceptChannel.
    /// </param>
    /// <returns>
    /// The System.ServiceModel.Channels.IChannel to accept that matches the message
    /// filter associated with the request handler.
    /// </returns>
    [DispId(9)]
    public Object EndAcceptChannel(IAsyncResult result)
    {
        // The result should be the IAsyncResult returned by BeginAcceptChannel on this same
        // listener. It is forwarded unchanged.
        return _instance.InvokeMethod<Object>("EndAcceptChannel",
            ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IAsyncResult) }), 
            new object[] { result });
    }

    /// <summary>
    /// Completes the asynchronous operation to accept a channel.
    /// </summary>
    /// <param name="result">
    /// The System.IAsyncResult that is returned from the call to BeginAcceptChannel.
    /// </param>
    /// <returns>
    /// The System.ServiceModel.Channels.IChannel to accept that matches the message
    /// filter associated with the request handler.
    /// </returns>
    [DispId(10)]
    public ClrObject EndAcceptChannel_(IAsyncResult result)
    {
        // This returns the same channel as EndAcceptChannel, wrapped as a ClrObject for late-bound
        // use.
        return _instance.InvokeMethod<ClrObject>("EndAcceptChannel",
            ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IAsyncResult) }),
            new object[] { result });
    }

    /// <summary>
    /// Returns the underlying instance as an IChannelListener instance.
    /// </summary>
    /// <returns></returns>
    [DispId(11)]
    public IChannelListener AsIChannelListener() { return ClrUtils.Wrap<IChannelListener>(Unwrap()); }

    /// <summary>
    /// Returns the underlying instance as an ICommunicationObject instance.
    /// </summary>
    /// <returns></returns>
    [DispId(12)]
    public ICommunicationObject AsICommunicationObject() { return ClrUtils.Wrap<ICommunicationObject>(Unwrap()); }
    
    #region IClrObject members

    /// <summary>
    /// Returns the Type of the underlying object instance.
    /// </summary>
    /// <returns>The underlying object instance's type</returns>
    [DispId(13)]
    public Type GetType() { return _instance.GetType(); }

    /// <summary>
    /// Returns the type of the GenericIChannelListener type. Note, this will not necessarily
    /// be the type of the underlying object, which can be queried with the GetType method.
    /// </summary>
    /// <returns></returns>
    [DispId(14)]
    public Type GetWrappedType() { return (Type)base.GetType(); }

    /// <summary>
    /// Returns the underlying instance which is of type object.
    /// </summary>
    [DispId(15)]
    public object Unwrap() { return _instance.Unwrap(); }

    /// <summary>
    /// Returns a pointer to the underlying instance. If the GenericIChannelListener object
    /// has been serialized and unserialized without being unwrapped, an exception will be thrown.
    /// </summary>
    /// <returns>
    /// A pointer to the underlying instance.
    /// </returns>
    [DispId(16)]
    public IntPtr AsPointer() { return _instance.AsPointer(); }

    /// <summary>
    /// Returns a new ClrObject from the underlying instance. This method is intended for Clr
    /// users to make the object available to COM or other Clr consumers. COM or scripting
    /// consumers should typically use the GenericIChannelListener constructor to create a new
    /// GenericIChannelListener object.
    /// </summary>
    /// <returns>A new ClrObject representing the underlying instance</returns>
    [DispId(17)]
    public ClrObject AsClrObject() { return _instance.AsClrObject(); }
    #endregion
}
}
