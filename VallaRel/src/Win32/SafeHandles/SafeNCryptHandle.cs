using System;
using Microsoft.VisualBasic;
using VallaRel.Common;
using Microsoft.Win32.SafeHandles;

namespace VallaRel.Win32.SafeHandles
{
  /// <summary>Represents a wrapper around an NCRYPT_* handle.</summary>
  public class SafeNCryptHandle : IClrObject
  {
    /// <summary>
    /// The only state this wrapper keeps. Every member forwards to this handle, so closing or
    /// disposing through any wrapper of the same handle affects all of them.
    /// </summary>
    private Microsoft.Win32.SafeHandles.SafeNCryptHandle _SafeNCryptHandle;

    /// <variable>Microsoft.Win32.SafeHandles.SafeNCryptHandle</variable>
    public SafeNCryptHandle( Microsoft.Win32.SafeHandles.SafeNCryptHandle safeNCryptHandle )
    { _SafeNCryptHandle = safeNCryptHandle; }

    /// <variable>SafeNCryptHandle</variable>
    /// <summary>Represents a wrapper around an NCRYPT_* handle.</summary>
    public SafeNCryptHandle( SafeHandleZeroOrMinusOneIsInvalid safehandlezeroorminusoneisinvalid ) : this( ClrUtils.UnWrap<Microsoft.Win32.SafeHandles.SafeNCryptHandle>( safehandlezeroorminusoneisinvalid ) )
    { /* Note contructor does some of work */ }

    /// <summary>Implicit conversion from Microsoft.Win32.SafeHandles.SafeNCryptHandle to SafeNCryptHandle</summary>
    public static implicit
    operator SafeNCryptHandle( Microsoft.Win32.SafeHandles.SafeNCryptHandle safeNCryptHandle )
    {
      // A null handle maps to a null wrapper rather than a wrapper around null, which would throw
      // on first member access.
      if ( safeNCryptHandle == null ) { return null; }
      // Each conversion builds a new wrapper, so two conversions of one handle give distinct
      // wrapper instances that share the native handle.
      return new SafeNCryptHandle( safeNCryptHandle );
    }

    /// <summary>Implicit conversion from SafeNCryptHandle to Microsoft.Win32.SafeHandles.SafeNCryptHandle</summary>
    public static implicit
    operator Microsoft.Win32.SafeHandles.SafeNCryptHandle( SafeNCryptHandle safeNCryptHandle )
    {
      // Null passes through unchanged, so a conversion in either direction keeps null as null.
      if ( safeNCryptHandle == null ) { return null; }
      // Returns the wrapped instance itself, not a copy, so releasing it here also invalidates
      // this wrapper.
      return safeNCryptHandle._SafeNCryptHandle;
    }

    /// <summary>Implicit conversion from ClrObject to SafeNCryptHandle</summary>
    public static implicit
    operator SafeNCryptHandle( ClrObject rObject )
    {
      // A null ClrObject gives a null wrapper before any unwrapping is attempted.
      if ( rObject == null ) { return null; }
      // The cast throws InvalidCastException when the unwrapped object is not a SafeNCryptHandle.
      // If unwrapping yields null, the wrapper holds null and later member calls throw
      // NullReferenceException.
      return new SafeNCryptHandle( (Microsoft.Win32.SafeHandles.SafeNCryptHandle)ClrUtils.UnwrapObject( rObject ) );
    }

    /// <summary>Implicit conversion from SafeNCryptHandle to ClrObject</summary>
    public static implicit
    operator ClrObject( SafeNCryptHandle safeNCryptHandle )
    {
      // Null in gives null out, matching the other conversions.
      if ( safeNCryptHandle == null ) { return null; }
      // Exposes the wrapped handle, not this wrapper, so a caller unwrapping the result gets the
      // .NET handle back directly.
      return ClrUtils.AsClrObject( safeNCryptHandle._SafeNCryptHandle );
    }

    /// <summary>Gets a value that indicates whether the handle is invalid.</summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool IsInvalid
    { get { return _SafeNCryptHandle.IsInvalid; } }

    /// <summary>Gets a value indicating whether the handle is closed.</summary>
    [System.Runtime.InteropServices.DispId(1)]
    public bool IsClosed
    { get { return _SafeNCryptHandle.IsClosed; } }

