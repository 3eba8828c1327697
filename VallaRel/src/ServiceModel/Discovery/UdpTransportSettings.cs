/*
 * Wraps an existing System.ServiceModel.Discovery.UdpTransportSettings and forwards each UDP
 * transport setting to it through DispId-tagged properties, such as duplicate history length,
 * retransmit counts, buffer sizes and time-to-live. Unlike the endpoint wrappers it has no
 * constructor that creates an inner object, so every wrapper starts from an instance obtained
 * elsewhere. Implicit operators convert to and from the inner type and ClrObject, mapping null to
 * null. Equality, hashing and ToString are answered by the inner instance.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using System.Security.Principal;
using VallaRel.Collections.Specialized;
using System.ServiceModel.Activation;
using System.ServiceModel.Dispatcher;
using System.ServiceModel;
using System.ServiceModel.Diagnostics;
using VallaRel.Runtime.Serialization;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Xml;
using System.Xml.Schema;
using System.ServiceModel.Discovery;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Discovery
{
  public class UdpTransportSettings : IClrObject
  {
    /// <summary>
    /// The wrapped settings object; the wrapper stores nothing else, so writes here change it for
    /// every holder of the same instance.
    /// </summary>
    private System.ServiceModel.Discovery.UdpTransportSettings _UdpTransportSettings;

    /// <summary>
    /// The only constructor; the reference is kept as given with no null check.
    /// </summary>
    public UdpTransportSettings(System.ServiceModel.Discovery.UdpTransportSettings udpTransportSettings)
    {
      _UdpTransportSettings = udpTransportSettings;
    }

    /// <summary>
    /// A fresh wrapper is made on each conversion, so equality rather than reference identity must
    /// be used to match wrappers.
    /// </summary>
    public static implicit operator UdpTransportSettings(System.ServiceModel.Discovery.UdpTransportSettings udpTransportSettings)
    {
      return udpTransportSettings == null ? (UdpTransportSettings)null : new UdpTransportSettings(udpTransportSettings);
    }

    public static implicit operator System.ServiceModel.Discovery.UdpTransportSettings(UdpTransportSettings udpTransportSettings)
    {
      return udpTransportSettings == null ? (System.ServiceModel.Discovery.UdpTransportSettings)null : udpTransportSettings._UdpTransportSettings;
    }

    public static implicit operator UdpTransportSettings(ClrObject rObject)
    {
      // Throws InvalidCastException if the unwrapped object is not a UdpTransportSettings.
      return rObject == null ? (UdpTransportSettings)null : new UdpTransportSettings((System.ServiceModel.Discovery.UdpTransportSettings)ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject(UdpTransportSettings udpTransportSettings)
    {
      return udpTransportSettings == null ? (ClrObject)null : ClrUtils.AsClrObject(udpTransportSettings._UdpTransportSettings);
    }

    [DispId(0)]
    public int DuplicateMessageHistoryLength
    {
      get
      {
        return _UdpTransportSettings.DuplicateMessageHistoryLength;
      }
      // The setter forwards the value unchecked, so any range rules are enforced, if at all, by
      // the inner type.
      set
      {
        _UdpTransportSettings.DuplicateMessageHistoryLength = value;
      }
    }

    [DispId(1)]
    public int MaxPendingMessageCount
    {
      get
      {
        return _UdpTransportSettings.MaxPendingMessageCount;
      }
      set
      {
        _UdpTransportSettings.MaxPendingMessageCount = value;
      }
    }

    [DispId(2)]
    public int MaxMulticastRetransmitCount
    {
      get
      {
        return _UdpTransportSettings.MaxMulticastRetransmitCount;
      }
      set
      {
        _UdpTransportSettings.MaxMulticastRetransmitCount = value;
      }
    }

    [DispId(3)]
    public int MaxUnicastRetransmitCount
    {
      get
      {
        return _UdpTransportSettings.MaxUnicastRetransmitCount;
      }
      set
      {
        _UdpTransportSettings.MaxUnicastRetransmitCount = value;
      }
    }

    [DispId(4)]
    public string MulticastInterfaceId
    {
      get
      {
        return _UdpTransportSettings.MulticastInterfaceId;
      }
      set
      {
        _UdpTransportSettings.MulticastInterfaceId = value;
      }
    }

    [DispId(5)]
    public int SocketReceiveBufferSize
    {
      get
      {
        return _UdpTransportSettings.SocketReceiveBufferSize;
      }
      set
      {
        _UdpTransportSettings.SocketReceiveBufferSize = value;
      }
    }

    /// <summary>
    /// This and MaxBufferPoolSize are long while the other sizes are int, following the inner
    /// type's property types; an int value widens implicitly when assigned.
    /// </summary>
    [DispId(6)]
    public long MaxReceivedMessageSize
    {
      get
      {
        return _UdpTransportSettings.MaxReceivedMessageSize;
      }
      set
      {
        _UdpTransportSettings.MaxReceivedMessageSize = value;
      }
    }

    [DispId(7)]
    public long MaxBufferPoolSize
    {
      get
      {
        return _UdpTransportSettings.MaxBufferPoolSize;
      }
      set
      {
        _UdpTransportSettings.MaxBufferPoolSize = value;
      }
    }

    [DispId(8)]
    public int TimeToLive
    {
      get
      {
        return _UdpTransportSettings.TimeToLive;
      }
      set
      {
        _UdpTransportSettings.TimeToLive = value;
      }
    }

    [DispId(9)]
    public override string ToString()
    {
      return _UdpTransportSettings.ToString();
    }

    /// <summary>
    /// Unwraps the argument so that a wrapper, a ClrObject or the bare settings object around the
    /// same inner instance all compare equal.
    /// </summary>
    [DispId(10)]
    public override bool Equals(object obj)
    {
      return _UdpTransportSettings.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(11)]
    public bool Equals(ClrObject obj)
    {
      return _UdpTransportSettings.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Hashing the inner object keeps GetHashCode consistent with Equals.
    /// </summary>
    [DispId(12)]
    public override int GetHashCode()
    {
      return _UdpTransportSettings.GetHashCode();
    }

    /// <summary>
    /// Declared with new, so only calls through this wrapper type see the inner settings' type;
    /// through an object reference the wrapper's type is returned.
    /// </summary>
    [DispId(13)]
    public new Type GetType()
    {
      return _UdpTransportSettings.GetType();
    }

    /// <summary>
    /// base.GetType() here is object.GetType, giving the wrapper's own type.
    /// </summary>
    [DispId(14)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    /// <summary>
    /// Returns the inner settings object itself, as the implicit conversion to the inner type does.
    /// </summary>
    [DispId(15)]
    public object Unwrap()
    {
      return _UdpTransportSettings;
    }

    [DispId(16)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_UdpTransportSettings);
    }

    [DispId(17)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_UdpTransportSettings);
    }
  }
}
