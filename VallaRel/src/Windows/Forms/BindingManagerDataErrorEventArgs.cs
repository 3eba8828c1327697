/*
 * Wraps a Windows Forms BindingManagerDataErrorEventArgs, the argument type of the manager's
 * DataError event, so that dispatch callers can read the exception behind a binding error. The
 * wrapper can be built around an existing args object, around new args made from an exception, or
 * from an EventArgs value unwrapped to this type. The conversions and identity members all forward
 * to the one stored instance.
 */
using VallaRel.Common;
using System;
using ValueType = System.ValueType;
using Type = System.Type;

namespace VallaRel.Windows.Forms {
  /// <summary>
  /// 为 System.Windows.Forms.BindingManagerBase.DataError 事件提供数据。
  /// </summary>
  public class BindingManagerDataErrorEventArgs : IClrObject {
    /// <summary>
    /// Holds the reference it was given, shared with whoever created or raised the args.
    /// </summary>
    private System.Windows.Forms.BindingManagerDataErrorEventArgs _BindingManagerDataErrorEventArgs;
    #region 构造函数
    public BindingManagerDataErrorEventArgs(System.Windows.Forms.BindingManagerDataErrorEventArgs bindingManagerDataErrorEventArgs) {
      this._BindingManagerDataErrorEventArgs = bindingManagerDataErrorEventArgs;
    }

    /// <summary>
    /// Builds new args around the exception, which the Exception property then returns.
    /// </summary>
    public BindingManagerDataErrorEventArgs(Exception exception) {
      this._BindingManagerDataErrorEventArgs = new System.Windows.Forms.BindingManagerDataErrorEventArgs(exception);   
    }

    /// <summary>
    /// Lets a handler that received a general EventArgs reach the exception. The value is unwrapped
    /// to the data error type and then wrapped like any other instance.
    /// </summary>
    public BindingManagerDataErrorEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.Windows.Forms.BindingManagerDataErrorEventArgs>()) {

    }
    #endregion

    #region 运算符重载
    public static implicit operator BindingManagerDataErrorEventArgs(System.Windows.Forms.BindingManagerDataErrorEventArgs bindingManagerDataErrorEventArgs) {
      return bindingManagerDataErrorEventArgs == null ? null : new BindingManagerDataErrorEventArgs(bindingManagerDataErrorEventArgs);
    }

    public static implicit operator System.Windows.Forms.BindingManagerDataErrorEventArgs(BindingManagerDataErrorEventArgs bindingManagerDataErrorEventArgs) {
      return bindingManagerDataErrorEventArgs == null ? null : bindingManagerDataErrorEventArgs._BindingManagerDataErrorEventArgs;
    }

    /// <summary>
    /// The unwrapped object is cast, so anything other than data error args makes this throw
    /// InvalidCastException.
    /// </summary>
    public static implicit operator BindingManagerDataErrorEventArgs(ClrObject rObject) {
      return rObject == null ? null : new BindingManagerDataErrorEventArgs((System.Windows.Forms.BindingManagerDataErrorEventArgs)ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject(BindingManagerDataErrorEventArgs bindingManagerDataErrorEventArgs) {
      return bindingManagerDataErrorEventArgs == null ? null : bindingManagerDataErrorEventArgs._BindingManagerDataErrorEventArgs.AsClrObject();
    }
    #endregion

    #region 属性
    /// <summary>
    /// 获取与数据绑定错误相关联的异常。
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public Exception Exception { get => _BindingManagerDataErrorEventArgs.Exception; }
    #endregion

    #region 方法
    [System.Runtime.InteropServices.DispId(1)]
    public override string ToString() {
      return _BindingManagerDataErrorEventArgs.ToString();
    }

    [System.Runtime.InteropServices.DispId(2)]
    public override bool Equals(object obj) {
      return _BindingManagerDataErrorEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(3)]
    public bool Equals(ClrObject obj) {
      return _BindingManagerDataErrorEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(4)]
    public override int GetHashCode() {
      return _BindingManagerDataErrorEventArgs.GetHashCode();
    }

    /// <summary>
    /// Presents the same args as EventArgs for calls that take the general type; this is the
    /// reverse of the EventArgs constructor above.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public EventArgs AsEventArgs() {
      return _BindingManagerDataErrorEventArgs.Wrap<EventArgs>();
    }
    #endregion


      #region 实现 IClrObject 接口的方法
    /// <summary>
    /// Reports the wrapped args' type, while GetWrappedType below reports the wrapper's own type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public new Type GetType() {
      return _BindingManagerDataErrorEventArgs.GetType();
    }

    [System.Runtime.InteropServices.DispId(7)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(8)]
    public object Unwrap() {
      return _BindingManagerDataErrorEventArgs;
    }

    [System.Runtime.InteropServices.DispId(9)]
    public IntPtr AsPointer() {
      return _BindingManagerDataErrorEventArgs.AsPointer();
    }

    [System.Runtime.InteropServices.DispId(10)]
    public ClrObject AsClrObject() {
      return _BindingManagerDataErrorEventArgs.AsClrObject();
    }
    #endregion
  }
}
