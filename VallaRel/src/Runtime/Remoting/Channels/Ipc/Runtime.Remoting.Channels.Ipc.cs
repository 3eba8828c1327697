/*
 * Exposes the framework's IPC remoting channels (combined, client-only and server-only) through
 * wrapper classes. Each wrapper holds one framework channel object in a private field and forwards
 * every property and method to it. Arguments that arrive as VallaRel wrappers or ClrObject values
 * are unwrapped through ClrUtils before the call, and framework results such as message sinks or
 * channel data are wrapped again on the way out. Implicit conversions let a wrapper, its framework
 * object or a ClrObject stand in for one another, with null mapping to null. Members carry DispId
 * attributes so late-bound COM callers can dispatch to them by number, and COM-facing overloads
 * taking ClrObject sit beside those taking System.Object.
 */
namespace VallaRel.Runtime.Remoting.Channels.Ipc
{
 using System;
 using FW_Types = System.Runtime.Remoting.Channels.Ipc;

 public class IpcChannel : IClrObject
 {
  /// <summary>
  /// The single framework channel that every member forwards to. Only constructors set it and no
  /// member reassigns it, so state such as IsSecured lives on this object and is shared by every
  /// wrapper built around it.
  /// </summary>
  private FW_Types::IpcChannel _IpcChannel;

  /// <summary>
  /// Adopts an existing framework channel without checking it. Passing null yields a wrapper whose
  /// members throw NullReferenceException on first use. The implicit conversions below filter out
  /// null before calling this.
  /// </summary>
  public IpcChannel(FW_Types::IpcChannel ipcChannel)
  {
   this._IpcChannel = ipcChannel;
  }

  /// <summary>
  /// Builds a channel with the framework's parameterless constructor, so every setting is left to
  /// the framework defaults.
  /// </summary>
  public IpcChannel()
  {
   this._IpcChannel = new FW_Types::IpcChannel();
  }

  public IpcChannel(
   String portName)
  {
   this._IpcChannel = new FW_Types::IpcChannel(portName);
  }

  /// <summary>
  /// Each VallaRel argument is reduced to its framework counterpart through
  /// ClrUtils.UnWrap&lt;T&gt; before the framework constructor runs. The new channel is therefore
  /// handed framework objects rather than these wrappers.
  /// </summary>
  public IpcChannel(
   VallaRel.Collections.IDictionary properties,
   IClientChannelSinkProvider clientSinkProvider,
   IServerChannelSinkProvider serverSinkProvider)
  {
   this._IpcChannel = new FW_Types::IpcChannel(
    VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(properties),
    VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSinkProvider>(clientSinkProvider),
    VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkProvider>(serverSinkProvider));
  }

  public IpcChannel(
   VallaRel.Collections.IDictionary properties,
   IClientChannelSinkProvider clientSinkProvider,
   IServerChannelSinkProvider serverSinkProvider,
   VallaRel.Security.AccessControl.CommonSecurityDescriptor securityDescriptor)
  {
   // Unlike the other arguments, the security descriptor is not unwrapped through ClrUtils. An
   // explicit cast converts it to the framework CommonSecurityDescriptor instead.
   this._IpcChannel = new FW_Types::IpcChannel(
    VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(properties),
    VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSinkProvider>(clientSinkProvider),
    VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkProvider>(serverSinkProvider),
    (System.Security.AccessControl.CommonSecurityDescriptor)securityDescriptor);
  }

  /// <summary>
  /// Each conversion creates a fresh wrapper, so converting the same framework channel twice gives
  /// two distinct wrapper objects over one inner channel. A null framework channel converts to null
  /// rather than to a wrapper holding null.
  /// </summary>
  public static implicit operator IpcChannel(FW_Types::IpcChannel ipcChannel)
  {
   if (ipcChannel != null) return new IpcChannel(ipcChannel);
   return null;
  }

  /// <summary>
  /// Hands back the stored inner instance itself, so changes made through the result, such as
  /// setting IsSecured, are seen through this wrapper too.
  /// </summary>
  public static implicit operator FW_Types::IpcChannel(IpcChannel ipcChannel)
  {
   if (ipcChannel != null) return ipcChannel._IpcChannel;
   return null;
  }

