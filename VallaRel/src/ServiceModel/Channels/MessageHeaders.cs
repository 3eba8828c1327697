/*
 * Wraps a System.ServiceModel.Channels.MessageHeaders instance and passes its properties and
 * methods through to it, exposing them under the COM dispatch identifiers set with DispId.
 * Implicit operators convert in both directions between the wrapper, the framework collection and
 * ClrObject, and map null to null. The generic GetHeader overloads cannot call the framework
 * method directly because the header type is only known at run time as a Type. They instead go
 * through a lazily cached ClrObject view of the same inner collection and invoke GetHeader by
 * name. Every wrapper built around one framework collection reads and changes the same headers.
 */
using System;

namespace VallaRel.ServiceModel.Channels { 
  using VallaRel.Collections;
  using VallaRel.Collections.Generic;
  using VallaRel.Runtime.Serialization;
  using VallaRel.Xml;
  using VallaRel.Common;
  using System.Runtime.InteropServices;
  using VallaRel.ServiceModel;
  using SISM = System.ServiceModel;
  using SISMC = System.ServiceModel.Channels;
    
  //System.ServiceModel.Channels.MessageHeaders
  public class MessageHeaders : IClrObject {
    /// <summary>
    /// The wrapped framework collection; only the constructors assign it, so it stays fixed for the
    /// wrapper's lifetime.
    /// </summary>
    private System.ServiceModel.Channels.MessageHeaders _MessageHeaders = null;
    /// <summary>
    /// Cache for the ClrObject form of the inner collection, filled on first use by _instance and
    /// reused by every GetHeader and GetHeader_ call.
    /// </summary>
    private ClrObject _Instance = null;

    /// <summary>
    /// Keeps the given framework collection by reference without copying, so changes made through
    /// this wrapper show up in the caller's object and the reverse.
    /// </summary>
    public MessageHeaders(System.ServiceModel.Channels.MessageHeaders messageHeaders) { _MessageHeaders = messageHeaders; }
    
    /// <summary>
    /// Builds a new, empty framework collection for the given message version, with initialSize
    /// passed through unchanged.
    /// </summary>
    public MessageHeaders(MessageVersion version, int initialSize) { _MessageHeaders = new System.ServiceModel.Channels.MessageHeaders(version, initialSize); }
    
    public MessageHeaders(MessageVersion version) { _MessageHeaders = new System.ServiceModel.Channels.MessageHeaders(version); }
    
    /// <summary>
    /// The wrapper argument reaches the framework constructor through the implicit conversion to
    /// the framework type, so the new collection is built from the inner one of collection; a null
    /// collection arrives there as null.
    /// </summary>
    public MessageHeaders(MessageHeaders collection) { _MessageHeaders = new System.ServiceModel.Channels.MessageHeaders(collection); }

    /// <summary>
    /// A fresh wrapper is made on each conversion, so converting one framework object twice gives
    /// two distinct wrappers over the same inner collection.
    /// </summary>
    public static implicit operator MessageHeaders(System.ServiceModel.Channels.MessageHeaders messageHeaders) { return (messageHeaders == null) ? (MessageHeaders) null : new MessageHeaders(messageHeaders); }
    
    public static implicit operator System.ServiceModel.Channels.MessageHeaders(MessageHeaders messageHeaders) { return (messageHeaders == null) ? (System.ServiceModel.Channels.MessageHeaders) null : messageHeaders._MessageHeaders; }
    
    /// <summary>
    /// Casts whatever UnwrapObject returns to the framework type, so a ClrObject holding some other
    /// kind of object fails here with an InvalidCastException.
    /// </summary>
    public static implicit operator MessageHeaders(ClrObject rObject) { return (rObject == null) ? (MessageHeaders) null : new MessageHeaders((System.ServiceModel.Channels.MessageHeaders) rObject.UnwrapObject ()); }
    
    public static implicit operator ClrObject(MessageHeaders messageHeaders) { return (messageHeaders == null) ? (ClrObject) null : messageHeaders._MessageHeaders.AsClrObject (); }

