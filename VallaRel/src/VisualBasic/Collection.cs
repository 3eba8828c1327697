using System;
using Microsoft.VisualBasic;
using VallaRel.Common;

namespace VallaRel.VisualBasic
{
  /// <summary>The Microsoft.VisualBasic.Collection type provides a Visual Basic mechanism for creating one-based collections of objects and accessing those objects through either a zero-based index or a key value. Key values must be of type string.</summary>
  public class Collection : IClrObject
  {
    /// <summary>
    /// All members forward to this collection. Its integer indexes are one-based, so index 1 is the
    /// first item and index Count is the last.
    /// </summary>
    private Microsoft.VisualBasic.Collection _Collection;

    /// <variable>Microsoft.VisualBasic.Collection</variable>
    public Collection( Microsoft.VisualBasic.Collection collection )
    { _Collection = collection; }

    /// <variable>VallaRel.VisualBasic.Collection</variable>
    /// <summary>The Microsoft.VisualBasic.Collection type provides a Visual Basic mechanism for creating one-based collections of objects and accessing those objects through either a zero-based index or a key value. Key values must be of type string.</summary>
    public Collection() : this( new Microsoft.VisualBasic.Collection() )
    { /* Note contructor does some of work */ }

    /// <summary>Implicit conversion from Microsoft.VisualBasic.Collection to VallaRel.VisualBasic.Collection</summary>
    public static implicit
    operator Collection( Microsoft.VisualBasic.Collection collection )
    {
      // A null collection maps to a null wrapper, not a wrapper around null.
      if ( collection == null ) { return null; }
      // Each call creates a new wrapper over the same collection, so items added through one
      // wrapper are visible through every other.
      return new Collection( collection );
    }

    /// <summary>Implicit conversion from VallaRel.VisualBasic.Collection to Microsoft.VisualBasic.Collection</summary>
    public static implicit
    operator Microsoft.VisualBasic.Collection( Collection collection )
    {
      // Null is preserved when converting back.
      if ( collection == null ) { return null; }
      // Hands back the shared instance, not a copy, so changes through either reference affect the
      // same items.
      return collection._Collection;
    }

    /// <summary>Implicit conversion from ClrObject to VallaRel.VisualBasic.Collection</summary>
    public static implicit
    operator Collection( ClrObject rObject )
    {
      // A null ClrObject yields null before unwrapping.
      if ( rObject == null ) { return null; }
      // Throws InvalidCastException when the unwrapped object is not a Collection. A null result
      // leaves a wrapper whose members throw NullReferenceException.
      return new Collection( (Microsoft.VisualBasic.Collection)ClrUtils.UnwrapObject( rObject ) );
    }

    /// <summary>Implicit conversion from VallaRel.VisualBasic.Collection to ClrObject</summary>
    public static implicit
    operator ClrObject( Collection collection )
    {
      // Null in gives null out.
      if ( collection == null ) { return null; }
      // Wraps the inner collection rather than this wrapper, so unwrapping the result gives the
      // .NET collection.
      return ClrUtils.AsClrObject( collection._Collection );
    }

    /// <summary>Returns the object indicated by Index.</summary>
    [System.Runtime.InteropServices.DispId(0)]
    public object this
    [int Index]
    { get { return _Collection[Index]; } }

    /// <summary>Returns the object indicated by Key.</summary>
    [System.Runtime.InteropServices.DispId(1)]
    public object this
    [string Key]
    { get { return _Collection[Key]; } }

    /// <summary>Returns the object indicated by Index.</summary>
    [System.Runtime.InteropServices.DispId(2)]
    public object this
    [object Index]
    { get { return _Collection[Index]; } }

    /// <summary>Gets the number of objects in the collection.</summary>
    [System.Runtime.InteropServices.DispId(3)]
    public int Count
    { get { return _Collection.Count; } }

    /// <summary>Adds an element to the end of the collection.</summary>
    [System.Runtime.InteropServices.DispId(4)]
    public void Add( object Item, string Key, object Before, object After )
    { _Collection.Add( ClrUtils.UnwrapObject( Item ), Key, ClrUtils.UnwrapObject( Before ), ClrUtils.UnwrapObject( After ) ); }

    /// <summary>Adds an element to the end of the collection.</summary>
    [System.Runtime.InteropServices.DispId(5)]
    public void Add( ClrObject Item, string Key, ClrObject Before, ClrObject After )
    { _Collection.Add( ClrUtils.UnwrapObject( Item ), Key, ClrUtils.UnwrapObject( Before ), ClrUtils.UnwrapObject( After ) ); }

