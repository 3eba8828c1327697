/*
 * Wraps a System.Decimal in a COM-visible class whose only state is the stored value. Constructors
 * build it from integers, floating-point numbers, a bit array or explicit parts. Implicit
 * operators convert between the wrapper, decimal and ClrObject. Each DispId member forwards to the
 * stored value, first unwrapping object or ClrObject arguments through ClrUtils.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
 /// <summary>Represents a decimal floating-point number.</summary>
 [VersionComment("32.513", "7/14/2018")]
 [VersionIntroducedAttribute("6.0.5.26", "8/29/2018")]
 [ComVisible(true)]
 [ClassInterface(ClassInterfaceType.None)]
 [Guid("E73DF073-D439-4A07-BF56-CAF9680AAC10")]
 [ProgId("COMClrLibrary.Decimal")]
 public class Decimal : IClrObject 
 {
  private decimal _Decimal;

  /// <summary>Init</summary>
  public Decimal(decimal d) { _Decimal = d; }
  public Decimal(int value) { _Decimal = new decimal(value); }
  public Decimal(uint value) { _Decimal = new decimal(value); }
  public Decimal(long value) { _Decimal = new decimal(value); }
  public Decimal(ulong value) { _Decimal = new decimal(value); }
  public Decimal(float value) { _Decimal = new decimal(value); }
  /// <summary>
  /// new decimal(double) keeps at most 15 significant digits and the float overload at most 7; NaN,
  /// infinity or magnitudes beyond decimal's range throw OverflowException.
  /// </summary>
  public Decimal(double value) { _Decimal = new decimal(value); }
  /// <summary>
  /// The array is read as low, middle and high 32-bit words plus a flags word holding sign and
  /// scale; a wrong length or invalid flags throws ArgumentException.
  /// </summary>
  public Decimal(Int32Array bits) { _Decimal = new decimal((int[])bits); }
  /// <summary>
  /// The value is (lo + mid·2^32 + hi·2^64) / 10^scale, negated when isNegative is true; lo=12345,
  /// mid=0, hi=0, scale=2 gives 123.45, and a scale above 28 throws ArgumentOutOfRangeException.
  /// </summary>
  public Decimal(int lo,int mid,int hi,bool isNegative,byte scale) { _Decimal = new decimal(lo, mid, hi, isNegative,scale); }
  public static implicit operator Decimal(decimal d) { return new Decimal(d); }
  /// <summary>
  /// A null wrapper yields 0, so the Decimal overloads of CompareTo and Equals treat a null
  /// argument as zero.
  /// </summary>
  public static implicit operator decimal(Decimal d) { if (d != null) { return d._Decimal; } return (decimal)0; }
  /// <summary>
  /// The unboxing cast accepts only a boxed decimal; a boxed int throws InvalidCastException.
  /// </summary>
  public static implicit operator Decimal(ClrObject rObject) { if (rObject!=null) { return new Decimal((decimal)ClrUtils.UnwrapObject(rObject ) ); } return null; }
  public static implicit operator ClrObject(Decimal d) { if (d != null) { return ClrUtils.AsClrObject(d._Decimal ); } return null; }
  [DispId(0)]
  public int CompareTo(object value) { return _Decimal.CompareTo(ClrUtils.UnwrapObject(value)); }
  [DispId(1)]
  public int CompareTo(ClrObject value) { return _Decimal.CompareTo(ClrUtils.UnwrapObject(value)); }
  [DispId(2)]
  public int CompareTo(Decimal value) { return _Decimal.CompareTo(value); }
  /// <summary>
  /// Equality is by numeric value, so 1.0 and 1.00 are equal; a value that is not a decimal is
  /// unequal.
  /// </summary>
  [DispId(3)]
  override public bool Equals(object value) { return _Decimal.Equals(ClrUtils.UnwrapObject(value)); }
  [DispId(4)]
  public bool Equals(ClrObject value) { return _Decimal.Equals(ClrUtils.UnwrapObject(value)); }
  [DispId(5)]
  public bool Equals(Decimal value) { return _Decimal.Equals(value); }
  [DispId(6)]
  override public int GetHashCode() { return _Decimal.GetHashCode(); }
  /// <summary>
  /// The scale is kept, so 1.50 prints with two decimal places, using the current culture's
  /// separator.
  /// </summary>
  [DispId(7)]
  override public string ToString() { return _Decimal.ToString(); }
  [DispId(8)]
  public string ToString(string format) { return _Decimal.ToString(format); }
  [DispId(9)]
  public string ToString(IFormatProvider provider) { return _Decimal.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider)); }
  [DispId(10)]
  public string ToString(string format, IFormatProvider provider) { return _Decimal.ToString(format,ClrUtils.UnWrap<System.IFormatProvider>(provider)); }
  [DispId(11)]
  public System.TypeCode GetTypeCode() { return _Decimal.GetTypeCode(); }
  [DispId(12)]
  public ValueType AsValueType() { return ClrUtils.Wrap<ValueType>(_Decimal); } 
  [DispId(13)]
  public IFormattable AsIFormattable() { return ClrUtils.Wrap<IFormattable>(_Decimal); } 
  [DispId(14)]
  public IComparable AsIComparable() { return ClrUtils.Wrap<IComparable>(_Decimal); } 
  [DispId(15)]
  public IConvertible AsIConvertible() { return ClrUtils.Wrap<IConvertible>(_Decimal); } 
  [DispId(16)]
  public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback() { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(_Decimal); } 
  [DispId(17)]
  new public Type GetType() { return _Decimal.GetType() ; } 
  [DispId(18)]
  public Type GetWrappedType() { return base.GetType(); }
  [DispId(19)]
  public object Unwrap() { return _Decimal; }
  [DispId(20)]
  public IntPtr AsPointer() { return ClrUtils.AsPointer(_Decimal); } 
  [DispId(21)]
  public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Decimal); }  
 }
}
