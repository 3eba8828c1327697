/*
 * Wraps one Windows Forms BindingManagerBase so that clients calling through dispatch ids can read
 * and move its position, drive edits on the current item and subscribe to its five events. Every
 * member forwards to the single wrapped manager, and the implicit conversions let the wrapper, the
 * raw manager and a ClrObject stand in for one another, with null mapping to null. Each event has
 * three add/remove pairs: managed handlers kept through ClrEventCallbacks.Instance, a DelphiObject
 * plus a function pointer, and a DelphiObject plus a Delegate. Overloads that share a name are
 * told apart only by their DispId numbers.
 */
using VallaRel.Common;
using System;
using ValueType = System.ValueType;
using Type = System.Type;

namespace VallaRel.Windows.Forms {
  /// <summary>
  /// 管理窗体的数据绑定到和未绑定到 System.Windows.Forms.Control 上的给定的数据源之间的操作。
  /// </summary>
  public class BindingManagerBase : IClrObject {
    /// <summary>
    /// The wrapped manager. Every property, event accessor and method below reads or changes it,
    /// and it is also the source object under which event callbacks are registered.
    /// </summary>
    private System.Windows.Forms.BindingManagerBase _BindingManagerBase;
    #region 构造函数
    /// <summary>
    /// Stores the reference without a null check. Every member dereferences it, so a wrapper built
    /// around null throws NullReferenceException on first use; the null-guarded conversions below
    /// never build one.
    /// </summary>
    public BindingManagerBase(System.Windows.Forms.BindingManagerBase bindingManagerBase) {
      this._BindingManagerBase = bindingManagerBase;
    }

    #endregion

    #region 运算符重载
    /// <summary>
    /// A null manager converts to null rather than to a wrapper around null. Each conversion
    /// allocates a new wrapper, so converting the same manager twice gives two distinct wrapper
    /// objects.
    /// </summary>
    public static implicit operator BindingManagerBase(System.Windows.Forms.BindingManagerBase bindingManagerBase) {
      return bindingManagerBase == null ? null : new BindingManagerBase(bindingManagerBase);
    }

    /// <summary>
    /// Hands back the stored manager instance itself, so changes made through either side are
    /// shared.
    /// </summary>
    public static implicit operator System.Windows.Forms.BindingManagerBase(BindingManagerBase bindingManagerBase) {
      return bindingManagerBase == null ? null : bindingManagerBase._BindingManagerBase;
    }

    /// <summary>
    /// The unwrapped object is cast, so a ClrObject holding anything other than a
    /// BindingManagerBase makes this conversion throw InvalidCastException.
    /// </summary>
    public static implicit operator BindingManagerBase(ClrObject rObject) {
      return rObject == null ? null : new BindingManagerBase((System.Windows.Forms.BindingManagerBase)ClrUtils.UnwrapObject(rObject));
    }

    /// <summary>
    /// Takes the same path as the AsClrObject method at the end of the class.
    /// </summary>
    public static implicit operator ClrObject(BindingManagerBase bindingManagerBase) {
      return bindingManagerBase == null ? null : bindingManagerBase._BindingManagerBase.AsClrObject();
    }
    #endregion

    #region 属性
    /// <summary>
    /// Relies on an implicit conversion from the Windows Forms collection to the BindingsCollection
    /// type of this namespace.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public BindingsCollection Bindings { get => _BindingManagerBase.Bindings; }

    /// <summary>
    /// Current returns the item unchanged, while Current_ returns it as a ClrObject for callers
    /// that need the wrapped form. Both read the manager's current item at the time of the call.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public object Current { get => _BindingManagerBase.Current; }

    [System.Runtime.InteropServices.DispId(2)]
    public ClrObject Current_ { get => _BindingManagerBase.Current.AsClrObject(); }

    /// <summary>
    /// Position goes straight to the manager in both directions; this wrapper does no range
    /// checking or clamping of its own.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public int Position { get => _BindingManagerBase.Position; set => _BindingManagerBase.Position = value; }

    [System.Runtime.InteropServices.DispId(4)]
    public bool IsBindingSuspended { get => _BindingManagerBase.IsBindingSuspended; }

    /// <summary>
    /// 获取绑定管理器已支持的项数。
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public int Count { get => _BindingManagerBase.Count; }
    #endregion

