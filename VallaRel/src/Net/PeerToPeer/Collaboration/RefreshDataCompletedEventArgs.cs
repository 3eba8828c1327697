/*
 * Exposes a framework RefreshDataCompletedEventArgs to COM, forwarding the refreshed peer endpoint
 * plus the completion status, error and user state from the wrapped instance. It can be built from
 * the framework object or from a VallaRel AsyncCompletedEventArgs wrapper, which is first
 * unwrapped to this derived type. AsAsyncCompletedEventArgs goes the other way and rewraps the
 * same object under the base-class wrapper. Implicit conversions to and from the framework type
 * and ClrObject map null to null, and otherwise either create a new wrapper or hand back the
 * stored instance.
 */
namespace VallaRel.Net.PeerToPeer.Collaboration
{
  using System;
  using System.Runtime.InteropServices;
  using VallaRel.Common;
  using SNPPC = System.Net.PeerToPeer.Collaboration;

  [ClassInterface(ClassInterfaceType.None)]
  [Guid("A4E3872E-2600-355F-B556-0256CB7CB399")]
  [ComVisible(true)]
  public class RefreshDataCompletedEventArgs : IClrObject
  {
    private SNPPC.RefreshDataCompletedEventArgs _RefreshDataCompletedEventArgs;

    public RefreshDataCompletedEventArgs(SNPPC.RefreshDataCompletedEventArgs refreshDataCompletedEventArgs) => _RefreshDataCompletedEventArgs = refreshDataCompletedEventArgs;
    /// <summary>
    /// Lets a handler that holds the base-class wrapper view the same event data through this type.
    /// ClrUtils.UnWrap decides what happens when the wrapped object is not a
    /// RefreshDataCompletedEventArgs.
    /// </summary>
    public RefreshDataCompletedEventArgs(VallaRel.ComponentModel.AsyncCompletedEventArgs asynccompletedeventargs) : this(ClrUtils.UnWrap<SNPPC.RefreshDataCompletedEventArgs>(asynccompletedeventargs)) { }

    public static implicit operator RefreshDataCompletedEventArgs(SNPPC.RefreshDataCompletedEventArgs refreshDataCompletedEventArgs) => ReferenceEquals(refreshDataCompletedEventArgs, null) ? null : new RefreshDataCompletedEventArgs(refreshDataCompletedEventArgs);
    public static implicit operator SNPPC.RefreshDataCompletedEventArgs(RefreshDataCompletedEventArgs refreshDataCompletedEventArgs) => ReferenceEquals(refreshDataCompletedEventArgs, null) ? null : refreshDataCompletedEventArgs._RefreshDataCompletedEventArgs;
    /// <summary>
    /// The cast throws InvalidCastException when the unwrapped value of the ClrObject is of another
    /// type.
    /// </summary>
    public static implicit operator RefreshDataCompletedEventArgs(ClrObject rObject) => ReferenceEquals(rObject, null) ? null : new RefreshDataCompletedEventArgs((SNPPC.RefreshDataCompletedEventArgs)ClrUtils.UnwrapObject(rObject));
    public static implicit operator ClrObject(RefreshDataCompletedEventArgs refreshDataCompletedEventArgs) => ReferenceEquals(refreshDataCompletedEventArgs, null) ? null : ClrUtils.AsClrObject(refreshDataCompletedEventArgs._RefreshDataCompletedEventArgs);

    /// <summary>
    /// The endpoint is converted by a cast on each access and is never kept in this wrapper.
    /// </summary>
    [DispId(0)] public PeerEndPoint         PeerEndPoint { get { return (PeerEndPoint)_RefreshDataCompletedEventArgs.PeerEndPoint; } }
    [DispId(1)] public Boolean              Cancelled    { get { return _RefreshDataCompletedEventArgs.Cancelled; } }
    [DispId(2)] public System.Exception     Error        { get { return (System.Exception)_RefreshDataCompletedEventArgs.Error; } }
    /// <summary>
    /// UserState returns the raw object, and UserState_ passes the same object through
    /// ClrUtils.AsClrObject for callers that need a ClrObject handle.
    /// </summary>
    [DispId(3)] public Object               UserState    { get { return _RefreshDataCompletedEventArgs.UserState; } }
    [DispId(4)] public ClrObject            UserState_   { get { return ClrUtils.AsClrObject(_RefreshDataCompletedEventArgs.UserState); } }

    [DispId(5)] public override String ToString() => _RefreshDataCompletedEventArgs.ToString();
    /// <summary>
    /// Both overloads compare the wrapped instance with what ClrUtils.UnwrapObject returns for the
    /// argument, so equality follows the framework object's Equals and not wrapper identity.
    /// </summary>
    [DispId(6)] public override Boolean Equals(Object obj) => _RefreshDataCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj)); [DispId(7)] public Boolean Equals(ClrObject obj) => _RefreshDataCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    [DispId(8)] public override Int32 GetHashCode() => _RefreshDataCompletedEventArgs.GetHashCode();
    [DispId(9)] public VallaRel.ComponentModel.AsyncCompletedEventArgs AsAsyncCompletedEventArgs() => ClrUtils.Wrap<VallaRel.ComponentModel.AsyncCompletedEventArgs>(_RefreshDataCompletedEventArgs);
    [DispId(10)] public new VallaRel.Type GetType() => _RefreshDataCompletedEventArgs.GetType();

    /// <summary>
    /// Returns the wrapper class via base.GetType, unlike GetType, which reports the wrapped
    /// framework type.
    /// </summary>
    [DispId(11)] public System.Type GetWrappedType() => base.GetType();
    [DispId(12)] public object Unwrap() => _RefreshDataCompletedEventArgs;

    [DispId(13)] public VallaRel.IntPtr AsPointer() => ClrUtils.AsPointer(_RefreshDataCompletedEventArgs);
    [DispId(14)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_RefreshDataCompletedEventArgs);
  }
}
