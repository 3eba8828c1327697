/*
 * Wraps a platform power status object and exposes its battery and power line readings as
 * read-only numbered dispatch members. Each property forwards straight to the wrapped object, so
 * values come back exactly as the platform reports them, with no caching or conversion in between.
 * Implicit conversions map between the wrapper, the platform type and the ClrObject handle, and
 * map null to null in each direction.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Windows.Forms;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
  public class PowerStatus : IClrObject
  {
    /// <summary>
    /// Only the constructor assigns this field, and every property reads from it.
    /// </summary>
    private System.Windows.Forms.PowerStatus _PowerStatus;

    public PowerStatus( System.Windows.Forms.PowerStatus powerStatus )
    {
      _PowerStatus = powerStatus;
    }

    public static implicit operator PowerStatus( System.Windows.Forms.PowerStatus powerStatus )
    {
      if ( powerStatus != null )
        return new PowerStatus( powerStatus );
      return null;
    }

    public static implicit operator System.Windows.Forms.PowerStatus( PowerStatus powerStatus )
    {
      if ( powerStatus != null )
        return powerStatus._PowerStatus;
      return null;
    }

    public static implicit operator PowerStatus( ClrObject rObject )
    {
      // The unwrapped object is cast to the platform type, and the cast throws when the handle
      // holds some other type.
      if ( rObject != (ClrObject)null )
        return new PowerStatus( (System.Windows.Forms.PowerStatus)ClrUtils.UnwrapObject( rObject ) );
      return null;
    }

    public static implicit operator ClrObject( PowerStatus powerStatus )
    {
      if ( powerStatus != null )
        return ClrUtils.AsClrObject( powerStatus._PowerStatus );
      return null;
    }

    [DispId( 0 )]
    public System.Windows.Forms.PowerLineStatus PowerLineStatus
    {
      get { return _PowerStatus.PowerLineStatus; }
    }

    [DispId( 1 )]
    public System.Windows.Forms.BatteryChargeStatus BatteryChargeStatus
    {
      get { return _PowerStatus.BatteryChargeStatus; }
    }

    [DispId( 2 )]
    public int BatteryFullLifetime
    {
      get { return _PowerStatus.BatteryFullLifetime; }
    }

    [DispId( 3 )]
    public float BatteryLifePercent
    {
      // The platform float is passed through unchanged, with no scaling applied here.
      get { return _PowerStatus.BatteryLifePercent; }
    }

    [DispId( 4 )]
    public int BatteryLifeRemaining
    {
      get { return _PowerStatus.BatteryLifeRemaining; }
    }

    [DispId( 5 )]
    public override string ToString()
    {
      return base.ToString();
    }

    [DispId( 6 )]
    public override bool Equals( object obj )
    {
      // Compares the wrapped instance with the unwrapped argument, so wrappers built over the same
      // instance compare equal.
      return _PowerStatus.Equals( ClrUtils.UnwrapObject( obj ) );
    }

    [DispId( 7 )]
    public bool Equals( ClrObject obj )
    {
      return _PowerStatus.Equals( ClrUtils.UnwrapObject( obj ) );
    }

    [DispId( 8 )]
    public override int GetHashCode()
    {
      return _PowerStatus.GetHashCode();
    }

    [DispId( 9 )]
    public new Type GetType()
    {
      return _PowerStatus.GetType();
    }

    [DispId( 10 )]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId( 11 )]
    public object Unwrap()
    {
      // Returns the wrapped object itself rather than a copy, so reads through it match reads
      // through this wrapper.
      return _PowerStatus;
    }

    [DispId( 12 )]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer( _PowerStatus );
    }

    [DispId( 13 )]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject( _PowerStatus );
    }
  }
}
