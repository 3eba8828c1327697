/*
 * Wraps a System.ServiceModel.Dispatcher.EndpointDispatcher and passes its properties through to
 * it under COM dispatch identifiers set with DispId. Implicit operators convert between the
 * wrapper, the framework dispatcher and ClrObject, mapping null to null. Two constructors build a
 * new framework dispatcher from an address, a contract name and a contract namespace, one of them
 * with an explicit system-endpoint flag. AddressFilter, ContractFilter and FilterPriority have
 * setters; the other properties only read from the inner dispatcher.
 */
using System; 

namespace VallaRel.ServiceModel.Dispatcher {
  using System.Runtime.InteropServices; 
  using VallaRel.Common;
  
  //System.ServiceModel.Dispatcher.EndpointDispatcher
  public class EndpointDispatcher : IClrObject {
    /// <summary>
    /// The wrapped framework dispatcher; only the constructors assign it.
    /// </summary>
    private System.ServiceModel.Dispatcher.EndpointDispatcher _EndpointDispatcher = null;
    
    /// <summary>
    /// Keeps the given dispatcher by reference, so filter changes made here act on the same
    /// dispatcher the caller holds.
    /// </summary>
    public EndpointDispatcher(System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher) { _EndpointDispatcher = endpointDispatcher; }
    
    public EndpointDispatcher(EndpointAddress address, string contractName, string contractNamespace) { _EndpointDispatcher = new System.ServiceModel.Dispatcher.EndpointDispatcher(address, contractName, contractNamespace); }
    
    /// <summary>
    /// isSystemEndpoint is passed to the framework constructor and can be read back through
    /// IsSystemEndpoint; the three-argument constructor leaves the flag to the framework.
    /// </summary>
    public EndpointDispatcher(EndpointAddress address, string contractName, string contractNamespace, bool isSystemEndpoint) { _EndpointDispatcher = new System.ServiceModel.Dispatcher.EndpointDispatcher(address, contractName, contractNamespace, isSystemEndpoint); }

    public static implicit operator EndpointDispatcher (System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher) { return (endpointDispatcher == null) ? (EndpointDispatcher) null : new EndpointDispatcher (endpointDispatcher); }
    
    public static implicit operator System.ServiceModel.Dispatcher.EndpointDispatcher (EndpointDispatcher endpointDispatcher) { return (endpointDispatcher == null) ? (System.ServiceModel.Dispatcher.EndpointDispatcher) null : endpointDispatcher._EndpointDispatcher; }
    
    /// <summary>
    /// Casts whatever UnwrapObject returns to the framework type, so a ClrObject holding some other
    /// kind of object fails here with an InvalidCastException.
    /// </summary>
    public static implicit operator EndpointDispatcher (ClrObject rObject) { return (rObject == null) ? (EndpointDispatcher) null : new EndpointDispatcher ((System.ServiceModel.Dispatcher.EndpointDispatcher) rObject.UnwrapObject ()); }
    
    public static implicit operator ClrObject (EndpointDispatcher endpointDispatcher) { return (endpointDispatcher == null) ? (ClrObject) null : endpointDispatcher._EndpointDispatcher.AsClrObject (); }



    /// <summary>
    /// Setting AddressFilter or ContractFilter replaces the filter on the inner dispatcher, which
    /// changes which messages it matches for this endpoint.
    /// </summary>
    [DispId(0)]
    public MessageFilter AddressFilter {
      get { return _EndpointDispatcher.AddressFilter; }
      set { _EndpointDispatcher.AddressFilter = value; }
    }
    
    [DispId(1)]
    public ChannelDispatcher ChannelDispatcher { get { return _EndpointDispatcher.ChannelDispatcher; } }
    
    [DispId(2)]
    public MessageFilter ContractFilter {
      get { return _EndpointDispatcher.ContractFilter; }
      set { _EndpointDispatcher.ContractFilter = value; }
    }
    
    [DispId(3)]
    public string ContractName { get { return _EndpointDispatcher.ContractName; } }
    
    [DispId(4)]
    public string ContractNamespace { get { return _EndpointDispatcher.ContractNamespace; } }
    
    [DispId(5)]
    public DispatchRuntime DispatchRuntime { get { return _EndpointDispatcher.DispatchRuntime; } }
    
    [DispId(6)]
    public EndpointAddress EndpointAddress { get { return _EndpointDispatcher.EndpointAddress; } }
    
    [DispId(7)]
    public bool IsSystemEndpoint { get { return _EndpointDispatcher.IsSystemEndpoint; } }
    
    /// <summary>
    /// The value is forwarded unchanged, with no range check in this wrapper.
    /// </summary>
    [DispId(8)]
    public int FilterPriority {
      get { return _EndpointDispatcher.FilterPriority; }
      set { _EndpointDispatcher.FilterPriority = value; }
    }

    
    [DispId(9)]
    public override string ToString() { return _EndpointDispatcher.ToString(); }

    /// <summary>
    /// Equality and the hash code both come from the inner dispatcher; obj is passed through
    /// UnwrapObject before the comparison.
    /// </summary>
    [DispId(10)]
    public override bool Equals(object obj) { return _EndpointDispatcher.Equals(obj.UnwrapObject()); } 

    [DispId(11)]
    public bool Equals(ClrObject obj) { return _EndpointDispatcher.Equals(obj.UnwrapObject()); }

    [DispId(12)]
    public override int GetHashCode() { return _EndpointDispatcher.GetHashCode(); }  

    /// <summary>
    /// Hides object.GetType with new, so only calls through an EndpointDispatcher-typed reference
    /// return the framework type.
    /// </summary>
    [DispId(13)]    
    public new Type GetType() { return _EndpointDispatcher.GetType(); }
    
    /// <summary>
    /// base.GetType() here is object.GetType, which gives this wrapper class's own runtime type.
    /// </summary>
    [DispId(14)]
    public Type GetWrappedType() { return base.GetType(); }
    
    /// <summary>
    /// Returns the inner dispatcher itself, the same reference the implicit conversion to the
    /// framework type yields.
    /// </summary>
    [DispId(15)]
    public object Unwrap() { return _EndpointDispatcher; }

    [DispId(16)]
    public IntPtr AsPointer() { return _EndpointDispatcher.AsPointer(); }

    [DispId(17)]
    public ClrObject AsClrObject() { return _EndpointDispatcher.AsClrObject(); }
  }
}
