/*
 * Wraps a System.ServiceModel.Discovery.UdpDiscoveryEndpoint so that its settings can be reached
 * through DispId-tagged members and through ClrObject. All constructors funnel into the one that
 * stores the inner endpoint, and every property and the equality members then act on that one
 * shared instance. Implicit operators convert among the wrapper, the inner endpoint and ClrObject,
 * with null mapping to null. UdpDiscoveryEndpointHelper exposes the inner type's static default
 * IPv4 and IPv6 multicast addresses.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using System.Security.Principal;
using System.ComponentModel;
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
  public class UdpDiscoveryEndpoint : IClrObject
  {
    /// <summary>
    /// Sole state of the wrapper; property setters write straight through to this instance.
    /// </summary>
    private System.ServiceModel.Discovery.UdpDiscoveryEndpoint _UdpDiscoveryEndpoint;

    /// <summary>
    /// Keeps the reference as given; there is no null check, so a null endpoint fails only when a
    /// member dereferences the field.
    /// </summary>
    public UdpDiscoveryEndpoint(System.ServiceModel.Discovery.UdpDiscoveryEndpoint udpDiscoveryEndpoint)
    {
      _UdpDiscoveryEndpoint = udpDiscoveryEndpoint;
    }

    /// <summary>
    /// Lets the inner type choose its default discovery version and multicast address.
    /// </summary>
    public UdpDiscoveryEndpoint()
      : this(new System.ServiceModel.Discovery.UdpDiscoveryEndpoint())
    {}

    /// <summary>
    /// The address, as string or Uri, is passed unchanged to the inner constructor, which owns any
    /// validation.
    /// </summary>
    public UdpDiscoveryEndpoint(string multicastAddress)
      : this(new System.ServiceModel.Discovery.UdpDiscoveryEndpoint(multicastAddress))
    {}

    public UdpDiscoveryEndpoint(Uri multicastAddress)
      : this(new System.ServiceModel.Discovery.UdpDiscoveryEndpoint(multicastAddress))
    {}

    public UdpDiscoveryEndpoint(DiscoveryVersion discoveryVersion)
      : this(new System.ServiceModel.Discovery.UdpDiscoveryEndpoint(discoveryVersion))
    {}

    public UdpDiscoveryEndpoint(DiscoveryVersion discoveryVersion, string multicastAddress)
      : this(new System.ServiceModel.Discovery.UdpDiscoveryEndpoint(discoveryVersion, multicastAddress))
    {}

    public UdpDiscoveryEndpoint(DiscoveryVersion discoveryVersion, Uri multicastAddress)
      : this(new System.ServiceModel.Discovery.UdpDiscoveryEndpoint(discoveryVersion, multicastAddress))
    {}

    /// <summary>
    /// Unwraps a base-type discovery-endpoint wrapper, for example one made by AsDiscoveryEndpoint,
    /// back to the UDP type, so both wrappers point at the same inner object.
    /// </summary>
    public UdpDiscoveryEndpoint(DiscoveryEndpoint discoveryendpoint)
      : this(ClrUtils.UnWrap<System.ServiceModel.Discovery.UdpDiscoveryEndpoint>(discoveryendpoint))
    {}

    /// <summary>
    /// Each conversion makes a new wrapper, so wrapper identity is not preserved; equality and
    /// hashing are delegated to the inner endpoint for this reason.
    /// </summary>
    public static implicit operator UdpDiscoveryEndpoint(System.ServiceModel.Discovery.UdpDiscoveryEndpoint udpDiscoveryEndpoint)
    {
      return udpDiscoveryEndpoint == null ? (UdpDiscoveryEndpoint)null : new UdpDiscoveryEndpoint(udpDiscoveryEndpoint);
    }

    public static implicit operator System.ServiceModel.Discovery.UdpDiscoveryEndpoint(UdpDiscoveryEndpoint udpDiscoveryEndpoint)
    {
      return udpDiscoveryEndpoint == null ? (System.ServiceModel.Discovery.UdpDiscoveryEndpoint)null : udpDiscoveryEndpoint._UdpDiscoveryEndpoint;
    }

    public static implicit operator UdpDiscoveryEndpoint(ClrObject rObject)
    {
      // Casting the unwrapped object throws InvalidCastException when it is not a
      // UdpDiscoveryEndpoint.
      return rObject == null ? (UdpDiscoveryEndpoint)null : new UdpDiscoveryEndpoint((System.ServiceModel.Discovery.UdpDiscoveryEndpoint)ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject(UdpDiscoveryEndpoint udpDiscoveryEndpoint)
    {
      return udpDiscoveryEndpoint == null ? (ClrObject)null : ClrUtils.AsClrObject(udpDiscoveryEndpoint._UdpDiscoveryEndpoint);
    }

    [DispId(0)]
    public Uri MulticastAddress
    {
      get
      {
        return _UdpDiscoveryEndpoint.MulticastAddress;
      }
      set
      {
        _UdpDiscoveryEndpoint.MulticastAddress = value;
      }
    }

    [DispId(1)]
    public TimeSpan MaxResponseDelay
    {
      get
      {
        return _UdpDiscoveryEndpoint.MaxResponseDelay;
      }
      set
      {
        _UdpDiscoveryEndpoint.MaxResponseDelay = value;
      }
    }

    /// <summary>
    /// Read-only here: the version comes only from the constructor used.
    /// </summary>
    [DispId(2)]
    public DiscoveryVersion DiscoveryVersion
    {
      get
      {
        return _UdpDiscoveryEndpoint.DiscoveryVersion;
      }
    }

    /// <summary>
    /// Also read-only; this wrapper offers no way to change the discovery mode.
    /// </summary>
    [DispId(3)]
    public System.ServiceModel.Discovery.ServiceDiscoveryMode DiscoveryMode
    {
      get
      {
        return _UdpDiscoveryEndpoint.DiscoveryMode;
      }
    }

    [DispId(4)]
    public EndpointAddress Address
    {
      get
      {
        return _UdpDiscoveryEndpoint.Address;
      }
      set
      {
        _UdpDiscoveryEndpoint.Address = value;
      }
    }

    /// <summary>
    /// Wrap is called on every read; no wrapper is cached.
    /// </summary>
    [DispId(5)]
    public GenericKeyedCollection EndpointBehaviors
    {
      get
      {
        return ClrUtils.Wrap<GenericKeyedCollection>(_UdpDiscoveryEndpoint.EndpointBehaviors);
      }
    }

    [DispId(6)]
    public GenericKeyedByTypeCollection Behaviors
    {
      get
      {
        return ClrUtils.Wrap<GenericKeyedByTypeCollection>(_UdpDiscoveryEndpoint.Behaviors);
      }
    }

    [DispId(7)]
    public Binding Binding
    {
      get
      {
        return _UdpDiscoveryEndpoint.Binding;
      }
      set
      {
        _UdpDiscoveryEndpoint.Binding = value;
      }
    }

    [DispId(8)]
    public ContractDescription Contract
    {
      get
      {
        return _UdpDiscoveryEndpoint.Contract;
      }
      set
      {
        _UdpDiscoveryEndpoint.Contract = value;
      }
    }

    [DispId(9)]
    public bool IsSystemEndpoint
    {
      get
      {
        return _UdpDiscoveryEndpoint.IsSystemEndpoint;
      }
      set
      {
        _UdpDiscoveryEndpoint.IsSystemEndpoint = value;
      }
    }

    [DispId(10)]
    public string Name
    {
      get
      {
        return _UdpDiscoveryEndpoint.Name;
      }
      set
      {
        _UdpDiscoveryEndpoint.Name = value;
      }
    }

    [DispId(11)]
    public Uri ListenUri
    {
      get
      {
        return _UdpDiscoveryEndpoint.ListenUri;
      }
      set
      {
        _UdpDiscoveryEndpoint.ListenUri = value;
      }
    }

    [DispId(12)]
    public System.ServiceModel.Description.ListenUriMode ListenUriMode
    {
      get
      {
        return _UdpDiscoveryEndpoint.ListenUriMode;
      }
      set
      {
        _UdpDiscoveryEndpoint.ListenUriMode = value;
      }
    }

    [DispId(13)]
    public override string ToString()
    {
      return _UdpDiscoveryEndpoint.ToString();
    }

    /// <summary>
    /// Both Equals overloads unwrap their argument before comparing, so a wrapper, a ClrObject or a
    /// bare endpoint around the same inner instance all compare equal to this one.
    /// </summary>
    [DispId(14)]
    public override bool Equals(object obj)
    {
      return _UdpDiscoveryEndpoint.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(15)]
    public bool Equals(ClrObject obj)
    {
      return _UdpDiscoveryEndpoint.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Delegates to the inner endpoint so the hash agrees with Equals.
    /// </summary>
    [DispId(16)]
    public override int GetHashCode()
    {
      return _UdpDiscoveryEndpoint.GetHashCode();
    }

    /// <summary>
    /// Gives a base-type wrapper over the same inner endpoint, which the DiscoveryEndpoint
    /// constructor can turn back into this type.
    /// </summary>
    [DispId(17)]
    public DiscoveryEndpoint AsDiscoveryEndpoint()
    {
      return ClrUtils.Wrap<DiscoveryEndpoint>(_UdpDiscoveryEndpoint);
    }

    /// <summary>
    /// Hides object.GetType via new: callers typed as this wrapper get the inner endpoint's type,
    /// while callers holding an object reference get the wrapper's type.
    /// </summary>
    [DispId(18)]
    public new Type GetType()
    {
      return _UdpDiscoveryEndpoint.GetType();
    }

    /// <summary>
    /// Returns the wrapper's own runtime type, since base.GetType() resolves to object.GetType.
    /// </summary>
    [DispId(19)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    /// <summary>
    /// Hands out the inner endpoint itself, not a copy made here.
    /// </summary>
    [DispId(20)]
    public object Unwrap()
    {
      return _UdpDiscoveryEndpoint;
    }

    [DispId(21)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_UdpDiscoveryEndpoint);
    }

    [DispId(22)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_UdpDiscoveryEndpoint);
    }
  }

  /// <summary>
  /// Instance properties over static members of the inner type; the helper carries no state, so any
  /// instance gives the same values.
  /// </summary>
  public class UdpDiscoveryEndpointHelper
  {
    [DispId(0)]
    public Uri DefaultIPv4MulticastAddress
    {
      get
      {
        return System.ServiceModel.Discovery.UdpDiscoveryEndpoint.DefaultIPv4MulticastAddress;
      }
    }

    [DispId(1)]
    public Uri DefaultIPv6MulticastAddress
    {
      get
      {
        return System.ServiceModel.Discovery.UdpDiscoveryEndpoint.DefaultIPv6MulticastAddress;
      }
    }
  }
}
