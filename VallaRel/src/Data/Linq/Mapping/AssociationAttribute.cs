/*
 * Wraps a LINQ to SQL System.Data.Linq.Mapping.AssociationAttribute so its mapping settings can be
 * read and changed through members that carry fixed dispatch IDs. Every property reads from or
 * writes to the single inner attribute, so a change made through the wrapper is seen on that same
 * inner object and by anything else that holds it. Implicit conversions move between the wrapper,
 * the raw attribute and ClrObject, and each of them turns null into null instead of wrapping it.
 */
using VallaRel.Common;
using System;
using System.Data.Linq.Mapping;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Linq.Mapping
{
 #region AssociationAttribute
 public class AssociationAttribute : IClrObject
 {
  /// <summary>
  /// The one wrapped attribute. Every member reads from it or forwards to it, and no member
  /// replaces it after construction.
  /// </summary>
  private global::System.Data.Linq.Mapping.AssociationAttribute _AssociationAttribute;

  /// <summary>
  /// Stores the given attribute as is. It must not be null, because every member dereferences it.
  /// Use the implicit conversion when a null should stay null.
  /// </summary>
  public AssociationAttribute(global::System.Data.Linq.Mapping.AssociationAttribute associationAttribute)
  {
   _AssociationAttribute = associationAttribute;
  }
  /// <summary>
  /// Starts from a fresh library attribute, so every setting holds the library default until it is
  /// set through the properties below.
  /// </summary>
  public AssociationAttribute() => _AssociationAttribute = new global::System.Data.Linq.Mapping.AssociationAttribute();
  /// <summary>
  /// Goes through ClrUtils.UnWrap to get the library attribute behind a DataAttribute wrapper, then
  /// chains to the wrapping constructor.
  /// </summary>
  public AssociationAttribute(DataAttribute dataattribute) : this(ClrUtils.UnWrap<global::System.Data.Linq.Mapping.AssociationAttribute>(dataattribute)) { }

  public static implicit operator AssociationAttribute(global::System.Data.Linq.Mapping.AssociationAttribute associationAttribute) => associationAttribute == null ? null : new AssociationAttribute(associationAttribute);
  public static implicit operator global::System.Data.Linq.Mapping.AssociationAttribute(AssociationAttribute associationAttribute) => associationAttribute == null ? null : associationAttribute._AssociationAttribute;

  #region ClrObject

  /// <summary>
  /// Casts what ClrUtils.UnwrapObject returns to the library attribute type, so a ClrObject whose
  /// content is some other type throws InvalidCastException here.
  /// </summary>
  public static implicit operator AssociationAttribute(ClrObject rObject) => rObject == null ? null : new AssociationAttribute((global::System.Data.Linq.Mapping.AssociationAttribute)ClrUtils.UnwrapObject(rObject));
  public static implicit operator ClrObject(AssociationAttribute associationAttribute) => associationAttribute == null ? null : ClrUtils.AsClrObject(associationAttribute._AssociationAttribute);

  #endregion ClrObject

  /// <summary>
  /// DispId fixes the dispatch ID of each member for late-bound callers. The IDs run from 0 to 23
  /// in declaration order, and a new member keeps the existing IDs stable by taking the next free
  /// number.
  /// </summary>
  [DispId(0)]
  public string ThisKey
  {
   get => _AssociationAttribute.ThisKey;
   set => _AssociationAttribute.ThisKey = value;
  }

  [DispId(1)]
  public string OtherKey
  {
   get => _AssociationAttribute.OtherKey;
   set => _AssociationAttribute.OtherKey = value;
  }

  [DispId(2)]
  public bool IsUnique
  {
   get => _AssociationAttribute.IsUnique;
   set => _AssociationAttribute.IsUnique = value;
  }

  [DispId(3)]
  public bool IsForeignKey
  {
   get => _AssociationAttribute.IsForeignKey;
   set => _AssociationAttribute.IsForeignKey = value;
  }

  [DispId(4)]
  public string DeleteRule
  {
   get => _AssociationAttribute.DeleteRule;
   set => _AssociationAttribute.DeleteRule = value;
  }

  [DispId(5)]
  public bool DeleteOnNull
  {
   get => _AssociationAttribute.DeleteOnNull;
   set => _AssociationAttribute.DeleteOnNull = value;
  }

  [DispId(6)]
  public string Name
  {
   get => _AssociationAttribute.Name;
   set => _AssociationAttribute.Name = value;
  }

  [DispId(7)]
  public string Storage
  {
   get => _AssociationAttribute.Storage;
   set => _AssociationAttribute.Storage = value;
  }

  /// <summary>
  /// TypeId and TypeId_ return the same inner value, raw here and as a ClrObject in the next
  /// member.
  /// </summary>
  [DispId(8)]
  public object TypeId => _AssociationAttribute.TypeId;

  [DispId(9)]
  public ClrObject TypeId_ => ClrUtils.AsClrObject(_AssociationAttribute.TypeId);
  
  #region object override

  /// <summary>
  /// Passes the argument through ClrUtils.UnwrapObject first, so the inner attribute decides
  /// equality against whatever that call yields.
  /// </summary>
  [DispId(10)]
  public override bool Equals(object obj) => _AssociationAttribute.Equals(ClrUtils.UnwrapObject(obj));

  [DispId(11)]
  public bool Equals(ClrObject obj) => _AssociationAttribute.Equals(ClrUtils.UnwrapObject(obj));

  [DispId(12)]
  public override int GetHashCode() => _AssociationAttribute.GetHashCode();

  #endregion object override

  #region System.Attribute

  [DispId(13)]
  public bool Match(object obj) => _AssociationAttribute.Match(ClrUtils.UnwrapObject(obj));

  [DispId(14)]
  public bool Match(ClrObject obj) => _AssociationAttribute.Match(ClrUtils.UnwrapObject(obj));

  [DispId(15)]
  public bool IsDefaultAttribute() => _AssociationAttribute.IsDefaultAttribute();

  [DispId(16)]
  public override string ToString() => _AssociationAttribute.ToString();

  [DispId(17)]
  public DataAttribute AsDataAttribute() => ClrUtils.Wrap<DataAttribute>(_AssociationAttribute);

  [DispId(18)]
  public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() => ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_AssociationAttribute);

  /// <summary>
  /// Hides object.GetType and reports the inner attribute's runtime type. GetWrappedType below
  /// gives the wrapper's own type through base.GetType.
  /// </summary>
  [DispId(19)]
  public new Type GetType() => (Type)_AssociationAttribute.GetType();

  [DispId(20)]
  public Type GetWrappedType() => (Type)base.GetType();

  #endregion System.Attribute

  #region IClrWrap

  /// <summary>
  /// Hands out the inner attribute itself, so changes made on the returned object are seen by this
  /// wrapper.
  /// </summary>
  [DispId(21)]
  public object Unwrap() => _AssociationAttribute;

  [DispId(22)]
  public IntPtr AsPointer() => ClrUtils.AsPointer(_AssociationAttribute);

  [DispId(23)]
  public ClrObject AsClrObject() => ClrUtils.AsClrObject(_AssociationAttribute);

  #endregion IClrWrap
 }
 #endregion AssociationAttribute
}