  /// <summary>
  /// The value returned by ClrUtils.UnwrapObject is cast to the framework IpcChannel. If it is some
  /// other type, the cast throws InvalidCastException instead of producing a wrapper.
  /// </summary>
  public static implicit operator IpcChannel(ClrObject rObject)
  {
   if (rObject != (ClrObject)null) return new IpcChannel((FW_Types::IpcChannel)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
   return null;
  }

  public static implicit operator ClrObject(IpcChannel ipcChannel)
  {
   if (ipcChannel != null) return VallaRel.Common.ClrUtils.AsClrObject(ipcChannel._IpcChannel);
   return null;
  }

  #region Properties

  /// <summary>
  /// DispIds number this class's members from 0 in declaration order, and COM callers bind to these
  /// numbers. Changing an id changes which member an existing caller reaches. The numbering is per
  /// class, so the same id names different members in IpcClientChannel and IpcServerChannel.
  /// </summary>
  [System.Runtime.InteropServices.DispId(0)]
  public bool IsSecured
  {
   get { return _IpcChannel.IsSecured; }
   // Writes straight through to the framework channel, so the new value is visible through every
   // wrapper and conversion that shares this inner object.
   set { _IpcChannel.IsSecured = value; }
  }
  
  [System.Runtime.InteropServices.DispId(1)]
  public int ChannelPriority
  {
   get { return _IpcChannel.ChannelPriority; }
  }
  
  [System.Runtime.InteropServices.DispId(2)]
  public String ChannelName
  {
   get { return _IpcChannel.ChannelName; }
  }

  #region System.Object
  /// <summary>
  /// ChannelData and ChannelData_ read the same framework value: this one returns it as a plain
  /// object, the other wraps it in a ClrObject for COM callers. C# cannot overload a property by
  /// its return type, so the COM form carries a trailing underscore.
  /// </summary>
  [System.Runtime.InteropServices.DispId(3)]
  public System.Object ChannelData
  {
   get { return _IpcChannel.ChannelData; }
  }
  #endregion

  #region Remote COM object
  [System.Runtime.InteropServices.DispId(4)]
  public VallaRel.ClrObject ChannelData_
  {
   get { return VallaRel.Common.ClrUtils.AsClrObject(_IpcChannel.ChannelData); }
  }
  #endregion

  #endregion Properties

  #region Methods

  /// <summary>
  /// Forwards to the framework parser, which returns the channel part of the URL and sets objectURI
  /// to the object part. No checks are added here.
  /// </summary>
  [System.Runtime.InteropServices.DispId(5)]
  public String Parse(String url, [System.Runtime.InteropServices.Out] out System.String objectURI)
  {
   return _IpcChannel.Parse(url, out objectURI);
  }

  #region System.Object
  [System.Runtime.InteropServices.DispId(6)]
  public VallaRel.Runtime.Remoting.Messaging.IMessageSink CreateMessageSink(String url, System.Object remoteChannelData, [System.Runtime.InteropServices.Out] out System.String objectURI)
  {
   // Every call wraps the returned sink in a new IMessageSink; a null sink from the framework
   // stays null.
   System.Runtime.Remoting.Messaging.IMessageSink sink = _IpcChannel.CreateMessageSink(url, VallaRel.Common.ClrUtils.UnwrapObject(remoteChannelData), out objectURI);
   return sink == null ? null : new VallaRel.Runtime.Remoting.Messaging.IMessageSink(sink);
  }
  #endregion

  #region Remote COM object
  /// <summary>
  /// Same steps as the System.Object overload. The only difference is that the channel data arrives
  /// as a ClrObject, which ClrUtils.UnwrapObject turns back into a plain value before the framework
  /// call.
  /// </summary>
  [System.Runtime.InteropServices.DispId(7)]
  public VallaRel.Runtime.Remoting.Messaging.IMessageSink CreateMessageSink(String url, VallaRel.ClrObject remoteChannelData, [System.Runtime.InteropServices.Out] out System.String objectURI)
  {
   System.Runtime.Remoting.Messaging.IMessageSink sink = _IpcChannel.CreateMessageSink(url, VallaRel.Common.ClrUtils.UnwrapObject(remoteChannelData), out objectURI);
   return sink == null ? null : new VallaRel.Runtime.Remoting.Messaging.IMessageSink(sink);
  }
  #endregion

  /// <summary>
  /// The framework returns a string array, which the cast converts into the VallaRel StringArray
  /// type.
  /// </summary>
  [System.Runtime.InteropServices.DispId(8)]
  public StringArray GetUrlsForUri(String objectURI)
  {
   return (StringArray)_IpcChannel.GetUrlsForUri(objectURI);
  }

  #region System.Object
  /// <summary>
  /// Both StartListening overloads pass data through ClrUtils.UnwrapObject into the same framework
  /// call. They differ only in the parameter type that callers bind to.
  /// </summary>
  [System.Runtime.InteropServices.DispId(9)]
  public void StartListening(System.Object data)
  {
   _IpcChannel.StartListening(VallaRel.Common.ClrUtils.UnwrapObject(data));
  }
  #endregion

  #region Remote COM object
  [System.Runtime.InteropServices.DispId(10)]
  public void StartListening(VallaRel.ClrObject data)
  {
   _IpcChannel.StartListening(VallaRel.Common.ClrUtils.UnwrapObject(data));
  }
  #endregion

  #region System.Object
  /// <summary>
  /// Mirrors StartListening: the data is unwrapped the same way and handed to the framework call
  /// that stops the channel listening.
  /// </summary>
  [System.Runtime.InteropServices.DispId(11)]
  public void StopListening(System.Object data)
  {
   _IpcChannel.StopListening(VallaRel.Common.ClrUtils.UnwrapObject(data));
  }
  #endregion

  #region Remote COM object
  [System.Runtime.InteropServices.DispId(12)]
  public void StopListening(VallaRel.ClrObject data)
  {
   _IpcChannel.StopListening(VallaRel.Common.ClrUtils.UnwrapObject(data));
  }
  #endregion

  /// <summary>
  /// ToString, Equals and GetHashCode all forward to the inner framework channel. Comparison and
  /// hashing therefore follow the framework object, not this wrapper's own identity.
  /// </summary>
  [System.Runtime.InteropServices.DispId(13)]
  public override String ToString()
  {
   return this._IpcChannel.ToString();
  }

  #region System.Object
  /// <summary>
  /// The argument is unwrapped before comparing, so the result is the framework channel's Equals
  /// applied to whatever ClrUtils.UnwrapObject yields for obj.
  /// </summary>
  [System.Runtime.InteropServices.DispId(14)]
  public override bool Equals(System.Object obj)
  {
   return this._IpcChannel.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
  }
  #endregion

  #region Remote COM object
  [System.Runtime.InteropServices.DispId(15)]
  public bool Equals(VallaRel.ClrObject obj)
  {
   return this._IpcChannel.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
  }
  #endregion

  [System.Runtime.InteropServices.DispId(16)]
  public override int GetHashCode()
  {
   return this._IpcChannel.GetHashCode();
  }

  /// <summary>
  /// Each As method passes the inner framework channel to ClrUtils.Wrap&lt;T&gt; and returns the
  /// interface wrapper it produces. Calls through that interface act on the same channel this
  /// wrapper holds. IpcChannel is the one class here offering all four views: receiver, channel,
  /// sender and securable.
  /// </summary>
  [System.Runtime.InteropServices.DispId(17)]
  public VallaRel.Runtime.Remoting.Channels.IChannelReceiver AsIChannelReceiver()
  {
   return VallaRel.Common.ClrUtils.Wrap<IChannelReceiver>(this._IpcChannel);
  }

  [System.Runtime.InteropServices.DispId(18)]
  public VallaRel.Runtime.Remoting.Channels.IChannel AsIChannel()
  {
   return VallaRel.Common.ClrUtils.Wrap<IChannel>(this._IpcChannel);
  }

  [System.Runtime.InteropServices.DispId(19)]
  public VallaRel.Runtime.Remoting.Channels.IChannelSender AsIChannelSender()
  {
   return VallaRel.Common.ClrUtils.Wrap<IChannelSender>(this._IpcChannel);
  }

  [System.Runtime.InteropServices.DispId(20)]
  public VallaRel.Runtime.Remoting.Channels.ISecurableChannel AsISecurableChannel()
  {
   return VallaRel.Common.ClrUtils.Wrap<ISecurableChannel>(this._IpcChannel);
  }

  /// <summary>
  /// Hides object.GetType with new, so code typed as IpcChannel gets the framework channel's type.
  /// Code holding the wrapper as object still gets the wrapper's own runtime type.
  /// </summary>
  [System.Runtime.InteropServices.DispId(21)]
  public new VallaRel.Type GetType()
  {
   return (Type)this._IpcChannel.GetType();
  }

  /// <summary>
  /// Returns the runtime type of this wrapper class itself through base.GetType, while GetType
  /// above reports the inner framework type.
  /// </summary>
  [System.Runtime.InteropServices.DispId(22)]
  public Type GetWrappedType()
  {
   return (Type)base.GetType();
  }

  /// <summary>
  /// Gives out the inner framework channel directly, the same instance that the implicit conversion
  /// to the framework type returns.
  /// </summary>
  [System.Runtime.InteropServices.DispId(23)]
  public object Unwrap()
  {
   return _IpcChannel;
  }

  #region IntPtr
  /// <summary>
  /// AsPointer and AsClrObject both hand the inner framework channel to ClrUtils, not this wrapper.
  /// </summary>
  [System.Runtime.InteropServices.DispId(24)]
  public VallaRel.IntPtr AsPointer()
  {
   return VallaRel.Common.ClrUtils.AsPointer(this._IpcChannel);
  }
  #endregion

  #region Remote COM object
  [System.Runtime.InteropServices.DispId(25)]
  public VallaRel.ClrObject AsClrObject()
  {
   return VallaRel.Common.ClrUtils.AsClrObject(this._IpcChannel);
  }
  #endregion
  #endregion
 }



