/*
 * Wraps a framework SecureString for the VallaRel runtime and forwards each member to one private
 * field. Implicit operators convert between the wrapper, the framework type and ClrObject, and
 * each maps null to null. No member returns the stored characters as a string; callers can edit
 * them, read their count, lock them with MakeReadOnly and release them with Clear or Dispose. Copy
 * returns a new wrapper around a framework copy.
 */
using System;
using System.Security;

namespace VallaRel.Security {
  public class SecureString : IClrObject {
    private System.Security.SecureString _SecureString;
    public SecureString(System.Security.SecureString secureString) {
      _SecureString = secureString;
    }
    
    public SecureString() {
      _SecureString = new System.Security.SecureString();
    }
    
    /// <summary>
    /// The framework copies length characters starting at value into its own storage, so the
    /// caller's buffer must hold at least that many characters; the framework throws when value is
    /// null or when length is negative or too large.
    /// </summary>
    public unsafe SecureString(char* value, int length) {
      _SecureString = new System.Security.SecureString(value, length);
    }
    
    public static implicit operator SecureString(System.Security.SecureString secureString) {
      if (secureString != null) {
        return new SecureString(secureString);
      }
      return null;
    }
    
    public static implicit operator System.Security.SecureString(SecureString secureString) {
      if (secureString != null) {
        return secureString._SecureString;
      }
      return null;
    }
    
    public static implicit operator SecureString(ClrObject rObject) {
      if ((rObject != null)) {
        return new SecureString((System.Security.SecureString)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }
    
    public static implicit operator ClrObject(SecureString secureString) {
      if (secureString != null) {
        return VallaRel.Common.ClrUtils.AsClrObject(secureString._SecureString);
      }
      return null;
    }
    
    [System.Runtime.InteropServices.DispId(0)]
    public int Length {
      get {
        return _SecureString.Length;
      }
    }
    
    /// <summary>
    /// Once MakeReadOnly has been called or the string has been disposed, edits fail inside the
    /// framework, and this wrapper lets those exceptions through uncaught.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public void AppendChar(Char c) {
      _SecureString.AppendChar(c);
    }
    
    [System.Runtime.InteropServices.DispId(2)]
    public void Clear() {
      _SecureString.Clear();
    }
    
    /// <summary>
    /// The framework copy becomes a new wrapper through the implicit operator above; the framework
    /// makes the copy editable even when this string is read-only.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public SecureString Copy() {
      return (SecureString)_SecureString.Copy();
    }
    
    [System.Runtime.InteropServices.DispId(4)]
    public void Dispose() {
      _SecureString.Dispose();
    }
    
    /// <summary>
    /// The index may run from 0 to Length: with Length 3, InsertAt(3, 'x') appends and Length
    /// becomes 4. SetAt and RemoveAt accept only 0 to Length - 1.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public void InsertAt(int index, Char c) {
      _SecureString.InsertAt(index, c);
    }
    
    [System.Runtime.InteropServices.DispId(6)]
    public bool IsReadOnly() {
      return _SecureString.IsReadOnly();
    }
    
    [System.Runtime.InteropServices.DispId(7)]
    public void MakeReadOnly() {
      _SecureString.MakeReadOnly();
    }
    
    [System.Runtime.InteropServices.DispId(8)]
    public void RemoveAt(int index) {
      _SecureString.RemoveAt(index);
    }
    
    [System.Runtime.InteropServices.DispId(9)]
    public void SetAt(int index, Char c) {
      _SecureString.SetAt(index, c);
    }
    
    /// <summary>
    /// SecureString does not override ToString, so this yields the type name and never the stored
    /// characters.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public override string ToString() {
      return _SecureString.ToString();
    }
    
    /// <summary>
    /// The wrapped object's Equals decides the result; SecureString does not override Equals, so
    /// this compares the reference of the wrapped object with the unwrapped argument.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public override bool Equals(Object obj) {
      return _SecureString.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(12)]
    public bool Equals(ClrObject obj) {
      return _SecureString.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(13)]
    public override int GetHashCode() {
      return _SecureString.GetHashCode();
    }
    
    [System.Runtime.InteropServices.DispId(14)]
    public IDisposable AsIDisposable() {
      return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_SecureString);
    }
    
    [System.Runtime.InteropServices.DispId(15)]
    public new Type GetType() {
      return (Type)_SecureString.GetType();
    }
    
    /// <summary>
    /// Returns the wrapper's own runtime type through base.GetType, while GetType above reports the
    /// wrapped framework type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public Type GetWrappedType() {
      return (Type)base.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(17)]
    public object Unwrap() {
      return _SecureString;
    }
    
    [System.Runtime.InteropServices.DispId(18)]
    public VallaRel.IntPtr AsPointer() {
      return VallaRel.Common.ClrUtils.AsPointer(_SecureString);
    }
    
    [System.Runtime.InteropServices.DispId(19)]
    public ClrObject AsClrObject() {
      return VallaRel.Common.ClrUtils.AsClrObject(_SecureString);
    }
  }
}
