/*
 * Wraps the Windows Forms ConvertEventArgs, which carries a value and its target type during
 * binding conversion. Dispatch callers can read DesiredType and can read or replace Value, either
 * as a plain object or as a ClrObject. The wrapper can take an existing args object, build one
 * from a value and a type, or be recovered from an EventArgs. The conversions and identity members
 * forward to the one stored instance.
 */
using VallaRel.Common;
using System;
using System.Windows.Forms;
using ValueType = System.ValueType;
using Type = System.Type;

namespace VallaRel.Windows.Forms {
  public class ConvertEventArgs : IClrObject {
 
    /// <summary>
    /// This is the same instance the wrapper was given, so a Value written here is what the raiser
    /// of the event sees on that instance.
    /// </summary>
    private System.Windows.Forms.ConvertEventArgs _ConvertEventArgs;

    #region 构造函数
    public ConvertEventArgs(System.Windows.Forms.ConvertEventArgs convertEventArgs) {
      this._ConvertEventArgs = convertEventArgs;
    }

    public ConvertEventArgs (object value, Type desiredType) {
      this._ConvertEventArgs = new System.Windows.Forms.ConvertEventArgs(value, desiredType);
    }

    /// <summary>
    /// A ClrObject value is unwrapped before it is stored, so Value later returns the underlying
    /// object rather than the ClrObject. Passing a ClrObject selects this overload over the object
    /// one.
    /// </summary>
    public ConvertEventArgs (ClrObject value, Type desiredType) {
      this._ConvertEventArgs = new System.Windows.Forms.ConvertEventArgs(ClrUtils.UnwrapObject(value), desiredType);
    }

    public ConvertEventArgs (EventArgs eventargs)
      : this(eventargs.UnWrap<System.Windows.Forms.ConvertEventArgs>()) {

    }
    #endregion

    #region 运算符重载
    public static implicit operator ConvertEventArgs (System.Windows.Forms.ConvertEventArgs convertEventArgs) {
      return convertEventArgs == null ? null : new ConvertEventArgs(convertEventArgs);
    }

    public static implicit operator System.Windows.Forms.ConvertEventArgs (ConvertEventArgs convertEventArgs) {
      return convertEventArgs == null ? null : convertEventArgs._ConvertEventArgs;
    }

    /// <summary>
    /// The cast of the unwrapped object throws InvalidCastException if the ClrObject holds
    /// something other than ConvertEventArgs.
    /// </summary>
    public static implicit operator ConvertEventArgs (ClrObject rObject) {
      return rObject == null ? null : new ConvertEventArgs((System.Windows.Forms.ConvertEventArgs)ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject (ConvertEventArgs convertEventArgs) {
      return convertEventArgs == null ? null : convertEventArgs._ConvertEventArgs.AsClrObject();
    }
    #endregion

    #region 属性
    [System.Runtime.InteropServices.DispId(0)]
    public object Value { get => _ConvertEventArgs.Value; set => _ConvertEventArgs.Value = value; }

    /// <summary>
    /// Value_ converts in both directions: reads wrap the stored value with AsClrObject, and writes
    /// unwrap the ClrObject first. Value and Value_ therefore read and write the same stored value.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public ClrObject Value_ { get => _ConvertEventArgs.Value.AsClrObject(); set => _ConvertEventArgs.Value = ClrUtils.UnwrapObject(value); }

    /// <summary>
    /// This property is read-only; the target type comes from whoever created the args.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public Type DesiredType { get => _ConvertEventArgs.DesiredType; }
    #endregion

    #region 方法
    [System.Runtime.InteropServices.DispId(3)]
    public override string ToString() {
      return _ConvertEventArgs.ToString();
    }

    [System.Runtime.InteropServices.DispId(4)]
    public override bool Equals(object obj) {
      return _ConvertEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(5)]
    public bool Equals(ClrObject obj) {
      return _ConvertEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(6)]
    public override int GetHashCode() {
      return _ConvertEventArgs.GetHashCode();
    }

    /// <summary>
    /// Presents the same args as EventArgs; this is the reverse of the EventArgs constructor.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public EventArgs AsEventArgs() {
      return _ConvertEventArgs.Wrap<EventArgs>();
    }
    #endregion

    #region 实现 IClrObject 接口的方法
    [System.Runtime.InteropServices.DispId(8)]
    public new Type GetType() {
      return _ConvertEventArgs.GetType();
    }

    [System.Runtime.InteropServices.DispId(9)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(10)]
    public object Unwrap() {
      return _ConvertEventArgs;
    }

    [System.Runtime.InteropServices.DispId(11)]
    public IntPtr AsPointer() {
      return _ConvertEventArgs.AsPointer();
    }

    [System.Runtime.InteropServices.DispId(12)]
    public ClrObject AsClrObject() {
      return _ConvertEventArgs.AsClrObject();
    }
    #endregion
  }
}