 // IpcClientChannel
 public class IpcClientChannel : IClrObject
 {
  /// <summary>
  /// Holds the framework client channel. As in IpcChannel, every member forwards here and no member
  /// reassigns it.
  /// </summary>
  private FW_Types::IpcClientChannel _IpcClientChannel;

  public IpcClientChannel(FW_Types::IpcClientChannel ipcClientChannel)
  {
   this._IpcClientChannel = ipcClientChannel;
  }

  public IpcClientChannel()
  {
   this._IpcClientChannel = new FW_Types::IpcClientChannel();
  }

  /// <summary>
  /// name is passed on unchanged, and sinkProvider is unwrapped through ClrUtils.UnWrap&lt;T&gt;
  /// first.
  /// </summary>
  public IpcClientChannel(
   String name,
   IClientChannelSinkProvider sinkProvider)
  {
   this._IpcClientChannel = new FW_Types::IpcClientChannel(name, VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSinkProvider>(sinkProvider));
  }

  public IpcClientChannel(
   VallaRel.Collections.IDictionary properties,
   IClientChannelSinkProvider sinkProvider)
  {
   // Both the properties dictionary and the sink provider are unwrapped to framework types before
   // the framework client channel is built.
   this._IpcClientChannel = new FW_Types::IpcClientChannel(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(properties), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSinkProvider>(sinkProvider));
  }