    /// <summary>
    /// Computes AsClrObject() on the first read and returns that same ClrObject on every later
    /// read.
    /// </summary>
    internal ClrObject _instance { 
      get {
        if (_Instance == null) {
            _Instance = AsClrObject();
        }
        return _Instance;
      }
    }


    /// <summary>
    /// The DispId values number the members from 0 in declaration order and are the COM dispatch
    /// identifiers that late-bound clients call by; they must stay unique within the class, and
    /// renumbering changes which member an existing client reaches.
    /// </summary>
    [DispId(0)]              
    public string Action {
      get { return _MessageHeaders.Action; }
      set { _MessageHeaders.Action = value; }
    }
    
    [DispId(1)]       
    public int Count { get { return _MessageHeaders.Count; } }
    
    [DispId(2)]              
    public EndpointAddress FaultTo {
      get { return _MessageHeaders.FaultTo; }
      set { _MessageHeaders.FaultTo = value; }
    }
    
    [DispId(3)]              
    public EndpointAddress From {
      get { return _MessageHeaders.From; }
      set { _MessageHeaders.From = value; }
    }
    
    [DispId(4)]              
    public UniqueId MessageId {
      get { return _MessageHeaders.MessageId; }
      set { _MessageHeaders.MessageId = value; }
    }
    
    [DispId(5)]       
    public MessageVersion MessageVersion { get { return _MessageHeaders.MessageVersion; } }
    
    [DispId(6)]              
    public UniqueId RelatesTo {
      get { return _MessageHeaders.RelatesTo; }
      set { _MessageHeaders.RelatesTo = value; }
    }
    
    [DispId(7)]              
    public EndpointAddress ReplyTo {
      get { return _MessageHeaders.ReplyTo; }
      set { _MessageHeaders.ReplyTo = value; }
    }
    
    [DispId(8)]              
    public Uri To {
      get { return _MessageHeaders.To; }
      set { _MessageHeaders.To = value; }
    }
    
    [DispId(9)]       
    public UnderstoodHeaders UnderstoodHeaders { get { return _MessageHeaders.UnderstoodHeaders; } }
    
    /// <summary>
    /// Read-only; a header is changed by RemoveAt and Insert, and the index range is checked by the
    /// inner collection.
    /// </summary>
    [DispId(10)]       
    public MessageHeaderInfo this[int index] { get { return _MessageHeaders[index]; } }

    [DispId(11)]
    public void RemoveAll(string name, string ns) { _MessageHeaders.RemoveAll(name, ns); }
    
    [DispId(12)]
    public void RemoveAt(int headerIndex) { _MessageHeaders.RemoveAt(headerIndex); }
    
    [DispId(13)]               
    public void SetAction(XmlDictionaryString action) { _MessageHeaders.SetAction(action); }
    
    /// <summary>
    /// Each write method comes as a pair, one taking XmlWriter and one taking
    /// VallaRel.Xml.XmlDictionaryWriter, and both hand the writer to the same-named framework
    /// method.
    /// </summary>
    [DispId(14)]
    public void WriteHeader(int headerIndex, XmlWriter writer) { _MessageHeaders.WriteHeader(headerIndex, writer); }
    
    [DispId(15)]
    public void WriteHeader(int headerIndex, VallaRel.Xml.XmlDictionaryWriter writer) { _MessageHeaders.WriteHeader(headerIndex, writer); }
    
    [DispId(16)]
    public void WriteStartHeader(int headerIndex, XmlWriter writer) { _MessageHeaders.WriteStartHeader(headerIndex, writer); }
    
    [DispId(17)]
    public void WriteStartHeader(int headerIndex, VallaRel.Xml.XmlDictionaryWriter writer) { _MessageHeaders.WriteStartHeader(headerIndex, writer); }
    
    [DispId(18)]
    public void WriteHeaderContents(int headerIndex, XmlWriter writer) { _MessageHeaders.WriteHeaderContents(headerIndex, writer); }
    