    /// <summary>
    /// Returns the raw native value without taking a reference. It can become stale once the handle
    /// is closed, so pair it with DangerousAddRef and DangerousRelease while in use.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public IntPtr DangerousGetHandle( )
    { return (IntPtr)_SafeNCryptHandle.DangerousGetHandle( ); }

    /// <summary>
    /// Releases the native handle. After this, IsClosed reports true for every wrapper sharing it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public void Close( )
    { _SafeNCryptHandle.Close( ); }

    /// <summary>
    /// Has the same effect as Close. It is exposed separately so callers that only know the
    /// disposable pattern can release the handle.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public void Dispose( )
    { _SafeNCryptHandle.Dispose( ); }

    /// <summary>
    /// Marks the handle invalid without releasing the native resource, so nothing will free it
    /// afterwards.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public void SetHandleAsInvalid( )
    { _SafeNCryptHandle.SetHandleAsInvalid( ); }

    /// <summary>
    /// Sets success to true only when the reference count was raised. Call DangerousRelease exactly
    /// once for each successful call, or the native handle is never freed.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public void DangerousAddRef( ref bool success )
    { _SafeNCryptHandle.DangerousAddRef( ref success ); }

    /// <summary>
    /// Balances one successful DangerousAddRef. Calling it without a matching add-ref corrupts the
    /// reference count.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public void DangerousRelease( )
    { _SafeNCryptHandle.DangerousRelease( ); }

    /// <summary>Returns a String that represents the value of this instance.</summary>
    [System.Runtime.InteropServices.DispId(8)]
    public override string ToString( )
    { return _SafeNCryptHandle.ToString( ); }

    /// <summary>Returns a value that indicates whether a object instance is equal to a specified object.</summary>
    [System.Runtime.InteropServices.DispId(9)]
    public override bool Equals( object obj )
    { return _SafeNCryptHandle.Equals( ClrUtils.UnwrapObject( obj ) ); }

    /// <summary>Determines whether the specified System.Object is equal to the current instance.</summary>
    [System.Runtime.InteropServices.DispId(10)]
    public bool Equals( ClrObject obj )
    { return _SafeNCryptHandle.Equals( ClrUtils.UnwrapObject( obj ) ); }

    /// <summary>Returns the hash code for this instance.</summary>
    [System.Runtime.InteropServices.DispId(11)]
    public override int GetHashCode( )
    { return _SafeNCryptHandle.GetHashCode( ); }

    /// <summary>Returns coercion of this object as VallaRel.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid.</summary>
    [System.Runtime.InteropServices.DispId(12)]
    public SafeHandleZeroOrMinusOneIsInvalid AsSafeHandleZeroOrMinusOneIsInvalid( )
    { return ClrUtils.Wrap<SafeHandleZeroOrMinusOneIsInvalid>( _SafeNCryptHandle ); }

    /// <summary>Returns coercion of this object as VallaRel.IDisposable.</summary>
    [System.Runtime.InteropServices.DispId(13)]
    public IDisposable AsIDisposable( )
    { return ClrUtils.Wrap<IDisposable>( _SafeNCryptHandle ); }

    /// <summary>Gets the Type of the current instance.</summary>
    [System.Runtime.InteropServices.DispId(14)]
    public Type GetType( )
    { return (Type)_SafeNCryptHandle.GetType( ); }

    /// <summary>Gets the Type of the wrapper instance.</summary>
    [System.Runtime.InteropServices.DispId(15)]
    public Type GetWrappedType( )
    { return (Type)base.GetType( ); }

    /// <summary>Returns the internal wrapped Microsoft.Win32.SafeHandles.SafeNCryptHandle instance.</summary>
    [System.Runtime.InteropServices.DispId(16)]
    public object Unwrap( )
    { return _SafeNCryptHandle; }

    /// <summary>Returns a .Net IntPtr pointer to the unwrapped instance.</summary>
    [System.Runtime.InteropServices.DispId(17)]
    public IntPtr AsPointer( )
    { return ClrUtils.AsPointer( _SafeNCryptHandle ); }

    /// <summary>Returns the ClrObject representation of the internal wrapped Microsoft.Win32.SafeHandles.SafeNCryptHandle instance.</summary>
    [System.Runtime.InteropServices.DispId(18)]
    public ClrObject AsClrObject( )
    { return ClrUtils.AsClrObject( _SafeNCryptHandle ); }
  }
}
