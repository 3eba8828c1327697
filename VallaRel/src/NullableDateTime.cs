/*
 * Wraps a Nullable<DateTime> for COM and converts it to and from DateTime and Nullable<DateTime>.
 * The outward conversions read Value, so they need a present value.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Reflection.Emit;

namespace VallaRel
{
 [VersionComment("32.513", "7/14/2018")]
 [VersionIntroducedAttribute("6.0.5.22", "7/14/2018")]
 [VersionCommentAttribute("0", "", "7/14/2018")]
 [ComVisible(true)]
 [ClassInterface(ClassInterfaceType.None)]
 [Guid("610C16EB-7287-4959-B7BC-B53BE211F4AA")]
 [ProgId("COMClrLibrary.NullableDateTime")]
 public class NullableDateTime : IClrObject
 {
  private Nullable<System.DateTime> nullableDateTime;
  public NullableDateTime(System.DateTime value) { nullableDateTime = new Nullable<System.DateTime>(value); }
  public NullableDateTime(Nullable<System.DateTime> value) { nullableDateTime = value; }
  public static implicit operator NullableDateTime(System.DateTime rValue) { return new NullableDateTime(rValue); }
  /// <summary>
  /// An empty instance throws InvalidOperationException, and a null wrapper throws
  /// NullReferenceException.
  /// </summary>
  public static implicit operator System.DateTime(NullableDateTime gValue) { return gValue.Value; }
  public static implicit operator NullableDateTime(Nullable<System.DateTime> rValue) { return new NullableDateTime(rValue); }
  /// <summary>
  /// Goes through Value, so an empty instance throws rather than converting to an empty
  /// Nullable&lt;DateTime&gt;.
  /// </summary>
  public static implicit operator Nullable<System.DateTime>(NullableDateTime gValue) { return new Nullable<System.DateTime>(gValue.Value); } 
  [DispId(0)]
  public bool HasValue 
  {
   get { return nullableDateTime.HasValue;}
  }
  [DispId(1)]
  public System.DateTime Value 
  {
   get { return nullableDateTime.Value;}
  }
  /// <summary>
  /// Returns an empty string when there is no value.
  /// </summary>
  [DispId(2)]
  override public string ToString() { return nullableDateTime.ToString(); }
  [DispId(3)]
  public object Unwrap()
  {
   // Boxing yields null when empty and a boxed System.DateTime otherwise.
   return nullableDateTime;
  }
  Type IClrObject.GetType()
  {
   // Boxes the nullable first, so it returns System.DateTime when a value is present and throws
   // NullReferenceException when empty.
   return nullableDateTime.GetType();
  }
  [DispId(4)]
  public IntPtr AsPointer()
  {
   return ClrUtils.AsPointer(nullableDateTime);
  }
  [DispId(5)]
  public ClrObject AsClrObject()
  {
   return ClrUtils.AsClrObject(nullableDateTime);
  }
  [DispId(6)]
  public GenericNullable ToGenericNullable()
  {
   return new GenericNullable(nullableDateTime);
  }
 }
}
