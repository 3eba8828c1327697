using System;
using Microsoft.VisualBasic;
using VallaRel.Common;

namespace VallaRel.VisualBasic
{
  /// <summary>Specifies the constants vbCrLf, vbCr, vbLf, vbNewLine, vbNullString, vbNullChar, vbObjectError, vbTab, and vbBack; they represent Visual Basic constants.</summary>
  public class Constants : IClrObject
  {
    /// <summary>
    /// The only state this wrapper keeps. It exposes just the object members and conversions, with
    /// no constant values.
    /// </summary>
    private Microsoft.VisualBasic.Constants _Constants;

    /// <variable>Microsoft.VisualBasic.Constants</variable>
    public Constants( Microsoft.VisualBasic.Constants constants )
    { _Constants = constants; }

    /// <summary>Implicit conversion from Microsoft.VisualBasic.Constants to VallaRel.VisualBasic.Constants</summary>
    public static implicit
    operator Constants( Microsoft.VisualBasic.Constants constants )
    {
      // A null value maps to a null wrapper.
      if ( constants == null ) { return null; }
      // Each conversion creates a separate wrapper over the same inner object.
      return new Constants( constants );
    }

    /// <summary>Implicit conversion from VallaRel.VisualBasic.Constants to Microsoft.VisualBasic.Constants</summary>
    public static implicit
    operator Microsoft.VisualBasic.Constants( Constants constants )
    {
      // Null is preserved when converting back.
      if ( constants == null ) { return null; }
      // Returns the wrapped instance itself, not a copy.
      return constants._Constants;
    }

    /// <summary>Implicit conversion from ClrObject to VallaRel.VisualBasic.Constants</summary>
    public static implicit
    operator Constants( ClrObject rObject )
    {
      // A null ClrObject yields null before unwrapping.
      if ( rObject == null ) { return null; }
      // Throws InvalidCastException when the unwrapped object is of another type. A null result
      // leaves a wrapper whose members throw NullReferenceException.
      return new Constants( (Microsoft.VisualBasic.Constants)ClrUtils.UnwrapObject( rObject ) );
    }

    /// <summary>Implicit conversion from VallaRel.VisualBasic.Constants to ClrObject</summary>
    public static implicit
    operator ClrObject( Constants constants )
    {
      // Null in gives null out.
      if ( constants == null ) { return null; }
      // Wraps the inner object rather than this wrapper, so unwrapping the result gives the .NET
      // instance.
      return ClrUtils.AsClrObject( constants._Constants );
    }

    /// <summary>Returns a String that represents the value of this instance.</summary>
    [System.Runtime.InteropServices.DispId(0)]
    public override string ToString( )
    { return _Constants.ToString( ); }

    /// <summary>Returns a value that indicates whether a Microsoft.VisualBasic.Constants instance is equal to a specified object.</summary>
    [System.Runtime.InteropServices.DispId(1)]
    public override bool Equals( object obj )
    { return _Constants.Equals( ClrUtils.UnwrapObject( obj ) ); }

    /// <summary>Determines whether the specified System.Object is equal to the current instance.</summary>
    [System.Runtime.InteropServices.DispId(2)]
    public bool Equals( ClrObject obj )
    { return _Constants.Equals( ClrUtils.UnwrapObject( obj ) ); }

    /// <summary>Returns the hash code for this instance.</summary>
    [System.Runtime.InteropServices.DispId(3)]
    public override int GetHashCode( )
    { return _Constants.GetHashCode( ); }

    /// <summary>Gets the Type of the current instance.</summary>
    [System.Runtime.InteropServices.DispId(4)]
    public Type GetType( )
    { return (Type)_Constants.GetType( ); }

    /// <summary>Gets the Type of the wrapper instance.</summary>
    [System.Runtime.InteropServices.DispId(5)]
    public Type GetWrappedType( )
    { return (Type)base.GetType( ); }

    /// <summary>Returns the internal wrapped Microsoft.VisualBasic.Constants instance.</summary>
    [System.Runtime.InteropServices.DispId(6)]
    public object Unwrap( )
    { return _Constants; }

    /// <summary>Returns a .Net IntPtr pointer to the unwrapped instance.</summary>
    [System.Runtime.InteropServices.DispId(7)]
    public IntPtr AsPointer( )
    { return ClrUtils.AsPointer( _Constants ); }

    /// <summary>Returns the ClrObject representation of the internal wrapped Microsoft.VisualBasic.Constants instance.</summary>
    [System.Runtime.InteropServices.DispId(8)]
    public ClrObject AsClrObject( )
    { return ClrUtils.AsClrObject( _Constants ); }
  }
}