    #region 事件
    /// <summary>
    /// A null handler is ignored. Otherwise KeepHandler receives the event name, the wrapped
    /// manager, the caller's handler and a closure that forwards sender and arguments to that
    /// handler, and the delegate it returns is the one attached. A newly built closure is a
    /// separate object and never equals the attached one, so detaching has to go through
    /// TakeHandler with the same name, manager and handler.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public void Add_BindingComplete(BindingCompleteEventHandler Event) {
      if (Event != null) {
        this._BindingManagerBase.BindingComplete += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.BindingCompleteEventHandler>("BindingComplete", this._BindingManagerBase, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Uses the same event name, manager and handler that Add_BindingComplete used, so the handler
    /// passed here must be the one that was added. A null handler is ignored.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public void Remove_BindingComplete(BindingCompleteEventHandler Event) {
      if (Event != null) {
        this._BindingManagerBase.BindingComplete -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.BindingCompleteEventHandler>("BindingComplete", this._BindingManagerBase, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Registers a raw callback for the event. The DelphiObject and FunctionPointer are passed
    /// through unchecked, keyed by the event name and the wrapped manager, and this overload's own
    /// dispatch id separates it from the other Add_BindingComplete overloads.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public void Add_BindingComplete(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BindingComplete", _BindingManagerBase, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Only the function pointer is passed, not the DelphiObject given at registration, so the
    /// lookup can use only the pointer together with the event name and the manager.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public void Remove_BindingComplete(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingComplete", _BindingManagerBase, FunctionPointer);
    }

    /// <summary>
    /// Works like the pointer overload but hands over a Delegate; removing it again takes only that
    /// Delegate.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public void Add_BindingComplete(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BindingComplete", _BindingManagerBase, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(11)]
    public void Remove_BindingComplete(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingComplete", _BindingManagerBase, ADelegate);
    }

    /// <summary>
    /// Follows the same pattern as Add_BindingComplete. The name string is part of the key, so it
    /// has to match the one Remove_CurrentChanged passes.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public void Add_CurrentChanged(EventHandler Event) {
      if (Event != null) {
        this._BindingManagerBase.CurrentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentChanged", this._BindingManagerBase, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// ClrEventCallbacks hands back the delegate that Add_CurrentChanged subscribed for this
    /// handler, so this detaches it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public void Remove_CurrentChanged(EventHandler Event) {
      // The closure built on the next line is a new object and is not itself removed; what -=
      // receives is TakeHandler's return value.
      if (Event != null) {
        this._BindingManagerBase.CurrentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentChanged", this._BindingManagerBase, Event, (sender, e) => { Event(sender, e); });
      }
    }

    [System.Runtime.InteropServices.DispId(14)]
    public void Add_CurrentChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanged", _BindingManagerBase, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(15)]
    public void Remove_CurrentChanged(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanged", _BindingManagerBase, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(16)]
    public void Add_CurrentChanged(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanged", _BindingManagerBase, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(17)]
    public void Remove_CurrentChanged(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanged", _BindingManagerBase, ADelegate);
    }

    /// <summary>
    /// Follows the CurrentChanged pattern under its own name key. The two events are subscribed
    /// separately, so a handler added to one is not removed by the other event's accessors.
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public void Add_CurrentItemChanged(EventHandler Event) {
      if (Event != null) {
        this._BindingManagerBase.CurrentItemChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentItemChanged", this._BindingManagerBase, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// ClrEventCallbacks hands back the delegate that Add_CurrentItemChanged subscribed for this
    /// handler, so this detaches it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(19)]
    public void Remove_CurrentItemChanged(EventHandler Event) {
      if (Event != null) {
        this._BindingManagerBase.CurrentItemChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentItemChanged", this._BindingManagerBase, Event, (sender, e) => { Event(sender, e); });
      }
    }

    [System.Runtime.InteropServices.DispId(20)]
    public void Add_CurrentItemChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentItemChanged", _BindingManagerBase, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(21)]
    public void Remove_CurrentItemChanged(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentItemChanged", _BindingManagerBase, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(22)]
    public void Add_CurrentItemChanged(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentItemChanged", _BindingManagerBase, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(23)]
    public void Remove_CurrentItemChanged(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentItemChanged", _BindingManagerBase, ADelegate);
    }

    /// <summary>
    /// DataError handlers receive the manager's data error arguments through the forwarding
    /// closure. As with the other events, a null handler is skipped and the attached delegate is
    /// the one KeepHandler returns.
    /// </summary>
    [System.Runtime.InteropServices.DispId(24)]
    public void Add_DataError(BindingManagerDataErrorEventHandler Event) {
      if (Event != null) {
        this._BindingManagerBase.DataError += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.BindingManagerDataErrorEventHandler>("DataError", this._BindingManagerBase, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// ClrEventCallbacks hands back the delegate that Add_DataError subscribed for this handler, so
    /// this detaches it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(25)]
    public void Remove_DataError(BindingManagerDataErrorEventHandler Event) {
      if (Event != null) {
        this._BindingManagerBase.DataError -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.BindingManagerDataErrorEventHandler>("DataError", this._BindingManagerBase, Event, (sender, e) => { Event(sender, e); });
      }
    }

    [System.Runtime.InteropServices.DispId(26)]
    public void Add_DataError(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DataError", _BindingManagerBase, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(27)]
    public void Remove_DataError(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataError", _BindingManagerBase, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(28)]
    public void Add_DataError(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DataError", _BindingManagerBase, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(29)]
    public void Remove_DataError(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataError", _BindingManagerBase, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(30)]
    public void Add_PositionChanged(EventHandler Event) {
      if (Event != null) {
        this._BindingManagerBase.PositionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PositionChanged", this._BindingManagerBase, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// ClrEventCallbacks hands back the delegate that Add_PositionChanged subscribed for this
    /// handler, so this detaches it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(31)]
    public void Remove_PositionChanged(EventHandler Event) {
      if (Event != null) {
        this._BindingManagerBase.PositionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PositionChanged", this._BindingManagerBase, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// As with the other pointer overloads, zero pointers are not checked here; both values go to
    /// RegisterEventCallBack as given.
    /// </summary>
    [System.Runtime.InteropServices.DispId(32)]
    public void Add_PositionChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PositionChanged", _BindingManagerBase, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(33)]
    public void Remove_PositionChanged(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PositionChanged", _BindingManagerBase, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(34)]
    public void Add_PositionChanged(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PositionChanged", _BindingManagerBase, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(35)]
    public void Remove_PositionChanged(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PositionChanged", _BindingManagerBase, ADelegate);
    }
    #endregion

    #region 方法
    /// <summary>
    /// The Windows Forms descriptor collection is returned through an implicit conversion to this
    /// library's PropertyDescriptorCollection type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(36)]
    public VallaRel.ComponentModel.PropertyDescriptorCollection GetItemProperties() {
      return _BindingManagerBase.GetItemProperties();
    }

    /// <summary>
    /// 取消纸数据绑定操作期间对编辑操作的任何更改。
    /// </summary>
    [System.Runtime.InteropServices.DispId(37)]
    public void CancelCurrentEdit() {
      this._BindingManagerBase.CancelCurrentEdit();
    }

    /// <summary>
    /// 使用绑定管理器的 Current 管理器可应用对项的挂起更改。
    /// </summary>
    [System.Runtime.InteropServices.DispId(38)]
    public void EndCurrentEdit() {
      this._BindingManagerBase.EndCurrentEdit();
    }

    /// <summary>
    /// 将项添加到对应于列表的集合。
    /// </summary>
    [System.Runtime.InteropServices.DispId(39)]
    public void AddNew() {
      this._BindingManagerBase.AddNew();
    }

    /// <summary>
    /// 从对应于此 System.Windows.Forms.BindingManagerBase 的列表的集合中删除指定索引处的列表项。
    /// </summary>
    /// <param name="index">从零开始的列表项从编目。</param>
    [System.Runtime.InteropServices.DispId(40)]
    public void RemoveAt(int index) {
      // The index reaches the manager unchanged and is zero-based, so 0 removes the first item.
      this._BindingManagerBase.RemoveAt(index);
    }

    /// <summary>
    /// 防止列表因更改后触发 System.Windows.Forms.BindingManagerBase.Current 事件。
    /// </summary>
    [System.Runtime.InteropServices.DispId(41)]
    public void SuspendBinding() {
      // SuspendBinding and ResumeBinding are each forwarded once per call; IsBindingSuspended
      // reports the manager's state between the two calls.
      this._BindingManagerBase.SuspendBinding();
    }

    /// <summary>
    /// 允许列表在更改后触发 System.Windows.Forms.BindingManagerBase.Current 事件。
    /// </summary>
    [System.Runtime.InteropServices.DispId(42)]
    public void ResumeBinding() {
      this._BindingManagerBase.ResumeBinding();
    }
    #endregion

    #region 实现 IClrObject 接口的方法
    [System.Runtime.InteropServices.DispId(43)]
    public override string ToString() {
      return _BindingManagerBase.ToString();
    }

    [System.Runtime.InteropServices.DispId(44)]
    public override bool Equals(object obj) {
      // The argument first goes through ClrUtils.UnwrapObject, and the wrapped manager's own
      // Equals decides the result. GetHashCode below also forwards, which keeps the two
      // consistent.
      return _BindingManagerBase.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(45)]
    public bool Equals(ClrObject obj) {
      return _BindingManagerBase.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(46)]
    public override int GetHashCode() {
      return _BindingManagerBase.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(47)]
    public new Type GetType() {
      // Hides object.GetType with new. A call made through this class reports the wrapped
      // manager's type, while a call through an object reference still reports the wrapper's type.
      return _BindingManagerBase.GetType();
    }

    [System.Runtime.InteropServices.DispId(48)]
    public Type GetWrappedType() {
      // base.GetType() is object.GetType, so this returns the wrapper's own runtime type rather
      // than the manager's type.
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(49)]
    public object Unwrap() {
      // Returns the same manager instance that the conversions hand out.
      return _BindingManagerBase;
    }

    [System.Runtime.InteropServices.DispId(50)]
    public IntPtr AsPointer() {
      return _BindingManagerBase.AsPointer();
    }

    [System.Runtime.InteropServices.DispId(51)]
    public ClrObject AsClrObject() {
      return _BindingManagerBase.AsClrObject();
    }

    #endregion
  }
}