  /// <summary>
  /// These conversions keep the same null rules as IpcChannel: wrapping creates a new wrapper each
  /// time, and unwrapping returns the stored framework instance.
  /// </summary>
  public static implicit operator IpcClientChannel(FW_Types::IpcClientChannel ipcClientChannel)
  {
   if (ipcClientChannel != null) return new IpcClientChannel(ipcClientChannel);
   return null;
  }

  public static implicit operator FW_Types::IpcClientChannel(IpcClientChannel ipcClientChannel)
  {
   if (ipcClientChannel != null) return ipcClientChannel._IpcClientChannel;
   return null;
  }

  public static implicit operator IpcClientChannel(ClrObject rObject)
  {
   // A ClrObject that unwraps to anything other than a framework IpcClientChannel makes this cast
   // throw InvalidCastException.
   if (rObject != (ClrObject)null) return new IpcClientChannel((FW_Types::IpcClientChannel)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
   return null;
  }

  public static implicit operator ClrObject(IpcClientChannel ipcClientChannel)
  {
   if (ipcClientChannel != null) return VallaRel.Common.ClrUtils.AsClrObject(ipcClientChannel._IpcClientChannel);
   return null;
  }

  #region Properties

  /// <summary>
  /// DispIds restart at 0 in this class. It has no ChannelData property, so Parse takes id 3,
  /// whereas id 3 in IpcChannel is ChannelData.
  /// </summary>
  [System.Runtime.InteropServices.DispId(0)]
  public bool IsSecured
  {
   get { return _IpcClientChannel.IsSecured; }
   set { _IpcClientChannel.IsSecured = value; }
  }
  
  [System.Runtime.InteropServices.DispId(1)]
  public int ChannelPriority
  {
   get { return _IpcClientChannel.ChannelPriority; }
  }

  [System.Runtime.InteropServices.DispId(2)]
  public String ChannelName
  {
   get { return _IpcClientChannel.ChannelName; }
  }

  #endregion Properties

  #region Methods

  [System.Runtime.InteropServices.DispId(3)]
  public String Parse(String url, [System.Runtime.InteropServices.Out] out System.String objectURI)
  {
   return _IpcClientChannel.Parse(url, out objectURI);
  }

  #region System.Object
  /// <summary>
  /// Both CreateMessageSink overloads unwrap the channel data and call the framework. A non-null
  /// sink is wrapped in a new IMessageSink, and null is returned when the framework gives no sink.
  /// </summary>
  [System.Runtime.InteropServices.DispId(4)]
  public VallaRel.Runtime.Remoting.Messaging.IMessageSink CreateMessageSink(String url, System.Object remoteChannelData, [System.Runtime.InteropServices.Out] out System.String objectURI)
  {
   System.Runtime.Remoting.Messaging.IMessageSink sink = _IpcClientChannel.CreateMessageSink(url, VallaRel.Common.ClrUtils.UnwrapObject(remoteChannelData), out objectURI);
   return sink == null ? null : new VallaRel.Runtime.Remoting.Messaging.IMessageSink(sink);
  }
  #endregion

  #region Remote COM object
  /// <summary>
  /// Same steps as the overload above, with the channel data taken as a ClrObject for COM callers.
  /// </summary>
  [System.Runtime.InteropServices.DispId(5)]
  public VallaRel.Runtime.Remoting.Messaging.IMessageSink CreateMessageSink(String url, VallaRel.ClrObject remoteChannelData, [System.Runtime.InteropServices.Out] out System.String objectURI)
  {
   System.Runtime.Remoting.Messaging.IMessageSink sink = _IpcClientChannel.CreateMessageSink(url, VallaRel.Common.ClrUtils.UnwrapObject(remoteChannelData), out objectURI);
   return sink == null ? null : new VallaRel.Runtime.Remoting.Messaging.IMessageSink(sink);
  }
  #endregion

  [System.Runtime.InteropServices.DispId(6)]
  public override String ToString()
  {
   return this._IpcClientChannel.ToString();
  }

  #region System.Object
  /// <summary>
  /// Equality is decided by the framework client channel against the unwrapped argument, and the
  /// hash code below comes from the same inner object.
  /// </summary>
  [System.Runtime.InteropServices.DispId(7)]
  public override bool Equals(System.Object obj)
  {
   return this._IpcClientChannel.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
  }
  #endregion

  #region Remote COM object
  [System.Runtime.InteropServices.DispId(8)]
  public bool Equals(VallaRel.ClrObject obj)
  {
   return this._IpcClientChannel.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
  }
  #endregion

  [System.Runtime.InteropServices.DispId(9)]
  public override int GetHashCode()
  {
   return this._IpcClientChannel.GetHashCode();
  }

  /// <summary>
  /// A client channel offers only the sender, channel and securable views. This class has no
  /// AsIChannelReceiver and no listening methods.
  /// </summary>
  [System.Runtime.InteropServices.DispId(10)]
  public VallaRel.Runtime.Remoting.Channels.IChannelSender AsIChannelSender()
  {
   return VallaRel.Common.ClrUtils.Wrap<IChannelSender>(this._IpcClientChannel);
  }

  [System.Runtime.InteropServices.DispId(11)]
  public VallaRel.Runtime.Remoting.Channels.IChannel AsIChannel()
  {
   return VallaRel.Common.ClrUtils.Wrap<IChannel>(this._IpcClientChannel);
  }

  [System.Runtime.InteropServices.DispId(12)]
  public VallaRel.Runtime.Remoting.Channels.ISecurableChannel AsISecurableChannel()
  {
   return VallaRel.Common.ClrUtils.Wrap<ISecurableChannel>(this._IpcClientChannel);
  }

  /// <summary>
  /// As in IpcChannel, GetType reports the framework client channel's type and GetWrappedType
  /// reports this wrapper's own type.
  /// </summary>
  [System.Runtime.InteropServices.DispId(13)]
  public new VallaRel.Type GetType()
  {
   return (Type)this._IpcClientChannel.GetType();
  }

  [System.Runtime.InteropServices.DispId(14)]
  public Type GetWrappedType()
  {
   return (Type)base.GetType();
  }

  /// <summary>
  /// Returns the stored framework client channel itself, the same object that the implicit
  /// conversion gives.
  /// </summary>
  [System.Runtime.InteropServices.DispId(15)]
  public object Unwrap()
  {
   return _IpcClientChannel;
  }

  #region IntPtr
  [System.Runtime.InteropServices.DispId(16)]
  public VallaRel.IntPtr AsPointer()
  {
   return VallaRel.Common.ClrUtils.AsPointer(this._IpcClientChannel);
  }
  #endregion

  #region Remote COM object
  [System.Runtime.InteropServices.DispId(17)]
  public VallaRel.ClrObject AsClrObject()
  {
   return VallaRel.Common.ClrUtils.AsClrObject(this._IpcClientChannel);
  }
  #endregion
  #endregion 
 }

