/*
 * Wraps a System.Net.NetworkInformation.IPGlobalProperties instance so it can be reached through
 * the IClrObject interface with fixed dispatch ids. Most members forward to the single held
 * instance. They turn results into wrapper types by cast or through Common.ClrUtils, and unwrap
 * arguments before they reach the library. Implicit conversions move between the wrapper, the
 * library type and ClrObject, and null maps to null each way. The asynchronous pair expects the
 * handle from BeginGetUnicastAddresses to come back to EndGetUnicastAddresses.
 */
using System;
using System.Net.NetworkInformation;

namespace VallaRel.Net.NetworkInformation
{
  public class IPGlobalProperties : IClrObject
  {
    /// <summary>
    /// The library object that the forwarding members read; only the constructor sets it, and it
    /// does not check it for null.
    /// </summary>
    private System.Net.NetworkInformation.IPGlobalProperties _IPGlobalProperties;

    public IPGlobalProperties(
        System.Net.NetworkInformation.IPGlobalProperties iPGlobalProperties)
    {
      _IPGlobalProperties = iPGlobalProperties;
    }
    public static implicit operator IPGlobalProperties(
        System.Net.NetworkInformation.IPGlobalProperties iPGlobalProperties)
    {
      // Null maps to null, so a missing library object gives a null wrapper rather than a wrapper
      // around null.
      return iPGlobalProperties != null ?
          new IPGlobalProperties(iPGlobalProperties) : null;
    }
    public static implicit operator System.Net.NetworkInformation.IPGlobalProperties(
        IPGlobalProperties iPGlobalProperties)
    {
      return iPGlobalProperties != null ?
          iPGlobalProperties._IPGlobalProperties : null;
    }
    /// <summary>
    /// The unwrapped object is cast to the library type, so a ClrObject holding a different type
    /// throws InvalidCastException here.
    /// </summary>
    public static implicit operator IPGlobalProperties(ClrObject rObject)
    {
      return rObject != null ?
          new IPGlobalProperties(
              (System.Net.NetworkInformation.IPGlobalProperties)
                  Common.ClrUtils.UnwrapObject(rObject))
          : null;
    }
    /// <summary>
    /// Passes the inner library object, not this wrapper, to Common.ClrUtils.AsClrObject.
    /// </summary>
    public static implicit operator ClrObject(IPGlobalProperties iPGlobalProperties)
    {
      return iPGlobalProperties != null ?
          Common.ClrUtils.AsClrObject(iPGlobalProperties._IPGlobalProperties)
          : null;
    }

    /// <summary>
    /// Dispatch ids run from 0 to 29 in member order, one per member; late-bound callers may bind
    /// by these numbers, so renumbering or reusing one changes what they call.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public string DhcpScopeName
    {
      get { return _IPGlobalProperties.DhcpScopeName; }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public string DomainName
    {
      get { return _IPGlobalProperties.DomainName; }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public string HostName
    {
      get { return _IPGlobalProperties.HostName; }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public bool IsWinsProxy
    {
      get { return _IPGlobalProperties.IsWinsProxy; }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public System.Net.NetworkInformation.NetBiosNodeType NodeType
    {
      get { return _IPGlobalProperties.NodeType; }
    }

    [System.Runtime.InteropServices.DispId(5)]
    public IPEndPointArray GetActiveUdpListeners()
    {
      // The library returns an IPEndPoint array; this cast compiles only through a conversion that
      // IPEndPointArray defines from that type.
      return (IPEndPointArray)_IPGlobalProperties.GetActiveUdpListeners();
    }

    [System.Runtime.InteropServices.DispId(6)]
    public IPEndPointArray GetActiveTcpListeners()
    {
      return (IPEndPointArray)_IPGlobalProperties.GetActiveTcpListeners();
    }

    [System.Runtime.InteropServices.DispId(7)]
    public TcpConnectionInformationArray GetActiveTcpConnections()
    {
      return (TcpConnectionInformationArray)_IPGlobalProperties.GetActiveTcpConnections();
    }

    /// <summary>
    /// Each statistics getter below casts the library's result object to the wrapper type of the
    /// same name, in the same way as the listener arrays above.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public TcpStatistics GetTcpIPv4Statistics()
    {
      return (TcpStatistics)_IPGlobalProperties.GetTcpIPv4Statistics();
    }

    [System.Runtime.InteropServices.DispId(9)]
    public TcpStatistics GetTcpIPv6Statistics()
    {
      return (TcpStatistics)_IPGlobalProperties.GetTcpIPv6Statistics();
    }

    [System.Runtime.InteropServices.DispId(10)]
    public UdpStatistics GetUdpIPv4Statistics()
    {
      return (UdpStatistics)_IPGlobalProperties.GetUdpIPv4Statistics();
    }

    [System.Runtime.InteropServices.DispId(11)]
    public UdpStatistics GetUdpIPv6Statistics()
    {
      return (UdpStatistics)_IPGlobalProperties.GetUdpIPv6Statistics();
    }

    [System.Runtime.InteropServices.DispId(12)]
    public IcmpV4Statistics GetIcmpV4Statistics()
    {
      return (IcmpV4Statistics)_IPGlobalProperties.GetIcmpV4Statistics();
    }

    [System.Runtime.InteropServices.DispId(13)]
    public IcmpV6Statistics GetIcmpV6Statistics()
    {
      return (IcmpV6Statistics)_IPGlobalProperties.GetIcmpV6Statistics();
    }

    [System.Runtime.InteropServices.DispId(14)]
    public IPGlobalStatistics GetIPv4GlobalStatistics()
    {
      return (IPGlobalStatistics)_IPGlobalProperties.GetIPv4GlobalStatistics();
    }

    [System.Runtime.InteropServices.DispId(15)]
    public IPGlobalStatistics GetIPv6GlobalStatistics()
    {
      return (IPGlobalStatistics)_IPGlobalProperties.GetIPv6GlobalStatistics();
    }
    [System.Runtime.InteropServices.DispId(16)]
    public UnicastIPAddressInformationCollection GetUnicastAddresses()
    {
      return (UnicastIPAddressInformationCollection)
          _IPGlobalProperties.GetUnicastAddresses();
    }

    [System.Runtime.InteropServices.DispId(17)]
    public IAsyncResult BeginGetUnicastAddresses(
        AsyncCallback callback, object state)
    {
      // The caller's callback is not passed down directly; a lambda wraps the library's
      // IAsyncResult first, so the caller sees the wrapped form, and the null-conditional call
      // skips a null callback. The state is unwrapped, so the library carries the underlying
      // object.
      return Common.ClrUtils.Wrap<IAsyncResult>(
          _IPGlobalProperties.BeginGetUnicastAddresses(new System.AsyncCallback(
              (ar) =>
              {
                callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar));
              }), Common.ClrUtils.UnwrapObject(state)));
    }

    /// <summary>
    /// Same as the overload above except that the state arrives as a ClrObject; both overloads
    /// unwrap it before passing it down.
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public IAsyncResult BeginGetUnicastAddresses(
        AsyncCallback callback, ClrObject state)
    {
      return Common.ClrUtils.Wrap<IAsyncResult>(
          _IPGlobalProperties.BeginGetUnicastAddresses(new System.AsyncCallback(
              (ar) =>
              {
                callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar));
              }), Common.ClrUtils.UnwrapObject(state)));
    }

