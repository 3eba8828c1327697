/*
 * Exposes a framework SubscriptionListChangedEventArgs to COM, forwarding the peer endpoint, the
 * contact and the kind of change to the subscription list. Its base is EventArgs, not
 * AsyncCompletedEventArgs, so it has no cancelled, error or user-state members. The secondary
 * constructor unwraps an EventArgs wrapper into this type, and AsEventArgs rewraps the same
 * instance under EventArgs. Implicit conversions with the framework type and ClrObject map null to
 * null and otherwise wrap anew or return the stored object.
 */
namespace VallaRel.Net.PeerToPeer.Collaboration
{
  using System;
  using System.Runtime.InteropServices;
  using VallaRel.Common;
  using SNPPC = System.Net.PeerToPeer.Collaboration;

  [ClassInterface(ClassInterfaceType.None)]
  [Guid("83219A1D-D932-38B6-91A5-FC8E2A89CD5B")]
  [ComVisible(true)]
  public class SubscriptionListChangedEventArgs : IClrObject
  {
    private SNPPC.SubscriptionListChangedEventArgs _SubscriptionListChangedEventArgs;

    public SubscriptionListChangedEventArgs(SNPPC.SubscriptionListChangedEventArgs subscriptionListChangedEventArgs) => _SubscriptionListChangedEventArgs = subscriptionListChangedEventArgs;
    /// <summary>
    /// ClrUtils.UnWrap pulls the SubscriptionListChangedEventArgs out of the general EventArgs
    /// wrapper before the primary constructor stores it.
    /// </summary>
    public SubscriptionListChangedEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<SNPPC.SubscriptionListChangedEventArgs>(eventargs)) { }

    public static implicit operator SubscriptionListChangedEventArgs(SNPPC.SubscriptionListChangedEventArgs subscriptionListChangedEventArgs) => ReferenceEquals(subscriptionListChangedEventArgs, null) ? null : new SubscriptionListChangedEventArgs(subscriptionListChangedEventArgs);
    public static implicit operator SNPPC.SubscriptionListChangedEventArgs(SubscriptionListChangedEventArgs subscriptionListChangedEventArgs) => ReferenceEquals(subscriptionListChangedEventArgs, null) ? null : subscriptionListChangedEventArgs._SubscriptionListChangedEventArgs;
    /// <summary>
    /// A ClrObject that unwraps to any other type makes the cast throw InvalidCastException.
    /// </summary>
    public static implicit operator SubscriptionListChangedEventArgs(ClrObject rObject) => ReferenceEquals(rObject, null) ? null : new SubscriptionListChangedEventArgs((SNPPC.SubscriptionListChangedEventArgs)ClrUtils.UnwrapObject(rObject));
    public static implicit operator ClrObject(SubscriptionListChangedEventArgs subscriptionListChangedEventArgs) => ReferenceEquals(subscriptionListChangedEventArgs, null) ? null : ClrUtils.AsClrObject(subscriptionListChangedEventArgs._SubscriptionListChangedEventArgs);

    /// <summary>
    /// The endpoint and contact are cast from the wrapped object on each access rather than held
    /// here.
    /// </summary>
    [DispId(0)] public PeerEndPoint         PeerEndPoint          { get { return (PeerEndPoint)_SubscriptionListChangedEventArgs.PeerEndPoint; } }
    [DispId(1)] public PeerContact          PeerContact           { get { return (PeerContact)_SubscriptionListChangedEventArgs.PeerContact; } }
    /// <summary>
    /// The framework PeerChangeType enum value is returned as it is, with no wrapper or conversion.
    /// </summary>
    [DispId(2)] public SNPPC.PeerChangeType PeerChangeType        { get { return _SubscriptionListChangedEventArgs.PeerChangeType; } }

    [DispId(3)] public override String ToString() => _SubscriptionListChangedEventArgs.ToString();
    /// <summary>
    /// Equality uses the framework object's Equals on the result of ClrUtils.UnwrapObject, so
    /// separate wrappers around one event object compare equal.
    /// </summary>
    [DispId(4)] public override Boolean Equals(Object obj) => _SubscriptionListChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj)); [DispId(5)] public Boolean Equals(ClrObject obj) => _SubscriptionListChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    [DispId(6)] public override Int32 GetHashCode() => _SubscriptionListChangedEventArgs.GetHashCode();
    /// <summary>
    /// Gives the same wrapped object under the EventArgs wrapper, the reverse of the EventArgs
    /// constructor above.
    /// </summary>
    [DispId(7)] public EventArgs AsEventArgs() => ClrUtils.Wrap<EventArgs>(_SubscriptionListChangedEventArgs);
    [DispId(8)] public new VallaRel.Type GetType() => _SubscriptionListChangedEventArgs.GetType();

    /// <summary>
    /// Returns the wrapper class through base.GetType, whereas GetType reports the wrapped event
    /// type.
    /// </summary>
    [DispId(9)] public System.Type GetWrappedType() => base.GetType();
    [DispId(10)] public object Unwrap() => _SubscriptionListChangedEventArgs;

    [DispId(11)] public VallaRel.IntPtr AsPointer() => ClrUtils.AsPointer(_SubscriptionListChangedEventArgs);
    [DispId(12)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SubscriptionListChangedEventArgs);
  }
}
