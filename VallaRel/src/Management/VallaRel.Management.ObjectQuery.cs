/*
 * Wraps a System.Management.ObjectQuery, a query string together with its query language, for
 * callers that use IClrObject and ClrObject values. The constructors either create a new framework
 * query from strings or wrap an existing one. QueryString and QueryLanguage read and write the
 * inner query directly, so every holder of that same framework query sees the change. Clone hands
 * back the framework copy either raw or as a ClrObject, and the As methods give other views of the
 * same instance.
 */
using System;
using System.Management;
using System.Runtime;
using InteropServices = System.Runtime.InteropServices;
using Runtime = System.Runtime;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;

using System.Security.Permissions;

using VallaRel.Common;
using VallaRel.Runtime;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
using ComponentClrLibrary = VallaRel.ComponentModel.Component;
using ObjRef = VallaRel.Runtime.Remoting.ObjRef;

using Owner = VallaRel.ComponentModel.IComponent;
namespace VallaRel.Management {
  public class ObjectQuery : IClrObject {
    /// <summary>
    /// Set once in a constructor and never replaced; all members forward to it.
    /// </summary>
    private System.Management.ObjectQuery _ObjectQuery;
    public ObjectQuery(System.Management.ObjectQuery objectQuery) : base() {
      _ObjectQuery = objectQuery;
    }
    public ObjectQuery() {
      _ObjectQuery = new System.Management.ObjectQuery();
    }
    /// <summary>
    /// Only the query text is supplied here, so the language is whatever the framework ObjectQuery
    /// sets by default; the next overload sets both.
    /// </summary>
    public ObjectQuery(String query) {
      _ObjectQuery = new System.Management.ObjectQuery(query);
    }
    public ObjectQuery(String language, String query) {
      _ObjectQuery = new System.Management.ObjectQuery(language, query);
    }
    /// <summary>
    /// Unwraps a ManagementQuery wrapper to the framework ObjectQuery with ClrUtils.UnWrap and
    /// chains to the wrapping constructor, so the inner instance is shared, not copied.
    /// </summary>
    public ObjectQuery(ManagementQuery managementquery) : this(VallaRel.Common.ClrUtils.UnWrap<System.Management.ObjectQuery>(managementquery)) {
    }
    /// <summary>
    /// Converts a .NET framework base type to its project-specific equivalent; i.e. from an instance of <see cref="System.Management.ObjectQuery">ObjectQuery</see> to an instance of this type.
    /// </summary>
    /// <param name='objectQuery'>The instance of the wrapped type.</param>
    public static implicit operator ObjectQuery (System.Management.ObjectQuery objectQuery) {
      // Null maps to null; any other query gets a new wrapper on each conversion.
      if (!object.ReferenceEquals(objectQuery, null))
        return new ObjectQuery(objectQuery);
      return null;
    }
    /// <summary>
    /// Converts a project-specific equivalent of a .NET framework base type to the corresponding framework base type; i.e. from an instance of this type to an instance of <see cref="System.Management.ObjectQuery">ObjectQuery</see>.
    /// </summary>
    /// <param name='objectQuery'>The instance of this type.</param>
    public static implicit operator System.Management.ObjectQuery (ObjectQuery objectQuery) {
      if (!object.ReferenceEquals(objectQuery, null))
        return objectQuery._ObjectQuery;
      return null;
    }
    public static implicit operator ObjectQuery (ClrObject rObject) {
      // The unwrapped value is cast to ObjectQuery, which throws InvalidCastException for any
      // other type.
      if (rObject != null)
        return new ObjectQuery((System.Management.ObjectQuery)ClrUtils.UnwrapObject(rObject));
      return null;
    }
    public static implicit operator ClrObject(ObjectQuery objectQuery) {
      if (objectQuery != null)
        return ClrUtils.AsClrObject(objectQuery._ObjectQuery);
      return null;
    }
    [DispIdAttribute(0)]
    public string QueryString {
      get { 
        return this._ObjectQuery.QueryString;
      }
      set {
        // Writes straight through to the inner query; no copy is kept in this wrapper.
        this._ObjectQuery.QueryString = value;
      }
    }
    [DispIdAttribute(1)]
    public string QueryLanguage {
      get { 
        return this._ObjectQuery.QueryLanguage;
      }
      set {
        this._ObjectQuery.QueryLanguage = value;
      }
    }
    [DispIdAttribute(2)]
    public object Clone() {
      // Returns whatever the framework Clone produces, as a plain object rather than a VallaRel
      // wrapper. Clone_ wraps that same result with ClrUtils.AsClrObject.
      return _ObjectQuery.Clone();
    }
    [DispIdAttribute(3)]
    public ClrObject Clone_() {
      return ClrUtils.AsClrObject(_ObjectQuery.Clone());
    }
    [DispIdAttribute(4)]
    public override string ToString() {
      return _ObjectQuery.ToString();
    }
    [DispIdAttribute(5)]
    public override bool Equals(object obj) {
      // Equality passes the argument through ClrUtils.UnwrapObject and compares it with the inner
      // query; GetHashCode likewise answers for the inner query.
      return this._ObjectQuery.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispIdAttribute(6)]
    public bool Equals(ClrObject obj) {
      return this._ObjectQuery.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispIdAttribute(7)]
    public override int GetHashCode() {
      return _ObjectQuery.GetHashCode();
    }
    [DispIdAttribute(8)]
    public ManagementQuery AsManagementQuery() {
      // AsManagementQuery and AsICloneable present the same inner query under other wrapper types
      // without copying it.
      return Common.ClrUtils.Wrap<ManagementQuery>(this._ObjectQuery);
    }
    [DispIdAttribute(9)]
    public ICloneable AsICloneable() {
      return Common.ClrUtils.Wrap<ICloneable>(this._ObjectQuery);
    }
    [DispIdAttribute(10)]
    public Type GetType() {
      return _ObjectQuery.GetType();
    }
    [DispIdAttribute(11)]
    public Type GetWrappedType() {
      return base.GetType();
    }
    [DispIdAttribute(12)]
    public object Unwrap() { 
      return _ObjectQuery;
    }
    [DispIdAttribute(13)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_ObjectQuery);
    }
    [DispIdAttribute(14)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_ObjectQuery);
    }
  }
}
