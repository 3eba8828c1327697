/*
 * Wraps a System.ServiceModel.Channels.MessageProperties dictionary and passes its members through
 * to it under COM dispatch identifiers set with DispId. Implicit operators convert between the
 * wrapper, the framework dictionary and ClrObject, mapping null to null. Values added through Add
 * are first passed through UnwrapObject, while the indexer stores values as given. The
 * ClrObject-typed TryGetValue converts the found value with AsClrObject.
 */
using System;

namespace VallaRel.ServiceModel.Channels {
  using System.Runtime.InteropServices;
  using VallaRel.Collections;
  using VallaRel.Collections.Generic;
  using VallaRel.ServiceModel.Security;
  using VallaRel.Common;

  //System.ServiceModel.Channels.MessageProperties
  public class MessageProperties : IClrObject {
    /// <summary>
    /// The wrapped framework dictionary; only the constructors assign it.
    /// </summary>
    private System.ServiceModel.Channels.MessageProperties _MessageProperties = null;

    /// <summary>
    /// Keeps the given dictionary by reference, so properties set here are visible in the caller's
    /// object and the reverse.
    /// </summary>
    public MessageProperties(System.ServiceModel.Channels.MessageProperties messageProperties) { _MessageProperties = messageProperties; }
    
    public MessageProperties() { _MessageProperties = new System.ServiceModel.Channels.MessageProperties(); }
    
    /// <summary>
    /// properties reaches the framework constructor through the implicit conversion to the
    /// framework type, giving a new dictionary built from the inner one of properties.
    /// </summary>
    public MessageProperties(MessageProperties properties) { _MessageProperties = new System.ServiceModel.Channels.MessageProperties(properties); }

    public static implicit operator MessageProperties(System.ServiceModel.Channels.MessageProperties messageProperties) { return (messageProperties == null) ? (MessageProperties) null : new MessageProperties(messageProperties); }
    
    public static implicit operator System.ServiceModel.Channels.MessageProperties(MessageProperties messageProperties) { return (messageProperties == null) ? (System.ServiceModel.Channels.MessageProperties) null : messageProperties._MessageProperties; }
    
    /// <summary>
    /// Casts whatever UnwrapObject returns to the framework type, so a ClrObject holding some other
    /// kind of object fails here with an InvalidCastException.
    /// </summary>
    public static implicit operator MessageProperties(ClrObject rObject) { return (rObject == null) ? (MessageProperties) null : new MessageProperties((System.ServiceModel.Channels.MessageProperties) rObject.UnwrapObject ()); }
    
    public static implicit operator ClrObject(MessageProperties messageProperties) { return (messageProperties == null) ? (ClrObject) null : messageProperties._MessageProperties.AsClrObject (); }


    /// <summary>
    /// The setter stores value as given, without the UnwrapObject step that both Add overloads
    /// apply.
    /// </summary>
    [DispId(0)]               
    public object this[string name] {
      get { return _MessageProperties[name]; }
      set { _MessageProperties[name] = value; }
    }
    
    [DispId(1)]       
    public int Count { get { return _MessageProperties.Count; } }
    
    [DispId(2)]              
    public MessageEncoder Encoder {
      get { return _MessageProperties.Encoder; }
      set { _MessageProperties.Encoder = value; }
    }
    
    [DispId(3)]              
    public bool AllowOutputBatching {
      get { return _MessageProperties.AllowOutputBatching; }
      set { _MessageProperties.AllowOutputBatching = value; }
    }
    
    [DispId(4)]       
    public bool IsFixedSize { get { return _MessageProperties.IsFixedSize; } }
    
    [DispId(5)]       
    public bool IsReadOnly { get { return _MessageProperties.IsReadOnly; } }
    
    [DispId(6)]       
    public GenericICollection Keys { get { return _MessageProperties.Keys.Wrap<GenericICollection>(); } }
    
    [DispId(7)]              
    public SecurityMessageProperty Security {
      get { return _MessageProperties.Security; }
      set { _MessageProperties.Security = value; }
    }
    
    [DispId(8)]       
    public GenericICollection Values { get { return _MessageProperties.Values.Wrap<GenericICollection>(); } }
    
    [DispId(9)]              
    public Uri Via {
      get { return _MessageProperties.Via; }
      set { _MessageProperties.Via = value; }
    }
    
    /// <summary>
    /// Both Add overloads store what UnwrapObject yields for property rather than the argument
    /// itself.
    /// </summary>
    [DispId(10)]
    public void Add(string name, object property) { _MessageProperties.Add(name, property.UnwrapObject()); }
    
    [DispId(11)]
    public void Add(string name, ClrObject property) { _MessageProperties.Add(name, property.UnwrapObject()); }
    
    [DispId(12)]
    public void Clear() { _MessageProperties.Clear(); }
    
    /// <summary>
    /// The wrapper argument is converted to the framework type before CopyProperties runs.
    /// </summary>
    [DispId(13)]               
    public void CopyProperties(MessageProperties properties) { _MessageProperties.CopyProperties(properties); }
    
    [DispId(14)]
    public bool ContainsKey(string name) { return _MessageProperties.ContainsKey(name); }
    
    /// <summary>
    /// Disposes the inner dictionary, which every wrapper over that same dictionary then shares.
    /// </summary>
    [DispId(15)]
    public void Dispose() { _MessageProperties.Dispose(); }
    
    [DispId(16)]
    public bool Remove(string name) { return _MessageProperties.Remove(name); }

    [DispId(17)]               
    public bool TryGetValue(string name, out object value) { return _MessageProperties.TryGetValue(name, out value); }

    /// <summary>
    /// AsClrObject is applied to the found value whether or not the lookup succeeded, so check the
    /// returned bool before using value.
    /// </summary>
    [DispId(18)]               
    public bool TryGetValue(string name, out ClrObject value) { 
      object tempValue;
      bool returnValue = _MessageProperties.TryGetValue(name, out tempValue);
      value = tempValue.AsClrObject();
      return returnValue; 
    }

    [DispId(19)]
    public override string ToString() { return _MessageProperties.ToString(); }

    [DispId(20)]
    public override bool Equals(object obj) { return _MessageProperties.Equals(obj.UnwrapObject()); } 

    [DispId(21)]
    public bool Equals(ClrObject obj) { return _MessageProperties.Equals(obj.UnwrapObject()); } 

    [DispId(22)]  
    public override int GetHashCode() { return _MessageProperties.GetHashCode(); } 

    [DispId(23)]
    public IEnumerable AsIEnumerable() { return _MessageProperties.Wrap<IEnumerable>(); }
    
    [DispId(24)]
    public IDisposable AsIDisposable() { return _MessageProperties.Wrap<IDisposable>(); }
      
    /// <summary>
    /// Hides object.GetType with new, so only calls through a MessageProperties-typed reference
    /// return the framework type.
    /// </summary>
    [DispId(25)]
    public new Type GetType() { return _MessageProperties.GetType(); }
    
    /// <summary>
    /// base.GetType() here is object.GetType, which gives this wrapper class's own runtime type.
    /// </summary>
    [DispId(26)]
    public Type GetWrappedType() { return base.GetType(); }

    [DispId(27)]
    public object Unwrap() { return _MessageProperties; }

    [DispId(28)]
    public IntPtr AsPointer() { return _MessageProperties.AsPointer(); }

    [DispId(29)]
    public ClrObject AsClrObject() { return _MessageProperties.AsClrObject(); }
  }
}
