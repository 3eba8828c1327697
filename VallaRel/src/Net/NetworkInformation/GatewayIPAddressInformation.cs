/*
 * Wraps a framework GatewayIPAddressInformation so COM clients can read the gateway address and
 * compare, hash, print and unwrap it through fixed dispatch IDs. The one private field holds the
 * framework instance, and every member forwards to it on each call, caching nothing. Implicit
 * conversions move values between the wrapper, the framework type and ClrObject, mapping null to
 * null in each direction.
 */
namespace VallaRel.Net.NetworkInformation
{
  using System;
  using System.Runtime.InteropServices;
  using VallaRel.Common;
  using System.Net.NetworkInformation;

  /// <summary>
  /// ClassInterfaceType.None stops COM from generating a class interface, and the fixed Guid keeps
  /// the registered class identity stable, so changing it breaks existing registrations.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("0EFA6591-528E-374C-BF21-B6864CCD8024")]
  [ComVisible(true)]
  public class GatewayIPAddressInformation : IClrObject
  {
    private System.Net.NetworkInformation.GatewayIPAddressInformation _GatewayIPAddressInformation;

    /// <summary>
    /// The reference is stored as given with no null check, so a wrapper built from null throws
    /// NullReferenceException from any member that reads the field.
    /// </summary>
    public GatewayIPAddressInformation(System.Net.NetworkInformation.GatewayIPAddressInformation gatewayIPAddressInformation) => _GatewayIPAddressInformation = gatewayIPAddressInformation;

    /// <summary>
    /// Each conversion allocates a new wrapper, so two conversions of the same framework object
    /// give distinct wrappers that still compare equal through Equals.
    /// </summary>
    public static implicit operator GatewayIPAddressInformation(System.Net.NetworkInformation.GatewayIPAddressInformation gatewayIPAddressInformation) => ReferenceEquals(gatewayIPAddressInformation, null) ? null : new GatewayIPAddressInformation(gatewayIPAddressInformation);
    public static implicit operator System.Net.NetworkInformation.GatewayIPAddressInformation(GatewayIPAddressInformation gatewayIPAddressInformation) => ReferenceEquals(gatewayIPAddressInformation, null) ? null : gatewayIPAddressInformation._GatewayIPAddressInformation;
    /// <summary>
    /// The unwrapped value is cast to the framework type, so a ClrObject that holds some other type
    /// makes this conversion throw InvalidCastException.
    /// </summary>
    public static implicit operator GatewayIPAddressInformation(ClrObject rObject) => ReferenceEquals(rObject, null) ? null : new GatewayIPAddressInformation((System.Net.NetworkInformation.GatewayIPAddressInformation)ClrUtils.UnwrapObject(rObject));
    public static implicit operator ClrObject(GatewayIPAddressInformation gatewayIPAddressInformation) => ReferenceEquals(gatewayIPAddressInformation, null) ? null : ClrUtils.AsClrObject(gatewayIPAddressInformation._GatewayIPAddressInformation);

    /// <summary>
    /// The address is read from the wrapped object and cast on every access rather than stored.
    /// </summary>
    [DispId(0)] public IPAddress Address { get { return (IPAddress)_GatewayIPAddressInformation.Address; } }

    [DispId(1)] public override String ToString() => _GatewayIPAddressInformation.ToString();
    [DispId(2)] public override Boolean Equals(Object obj) => _GatewayIPAddressInformation.Equals(ClrUtils.UnwrapObject(obj)); [DispId(3)] public Boolean Equals(ClrObject obj) => _GatewayIPAddressInformation.Equals(ClrUtils.UnwrapObject(obj));
    [DispId(4)] public override Int32 GetHashCode() => _GatewayIPAddressInformation.GetHashCode();
    /// <summary>
    /// Hides object.GetType and reports the wrapped object's runtime type converted to
    /// VallaRel.Type, while GetWrappedType returns the wrapper's own class.
    /// </summary>
    [DispId(5)] public new VallaRel.Type GetType() => _GatewayIPAddressInformation.GetType();

    [DispId(6)] public System.Type GetWrappedType() => base.GetType();
    [DispId(7)] public object Unwrap() => _GatewayIPAddressInformation;

    [DispId(8)] public VallaRel.IntPtr AsPointer() => ClrUtils.AsPointer(_GatewayIPAddressInformation);
    [DispId(9)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_GatewayIPAddressInformation);
  }
}
