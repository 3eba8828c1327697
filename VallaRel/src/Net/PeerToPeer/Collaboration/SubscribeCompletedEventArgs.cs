/*
 * Exposes a framework SubscribeCompletedEventArgs to COM, forwarding the PeerNearMe and
 * PeerContact from a finished subscribe call along with its cancelled flag, error and user state.
 * It can be built from the framework object or from a VallaRel AsyncCompletedEventArgs wrapper,
 * which is first unwrapped to this derived type. AsAsyncCompletedEventArgs rewraps the same object
 * under the base-class wrapper. Implicit conversions with the framework type and ClrObject turn
 * null into null and otherwise either wrap anew or return the stored instance.
 */
namespace VallaRel.Net.PeerToPeer.Collaboration
{
  using System;
  using System.Runtime.InteropServices;
  using VallaRel.Common;
  using SNPPC = System.Net.PeerToPeer.Collaboration;

  [ClassInterface(ClassInterfaceType.None)]
  [Guid("C3ACC5B2-D166-3A3A-9D82-55E1CC9F6426")]
  [ComVisible(true)]
  public class SubscribeCompletedEventArgs : IClrObject
  {
    private SNPPC.SubscribeCompletedEventArgs _SubscribeCompletedEventArgs;

    public SubscribeCompletedEventArgs(SNPPC.SubscribeCompletedEventArgs subscribeCompletedEventArgs) => _SubscribeCompletedEventArgs = subscribeCompletedEventArgs;
    /// <summary>
    /// Chains to the primary constructor after ClrUtils.UnWrap extracts the derived framework
    /// object from the base-class wrapper.
    /// </summary>
    public SubscribeCompletedEventArgs(VallaRel.ComponentModel.AsyncCompletedEventArgs asynccompletedeventargs) : this(ClrUtils.UnWrap<SNPPC.SubscribeCompletedEventArgs>(asynccompletedeventargs)) { }

    public static implicit operator SubscribeCompletedEventArgs(SNPPC.SubscribeCompletedEventArgs subscribeCompletedEventArgs) => ReferenceEquals(subscribeCompletedEventArgs, null) ? null : new SubscribeCompletedEventArgs(subscribeCompletedEventArgs);
    public static implicit operator SNPPC.SubscribeCompletedEventArgs(SubscribeCompletedEventArgs subscribeCompletedEventArgs) => ReferenceEquals(subscribeCompletedEventArgs, null) ? null : subscribeCompletedEventArgs._SubscribeCompletedEventArgs;
    /// <summary>
    /// Throws InvalidCastException from the cast if the ClrObject unwraps to anything other than a
    /// SubscribeCompletedEventArgs.
    /// </summary>
    public static implicit operator SubscribeCompletedEventArgs(ClrObject rObject) => ReferenceEquals(rObject, null) ? null : new SubscribeCompletedEventArgs((SNPPC.SubscribeCompletedEventArgs)ClrUtils.UnwrapObject(rObject));
    public static implicit operator ClrObject(SubscribeCompletedEventArgs subscribeCompletedEventArgs) => ReferenceEquals(subscribeCompletedEventArgs, null) ? null : ClrUtils.AsClrObject(subscribeCompletedEventArgs._SubscribeCompletedEventArgs);

    /// <summary>
    /// PeerNearMe and PeerContact are each read and cast on every access, and nothing is cached
    /// here.
    /// </summary>
    [DispId(0)] public PeerNearMe           PeerNearMe   { get { return (PeerNearMe)_SubscribeCompletedEventArgs.PeerNearMe; } }
    [DispId(1)] public PeerContact          PeerContact  { get { return (PeerContact)_SubscribeCompletedEventArgs.PeerContact; } }
    [DispId(2)] public Boolean              Cancelled    { get { return _SubscribeCompletedEventArgs.Cancelled; } }
    [DispId(3)] public System.Exception     Error        { get { return (System.Exception)_SubscribeCompletedEventArgs.Error; } }
    /// <summary>
    /// UserState gives the raw object, while UserState_ hands the same object back as a ClrObject
    /// through ClrUtils.AsClrObject.
    /// </summary>
    [DispId(4)] public Object               UserState    { get { return _SubscribeCompletedEventArgs.UserState; } }
    [DispId(5)] public ClrObject            UserState_   { get { return ClrUtils.AsClrObject(_SubscribeCompletedEventArgs.UserState); } }
	
	[DispId(6)] public override String ToString() => _SubscribeCompletedEventArgs.ToString();
    /// <summary>
    /// Each overload unwraps the argument with ClrUtils.UnwrapObject before calling the framework
    /// Equals, so a wrapper and its own framework object can compare equal.
    /// </summary>
    [DispId(7)] public override Boolean Equals(Object obj) => _SubscribeCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj)); [DispId(8)] public Boolean Equals(ClrObject obj) => _SubscribeCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    [DispId(9)] public override Int32 GetHashCode() => _SubscribeCompletedEventArgs.GetHashCode();
    [DispId(10)] public VallaRel.ComponentModel.AsyncCompletedEventArgs AsAsyncCompletedEventArgs() => ClrUtils.Wrap<VallaRel.ComponentModel.AsyncCompletedEventArgs>(_SubscribeCompletedEventArgs);
	/// <summary>
	/// Hides object.GetType, so COM callers see the wrapped framework type converted to
	/// VallaRel.Type, and GetWrappedType gives the wrapper class.
	/// </summary>
	[DispId(11)] public new VallaRel.Type GetType() => _SubscribeCompletedEventArgs.GetType();

    [DispId(12)] public System.Type GetWrappedType() => base.GetType();
    [DispId(13)] public object Unwrap() => _SubscribeCompletedEventArgs;

    [DispId(14)] public VallaRel.IntPtr AsPointer() => ClrUtils.AsPointer(_SubscribeCompletedEventArgs);
    [DispId(15)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SubscribeCompletedEventArgs);
  }
}