    [DispId(19)]
    public void WriteHeaderContents(int headerIndex, VallaRel.Xml.XmlDictionaryWriter writer) { _MessageHeaders.WriteHeaderContents(headerIndex, writer); }
    
    [DispId(20)]
    public void Add(MessageHeader header) { _MessageHeaders.Add(header); }
    
    [DispId(21)]
    public void Clear() { _MessageHeaders.Clear(); }
    
    [DispId(22)]
    public void CopyHeaderFrom(Message message, int headerIndex) { _MessageHeaders.CopyHeaderFrom(message, headerIndex); }

    [DispId(23)]
    public void CopyHeaderFrom(MessageHeaders collection, int headerIndex) { _MessageHeaders.CopyHeaderFrom(collection, headerIndex); }

    [DispId(24)]
    public void CopyHeadersFrom(Message message) { _MessageHeaders.CopyHeadersFrom(message); }
    
    [DispId(25)]
    public void CopyHeadersFrom(MessageHeaders collection) { _MessageHeaders.CopyHeadersFrom(collection); }
    
    [DispId(26)]
    public void CopyTo(MessageHeaderInfoArray array, int index) { _MessageHeaders.CopyTo(array, index); }
    
    [DispId(27)]
    public int FindHeader(string name, string ns) { return _MessageHeaders.FindHeader(name, ns); }
    
    [DispId(28)]
    public int FindHeader(string name, string ns, StringArray actors) { return _MessageHeaders.FindHeader(name, ns, actors); }
    
    /// <summary>
    /// Each call asks the inner collection for a new enumerator, so separate enumerations do not
    /// share a position.
    /// </summary>
    [DispId(29)]
    public GenericIEnumerator GetEnumerator() { return _MessageHeaders.GetEnumerator().Wrap<GenericIEnumerator>(); }
    