 // IpcServerChannel
 public class IpcServerChannel : IClrObject
 {
  /// <summary>
  /// Holds the framework server channel that all members of this class forward to.
  /// </summary>
  private FW_Types::IpcServerChannel _IpcServerChannel;

  public IpcServerChannel(FW_Types::IpcServerChannel ipcServerChannel)
  {
   this._IpcServerChannel = ipcServerChannel;
  }

  /// <summary>
  /// This class has no parameterless constructor. Every server channel is built from at least a
  /// port name or a properties dictionary, or adopts an existing framework object.
  /// </summary>
  public IpcServerChannel(
   String portName)
  {
   this._IpcServerChannel = new FW_Types::IpcServerChannel(portName);
  }

  public IpcServerChannel(
   String name,
   String portName)
  {
   // name and portName reach the framework constructor unchanged.
   this._IpcServerChannel = new FW_Types::IpcServerChannel(name, portName);
  }

  public IpcServerChannel(
   String name,
   String portName,
   IServerChannelSinkProvider sinkProvider)
  {
   // Only the sink provider needs unwrapping through ClrUtils.UnWrap<T>; both strings pass through
   // as they are.
   this._IpcServerChannel = new FW_Types::IpcServerChannel(name, portName, VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkProvider>(sinkProvider));
  }

