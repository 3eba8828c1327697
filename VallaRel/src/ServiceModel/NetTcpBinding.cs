/*
 * Wraps a WCF System.ServiceModel.NetTcpBinding, and separately a NetTcpSecurity, in classes whose
 * members carry explicit DispId dispatch numbers for late-bound callers. Each wrapper keeps the
 * framework object in one private field, which only its constructors set. Properties and
 * ShouldSerialize methods forward to that object, casting between VallaRel wrapper types and
 * framework types on the way in and out. Implicit operators convert among the wrapper, the
 * framework object and ClrObject, turning null into null. The generic channel methods take their
 * type argument as a runtime Type, so they go through the cached _instance handle and
 * InvokeGenericMethod, naming the method and listing its parameter types.
 */
using VallaRel.Common;using VallaRel.ServiceModel.Channels;using VallaRel.Xml;using System.Runtime.InteropServices;using System.Xml;using System;namespace VallaRel.ServiceModel{public class NetTcpBinding:IClrObject{System.ServiceModel.NetTcpBinding
_NetTcpBinding;ClrObject _Instance;public NetTcpBinding(System.ServiceModel.NetTcpBinding@netTcpBinding){_NetTcpBinding=@netTcpBinding;}public
NetTcpBinding(){_NetTcpBinding=new System.ServiceModel.NetTcpBinding();}public NetTcpBinding(System.ServiceModel.SecurityMode@securityMode){_NetTcpBinding=new
System.ServiceModel.NetTcpBinding(@securityMode);}public NetTcpBinding(System.ServiceModel.SecurityMode@securityMode,bool
reliableSessionEnabled){_NetTcpBinding=new System.ServiceModel.NetTcpBinding(@securityMode,reliableSessionEnabled);}public
NetTcpBinding(string configurationName){_NetTcpBinding=new System.ServiceModel.NetTcpBinding(configurationName);}public
NetTcpBinding(Binding binding):this(ClrUtils.UnWrap<System.ServiceModel.NetTcpBinding>(binding)){}public static implicit
operator NetTcpBinding(System.ServiceModel.NetTcpBinding netTcpBinding){if((object)netTcpBinding!=null){return new NetTcpBinding(netTcpBinding);}return
null;}public static implicit operator System.ServiceModel.NetTcpBinding(NetTcpBinding netTcpBinding){if((object)netTcpBinding!=null){return
netTcpBinding._NetTcpBinding;}return null;}public static implicit operator NetTcpBinding(ClrObject rObject){if(!(rObject==null)){return
new NetTcpBinding((System.ServiceModel.NetTcpBinding)ClrUtils.UnwrapObject(rObject));}return null;}public static implicit operator ClrObject(NetTcpBinding
netTcpBinding){if(netTcpBinding!=null){return ClrUtils.AsClrObject(netTcpBinding._NetTcpBinding);}return null;}internal ClrObject _instance{get{
// Builds the ClrObject handle on first use through AsClrObject and then keeps it, so every
// reflective call below reuses one handle to the same binding. Caching holds up because
// _NetTcpBinding is never reassigned after construction, so the handle cannot go stale.
if(_Instance==null)_Instance=AsClrObject();return _Instance;}}[DispId(0)]public bool TransactionFlow{get{return _NetTcpBinding.TransactionFlow;}set{_NetTcpBinding.TransactionFlow=value;}}[DispId(1)]public
TransactionProtocol TransactionProtocol{get{return(TransactionProtocol)_NetTcpBinding.TransactionProtocol;}set{_NetTcpBinding.TransactionProtocol=(System.ServiceModel.TransactionProtocol)value;}}[
DispId(2)]public System.ServiceModel.TransferMode TransferMode{get{return _NetTcpBinding.TransferMode;}set{_NetTcpBinding.TransferMode=value;}}[
DispId(3)]public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode{get{return _NetTcpBinding.HostNameComparisonMode;}set{
// Each member's DispId is an explicit number that late-bound callers can bind to, so a new member
// should take an unused number rather than renumbering the members that follow.
_NetTcpBinding.HostNameComparisonMode=value;}}[DispId(4)]public long MaxBufferPoolSize{get{return _NetTcpBinding.MaxBufferPoolSize;}set{
// Sizes and counts go straight to the WCF setters with no checks here, so any range validation,
// and the exception it raises, comes from the framework binding. MaxBufferSize is an int, while
// MaxBufferPoolSize and MaxReceivedMessageSize are longs, matching the framework property types.
_NetTcpBinding.MaxBufferPoolSize=value;}}[DispId(5)]public int MaxBufferSize{get{return _NetTcpBinding.MaxBufferSize;}set{
_NetTcpBinding.MaxBufferSize=value;}}[DispId(6)]public int MaxConnections{get{return _NetTcpBinding.MaxConnections;}set{
// ListenBacklog and MaxConnections each have a ShouldSerialize method further down (DispIds 27 and
// 28). Each one returns the framework binding's answer for that property, so it reflects whatever
// these setters stored.
_NetTcpBinding.MaxConnections=value;}}[DispId(7)]public int ListenBacklog{get{return _NetTcpBinding.ListenBacklog;}set{
_NetTcpBinding.ListenBacklog=value;}}[DispId(8)]public long MaxReceivedMessageSize{get{return _NetTcpBinding.MaxReceivedMessageSize;}set{
_NetTcpBinding.MaxReceivedMessageSize=value;}}[DispId(9)]public bool PortSharingEnabled{get{return _NetTcpBinding.PortSharingEnabled;}set{
// The getter converts the framework quotas object to the VallaRel.Xml wrapper. The setter's
// global:: prefix pins its cast target to the framework System.Xml type rather than to any
// similarly named namespace nested under VallaRel.
_NetTcpBinding.PortSharingEnabled=value;}}[DispId(10)]public VallaRel.Xml.XmlDictionaryReaderQuotas ReaderQuotas{get{return(VallaRel.Xml.XmlDictionaryReaderQuotas)_NetTcpBinding.ReaderQuotas;}set{
_NetTcpBinding.ReaderQuotas=(global::System.Xml.XmlDictionaryReaderQuotas)value;}}[DispId(11)]public OptionalReliableSession ReliableSession{get{
// The getter casts the framework reliable-session object to the VallaRel type of the same name,
// and the setter casts it back. Both directions therefore rely on conversions defined on that
// wrapper type, not on anything in this class.
return(OptionalReliableSession)_NetTcpBinding.ReliableSession;}set{_NetTcpBinding.ReliableSession=(System.ServiceModel.OptionalReliableSession)value;}}[DispId(
12)]public string Scheme{get{return _NetTcpBinding.Scheme;}}[DispId(13)]public EnvelopeVersion EnvelopeVersion{get{return(EnvelopeVersion)
_NetTcpBinding.EnvelopeVersion;}}[DispId(14)]public NetTcpSecurity Security{get{return(NetTcpSecurity)_NetTcpBinding.Security;}set{
// Setting Security runs the implicit operator on the NetTcpSecurity wrapper further down, which
// hands over the wrapped framework object, or null for a null wrapper. Reading it builds a fresh
// wrapper on each call around the same framework object, so edits made through the returned
// wrapper change this binding's security settings directly.
_NetTcpBinding.Security=(System.ServiceModel.NetTcpSecurity)value;}}[DispId(15)]public TimeSpan CloseTimeout{get{return
(TimeSpan)_NetTcpBinding.CloseTimeout;}set{_NetTcpBinding.CloseTimeout=(System.TimeSpan)value;}}[DispId(16)]public string Name{get{
// Name and Namespace pair with ShouldSerializeName and ShouldSerializeNamespace (DispIds 45 and
// 46), which forward to the framework binding in the same way.
return _NetTcpBinding.Name;}set{_NetTcpBinding.Name=value;}}[DispId(17)]public string Namespace{get{return _NetTcpBinding.Namespace;}set{
_NetTcpBinding.Namespace=value;}}[DispId(18)]public TimeSpan OpenTimeout{get{return(TimeSpan)_NetTcpBinding.OpenTimeout;}set{
// The four timeouts are cast on the way in and out and are stored only on the framework binding.
// AsIDefaultCommunicationTimeouts below wraps this same binding object under the timeouts
// interface, so both views read the same values.
_NetTcpBinding.OpenTimeout=(System.TimeSpan)value;}}[DispId(19)]public TimeSpan ReceiveTimeout{get{return
(TimeSpan)_NetTcpBinding.ReceiveTimeout;}set{_NetTcpBinding.ReceiveTimeout=(System.TimeSpan)value;}}[DispId(20)]public MessageVersion
MessageVersion{get{return(MessageVersion)_NetTcpBinding.MessageVersion;}}[DispId(21)]public TimeSpan SendTimeout{get{return
(TimeSpan)_NetTcpBinding.SendTimeout;}set{_NetTcpBinding.SendTimeout=(System.TimeSpan)value;}}[DispId(22)]public
VallaRel.ServiceModel.Channels.BindingElementCollection CreateBindingElements(){return(VallaRel.ServiceModel.Channels.BindingElementCollection)_NetTcpBinding.CreateBindingElements();}[DispId(23)]public
bool ShouldSerializeReaderQuotas(){return _NetTcpBinding.ShouldSerializeReaderQuotas();}[DispId(24)]public bool
ShouldSerializeSecurity(){return _NetTcpBinding.ShouldSerializeSecurity();}[DispId(25)]public bool ShouldSerializeTransactionProtocol(){
// The ShouldSerialize methods add no logic of their own: each returns the framework binding's
// answer for its property, so the result follows the current values set through this wrapper.
return _NetTcpBinding.ShouldSerializeTransactionProtocol();}[DispId(26)]public bool ShouldSerializeReliableSession(){return
_NetTcpBinding.ShouldSerializeReliableSession();}[DispId(27)]public bool ShouldSerializeListenBacklog(){return
_NetTcpBinding.ShouldSerializeListenBacklog();}[DispId(28)]public bool ShouldSerializeMaxConnections(){return
_NetTcpBinding.ShouldSerializeMaxConnections();}[DispId(29)]public GenericIChannelFactory BuildChannelFactory(Type
TChannel,ObjectArray parameters){return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory",ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TChannel}),ClrUtils.CreateTypeArray(new
System.Type[]{typeof(object[])}),new object[]{ClrUtils.UnwrapObject(parameters)});}[DispId(30)]public GenericIChannelFactory BuildChannelFactory(Type
TChannel,BindingParameterCollection parameters){return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory",ClrUtils.CreateTypeArray(new
System.Type[]{(System.Type)TChannel}),ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingParameterCollection)}),new object[]{parameters});}[DispId(31)]public
GenericIChannelListener BuildChannelListener(Type TChannel,ObjectArray parameters){return
_instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener",ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TChannel}),ClrUtils.CreateTypeArray(new
System.Type[]{typeof(object[])}),new object[]{ClrUtils.UnwrapObject(parameters)});}[DispId(32)]public GenericIChannelListener BuildChannelListener(Type TChannel,Uri
listenUriBaseAddress,ObjectArray parameters){return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener",ClrUtils.CreateTypeArray(new
System.Type[]{(System.Type)TChannel}),ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Uri),typeof(object[])}),new object[]{listenUriBaseAddress,ClrUtils.UnwrapObject(parameters)});}[
DispId(33)]public GenericIChannelListener BuildChannelListener(Type TChannel,Uri listenUriBaseAddress,string listenUriRelativeAddress,
ObjectArray parameters){return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener",ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TChannel}),
ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Uri),typeof(string),typeof(object[])}),new object[]{listenUriBaseAddress,listenUriRelativeAddress,
ClrUtils.UnwrapObject(parameters)});}[DispId(34)]public GenericIChannelListener BuildChannelListener(Type TChannel,Uri listenUriBaseAddress,string
listenUriRelativeAddress,System.ServiceModel.Description.ListenUriMode listenUriMode,ObjectArray parameters){return
_instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener",ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TChannel}),ClrUtils.CreateTypeArray(new
System.Type[]{typeof(System.Uri),typeof(string),typeof(System.ServiceModel.Description.ListenUriMode),typeof(object[])}),new object[]{listenUriBaseAddress,
listenUriRelativeAddress,listenUriMode,ClrUtils.UnwrapObject(parameters)});}[DispId(35)]public GenericIChannelListener BuildChannelListener(Type
TChannel,BindingParameterCollection parameters){return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener",ClrUtils.CreateTypeArray(new
System.Type[]{(System.Type)TChannel}),ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingParameterCollection)}),new object[]{parameters});}[DispId(
36)]public GenericIChannelListener BuildChannelListener(Type TChannel,Uri listenUriBaseAddress,BindingParameterCollection
parameters){return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener",ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TChannel}),
ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Uri),typeof(System.ServiceModel.Channels.BindingParameterCollection)}),new object[]{listenUriBaseAddress,parameters});}[
DispId(37)]public GenericIChannelListener BuildChannelListener(Type TChannel,Uri listenUriBaseAddress,string
listenUriRelativeAddress,BindingParameterCollection parameters){return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener",
ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TChannel}),ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Uri),typeof(string),typeof(System.ServiceModel.Channels.BindingParameterCollection)}),new object[]{listenUriBaseAddress,
listenUriRelativeAddress,parameters});}[DispId(38)]public GenericIChannelListener BuildChannelListener(Type TChannel,Uri listenUriBaseAddress,
string listenUriRelativeAddress,System.ServiceModel.Description.ListenUriMode listenUriMode,BindingParameterCollection parameters){
// The two type arrays give the generic argument and the exact parameter list, which is how this
// call is told apart from the other BuildChannelListener overloads that share the method name.
// Here TChannel is the one type argument, and Uri, string, ListenUriMode and
// BindingParameterCollection select the four-parameter form; the object array must match them
// position by position. The BindingParameterCollection overloads pass parameters as given, while
// the ObjectArray overloads declare object[] and pass ClrUtils.UnwrapObject(parameters) instead.
return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener",ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TChannel}),ClrUtils.CreateTypeArray(new
System.Type[]{typeof(System.Uri),typeof(string),typeof(System.ServiceModel.Description.ListenUriMode),typeof(System.ServiceModel.Channels.BindingParameterCollection)}),
new object[]{listenUriBaseAddress,listenUriRelativeAddress,listenUriMode,parameters});}[DispId(39)]public bool CanBuildChannelFactory(Type
TChannel,ObjectArray parameters){return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory",ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TChannel}),
ClrUtils.CreateTypeArray(new System.Type[]{typeof(object[])}),new object[]{ClrUtils.UnwrapObject(parameters)});}[DispId(40)]public bool CanBuildChannelFactory(Type
TChannel,BindingParameterCollection parameters){return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory",ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TChannel}),
ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingParameterCollection)}),new object[]{parameters});}[DispId(41)]public bool CanBuildChannelListener(Type
TChannel,ObjectArray parameters){return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener",ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TChannel}),
ClrUtils.CreateTypeArray(new System.Type[]{typeof(object[])}),new object[]{ClrUtils.UnwrapObject(parameters)});}[DispId(42)]public bool CanBuildChannelListener(Type
TChannel,BindingParameterCollection parameters){return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener",ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TChannel}),
ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingParameterCollection)}),new object[]{parameters});}[DispId(43)]public object GetProperty(Type
T,BindingParameterCollection parameters){return _instance.InvokeGenericMethod<object>("GetProperty",ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)T}),ClrUtils.CreateTypeArray(new
System.Type[]{typeof(System.ServiceModel.Channels.BindingParameterCollection)}),new object[]{parameters});}[DispId(44)]public ClrObject GetProperty_(Type
T,BindingParameterCollection parameters){return _instance.InvokeGenericMethod<ClrObject>("GetProperty",ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)T}),ClrUtils.CreateTypeArray(new
System.Type[]{typeof(System.ServiceModel.Channels.BindingParameterCollection)}),new object[]{parameters});}[DispId(45)]public bool
ShouldSerializeName(){return _NetTcpBinding.ShouldSerializeName();}[DispId(46)]public bool ShouldSerializeNamespace(){return
_NetTcpBinding.ShouldSerializeNamespace();}[DispId(47)]public override string ToString(){return _NetTcpBinding.ToString();}[
DispId(48)]public override bool Equals(object obj){return _NetTcpBinding.Equals(ClrUtils.UnwrapObject(obj));}[DispId(49)]public bool Equals(ClrObject
obj){return _NetTcpBinding.Equals(ClrUtils.UnwrapObject(obj));}[DispId(50)]public override int GetHashCode(){return _NetTcpBinding.GetHashCode();}[DispId(
51)]public Binding AsBinding(){return ClrUtils.Wrap<Binding>(_NetTcpBinding);}[DispId(52)]public IDefaultCommunicationTimeouts
AsIDefaultCommunicationTimeouts(){return ClrUtils.Wrap<IDefaultCommunicationTimeouts>(_NetTcpBinding);}[DispId(53)]public IBindingRuntimePreferences AsIBindingRuntimePreferences(){
// GetType is hidden with new rather than overridden, so it reports the framework type only when
// called through a NetTcpBinding reference; through an object reference, the wrapper's own runtime
// type comes back. GetWrappedType returns that wrapper class via base.GetType().
return ClrUtils.Wrap<IBindingRuntimePreferences>(_NetTcpBinding);}[DispId(54)]public new Type GetType(){return _NetTcpBinding.GetType();}[DispId(
55)]public Type GetWrappedType(){return base.GetType();}[DispId(56)]public object Unwrap(){return _NetTcpBinding;}[DispId(
57)]public IntPtr AsPointer(){return ClrUtils.AsPointer(_NetTcpBinding);}[DispId(58)]public ClrObject AsClrObject(){return
ClrUtils.AsClrObject(_NetTcpBinding);}}public class NetTcpSecurity:IClrObject{System.ServiceModel.NetTcpSecurity
_NetTcpSecurity;public NetTcpSecurity(System.ServiceModel.NetTcpSecurity netTcpSecurity){_NetTcpSecurity=netTcpSecurity;}public
NetTcpSecurity(){_NetTcpSecurity=new System.ServiceModel.NetTcpSecurity();}public static implicit operator
NetTcpSecurity(System.ServiceModel.NetTcpSecurity netTcpSecurity){if((object)netTcpSecurity!=null){return new NetTcpSecurity(netTcpSecurity);}return
null;}public static implicit operator System.ServiceModel.NetTcpSecurity(NetTcpSecurity netTcpSecurity){if((object)netTcpSecurity!=null){return
netTcpSecurity._NetTcpSecurity;}return null;}public static implicit operator NetTcpSecurity(ClrObject rObject){if(!(rObject==null)){
// If the unwrapped object is not a framework NetTcpSecurity, the cast throws InvalidCastException.
// A ClrObject that unwraps to null yields a wrapper around null rather than null. NetTcpSecurity
// follows the same pattern as NetTcpBinding but keeps no cached handle, since it has no generic
// methods to invoke.
return new NetTcpSecurity((System.ServiceModel.NetTcpSecurity)ClrUtils.UnwrapObject(rObject));}return null;}public static implicit operator ClrObject(
NetTcpSecurity netTcpSecurity){if(netTcpSecurity!=null){return ClrUtils.AsClrObject(netTcpSecurity._NetTcpSecurity);}return null;}[DispId(0)]public System.ServiceModel.SecurityMode
Mode{get{return _NetTcpSecurity.Mode;}set{_NetTcpSecurity.Mode=value;}}[DispId(1)]public TcpTransportSecurity Transport{get{return(TcpTransportSecurity)
_NetTcpSecurity.Transport;}set{_NetTcpSecurity.Transport=(System.ServiceModel.TcpTransportSecurity)value;}}[DispId(2)]public MessageSecurityOverTcp Message{get{return(MessageSecurityOverTcp)
_NetTcpSecurity.Message;}set{_NetTcpSecurity.Message=(System.ServiceModel.MessageSecurityOverTcp)value;}}[DispId(3)]public override string ToString(){return
_NetTcpSecurity.ToString();}[DispId(4)]public override bool Equals(object obj){return _NetTcpSecurity.Equals(ClrUtils.UnwrapObject(obj));}[DispId(
5)]public bool Equals(ClrObject obj){return _NetTcpSecurity.Equals(ClrUtils.UnwrapObject(obj));}[DispId(6)]public override int GetHashCode(){return
_NetTcpSecurity.GetHashCode();}[DispId(7)]public new Type GetType(){return _NetTcpSecurity.GetType();}[DispId(8)]public Type
GetWrappedType(){return base.GetType();}[DispId(9)]public object Unwrap(){return _NetTcpSecurity;}[DispId(10)]public IntPtr
AsPointer(){return ClrUtils.AsPointer(_NetTcpSecurity);}[DispId(11)]public ClrObject AsClrObject(){return ClrUtils.AsClrObject(_NetTcpSecurity);}}
}
