/*
 * Wraps one System.Security.Cryptography.Pkcs.AlgorithmIdentifier so COM callers can use it
 * through IClrObject. Every constructor either adopts or builds a library object and keeps it in a
 * private field. Each property and method then forwards to that object, so the wrapper holds no
 * state of its own. Implicit conversions link the wrapper, the library type and ClrObject, each
 * turning null into null. Warning 0108, raised when a member hides an inherited one without new,
 * is switched off for the file.
 */
#pragma warning disable 0108
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography.Pkcs
{
  /// <summary>
  /// ClassInterfaceType.None generates no class interface, so COM callers reach these members
  /// through the interfaces the class implements, IClrObject among them.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(true)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),]
  public class AlgorithmIdentifier : IClrObject
  {
 
    /// <summary>
    /// The one library object behind the wrapper. Setters write straight into it, so changes show
    /// to anyone else holding the same object.
    /// </summary>
    private System.Security.Cryptography.Pkcs.AlgorithmIdentifier _AlgorithmIdentifier;

    /// <summary>
    /// Stores the argument as is. A null here is accepted, and every later member call then throws
    /// NullReferenceException.
    /// </summary>
    public AlgorithmIdentifier(System.Security.Cryptography.Pkcs.AlgorithmIdentifier algorithmIdentifier)
    {
      _AlgorithmIdentifier = algorithmIdentifier;
    }

    public AlgorithmIdentifier()
    {
      _AlgorithmIdentifier = new System.Security.Cryptography.Pkcs.AlgorithmIdentifier();
    }

    public AlgorithmIdentifier(Oid oid)
    {
      _AlgorithmIdentifier = new System.Security.Cryptography.Pkcs.AlgorithmIdentifier(oid);
    }

    public AlgorithmIdentifier(Oid oid, int keyLength)
    {
      _AlgorithmIdentifier = new System.Security.Cryptography.Pkcs.AlgorithmIdentifier(oid, keyLength);
    }

    public static implicit operator AlgorithmIdentifier(System.Security.Cryptography.Pkcs.AlgorithmIdentifier algorithmIdentifier)
    {
      if (algorithmIdentifier != null) return new AlgorithmIdentifier(algorithmIdentifier);
      return null;
    }

    public static implicit operator System.Security.Cryptography.Pkcs.AlgorithmIdentifier(AlgorithmIdentifier algorithmIdentifier)
    {
      if (algorithmIdentifier != null) return algorithmIdentifier._AlgorithmIdentifier;
      return null;
    }

    /// <summary>
    /// The result of ClrUtils.UnwrapObject is cast directly, so an object of another type throws
    /// InvalidCastException instead of giving null.
    /// </summary>
    public static implicit operator AlgorithmIdentifier(ClrObject rObject)
    {
      if (rObject != null)
        return new AlgorithmIdentifier((System.Security.Cryptography.Pkcs.AlgorithmIdentifier)ClrUtils.UnwrapObject(rObject));
      return null;
    }

    public static implicit operator ClrObject(AlgorithmIdentifier algorithmIdentifier)
    {
      if (algorithmIdentifier != null)
        return ClrUtils.AsClrObject(algorithmIdentifier._AlgorithmIdentifier);
      return null;
    }

    /// <summary>
    /// DispId values count up from 0 in member order without gaps. Inserting a member in the middle
    /// shifts the numbers that late-bound COM callers use.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public Oid Oid
    {
      get
      {
        return _AlgorithmIdentifier.Oid;
      }
      set
      {
        _AlgorithmIdentifier.Oid = value;
      }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public int KeyLength
    {
      get
      {
        return _AlgorithmIdentifier.KeyLength;
      }
      set
      {
        _AlgorithmIdentifier.KeyLength = value;
      }
    }

    /// <summary>
    /// The library property is byte[], so both accessors rely on conversions between ByteArray and
    /// byte[].
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public ByteArray Parameters
    {
        get
        {
            return _AlgorithmIdentifier.Parameters;
        }
        set
        {
            _AlgorithmIdentifier.Parameters = value;
        }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public override string ToString()
    {
      return _AlgorithmIdentifier.ToString();
    }

    [System.Runtime.InteropServices.DispId(4)]
    public override bool Equals(object obj)
    {
      // The argument is first passed through ClrUtils.UnwrapObject, so the library object is
      // compared with what that returns rather than with the argument itself.
      return _AlgorithmIdentifier.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(5)]
    public bool Equals(ClrObject obj)
    {
      return _AlgorithmIdentifier.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(6)]
    public override int GetHashCode()
    {
      return _AlgorithmIdentifier.GetHashCode();
    }

    /// <summary>
    /// Hides object.GetType with new and reports the library type, while GetWrappedType below
    /// returns this wrapper class's own type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public new Type GetType()
    {
      return _AlgorithmIdentifier.GetType();
    }

    [System.Runtime.InteropServices.DispId(8)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(9)]
    public object Unwrap()
    {
      return _AlgorithmIdentifier;
    }

    [System.Runtime.InteropServices.DispId(10)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_AlgorithmIdentifier);
    }

    [System.Runtime.InteropServices.DispId(11)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_AlgorithmIdentifier);
    }
  }
}