    [System.Runtime.InteropServices.DispId(19)]
    public UnicastIPAddressInformationCollection EndGetUnicastAddresses(
        IAsyncResult asyncResult)
    {
      // Takes the wrapped handle that BeginGetUnicastAddresses returned or handed to the callback,
      // and unwraps it back to the library's own IAsyncResult, which the library's
      // EndGetUnicastAddresses needs.
      return (UnicastIPAddressInformationCollection)
          _IPGlobalProperties.EndGetUnicastAddresses(
              Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
    }

    [System.Runtime.InteropServices.DispId(20)]
    public Threading.Tasks.GenericTask GetUnicastAddressesAsync()
    {
      // The library task is wrapped as a GenericTask without being awaited, so the caller decides
      // when to wait for the address collection.
      return Common.ClrUtils.Wrap<Threading.Tasks.GenericTask>(
          _IPGlobalProperties.GetUnicastAddressesAsync());
    }

    #region IClrObject Members
    [System.Runtime.InteropServices.DispId(21)]
    public override string ToString()
    {
      return _IPGlobalProperties.ToString();
    }

    [System.Runtime.InteropServices.DispId(22)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so a wrapper and a raw library object compare against the
      // same underlying instance; Equals and GetHashCode both defer to the library object, which
      // keeps them consistent.
      return _IPGlobalProperties.Equals(Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(23)]
    public bool Equals(ClrObject obj)
    {
      return _IPGlobalProperties.Equals(Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(24)]
    public override int GetHashCode()
    {
      return _IPGlobalProperties.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(25)]
    public Type GetType()
    {
      // Reports the type of the wrapped library object, while GetWrappedType reports this
      // wrapper's own type.
      return (Type)_IPGlobalProperties.GetType();
    }

    [System.Runtime.InteropServices.DispId(26)]
    public Type GetWrappedType()
    {
      // base.GetType() is object.GetType on the wrapper, which bypasses the GetType declared
      // above.
      return (Type)base.GetType();
    }

    [System.Runtime.InteropServices.DispId(27)]
    public object Unwrap()
    {
      // Returns the held library instance itself, not a wrapper around it.
      return _IPGlobalProperties;
    }

    [System.Runtime.InteropServices.DispId(28)]
    public IntPtr AsPointer()
    {
      return Common.ClrUtils.AsPointer(_IPGlobalProperties);
    }

    [System.Runtime.InteropServices.DispId(29)]
    public ClrObject AsClrObject()
    {
      return Common.ClrUtils.AsClrObject(_IPGlobalProperties);
    }
    #endregion
  }
}