    /// <summary>Deletes all the objects in the collection.</summary>
    [System.Runtime.InteropServices.DispId(6)]
    public void Clear( )
    { _Collection.Clear( ); }

    /// <summary>Returns a Boolean value indicating whether the collection contains an object with a specified key.</summary>
    [System.Runtime.InteropServices.DispId(7)]
    public bool Contains( string Key )
    { return _Collection.Contains( Key ); }

    /// <summary>Deletes an object from the collection.</summary>
    [System.Runtime.InteropServices.DispId(8)]
    public void Remove( string Key )
    { _Collection.Remove( Key ); }

    /// <summary>Deletes an object from the collection.</summary>
    [System.Runtime.InteropServices.DispId(9)]
    public void Remove( int Index )
    { _Collection.Remove( Index ); }

    /// <summary>
    /// The enumerator comes from the inner collection and is wrapped for non-.NET callers. Items
    /// are yielded in one-based index order, starting with index 1.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public VallaRel.Collections.IEnumerator GetEnumerator( )
    { return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>( _Collection.GetEnumerator( ) ); }

    /// <summary>Returns a String that represents the value of this instance.</summary>
    [System.Runtime.InteropServices.DispId(11)]
    public override string ToString( )
    { return _Collection.ToString( ); }

    /// <summary>Returns a value that indicates whether a Microsoft.VisualBasic.Collection instance is equal to a specified object.</summary>
    [System.Runtime.InteropServices.DispId(12)]
    public override bool Equals( object obj )
    { return _Collection.Equals( ClrUtils.UnwrapObject( obj ) ); }

    /// <summary>Determines whether the specified System.Object is equal to the current instance.</summary>
    [System.Runtime.InteropServices.DispId(13)]
    public bool Equals( ClrObject obj )
    { return _Collection.Equals( ClrUtils.UnwrapObject( obj ) ); }

    /// <summary>Returns the hash code for this instance.</summary>
    [System.Runtime.InteropServices.DispId(14)]
    public override int GetHashCode( )
    { return _Collection.GetHashCode( ); }

    /// <summary>Returns coercion of this object as VallaRel.Collections.ICollection.</summary>
    [System.Runtime.InteropServices.DispId(15)]
    public VallaRel.Collections.ICollection AsICollection( )
    { return ClrUtils.Wrap<VallaRel.Collections.ICollection>( _Collection ); }

    /// <summary>Returns coercion of this object as VallaRel.Collections.IEnumerable.</summary>
    [System.Runtime.InteropServices.DispId(16)]
    public VallaRel.Collections.IEnumerable AsIEnumerable( )
    { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>( _Collection ); }

    /// <summary>Returns coercion of this object as VallaRel.Collections.IList.</summary>
    [System.Runtime.InteropServices.DispId(17)]
    public VallaRel.Collections.IList AsIList( )
    { return ClrUtils.Wrap<VallaRel.Collections.IList>( _Collection ); }

    /// <summary>Returns coercion of this object as VallaRel.Runtime.Serialization.ISerializable.</summary>
    [System.Runtime.InteropServices.DispId(18)]
    public VallaRel.Runtime.Serialization.ISerializable AsISerializable( )
    { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>( _Collection ); }

    /// <summary>Returns coercion of this object as VallaRel.Runtime.Serialization.IDeserializationCallback.</summary>
    [System.Runtime.InteropServices.DispId(19)]
    public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback( )
    { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>( _Collection ); }

    /// <summary>Gets the Type of the current instance.</summary>
    [System.Runtime.InteropServices.DispId(20)]
    public Type GetType( )
    { return (Type)_Collection.GetType( ); }

    /// <summary>Gets the Type of the wrapper instance.</summary>
    [System.Runtime.InteropServices.DispId(21)]
    public Type GetWrappedType( )
    { return (Type)base.GetType( ); }

    /// <summary>Returns the internal wrapped Microsoft.VisualBasic.Collection instance.</summary>
    [System.Runtime.InteropServices.DispId(22)]
    public object Unwrap( )
    { return _Collection; }

    /// <summary>Returns a .Net IntPtr pointer to the unwrapped instance.</summary>
    [System.Runtime.InteropServices.DispId(23)]
    public IntPtr AsPointer( )
    { return ClrUtils.AsPointer( _Collection ); }

    /// <summary>Returns the ClrObject representation of the internal wrapped Microsoft.VisualBasic.Collection instance.</summary>
    [System.Runtime.InteropServices.DispId(24)]
    public ClrObject AsClrObject( )
    { return ClrUtils.AsClrObject( _Collection ); }
  }
}
