/*
 * Wraps one UTF-16 code unit in a COM-visible class whose only state is the stored char.
 * Constructors route string, numeric and wrapped inputs through Convert.ToChar. Implicit operators
 * move values between the wrapper, char and ClrObject. Each DispId member forwards to the stored
 * char, first unwrapping any object or ClrObject argument through ClrUtils.
 */
using VallaRel.Common;
using System;
using System.Threading.Tasks;
using System.Runtime.InteropServices;

namespace VallaRel
{
 /// <summary>Represents a character as a UTF-16 code unit.</summary>
 [VersionComment("32.513", "7/14/2018")]
 [VersionIntroducedAttribute("6.0.5.22", "7/14/2018")]
 [ComVisible(true)]
 [ClassInterface(ClassInterfaceType.None)]
 [Guid("755D3755-CC3F-4A95-B540-1A7174FB54EB")]
 [ProgId("COMClrLibrary.Char")]
 public class Char : IClrObject 
 {
  /// <summary>
  /// Set once by a constructor; no member changes it afterwards.
  /// </summary>
  private char _Char;
  public Char(char c) { _Char = c; }
  /// <summary>
  /// Convert.ToChar needs a one-character string: "A" gives 'A', a null string throws
  /// ArgumentNullException and "AB" throws FormatException.
  /// </summary>
  public Char(string s) { _Char = System.Convert.ToChar(s); }
  public Char(ushort uint16) { _Char = System.Convert.ToChar(uint16); }
  public Char(uint uint32) { _Char = System.Convert.ToChar(uint32); }
  /// <summary>
  /// The signed and wider integer overloads must hold a value from 0 to 65535, or Convert.ToChar
  /// throws OverflowException; 65 gives 'A' and -1 throws.
  /// </summary>
  public Char(int int32) { _Char = System.Convert.ToChar(int32); }
  public Char(ulong uint64) { _Char = System.Convert.ToChar(uint64); }
  public Char(long int64) { _Char = System.Convert.ToChar(int64); }
  public Char(float s) { _Char = System.Convert.ToChar(s); }
  public Char(double d) { _Char = System.Convert.ToChar(d); }
  public Char(Decimal d) { _Char = System.Convert.ToChar(d.Unwrap()); }
  public Char(ClrObject o) { _Char = System.Convert.ToChar(ClrUtils.UnwrapObject(o)); }
  public Char(object o) { _Char = System.Convert.ToChar(ClrUtils.UnwrapObject(o)); }
  public static implicit operator Char(char c) { return new Char(c); }
  /// <summary>
  /// A null wrapper yields '\0' instead of throwing, and that is how the Char overloads of Equals
  /// and CompareTo below receive a null argument.
  /// </summary>
  public static implicit operator char(Char c) { if (c!=null) {return c._Char; } return '\0'; }
  public static implicit operator Char(ClrObject rObject) { if (rObject!=null) { return new Char(rObject); } return null; }
  public static implicit operator ClrObject(Char c) { if (c!=null) { return ClrUtils.AsClrObject(c._Char ); } return null; }
  [DispId(0)]
  override public int GetHashCode() { return _Char.GetHashCode(); }
  [DispId(1)]
  override public bool Equals(object obj) { return _Char.Equals(ClrUtils.UnwrapObject(obj)); }
  [DispId(2)]
  public bool Equals(ClrObject obj) { return _Char.Equals(ClrUtils.UnwrapObject(obj)); }
  /// <summary>
  /// Binds to char.Equals(char) through the implicit conversion, so a null argument equals a
  /// wrapped '\0'.
  /// </summary>
  [DispId(3)]
  public bool Equals(Char obj) { return _Char.Equals(obj); }
  /// <summary>
  /// char.CompareTo(object) throws ArgumentException when the unwrapped value is not a char.
  /// </summary>
  [DispId(4)]
  public int CompareTo(object value) { return _Char.CompareTo(ClrUtils.UnwrapObject(value)); }
  [DispId(5)]
  public int CompareTo(ClrObject value) { return _Char.CompareTo(ClrUtils.UnwrapObject(value)); }
  [DispId(6)]
  public int CompareTo(Char value) { return _Char.CompareTo(value); }
  [DispId(7)]
  override public string ToString() { return _Char.ToString(); }
  [DispId(8)]
  public string ToString(IFormatProvider provider) { return _Char.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider)); }
  [DispId(9)]
  public System.TypeCode GetTypeCode() { return _Char.GetTypeCode(); }
  [DispId(10)]
  public ValueType AsValueType() { return ClrUtils.Wrap<ValueType>(_Char); } 
  [DispId(11)]
  public IComparable AsIComparable() { return ClrUtils.Wrap<IComparable>(_Char); } 
  [DispId(12)]
  public IConvertible AsIConvertible() { return ClrUtils.Wrap<IConvertible>(_Char); } 
  /// <summary>
  /// Reports System.Char, while GetWrappedType reports the runtime type of this wrapper.
  /// </summary>
  [DispId(13)]
  new public Type GetType() { return _Char.GetType(); } 
  [DispId(14)]
  public Type GetWrappedType() { return base.GetType(); }
  [DispId(15)]
  public object Unwrap() { return _Char; }
  [DispId(16)]
  public IntPtr AsPointer() { return ClrUtils.AsPointer(_Char); } 
  [DispId(17)]
  public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Char); } 
 }
}
