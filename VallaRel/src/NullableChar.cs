/*
 * Wraps a Nullable<char> for COM and converts it to and from char, Nullable<char> and the
 * VallaRel.Char wrapper. Each outward conversion reads Value, so it needs a present value.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
 [VersionComment("32.513", "7/14/2018")]
 [VersionIntroducedAttribute("6.0.5.22", "7/14/2018")]
 [VersionCommentAttribute("0", "", "7/14/2018")]
 [ComVisible(true)]
 [ClassInterface(ClassInterfaceType.None)]
 [Guid("0D12E746-46AA-4A2B-8947-636A9923CADE")]
 [ProgId("COMClrLibrary.NullableChar")]
 public class NullableChar : IClrObject
 {
  private Nullable<char> nullableChar;
  public NullableChar(char value) { nullableChar = new Nullable<char>(value); }
  public NullableChar(Nullable<char> value) { nullableChar = value; }
  /// <summary>
  /// A null Char becomes '\0' through its implicit conversion, which gives a present value rather
  /// than an empty one.
  /// </summary>
  public NullableChar(VallaRel.Char  value) { nullableChar = new Nullable<char>(value); }
  public static implicit operator NullableChar(char rValue) { return new NullableChar(rValue); }
  public static implicit operator char(NullableChar gValue) { return (char)(gValue.Value); }
  public static implicit operator NullableChar(Nullable<char> rValue) { return new NullableChar(rValue); }
  /// <summary>
  /// Reads Value, so an empty instance throws InvalidOperationException instead of producing an
  /// empty Nullable&lt;char&gt;.
  /// </summary>
  public static implicit operator Nullable<char>(NullableChar gValue) { return new Nullable<char>((char)(gValue.Value)); } 
  public static implicit operator NullableChar(VallaRel.Char rValue) { return new NullableChar(rValue); }
  public static implicit operator VallaRel.Char(NullableChar gValue) { return gValue.Value; }
  [DispId(0)]
  public bool HasValue 
  {
   get { return nullableChar.HasValue;}
  }
  [DispId(1)]
  public VallaRel.Char Value 
  {
   // Throws InvalidOperationException when empty; otherwise the char converts into a new
   // VallaRel.Char.
   get { return nullableChar.Value;}
  }
  [DispId(2)]
  override public string ToString() { return nullableChar.ToString(); }
  [DispId(3)]
  public object Unwrap()
  {
   // Boxing an empty Nullable<char> gives null; a present value boxes as a plain char.
   return nullableChar;
  }
  Type IClrObject.GetType()
  {
   // Calling GetType boxes the nullable, so it returns System.Char when a value is present and
   // throws NullReferenceException when empty.
   return nullableChar.GetType();
  }
  [DispId(4)]
  public IntPtr AsPointer()
  {
   return ClrUtils.AsPointer(nullableChar);
  }
  [DispId(5)]
  public ClrObject AsClrObject()
  {
   return ClrUtils.AsClrObject(nullableChar);
  }
  [DispId(6)]
  public GenericNullable ToGenericNullable()
  {
   return new GenericNullable(nullableChar);
  }
 }
}
