using System;
using Microsoft.VisualBasic;
using VallaRel.Common;

namespace VallaRel.VisualBasic
{
  /// <summary>An attribute that instructs the compiler to add metadata that allows a class to be exposed as a COM object.</summary>
  public class ComClassAttribute : IClrObject
  {
    /// <summary>
    /// All members forward to this attribute. ClassID, InterfaceID and EventID are fixed by
    /// whichever constructor built it; only InterfaceShadows can be changed later.
    /// </summary>
    private Microsoft.VisualBasic.ComClassAttribute _ComClassAttribute;

    /// <variable>Microsoft.VisualBasic.ComClassAttribute</variable>
    public ComClassAttribute( Microsoft.VisualBasic.ComClassAttribute comClassAttribute )
    { _ComClassAttribute = comClassAttribute; }

    /// <variable>ComClassAttribute</variable>
    /// <summary>An attribute that instructs the compiler to add metadata that allows a class to be exposed as a COM object.</summary>
    public ComClassAttribute() : this( new Microsoft.VisualBasic.ComClassAttribute() )
    { /* Note contructor does some of work */ }

    /// <variable>VallaRel.VisualBasic.ComClassAttribute</variable>
    /// <summary>An attribute that instructs the compiler to add metadata that allows a class to be exposed as a COM object.</summary>
    public ComClassAttribute( string _ClassID ) : this( new Microsoft.VisualBasic.ComClassAttribute( _ClassID ) )
    { /* Note contructor does some of work */ }

    /// <variable>VallaRel.VisualBasic.ComClassAttribute</variable>
    /// <summary>An attribute that instructs the compiler to add metadata that allows a class to be exposed as a COM object.</summary>
    public ComClassAttribute( string _ClassID, string _InterfaceID ) : this( new Microsoft.VisualBasic.ComClassAttribute( _ClassID, _InterfaceID ) )
    { /* Note contructor does some of work */ }

    /// <variable>VallaRel.VisualBasic.ComClassAttribute</variable>
    /// <summary>An attribute that instructs the compiler to add metadata that allows a class to be exposed as a COM object.</summary>
    public ComClassAttribute( string _ClassID, string _InterfaceID, string _EventId ) : this( new Microsoft.VisualBasic.ComClassAttribute( _ClassID, _InterfaceID, _EventId ) )
    { /* Note contructor does some of work */ }

    /// <variable>VallaRel.VisualBasic.ComClassAttribute</variable>
    /// <summary>An attribute that instructs the compiler to add metadata that allows a class to be exposed as a COM object.</summary>
    public ComClassAttribute( Attribute attribute ) : this( ClrUtils.UnWrap<Microsoft.VisualBasic.ComClassAttribute>( attribute ) )
    { /* Note contructor does some of work */ }

    /// <summary>Implicit conversion from Microsoft.VisualBasic.ComClassAttribute to VallaRel.VisualBasic.ComClassAttribute</summary>
    public static implicit
    operator ComClassAttribute( Microsoft.VisualBasic.ComClassAttribute comClassAttribute )
    {
      // A null attribute maps to a null wrapper.
      if ( comClassAttribute == null ) { return null; }
      // Each conversion makes a new wrapper around the same attribute, so setting InterfaceShadows
      // through one wrapper is seen by all of them.
      return new ComClassAttribute( comClassAttribute );
    }

    /// <summary>Implicit conversion from VallaRel.VisualBasic.ComClassAttribute to Microsoft.VisualBasic.ComClassAttribute</summary>
    public static implicit
    operator Microsoft.VisualBasic.ComClassAttribute( ComClassAttribute comClassAttribute )
    {
      // Null is preserved when converting back.
      if ( comClassAttribute == null ) { return null; }
      // Returns the shared attribute itself, including any InterfaceShadows value set through this
      // wrapper.
      return comClassAttribute._ComClassAttribute;
    }

    /// <summary>Implicit conversion from ClrObject to VallaRel.VisualBasic.ComClassAttribute</summary>
    public static implicit
    operator ComClassAttribute( ClrObject rObject )
    {
      // A null ClrObject yields null before unwrapping.
      if ( rObject == null ) { return null; }
      // Throws InvalidCastException when the unwrapped object is not a ComClassAttribute. If
      // unwrapping gives null, the wrapper holds null and member access throws
      // NullReferenceException.
      return new ComClassAttribute( (Microsoft.VisualBasic.ComClassAttribute)ClrUtils.UnwrapObject( rObject ) );
    }

    /// <summary>Implicit conversion from VallaRel.VisualBasic.ComClassAttribute to ClrObject</summary>
    public static implicit
    operator ClrObject( ComClassAttribute comClassAttribute )
    {
      // Null in gives null out.
      if ( comClassAttribute == null ) { return null; }
      // Wraps the inner attribute, not this wrapper, so callers unwrapping the result get the .NET
      // attribute directly.
      return ClrUtils.AsClrObject( comClassAttribute._ComClassAttribute );
    }

