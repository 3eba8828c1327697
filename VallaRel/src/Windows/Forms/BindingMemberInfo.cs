/*
 * Wraps the Windows Forms BindingMemberInfo struct, which splits a data member string into a path
 * and a field, for dispatch callers. Because the wrapped value is a struct, the wrapper holds its
 * own copy, a null wrapper converts to the default member info, and the ClrObject conversion
 * unboxes.
 */
using VallaRel.Common;
using System;
using ValueType = System.ValueType;
using Type = System.Type;
namespace VallaRel.Windows.Forms {
  /// <summary>
  /// 提供用于解析二级对象成员信息的方法。
  /// </summary>
  public class BindingMemberInfo : IClrObject {
    /// <summary>
    /// The struct is held by value; this wrapper only reads from it.
    /// </summary>
    private System.Windows.Forms.BindingMemberInfo _BindingMemberInfo;

    #region 构造函数
    public BindingMemberInfo(System.Windows.Forms.BindingMemberInfo bindingMemberInfo) {
      this._BindingMemberInfo = bindingMemberInfo;
    }

    /// <summary>
    /// The parsing happens in the struct's constructor. For "Customers.Address.City", BindingPath
    /// is "Customers.Address", BindingField is "City" and BindingMember is the whole string.
    /// </summary>
    public BindingMemberInfo(string dataMember) {
      this._BindingMemberInfo = new System.Windows.Forms.BindingMemberInfo(dataMember);
    }
    #endregion

    #region 操作符重载
    /// <summary>
    /// No null test is needed here because the source is a struct and cannot be null.
    /// </summary>
    public static implicit operator BindingMemberInfo(System.Windows.Forms.BindingMemberInfo bindingMemberInfo) {
      return new BindingMemberInfo(bindingMemberInfo);
    }

    /// <summary>
    /// A null wrapper yields default(BindingMemberInfo) instead of throwing.
    /// </summary>
    public static implicit operator System.Windows.Forms.BindingMemberInfo(BindingMemberInfo bindingMemberInfo) {
      return bindingMemberInfo == null ? default(System.Windows.Forms.BindingMemberInfo) : bindingMemberInfo._BindingMemberInfo;
    }

    /// <summary>
    /// The cast unboxes the unwrapped object, so it has to be a boxed BindingMemberInfo; a null
    /// result throws NullReferenceException.
    /// </summary>
    public static implicit operator BindingMemberInfo(ClrObject rObject) {
      return rObject == null ? null : new BindingMemberInfo((System.Windows.Forms.BindingMemberInfo)ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject(BindingMemberInfo bindingMemberInfo) {
      return bindingMemberInfo == null ? null : bindingMemberInfo._BindingMemberInfo.AsClrObject();
    }
    #endregion

    #region 属性
    [System.Runtime.InteropServices.DispId(0)]
    public string BindingPath { get => _BindingMemberInfo.BindingPath; }

    [System.Runtime.InteropServices.DispId(1)]
    public string BindingField { get => _BindingMemberInfo.BindingField; }

    [System.Runtime.InteropServices.DispId(2)]
    public string BindingMember { get => _BindingMemberInfo.BindingMember; }
    #endregion

    #region 方法
    /// <summary>
    /// Equality comes from the struct itself, applied to the unwrapped argument, and GetHashCode
    /// forwards in the same way.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public override bool Equals(object otherObject) {
      return _BindingMemberInfo.Equals(ClrUtils.UnwrapObject(otherObject));
    }

    [System.Runtime.InteropServices.DispId(4)]
    public bool Equals(ClrObject otherObject) {
      return _BindingMemberInfo.Equals(ClrUtils.UnwrapObject(otherObject));
    }

    [System.Runtime.InteropServices.DispId(5)]
    public override int GetHashCode() {
      return _BindingMemberInfo.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(6)]
    public override string ToString() {
      return _BindingMemberInfo.ToString();
    }

    /// <summary>
    /// Presents the stored struct as a ValueType through Wrap, for calls that take the general
    /// value type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public ValueType AsValueType() {
      return _BindingMemberInfo.Wrap<ValueType>();
    }

    #endregion

    #region 实现 IClrObject 接口的方法
    [System.Runtime.InteropServices.DispId(8)]
    public new Type GetType() {
      return _BindingMemberInfo.GetType();
    }

    [System.Runtime.InteropServices.DispId(9)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(10)]
    public object Unwrap() {
      return _BindingMemberInfo;
    }

    [System.Runtime.InteropServices.DispId(11)]
    public IntPtr AsPointer() {
      return _BindingMemberInfo.AsPointer();
    }

    [System.Runtime.InteropServices.DispId(12)]
    public ClrObject AsClrObject() {
      return _BindingMemberInfo.AsClrObject();
    }
    #endregion
  }
}
