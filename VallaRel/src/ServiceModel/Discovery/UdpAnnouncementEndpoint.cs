/*
 * Wraps a System.ServiceModel.Discovery.UdpAnnouncementEndpoint in a class whose members carry
 * DispId attributes, so the endpoint's settings can be read and changed through this wrapper type
 * and its ClrObject form. Every constructor ends in the one that stores an inner endpoint. Every
 * property, the equality members and ToString forward to that single inner instance, so a change
 * made here is seen by any other holder of the same instance. Implicit operators convert between
 * the wrapper, the inner endpoint and ClrObject, and map null to null in each direction.
 * UdpAnnouncementEndpointHelper exposes the inner type's static default multicast addresses.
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
  public class UdpAnnouncementEndpoint : IClrObject
  {
    /// <summary>
    /// The one wrapped endpoint; all state lives in it, and the wrapper keeps no copy of any
    /// setting.
    /// </summary>
    private System.ServiceModel.Discovery.UdpAnnouncementEndpoint _UdpAnnouncementEndpoint;

    /// <summary>
    /// Stores the given instance by reference with no null check, so a null argument is accepted
    /// here and only fails when a member first reads the field.
    /// </summary>
    public UdpAnnouncementEndpoint(System.ServiceModel.Discovery.UdpAnnouncementEndpoint udpAnnouncementEndpoint)
    {
      _UdpAnnouncementEndpoint = udpAnnouncementEndpoint;
    }

    /// <summary>
    /// Builds a fresh inner endpoint, leaving discovery version and multicast address to the inner
    /// type's own defaults.
    /// </summary>
    public UdpAnnouncementEndpoint()
      : this(new System.ServiceModel.Discovery.UdpAnnouncementEndpoint())
    {}

    /// <summary>
    /// The string and Uri overloads hand the address straight to the inner constructor, which does
    /// any parsing or validation.
    /// </summary>
    public UdpAnnouncementEndpoint(string multicastAddress)
      : this(new System.ServiceModel.Discovery.UdpAnnouncementEndpoint(multicastAddress))
    {}

    public UdpAnnouncementEndpoint(Uri multicastAddress)
      : this(new System.ServiceModel.Discovery.UdpAnnouncementEndpoint(multicastAddress))
    {}

    public UdpAnnouncementEndpoint(DiscoveryVersion discoveryVersion)
      : this(new System.ServiceModel.Discovery.UdpAnnouncementEndpoint(discoveryVersion))
    {}

    public UdpAnnouncementEndpoint(DiscoveryVersion discoveryVersion, string multicastAddress)
      : this(new System.ServiceModel.Discovery.UdpAnnouncementEndpoint(discoveryVersion, multicastAddress))
    {}

    public UdpAnnouncementEndpoint(DiscoveryVersion discoveryVersion, Uri multicastAddress)
      : this(new System.ServiceModel.Discovery.UdpAnnouncementEndpoint(discoveryVersion, multicastAddress))
    {}

    /// <summary>
    /// Recovers the inner UDP endpoint from a base-type wrapper, such as the one
    /// AsAnnouncementEndpoint returns, so both wrappers share one inner instance.
    /// </summary>
    public UdpAnnouncementEndpoint(AnnouncementEndpoint announcementendpoint)
      : this(ClrUtils.UnWrap<System.ServiceModel.Discovery.UdpAnnouncementEndpoint>(announcementendpoint))
    {}

    /// <summary>
    /// Builds a new wrapper on every conversion, so two conversions of one endpoint give distinct
    /// wrapper objects; Equals and GetHashCode delegate to the inner endpoint so that such wrappers
    /// still compare equal.
    /// </summary>
    public static implicit operator UdpAnnouncementEndpoint(System.ServiceModel.Discovery.UdpAnnouncementEndpoint udpAnnouncementEndpoint)
    {
      return udpAnnouncementEndpoint == null ? (UdpAnnouncementEndpoint)null : new UdpAnnouncementEndpoint(udpAnnouncementEndpoint);
    }

    public static implicit operator System.ServiceModel.Discovery.UdpAnnouncementEndpoint(UdpAnnouncementEndpoint udpAnnouncementEndpoint)
    {
      return udpAnnouncementEndpoint == null ? (System.ServiceModel.Discovery.UdpAnnouncementEndpoint)null : udpAnnouncementEndpoint._UdpAnnouncementEndpoint;
    }

    public static implicit operator UdpAnnouncementEndpoint(ClrObject rObject)
    {
      // The explicit cast throws InvalidCastException if the unwrapped object is not a
      // UdpAnnouncementEndpoint.
      return rObject == null ? (UdpAnnouncementEndpoint)null : new UdpAnnouncementEndpoint((System.ServiceModel.Discovery.UdpAnnouncementEndpoint)ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject(UdpAnnouncementEndpoint udpAnnouncementEndpoint)
    {
      // Goes through ClrUtils.AsClrObject on the inner endpoint, the same call AsClrObject makes.
      return udpAnnouncementEndpoint == null ? (ClrObject)null : ClrUtils.AsClrObject(udpAnnouncementEndpoint._UdpAnnouncementEndpoint);
    }

    [DispId(0)]
    public Uri MulticastAddress
    {
      get
      {
        return _UdpAnnouncementEndpoint.MulticastAddress;
      }
      set
      {
        _UdpAnnouncementEndpoint.MulticastAddress = value;
      }
    }

    [DispId(1)]
    public TimeSpan MaxAnnouncementDelay
    {
      get
      {
        return _UdpAnnouncementEndpoint.MaxAnnouncementDelay;
      }
      set
      {
        _UdpAnnouncementEndpoint.MaxAnnouncementDelay = value;
      }
    }

    /// <summary>
    /// There is no setter, so the discovery version is fixed by the constructor chosen; use a
    /// DiscoveryVersion overload to get a different one.
    /// </summary>
    [DispId(2)]
    public DiscoveryVersion DiscoveryVersion
    {
      get
      {
        return _UdpAnnouncementEndpoint.DiscoveryVersion;
      }
    }

    [DispId(3)]
    public EndpointAddress Address
    {
      get
      {
        return _UdpAnnouncementEndpoint.Address;
      }
      set
      {
        _UdpAnnouncementEndpoint.Address = value;
      }
    }

    /// <summary>
    /// Each read calls Wrap again rather than caching a wrapper.
    /// </summary>
    [DispId(4)]
    public GenericKeyedCollection EndpointBehaviors
    {
      get
      {
        return ClrUtils.Wrap<GenericKeyedCollection>(_UdpAnnouncementEndpoint.EndpointBehaviors);
      }
    }

    [DispId(5)]
    public GenericKeyedByTypeCollection Behaviors
    {
      get
      {
        return ClrUtils.Wrap<GenericKeyedByTypeCollection>(_UdpAnnouncementEndpoint.Behaviors);
      }
    }

    [DispId(6)]
    public Binding Binding
    {
      get
      {
        return _UdpAnnouncementEndpoint.Binding;
      }
      set
      {
        _UdpAnnouncementEndpoint.Binding = value;
      }
    }

    [DispId(7)]
    public ContractDescription Contract
    {
      get
      {
        return _UdpAnnouncementEndpoint.Contract;
      }
      set
      {
        _UdpAnnouncementEndpoint.Contract = value;
      }
    }

    [DispId(8)]
    public bool IsSystemEndpoint
    {
      get
      {
        return _UdpAnnouncementEndpoint.IsSystemEndpoint;
      }
      set
      {
        _UdpAnnouncementEndpoint.IsSystemEndpoint = value;
      }
    }

    [DispId(9)]
    public string Name
    {
      get
      {
        return _UdpAnnouncementEndpoint.Name;
      }
      set
      {
        _UdpAnnouncementEndpoint.Name = value;
      }
    }

    [DispId(10)]
    public Uri ListenUri
    {
      get
      {
        return _UdpAnnouncementEndpoint.ListenUri;
      }
      set
      {
        _UdpAnnouncementEndpoint.ListenUri = value;
      }
    }

    [DispId(11)]
    public System.ServiceModel.Description.ListenUriMode ListenUriMode
    {
      get
      {
        return _UdpAnnouncementEndpoint.ListenUriMode;
      }
      set
      {
        _UdpAnnouncementEndpoint.ListenUriMode = value;
      }
    }

    [DispId(12)]
    public override string ToString()
    {
      return _UdpAnnouncementEndpoint.ToString();
    }

    /// <summary>
    /// Unwraps the argument first, so comparing with another wrapper or a ClrObject compares inner
    /// endpoints; two wrappers of the same inner instance are equal because Equals is reflexive.
    /// </summary>
    [DispId(13)]
    public override bool Equals(object obj)
    {
      return _UdpAnnouncementEndpoint.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(14)]
    public bool Equals(ClrObject obj)
    {
      return _UdpAnnouncementEndpoint.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Hashes the inner endpoint, matching Equals, so wrappers that compare equal also hash alike.
    /// </summary>
    [DispId(15)]
    public override int GetHashCode()
    {
      return _UdpAnnouncementEndpoint.GetHashCode();
    }

    /// <summary>
    /// Returns a wrapper of the base announcement-endpoint type around the same inner instance; the
    /// AnnouncementEndpoint constructor above takes such a wrapper back.
    /// </summary>
    [DispId(16)]
    public AnnouncementEndpoint AsAnnouncementEndpoint()
    {
      return ClrUtils.Wrap<AnnouncementEndpoint>(_UdpAnnouncementEndpoint);
    }

    /// <summary>
    /// Declared with new, so it hides object.GetType only for calls made through this wrapper type,
    /// which then report the inner endpoint's type; a call through an object reference still
    /// reports the wrapper's type.
    /// </summary>
    [DispId(17)]
    public new Type GetType()
    {
      return _UdpAnnouncementEndpoint.GetType();
    }

    /// <summary>
    /// base.GetType() is object.GetType, so this returns the runtime type of the wrapper itself,
    /// not of the inner endpoint.
    /// </summary>
    [DispId(18)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    /// <summary>
    /// Returns the inner endpoint itself, the same reference the implicit conversion to the inner
    /// type yields.
    /// </summary>
    [DispId(19)]
    public object Unwrap()
    {
      return _UdpAnnouncementEndpoint;
    }

    [DispId(20)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_UdpAnnouncementEndpoint);
    }

    [DispId(21)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_UdpAnnouncementEndpoint);
    }
  }

  /// <summary>
  /// Reads static members of the inner type through instance properties, so a caller needs an
  /// instance of this helper, though it holds no state.
  /// </summary>
  public class UdpAnnouncementEndpointHelper
  {
    [DispId(0)]
    public Uri DefaultIPv4MulticastAddress
    {
      get
      {
        return System.ServiceModel.Discovery.UdpAnnouncementEndpoint.DefaultIPv4MulticastAddress;
      }
    }

    [DispId(1)]
    public Uri DefaultIPv6MulticastAddress
    {
      get
      {
        return System.ServiceModel.Discovery.UdpAnnouncementEndpoint.DefaultIPv6MulticastAddress;
      }
    }
  }
}