    /// <summary>Gets the class GUID, if specified.</summary>
    [System.Runtime.InteropServices.DispId(0)]
    public string ClassID
    { get { return _ComClassAttribute.ClassID; } }

    /// <summary>Gets the interface GUID, if specified.</summary>
    [System.Runtime.InteropServices.DispId(1)]
    public string InterfaceID
    { get { return _ComClassAttribute.InterfaceID; } }

    /// <summary>Gets the event interface GUID, if specified.</summary>
    [System.Runtime.InteropServices.DispId(2)]
    public string EventID
    { get { return _ComClassAttribute.EventID; } }

    /// <summary>Gets or sets a value indicating whether the COM interface name shadows another member of the class or base class.</summary>
    [System.Runtime.InteropServices.DispId(3)]
    public bool InterfaceShadows
    { get { return _ComClassAttribute.InterfaceShadows; } set { _ComClassAttribute.InterfaceShadows = value; } }

    /// <summary>When implemented in a derived class, gets a unique identifier for this Attribute.</summary>
    [System.Runtime.InteropServices.DispId(4)]
    public object TypeId
    { get { return _ComClassAttribute.TypeId; } }

    /// <summary>When implemented in a derived class, gets a unique identifier for this Attribute.</summary>
    [System.Runtime.InteropServices.DispId(5)]
    public ClrObject TypeId_
    { get { return ClrUtils.AsClrObject( _ComClassAttribute.TypeId ); } }

    /// <summary>Determines whether the specified object instance is equal to a specified object.</summary>
    [System.Runtime.InteropServices.DispId(6)]
    public override bool Equals( object obj )
    { return _ComClassAttribute.Equals( ClrUtils.UnwrapObject( obj ) ); }

    /// <summary>Determines whether the specified System.Object instance is equal to the current object instance.</summary>
    [System.Runtime.InteropServices.DispId(7)]
    public bool Equals( ClrObject obj )
    { return _ComClassAttribute.Equals( ClrUtils.UnwrapObject( obj ) ); }

    /// <summary>Gets the hash code for this instance.</summary>
    [System.Runtime.InteropServices.DispId(8)]
    public override int GetHashCode( )
    { return _ComClassAttribute.GetHashCode( ); }

    /// <summary>Overridden. Gets a value indicating whether this instance is equal to a specified object.</summary>
    [System.Runtime.InteropServices.DispId(9)]
    public bool Match( object obj )
    { return _ComClassAttribute.Match( ClrUtils.UnwrapObject( obj ) ); }

    /// <summary>Overridden. Gets a value indicating whether this instance is equal to the specified object.</summary>
    [System.Runtime.InteropServices.DispId(10)]
    public bool Match( ClrObject obj )
    { return _ComClassAttribute.Match( ClrUtils.UnwrapObject( obj ) ); }

    /// <summary>Gets a value indicating whether the current instance is the default.</summary>
    [System.Runtime.InteropServices.DispId(11)]
    public bool IsDefaultAttribute( )
    { return _ComClassAttribute.IsDefaultAttribute( ); }

    /// <summary>Returns a String that represents the value of this instance.</summary>
    [System.Runtime.InteropServices.DispId(12)]
    public override string ToString( )
    { return _ComClassAttribute.ToString( ); }

    /// <summary>Returns coercion of this object as System.Attribute.</summary>
    [System.Runtime.InteropServices.DispId(13)]
    public Attribute AsAttribute( )
    { return ClrUtils.Wrap<Attribute>( _ComClassAttribute ); }

    /// <summary>Returns coercion of this object as VallaRel.Runtime.InteropServices._Attribute.</summary>
    [System.Runtime.InteropServices.DispId(14)]
    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute( )
    { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>( _ComClassAttribute ); }

    /// <summary>Gets the Type of the current instance.</summary>
    [System.Runtime.InteropServices.DispId(15)]
    public Type GetType( )
    { return (Type)_ComClassAttribute.GetType( ); }

    /// <summary>Gets the Type of the wrapper instance.</summary>
    [System.Runtime.InteropServices.DispId(16)]
    public Type GetWrappedType( )
    { return (Type)base.GetType( ); }

    /// <summary>Returns the internal wrapped Microsoft.VisualBasic.ComClassAttribute instance.</summary>
    [System.Runtime.InteropServices.DispId(17)]
    public object Unwrap( )
    { return _ComClassAttribute; }

    /// <summary>Returns a .Net IntPtr pointer to the unwrapped instance.</summary>
    [System.Runtime.InteropServices.DispId(18)]
    public IntPtr AsPointer( )
    { return ClrUtils.AsPointer( _ComClassAttribute ); }

    /// <summary>Returns the ClrObject representation of the internal wrapped Microsoft.VisualBasic.ComClassAttribute instance.</summary>
    [System.Runtime.InteropServices.DispId(19)]
    public ClrObject AsClrObject( )
    { return ClrUtils.AsClrObject( _ComClassAttribute ); }
  }
}
