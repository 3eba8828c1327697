/*
 * Wraps a Nullable<decimal> for COM and converts it to and from decimal, Nullable<decimal> and the
 * VallaRel.Decimal wrapper. Outward conversions read Value, which builds a new VallaRel.Decimal,
 * and then convert that back to decimal where needed.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Reflection.Emit;

namespace VallaRel
{
 /// <summary>Represents a decimal floating-point number.</summary>
 [VersionComment("32.513", "7/14/2018")]
 [VersionIntroducedAttribute("6.0.5.26", "8/29/2018")]
 [VersionCommentAttribute("0", "", "7/14/2018")]
 [ComVisible(true)]
 [ClassInterface(ClassInterfaceType.None)]
 [Guid("17A2845F-1860-43F4-9A1D-0391513B43F7")]
 [ProgId("COMClrLibrary.NullableDecimal")]
 public class NullableDecimal : IClrObject
 {
  /// <summary>
  /// Empty only when built from an empty Nullable&lt;decimal&gt;.
  /// </summary>
  private Nullable<decimal> nullableDecimal;
  public NullableDecimal(Nullable<decimal> value) { nullableDecimal = value; }
  public NullableDecimal(decimal value) { nullableDecimal = new Nullable<decimal>(value); }
  /// <summary>
  /// The wrapper converts implicitly, so a null VallaRel.Decimal becomes 0 rather than an empty
  /// value.
  /// </summary>
  public NullableDecimal(VallaRel.Decimal value) { nullableDecimal = new Nullable<decimal>(value); }
  public static implicit operator NullableDecimal(Nullable<decimal> rValue) { return new NullableDecimal(rValue); }
  /// <summary>
  /// Reads Value, so an empty instance throws InvalidOperationException rather than yielding an
  /// empty Nullable&lt;decimal&gt;.
  /// </summary>
  public static implicit operator Nullable<decimal>(NullableDecimal gValue) { return new Nullable<decimal>(gValue.Value); } 
  public static implicit operator NullableDecimal(decimal rValue) { return new NullableDecimal(rValue); }
  /// <summary>
  /// The wrapper's implicit operator turns the wrapper returned by Value back into a decimal; an
  /// empty instance throws before that step.
  /// </summary>
  public static implicit operator decimal(NullableDecimal gValue) { return (decimal)(gValue.Value); }
  public static implicit operator NullableDecimal(VallaRel.Decimal rValue) { return new NullableDecimal(rValue); }
  public static implicit operator VallaRel.Decimal(NullableDecimal gValue) { return gValue.Value; }

  [DispId(0)]
  public bool HasValue 
  {
   get { return nullableDecimal.HasValue;}
  }
  [DispId(1)]
  public VallaRel.Decimal Value 
  {
   // Throws InvalidOperationException when empty; otherwise wraps the value in a new
   // VallaRel.Decimal.
   get { return (decimal)nullableDecimal.Value;}
  }
  /// <summary>
  /// Gives an empty string when empty; a present value keeps its scale, so 2.50 prints with two
  /// decimal places.
  /// </summary>
  [DispId(2)]
  override public string ToString() { return nullableDecimal.ToString(); }
  [DispId(3)]
  public object Unwrap()
  {
   // Boxing gives null when empty and a boxed decimal otherwise.
   return nullableDecimal;
  }
  Type IClrObject.GetType()
  {
   // Boxes first, so it returns System.Decimal when a value is present and throws
   // NullReferenceException when empty.
   return nullableDecimal.GetType();
  }
  [DispId(4)]
  public IntPtr AsPointer()
  {
   return ClrUtils.AsPointer(nullableDecimal);
  }
  [DispId(5)]
  public ClrObject AsClrObject()
  {
   return ClrUtils.AsClrObject(nullableDecimal);
  }
  [DispId(6)]
  public GenericNullable ToGenericNullable()
  {
   return new GenericNullable(nullableDecimal);
  }
 }
}
