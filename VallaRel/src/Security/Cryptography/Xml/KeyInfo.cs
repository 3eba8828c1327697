/*
 * Exposes a framework KeyInfo to a scripting host through numbered dispatch members that act on
 * one wrapped instance. Four implicit operators convert between this wrapper, the framework
 * KeyInfo and the host's ClrObject, mapping null to null in each direction; this lets
 * wrapper-typed properties such as EncryptedType.KeyInfo take and return framework values
 * directly. Clauses go in through AddClause and come out through the enumerators, and both act on
 * the same wrapped KeyInfo.
 */
namespace VallaRel.Security.Cryptography.Xml
{
  /// <summary>
  /// Wraps a framework KeyInfo for the host; the parameterless constructor creates a fresh, empty
  /// KeyInfo to own.
  /// </summary>
  public class KeyInfo : IClrObject
  {
    /// <summary>
    /// Held by reference, not copied, so other wrappers or framework code holding the same KeyInfo
    /// see every change made here.
    /// </summary>
    private System.Security.Cryptography.Xml.KeyInfo _KeyInfo;

    /// <summary>
    /// Stores the argument as given; unlike the implicit operators, this constructor does not turn
    /// null into a null wrapper.
    /// </summary>
    public KeyInfo(System.Security.Cryptography.Xml.KeyInfo keyInfo)
    {
      _KeyInfo = keyInfo;
    }

    public KeyInfo()
    {
      _KeyInfo = new System.Security.Cryptography.Xml.KeyInfo();
    }

    public static implicit operator KeyInfo(
      System.Security.Cryptography.Xml.KeyInfo keyInfo)
    {
      if (keyInfo != null)
      {
        return new KeyInfo(keyInfo);
      }
      return null;
    }

    public static implicit operator System.Security.Cryptography.Xml.KeyInfo(
      KeyInfo keyInfo)
    {
      if (keyInfo != null)
      {
        return keyInfo._KeyInfo;
      }
      return null;
    }

    public static implicit operator KeyInfo(
      ClrObject rObject)
    {
      if (rObject != null)
      {
        // The cast throws an invalid cast when the host object holds anything other than a
        // framework KeyInfo.
        return new KeyInfo((System.Security.Cryptography.Xml.KeyInfo)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    public static implicit operator ClrObject(KeyInfo keyInfo)
    {
      if (keyInfo != null)
      {
        // Packs the framework object itself, not this wrapper, so unwrapping the result on the
        // host side gives back the same KeyInfo.
        return VallaRel.Common.ClrUtils.AsClrObject(keyInfo._KeyInfo);
      }
      return null;
    }
    [System.Runtime.InteropServices.DispId(0)]
    public string Id
    {
      get { return _KeyInfo.Id; }
      set { _KeyInfo.Id = value; }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public System.Int32 Count
    {
      // Number of clauses added so far; zero for a new KeyInfo.
      get { return _KeyInfo.Count; }
    }
    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.Xml.XmlElement GetXml()
    {
      return (VallaRel.Xml.XmlElement)_KeyInfo.GetXml();
    }

    [System.Runtime.InteropServices.DispId(3)]
    public void LoadXml(VallaRel.Xml.XmlElement value)
    {
      _KeyInfo.LoadXml(value);
    }

    [System.Runtime.InteropServices.DispId(4)]
    public void AddClause(KeyInfoClause clause)
    {
      // The clause wrapper converts implicitly to the framework clause before it is added.
      _KeyInfo.AddClause(clause);
    }

    [System.Runtime.InteropServices.DispId(5)]
    public VallaRel.Collections.IEnumerator GetEnumerator()
    {
      // Yields every clause, with no filtering by type, unlike the overload that takes a requested
      // type.
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_KeyInfo.GetEnumerator());
    }

    [System.Runtime.InteropServices.DispId(6)]
    public VallaRel.Collections.IEnumerator GetEnumerator(
      Type requestedObjectType)
    {
      // The enumerator yields only clauses of the requested type; it is wrapped so the host can
      // step through it.
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_KeyInfo.GetEnumerator(requestedObjectType));
    }
    [System.Runtime.InteropServices.DispId(7)]
    public override string ToString()
    {
      return _KeyInfo.ToString();
    }

    [System.Runtime.InteropServices.DispId(8)]
    public override bool Equals(
      object obj)
    {
      // Two distinct wrappers made from the same KeyInfo compare equal here, because both
      // arguments reach the same framework object.
      return _KeyInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(9)]
    public bool Equals(
      ClrObject obj)
    {
      return _KeyInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(10)]
    public override int GetHashCode()
    {
      // Forwarding the hash keeps it consistent with Equals: wrappers around one KeyInfo hash
      // alike.
      return _KeyInfo.GetHashCode();
    }

    /// <summary>
    /// Exposes the same KeyInfo through the host's enumerable wrapper, so enumerating it yields the
    /// same clauses as GetEnumerator.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public VallaRel.Collections.IEnumerable AsIEnumerable()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_KeyInfo);
    }
    [System.Runtime.InteropServices.DispId(12)]
    public new Type GetType()
    {
      return _KeyInfo.GetType();
    }
    [System.Runtime.InteropServices.DispId(13)]
    public Type GetWrappedType()
    {
      // Through base, this reports the wrapper class itself, the counterpart of GetType above,
      // which reports the framework class.
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(14)]
    public System.Object Unwrap()
    {
      // Gives the same reference that the implicit conversion to the framework KeyInfo returns.
      return _KeyInfo;
    }

    [System.Runtime.InteropServices.DispId(15)]
    public VallaRel.IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_KeyInfo);
    }

    [System.Runtime.InteropServices.DispId(16)]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_KeyInfo);
    }
  }
}
