/*
 * Wraps a System.Data.Odbc.OdbcPermissionAttribute behind IClrObject, keeping the framework
 * attribute in one private field that nearly every member forwards to. A wrapper comes from one of
 * three constructors or from an implicit conversion from the framework attribute or a ClrObject.
 * It converts back to either of those types, and every conversion turns null into null. Arguments
 * typed object or ClrObject pass through ClrUtils.UnwrapObject before they reach the wrapped
 * attribute. Results that have an interface or base type are returned through ClrUtils.Wrap.
 */
using System;

using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Configuration;
using VallaRel.Configuration.Internal;
using VallaRel.Data.Common;
using VallaRel.IO;
using VallaRel.Management.Instrumentation;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security;
using VallaRel.Security.Policy;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.XPath;

using System.Data.Common;
using System.Data.Odbc;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Security.Policy;
using System.Xml.Serialization;

namespace VallaRel.Data.Odbc {
  public class OdbcPermissionAttribute : IClrObject {
    /// <summary>
    /// Members read this field without a null check, so a wrapper built around null throws
    /// NullReferenceException when any member is used. The implicit conversions avoid this by
    /// returning null rather than wrapping null.
    /// </summary>
    private System.Data.Odbc.OdbcPermissionAttribute _OdbcPermissionAttribute = null;
    public OdbcPermissionAttribute(System.Data.Odbc.OdbcPermissionAttribute odbcPermissionAttribute) {
      this._OdbcPermissionAttribute = odbcPermissionAttribute;
    }
    /// <summary>
    /// Builds a new framework attribute for the given SecurityAction. Its other properties stay at
    /// their framework defaults until they are set through this wrapper.
    /// </summary>
    public OdbcPermissionAttribute(System.Security.Permissions.SecurityAction action) {
      this._OdbcPermissionAttribute = new System.Data.Odbc.OdbcPermissionAttribute(action);
    }
    /// <summary>
    /// ClrUtils.UnWrap takes the Odbc attribute out of the common base wrapper. The result goes to
    /// the first constructor, so every construction path stores the attribute the same way.
    /// </summary>
    public OdbcPermissionAttribute(VallaRel.Data.Common.DBDataPermissionAttribute dbdatapermissionattribute) : this(
          (System.Data.Odbc.OdbcPermissionAttribute)ClrUtils.UnWrap<System.Data.Odbc.OdbcPermissionAttribute>(dbdatapermissionattribute)) {
    }
    /// <summary>
    /// A null framework attribute gives a null wrapper, not a wrapper around null.
    /// </summary>
    public static implicit operator OdbcPermissionAttribute (System.Data.Odbc.OdbcPermissionAttribute odbcPermissionAttribute) {
      if (odbcPermissionAttribute != null) {
        return new OdbcPermissionAttribute((System.Data.Odbc.OdbcPermissionAttribute)odbcPermissionAttribute);
      } else {
        return null;
      }
    }
    /// <summary>
    /// Returns the same attribute reference the wrapper holds, so a change made through either one
    /// is seen by both.
    /// </summary>
    public static implicit operator System.Data.Odbc.OdbcPermissionAttribute (OdbcPermissionAttribute odbcPermissionAttribute) {
      if (odbcPermissionAttribute != null) {
        return (System.Data.Odbc.OdbcPermissionAttribute)odbcPermissionAttribute._OdbcPermissionAttribute;
      } else {
        return null;
      }
    }
    public static implicit operator OdbcPermissionAttribute (ClrObject rObject) {
      if (rObject != (ClrObject)null) {
        // The unwrapped object is cast to the Odbc attribute type, so any other non-null type
        // throws InvalidCastException here.
        return new OdbcPermissionAttribute((System.Data.Odbc.OdbcPermissionAttribute)ClrUtils.UnwrapObject(rObject));
      } else {
        return null;
      }
    }
    public static implicit operator ClrObject (OdbcPermissionAttribute odbcPermissionAttribute) {
      if (odbcPermissionAttribute != null) {
        return ClrUtils.AsClrObject(odbcPermissionAttribute._OdbcPermissionAttribute);
      } else {
        return null;
      }
    }
    /// <summary>
    /// This property and the other settable properties below write straight to the wrapped
    /// attribute, so any value set here is the value CreatePermission later reads.
    /// </summary>
    [DispId(0)] public bool AllowBlankPassword { //BeginProperty [AllowBlankPassword]
  get {
      return _OdbcPermissionAttribute.AllowBlankPassword;
  }
  set {
      _OdbcPermissionAttribute.AllowBlankPassword = value;
  }
    } //End Property [AllowBlankPassword]
    [DispId(1)] public string ConnectionString { //BeginProperty [ConnectionString]
  get {
      return _OdbcPermissionAttribute.ConnectionString;
  }
  set {
      _OdbcPermissionAttribute.ConnectionString = value;
  }
    } //End Property [ConnectionString]
    [DispId(2)] public System.Data.KeyRestrictionBehavior KeyRestrictionBehavior { //BeginProperty [KeyRestrictionBehavior]
  get {
      return _OdbcPermissionAttribute.KeyRestrictionBehavior;
  }
  set {
      _OdbcPermissionAttribute.KeyRestrictionBehavior = value;
  }
    } //End Property [KeyRestrictionBehavior]
    [DispId(3)] public string KeyRestrictions { //BeginProperty [KeyRestrictions]
  get {
      return _OdbcPermissionAttribute.KeyRestrictions;
  }
  set {
      _OdbcPermissionAttribute.KeyRestrictions = value;
  }
    } //End Property [KeyRestrictions]
    [DispId(4)] public System.Security.Permissions.SecurityAction Action { //BeginProperty [Action]
  get {
      return _OdbcPermissionAttribute.Action;
  }
  set {
      _OdbcPermissionAttribute.Action = value;
  }
    } //End Property [Action]
    [DispId(5)] public bool Unrestricted { //BeginProperty [Unrestricted]
  get {
      return _OdbcPermissionAttribute.Unrestricted;
  }
  set {
      _OdbcPermissionAttribute.Unrestricted = value;
  }
    } //End Property [Unrestricted]
    /// <summary>
    /// Returns the raw TypeId object. TypeId_ returns the same value wrapped as a ClrObject.
    /// </summary>
    [DispId(6)] public object TypeId { //BeginProperty [TypeId]
  get {
      return _OdbcPermissionAttribute.TypeId;
  }
    } //End Property [TypeId]
    [DispId(7)] public ClrObject TypeId_ { //BeginProperty [TypeId_]
  get {
      return ClrUtils.AsClrObject(_OdbcPermissionAttribute.TypeId);
  }
    } //End Property [TypeId_]
    /// <summary>
    /// The permission the framework attribute creates is wrapped in the VallaRel IPermission type
    /// before it is returned.
    /// </summary>
    [DispId(8)] public VallaRel.Security.IPermission CreatePermission() { //BeginFunction [CreatePermission]
       return ClrUtils.Wrap<VallaRel.Security.IPermission>(_OdbcPermissionAttribute.CreatePermission());
    } //End Function [CreatePermission]
    [DispId(9)] public bool ShouldSerializeConnectionString() { //BeginFunction [ShouldSerializeConnectionString]
       return _OdbcPermissionAttribute.ShouldSerializeConnectionString();
    } //End Function [ShouldSerializeConnectionString]
    [DispId(10)] public bool ShouldSerializeKeyRestrictions() { //BeginFunction [ShouldSerializeKeyRestrictions]
       return _OdbcPermissionAttribute.ShouldSerializeKeyRestrictions();
    } //End Function [ShouldSerializeKeyRestrictions]
    /// <summary>
    /// ClrUtils.UnwrapObject processes the argument first, then the wrapped attribute's own Equals
    /// decides the result. GetHashCode below also defers to the wrapped attribute, so equality and
    /// hashing stay consistent.
    /// </summary>
    [DispId(11)] public override bool Equals(object obj) { //BeginFunction [Equals]
       return _OdbcPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
    } //End Function [Equals]
    [DispId(12)] public bool Equals(ClrObject obj) { //BeginFunction [Equals]
       return _OdbcPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
    } //End Function [Equals]
    [DispId(13)] public override int GetHashCode() { //BeginFunction [GetHashCode]
       return _OdbcPermissionAttribute.GetHashCode();
    } //End Function [GetHashCode]
    /// <summary>
    /// The argument is unwrapped the same way as in Equals before the framework Match compares it.
    /// </summary>
    [DispId(14)] public bool Match(object obj) { //BeginFunction [Match]
       return _OdbcPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
    } //End Function [Match]
    [DispId(15)] public bool Match(ClrObject obj) { //BeginFunction [Match]
       return _OdbcPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
    } //End Function [Match]
    [DispId(16)] public bool IsDefaultAttribute() { //BeginFunction [IsDefaultAttribute]
       return _OdbcPermissionAttribute.IsDefaultAttribute();
    } //End Function [IsDefaultAttribute]
    [DispId(17)] public override string ToString() { //BeginFunction [ToString]
       return _OdbcPermissionAttribute.ToString();
    } //End Function [ToString]
    /// <summary>
    /// Returns the same attribute seen through its DBDataPermissionAttribute wrapper. This is the
    /// reverse of the third constructor.
    /// </summary>
    [DispId(18)] public VallaRel.Data.Common.DBDataPermissionAttribute AsDBDataPermissionAttribute() { //BeginFunction [AsDBDataPermissionAttribute]
       return ClrUtils.Wrap<VallaRel.Data.Common.DBDataPermissionAttribute>(_OdbcPermissionAttribute);
    } //End Function [AsDBDataPermissionAttribute]
    [DispId(19)] public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { //BeginFunction [AsIAttribute]
       return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_OdbcPermissionAttribute);
    } //End Function [AsIAttribute]
    /// <summary>
    /// Reports the runtime type of the wrapped framework attribute, not the type of this wrapper.
    /// </summary>
    [DispId(20)] public Type GetType() { //BeginFunction [GetType]
       return (Type)_OdbcPermissionAttribute.GetType();
    } //End Function [GetType]
    /// <summary>
    /// base.GetType() gives the runtime type of this wrapper class, the opposite of what GetType
    /// above returns.
    /// </summary>
    [DispId(21)] public Type GetWrappedType() { //BeginFunction [GetWrappedType]
      return (Type)base.GetType();
    } //End Function [GetWrappedType]
    /// <summary>
    /// Hands back the held framework attribute itself.
    /// </summary>
    [DispId(22)] public object Unwrap() { //BeginFunction [Unwrap]
      return _OdbcPermissionAttribute as object;
    } //End Function [Unwrap]
    [DispId(23)] public IntPtr AsPointer() { //BeginFunction [AsPointer]
      return ClrUtils.AsPointer(_OdbcPermissionAttribute);
    } //End Function [AsPointer]
    [DispId(24)] public ClrObject AsClrObject() { //BeginFunction [AsClrObject]
      return ClrUtils.AsClrObject(_OdbcPermissionAttribute);
    } //End Function [AsClrObject]
  } //End Class [OdbcPermissionAttribute]
} //End Namespace VallaRel.Data.Odbc
