/*
 * Stores a Nullable<DateTimeOffset> as its only state and exposes it through HasValue, Value and
 * the IClrObject members. Incoming values are stored as they are or wrapped into the nullable.
 * Every outgoing conversion passes through Value, which builds a VallaRel.DateTimeOffset that is
 * cast back to the system struct where one is needed.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Reflection.Emit;

namespace VallaRel
{
 /// <summary>
 /// COM-visible wrapper around a nullable DateTimeOffset, convertible to and from both the system
 /// struct and the VallaRel.DateTimeOffset wrapper.
 /// </summary>
 [VersionComment("32.513", "7/14/2018")]
 [VersionIntroducedAttribute("6.0.5.22", "7/14/2018")]
 [VersionCommentAttribute("0", "", "7/14/2018")]
 [ComVisible(true)]
 [ClassInterface(ClassInterfaceType.None)]
 [Guid("7216CFA7-A45C-446B-A821-C5BB54C8CC11")]
 [ProgId("COMClrLibrary.NullableDateTimeOffset")]
 public class NullableDateTimeOffset : IClrObject
 {
  /// <summary>
  /// Empty only when built from an empty Nullable&lt;DateTimeOffset&gt;; the other constructors
  /// always store a value.
  /// </summary>
  private Nullable<System.DateTimeOffset> nullableDateTimeOffset;
  public NullableDateTimeOffset(System.DateTimeOffset value) { nullableDateTimeOffset = new Nullable<System.DateTimeOffset>(value); }
  public NullableDateTimeOffset(Nullable<System.DateTimeOffset> value) { nullableDateTimeOffset = value; }
  /// <summary>
  /// The VallaRel wrapper is unwrapped through its implicit conversion, so a null wrapper becomes
  /// default(DateTimeOffset), not an empty value.
  /// </summary>
  public NullableDateTimeOffset(VallaRel.DateTimeOffset value) { nullableDateTimeOffset = new Nullable<System.DateTimeOffset>((System.DateTimeOffset)  value); }
  public static implicit operator NullableDateTimeOffset(System.DateTimeOffset rValue) { return new NullableDateTimeOffset(rValue); }
  /// <summary>
  /// Value wraps the struct and this cast unwraps it again; an empty instance throws
  /// InvalidOperationException.
  /// </summary>
  public static implicit operator System.DateTimeOffset(NullableDateTimeOffset gValue) { return (System.DateTimeOffset)gValue.Value; }
  public static implicit operator NullableDateTimeOffset(Nullable<System.DateTimeOffset> rValue) { return new NullableDateTimeOffset(rValue); }
  /// <summary>
  /// An empty instance throws here too, so this never yields an empty
  /// Nullable&lt;DateTimeOffset&gt;.
  /// </summary>
  public static implicit operator Nullable<System.DateTimeOffset>(NullableDateTimeOffset gValue) { return new Nullable<System.DateTimeOffset>((System.DateTimeOffset)gValue.Value); }
  public static implicit operator NullableDateTimeOffset(VallaRel.DateTimeOffset rValue) { return new NullableDateTimeOffset(rValue); }
  /// <summary>
  /// Each conversion reads Value afresh, so two conversions return separate wrapper objects.
  /// </summary>
  public static implicit operator VallaRel.DateTimeOffset(NullableDateTimeOffset gValue) { return gValue.Value; }
  [DispId(0)]
  public bool HasValue 
  {
   get { return nullableDateTimeOffset.HasValue;}
  }
  [DispId(1)]
  public VallaRel.DateTimeOffset Value 
  {
   // Throws InvalidOperationException when HasValue is false; otherwise wraps a new
   // VallaRel.DateTimeOffset around the value.
   get { return (System.DateTimeOffset)nullableDateTimeOffset.Value;}
  }
  /// <summary>
  /// Gives an empty string when empty; otherwise it gives the DateTimeOffset's text in the current
  /// culture.
  /// </summary>
  [DispId(2)]
  override public string ToString() { return nullableDateTimeOffset.ToString(); }
  [DispId(3)]
  public object Unwrap()
  {
   // Boxing gives null when empty and a System.DateTimeOffset, not a VallaRel wrapper, otherwise.
   return nullableDateTimeOffset;
  }
  Type IClrObject.GetType()
  {
   // Boxes first, so it returns System.DateTimeOffset when a value is present and throws
   // NullReferenceException when empty.
   return nullableDateTimeOffset.GetType();
  }
  [DispId(4)]
  public IntPtr AsPointer()
  {
   return ClrUtils.AsPointer(nullableDateTimeOffset);
  }
  [DispId(5)]
  public ClrObject AsClrObject()
  {
   return ClrUtils.AsClrObject(nullableDateTimeOffset);
  }
  [DispId(6)]
  public GenericNullable ToGenericNullable()
  {
   return new GenericNullable(nullableDateTimeOffset);
  }
 }
}