  public IpcServerChannel(VallaRel.Collections.IDictionary properties, IServerChannelSinkProvider sinkProvider)
  {
   this._IpcServerChannel = new FW_Types::IpcServerChannel(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(properties), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkProvider>(sinkProvider));
  }

  public IpcServerChannel(VallaRel.Collections.IDictionary properties, IServerChannelSinkProvider sinkProvider, VallaRel.Security.AccessControl.CommonSecurityDescriptor securityDescriptor)
  {
   // The dictionary and sink provider go through ClrUtils.UnWrap<T>, while the security descriptor
   // is converted by an explicit cast, as in IpcChannel.
   this._IpcServerChannel = new FW_Types::IpcServerChannel(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(properties), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkProvider>(sinkProvider), (System.Security.AccessControl.CommonSecurityDescriptor)securityDescriptor);
  }

  /// <summary>
  /// A null framework server channel converts to null, and any other value gets a new wrapper.
  /// </summary>
  public static implicit operator IpcServerChannel(FW_Types::IpcServerChannel ipcServerChannel)
  {
   if (ipcServerChannel != null) return new IpcServerChannel(ipcServerChannel);
   return null;
  }

  public static implicit operator FW_Types::IpcServerChannel(IpcServerChannel ipcServerChannel)
  {
   if (ipcServerChannel != null) return ipcServerChannel._IpcServerChannel;
   return null;
  }