    /// <summary>
    /// The framework's generic GetHeader is reached by name through the cached ClrObject: the first
    /// type array holds the type argument T, the second holds the parameter types that pick the
    /// (string, string) overload, and the object array holds the values; for example T =
    /// typeof(int), name "Seq" and ns "urn:x" asks for the header Seq in namespace urn:x read as an
    /// int.
    /// </summary>
    [DispId(30)]
    public object GetHeader(Type T, string name, string ns) { return _instance.InvokeGenericMethod<object>("GetHeader", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(string) }), new object[] { name, ns }); }
    
    /// <summary>
    /// Same call as the object-returning overload but typed to ClrObject; the trailing underscore
    /// is needed because C# overloads cannot differ only in return type.
    /// </summary>
    [DispId(31)]
    public ClrObject GetHeader_(Type T, string name, string ns) { return _instance.InvokeGenericMethod<ClrObject>("GetHeader", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(string) }), new object[] { name, ns }); }
    
    /// <summary>
    /// actors goes through UnwrapObject so the argument lines up with the string[] entry in the
    /// parameter type list.
    /// </summary>
    [DispId(32)]
    public object GetHeader(Type T, string name, string ns, StringArray actors) { return _instance.InvokeGenericMethod<object>("GetHeader", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(string), typeof(string[]) }), new object[] { name, ns, actors.UnwrapObject () }); }
    
    [DispId(33)]
    public ClrObject GetHeader_(Type T, string name, string ns, StringArray actors) { return _instance.InvokeGenericMethod<ClrObject>("GetHeader", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(string), typeof(string[]) }), new object[] { name, ns, actors.UnwrapObject () }); }
    
    /// <summary>
    /// The serializer goes into the argument array as given, with no UnwrapObject call, while the
    /// parameter type list names the framework XmlObjectSerializer.
    /// </summary>
    [DispId(34)]
    public object GetHeader(Type T, string name, string ns, XmlObjectSerializer serializer) { return _instance.InvokeGenericMethod<object>("GetHeader", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(string), typeof(System.Runtime.Serialization.XmlObjectSerializer) }), new object[] { name, ns, serializer }); }
    
    [DispId(35)]
    public ClrObject GetHeader_(Type T, string name, string ns, XmlObjectSerializer serializer) { return _instance.InvokeGenericMethod<ClrObject>("GetHeader", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(string), typeof(System.Runtime.Serialization.XmlObjectSerializer) }), new object[] { name, ns, serializer }); }
    
    /// <summary>
    /// The index is boxed into the argument array, and the single (int) parameter type selects the
    /// index-based overload instead of the name-based ones.
    /// </summary>
    [DispId(36)]
    public object GetHeader(Type T, int index) { return _instance.InvokeGenericMethod<object>("GetHeader", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(int) }), new object[] { index }); }
    
    [DispId(37)]
    public ClrObject GetHeader_(Type T, int index) { return _instance.InvokeGenericMethod<ClrObject>("GetHeader", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(int) }), new object[] { index }); }
    
    [DispId(38)]
    public object GetHeader(Type T, int index, XmlObjectSerializer serializer) { return _instance.InvokeGenericMethod<object>("GetHeader", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(int), typeof(System.Runtime.Serialization.XmlObjectSerializer) }), new object[] { index, serializer }); }
    
    [DispId(39)]
    public ClrObject GetHeader_(Type T, int index, XmlObjectSerializer serializer) { return _instance.InvokeGenericMethod<ClrObject>("GetHeader", ClrUtils.CreateTypeArray(new System.Type[] { T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(int), typeof(System.Runtime.Serialization.XmlObjectSerializer) }), new object[] { index, serializer }); }
    
    [DispId(40)]                
    public XmlDictionaryReader GetReaderAtHeader(int headerIndex) { return _MessageHeaders.GetReaderAtHeader(headerIndex); }
    
    [DispId(41)]
    public bool HaveMandatoryHeadersBeenUnderstood() { return _MessageHeaders.HaveMandatoryHeadersBeenUnderstood(); }
    
    [DispId(42)]
    public bool HaveMandatoryHeadersBeenUnderstood(StringArray actors) { return _MessageHeaders.HaveMandatoryHeadersBeenUnderstood(actors); }
    
    [DispId(43)]
    public void Insert(int headerIndex, MessageHeader header) { _MessageHeaders.Insert(headerIndex, header); }

    [DispId(44)]
    public override string ToString() { return _MessageHeaders.ToString(); }

    /// <summary>
    /// Equality and the hash code both come from the inner collection; obj is passed through
    /// UnwrapObject before the comparison.
    /// </summary>
    [DispId(45)]
    public override bool Equals(object obj) { return _MessageHeaders.Equals(obj.UnwrapObject()); } 

    [DispId(46)]
    public bool Equals(ClrObject obj) { return _MessageHeaders.Equals(obj.UnwrapObject()); } 

    [DispId(47)]
    public override int GetHashCode() { return _MessageHeaders.GetHashCode(); } 

    [DispId(48)]
    public IEnumerable AsIEnumerable() { return _MessageHeaders.Wrap<IEnumerable>(); }
   
    /// <summary>
    /// Hides object.GetType with new, so a call through a MessageHeaders-typed reference returns
    /// the framework type, while a call through an object reference still returns the wrapper's
    /// type.
    /// </summary>
    [DispId(49)]    
    public new Type GetType() { return _MessageHeaders.GetType(); }
    
    /// <summary>
    /// base.GetType() here is object.GetType, which gives this wrapper class's own runtime type.
    /// </summary>
    [DispId(50)]
    public Type GetWrappedType() { return base.GetType(); }

    /// <summary>
    /// Returns the inner collection itself, the same reference the implicit conversion to the
    /// framework type yields.
    /// </summary>
    [DispId(51)]
    public object Unwrap() { return _MessageHeaders; }

    [DispId(52)]
    public IntPtr AsPointer() { return _MessageHeaders.AsPointer(); }

    [DispId(53)]
    public ClrObject AsClrObject() { return _MessageHeaders.AsClrObject(); }
  }
}
