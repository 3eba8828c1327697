/*
 * Wraps a System.Collections.Specialized.StringEnumerator in a class that implements IClrObject,
 * and every member forwards to the held instance. Implicit conversions turn the wrapper into, and
 * back from, both the framework enumerator and ClrObject, and null maps to null in each direction.
 * The DispId attributes give each member a fixed dispatch ID. As with the framework enumerator,
 * MoveNext must be called before Current is read.
 */
using VallaRel.Common;
using VallaRel.Collections.Specialized;
using VallaRel;
using System;
using System.Collections.Specialized;
using System.Runtime.InteropServices;


namespace VallaRel.Collections.Specialized
{
  public class StringEnumerator : IClrObject
  {

    /// <summary>
    /// The wrapped enumerator. Every member reads it, so a wrapper built with null throws
    /// NullReferenceException on first use.
    /// </summary>
    System.Collections.Specialized.StringEnumerator _StringEnumerator;

    public StringEnumerator(System.Collections.Specialized.StringEnumerator stringEnumerator)
    {
      this._StringEnumerator = stringEnumerator;
    }

    public static implicit operator StringEnumerator(System.Collections.Specialized.StringEnumerator stringEnumerator)
    {
      if (stringEnumerator != null)
        return new StringEnumerator(stringEnumerator);

      return null;
    }

    public static implicit operator System.Collections.Specialized.StringEnumerator(StringEnumerator stringEnumerator)
    {
      if (stringEnumerator != null)
        return stringEnumerator._StringEnumerator;

      return null;
    }

    /// <summary>
    /// The object is unwrapped through ClrUtils and then cast, so an object that is not a framework
    /// StringEnumerator throws InvalidCastException here.
    /// </summary>
    public static implicit operator StringEnumerator(ClrObject rObject)
    {
      if (rObject != null)
        return new StringEnumerator((System.Collections.Specialized.StringEnumerator)ClrUtils.UnwrapObject(rObject));

      return null;
    }

    public static implicit operator ClrObject(StringEnumerator stringEnumerator)
    {
      if (stringEnumerator != null)
        return ClrUtils.AsClrObject(stringEnumerator._StringEnumerator);

      return null;
    }

    #region Property(s)

    [DispId(0)]
    public string Current { get { return _StringEnumerator.Current; } }

    #endregion Property(s)

    #region Method(s)

    [DispId(1)]
    public bool MoveNext() { return _StringEnumerator.MoveNext(); }

    [DispId(2)]
    public void Reset() { _StringEnumerator.Reset(); }

    [DispId(3)]
    public override string ToString() { return _StringEnumerator.ToString(); }

    /// <summary>
    /// Equality is decided by the wrapped enumerator's Equals, run against what
    /// ClrUtils.UnwrapObject returns for obj.
    /// </summary>
    [DispId(4)]
    public override bool Equals(object obj) { return _StringEnumerator.Equals(ClrUtils.UnwrapObject(obj)); }

    [DispId(5)]
    public bool Equals(ClrObject obj) { return _StringEnumerator.Equals(ClrUtils.UnwrapObject(obj)); }

    [DispId(6)]
    public override int GetHashCode() { return _StringEnumerator.GetHashCode(); }

    [DispId(7)]
    public new Type GetType() { return (Type)_StringEnumerator.GetType(); }

    /// <summary>
    /// Returns the runtime type of this wrapper itself, whereas GetType reports the wrapped
    /// enumerator's type.
    /// </summary>
    [DispId(8)]
    public Type GetWrappedType() { return (Type)base.GetType(); }

    [DispId(9)]
    public object Unwrap() { return _StringEnumerator; }

    [DispId(10)]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_StringEnumerator); }

    [DispId(11)]
    public VallaRel.ClrObject AsClrObject() { return ClrUtils.AsClrObject(_StringEnumerator); }

    #endregion Method(s)

  }
}