  public static implicit operator IpcServerChannel(ClrObject rObject)
  {
   // The value returned by ClrUtils.UnwrapObject must be a framework IpcServerChannel, or this
   // cast throws InvalidCastException.
   if (rObject != (ClrObject)null) return new IpcServerChannel((FW_Types::IpcServerChannel)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
   return null;
  }

  public static implicit operator ClrObject(IpcServerChannel ipcServerChannel)
  {
   if (ipcServerChannel != null) return VallaRel.Common.ClrUtils.AsClrObject(ipcServerChannel._IpcServerChannel);
   return null;
  }

  #region Properties

  [System.Runtime.InteropServices.DispId(0)]
  public bool IsSecured
  {
   get { return _IpcServerChannel.IsSecured; }
   set { _IpcServerChannel.IsSecured = value; }
  }
  
  [System.Runtime.InteropServices.DispId(1)]
  public int ChannelPriority
  {
   get { return _IpcServerChannel.ChannelPriority; }
  }
  
  [System.Runtime.InteropServices.DispId(2)]
  public String ChannelName
  {
   get { return _IpcServerChannel.ChannelName; }
  }

  #region System.Object
  /// <summary>
  /// Same pair as in IpcChannel: the plain value for .NET callers, and the ClrObject form under
  /// ChannelData_ for COM callers.
  /// </summary>
  [System.Runtime.InteropServices.DispId(3)]
  public System.Object ChannelData
  {
   get { return _IpcServerChannel.ChannelData; }
  }
  #endregion

  #region Remote COM object
  [System.Runtime.InteropServices.DispId(4)]
  public VallaRel.ClrObject ChannelData_
  {
   get { return VallaRel.Common.ClrUtils.AsClrObject(_IpcServerChannel.ChannelData); }
  }
  #endregion

  #endregion Properties

  #region Methods

  [System.Runtime.InteropServices.DispId(5)]
  public String Parse(String url, [System.Runtime.InteropServices.Out] out System.String objectURI)
  {
   return _IpcServerChannel.Parse(url, out objectURI);
  }

  /// <summary>
  /// Only the server class exposes GetChannelUri. It returns the framework result unchanged.
  /// </summary>
  [System.Runtime.InteropServices.DispId(6)]
  public String GetChannelUri()
  {
   return _IpcServerChannel.GetChannelUri();
  }

  [System.Runtime.InteropServices.DispId(7)]
  public StringArray GetUrlsForUri(String objectUri)
  {
   // Converts the framework string array into a StringArray through the cast, just as IpcChannel
   // does.
   return (StringArray)_IpcServerChannel.GetUrlsForUri(objectUri);
  }

  #region System.Object
  [System.Runtime.InteropServices.DispId(8)]
  public void StartListening(System.Object data)
  {
   _IpcServerChannel.StartListening(VallaRel.Common.ClrUtils.UnwrapObject(data));
  }
  #endregion

  #region Remote COM object
  /// <summary>
  /// Unwraps the ClrObject and starts the framework server channel listening, sharing one framework
  /// call with the System.Object overload.
  /// </summary>
  [System.Runtime.InteropServices.DispId(9)]
  public void StartListening(VallaRel.ClrObject data)
  {
   _IpcServerChannel.StartListening(VallaRel.Common.ClrUtils.UnwrapObject(data));
  }
  #endregion

  #region System.Object
  [System.Runtime.InteropServices.DispId(10)]
  public void StopListening(System.Object data)
  {
   _IpcServerChannel.StopListening(VallaRel.Common.ClrUtils.UnwrapObject(data));
  }
  #endregion

  #region Remote COM object
  /// <summary>
  /// Stops listening through the same unwrapping path that StartListening uses.
  /// </summary>
  [System.Runtime.InteropServices.DispId(11)]
  public void StopListening(VallaRel.ClrObject data)
  {
   _IpcServerChannel.StopListening(VallaRel.Common.ClrUtils.UnwrapObject(data));
  }
  #endregion

  [System.Runtime.InteropServices.DispId(12)]
  public override String ToString()
  {
   return this._IpcServerChannel.ToString();
  }

  #region System.Object
  [System.Runtime.InteropServices.DispId(13)]
  public override bool Equals(System.Object obj)
  {
   return this._IpcServerChannel.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
  }
  #endregion

  #region Remote COM object
  /// <summary>
  /// The COM overload of Equals, comparing the framework server channel with the unwrapped
  /// ClrObject.
  /// </summary>
  [System.Runtime.InteropServices.DispId(14)]
  public bool Equals(VallaRel.ClrObject obj)
  {
   return this._IpcServerChannel.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
  }
  #endregion

  [System.Runtime.InteropServices.DispId(15)]
  public override int GetHashCode()
  {
   return this._IpcServerChannel.GetHashCode();
  }

  /// <summary>
  /// A server channel offers the receiver, channel and securable views, but this class has no
  /// AsIChannelSender.
  /// </summary>
  [System.Runtime.InteropServices.DispId(16)]
  public VallaRel.Runtime.Remoting.Channels.IChannelReceiver AsIChannelReceiver()
  {
   return VallaRel.Common.ClrUtils.Wrap<IChannelReceiver>(this._IpcServerChannel);
  }

  [System.Runtime.InteropServices.DispId(17)]
  public VallaRel.Runtime.Remoting.Channels.IChannel AsIChannel()
  {
   return VallaRel.Common.ClrUtils.Wrap<IChannel>(this._IpcServerChannel);
  }

  [System.Runtime.InteropServices.DispId(18)]
  public VallaRel.Runtime.Remoting.Channels.ISecurableChannel AsISecurableChannel()
  {
   return VallaRel.Common.ClrUtils.Wrap<ISecurableChannel>(this._IpcServerChannel);
  }

  /// <summary>
  /// Reports the framework server channel's type, while GetWrappedType below returns this wrapper's
  /// own type.
  /// </summary>
  [System.Runtime.InteropServices.DispId(19)]
  public new VallaRel.Type GetType()
  {
   return (Type)this._IpcServerChannel.GetType();
  }

  [System.Runtime.InteropServices.DispId(20)]
  public Type GetWrappedType()
  {
   return (Type)base.GetType();
  }

  [System.Runtime.InteropServices.DispId(21)]
  public object Unwrap()
  {
   return _IpcServerChannel;
  }

  #region IntPtr
  [System.Runtime.InteropServices.DispId(22)]
  public VallaRel.IntPtr AsPointer()
  {
   return VallaRel.Common.ClrUtils.AsPointer(this._IpcServerChannel);
  }
  #endregion

  #region Remote COM object
  /// <summary>
  /// Wraps the inner framework server channel, not this wrapper, in a ClrObject.
  /// </summary>
  [System.Runtime.InteropServices.DispId(23)]
  public VallaRel.ClrObject AsClrObject()
  {
   return VallaRel.Common.ClrUtils.AsClrObject(this._IpcServerChannel);
  }
  #endregion 
  #endregion 
 }
}
